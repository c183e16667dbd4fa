/*
 * A Windows Forms user control that puts a dialog design surface, three hidden list views for
 * conditions, actions and subscriptions, a bottom control toolbox, a top formatting toolbar and a
 * hidden menu strip into one ToolStripContainer. The host constructor builds the designer and the
 * lists. EditDialog must run next, because it loads the dialog's controls and fetches the toolbox,
 * component-change and selection services that almost every handler uses. Most toolbar and menu
 * handlers look up a standard or application command on the designer and invoke it. Selection
 * changes re-run UpdateDialogCommands to enable or disable those commands, and adding a component
 * returns the toolbox to the pointer tool. Switching views hides every child of the content panel
 * and shows just one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Almerex.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace Almerex
{
    /// <summary>
    /// Page shown for one dialog. It exposes the edited dialog through Dialog, merges its menu into
    /// the application menu through MergeMenu, and closes the designer through Close.
    /// </summary>
    public class DialogPage : UserControl, IElementPage
    {
        /// <summary>
        /// The toolbox button that is currently checked. It is null until EditDialog sets it to the
        /// pointer, and the toolbox mouse handlers and ComponentAdded dereference it.
        /// </summary>
        ToolStripButton _selectedToolboxButton;
        /// <summary>
        /// The design surface. Only the host constructor creates it, so Close and every command
        /// handler need a page built with that constructor.
        /// </summary>
        WixDialogDesignerForm _designer;

        /// <summary>
        /// Component-change, selection and toolbox services taken from the designer host in
        /// EditDialog. They stay null before that call.
        /// </summary>
        IComponentChangeService _changeService;
        ISelectionService _selectionService;
        IToolboxService _toolboxService;

        /// <summary>
        /// Alternate views stacked in the content panel with the designer. They start hidden and
        /// are refilled from the host's components each time they are chosen.
        /// </summary>
        ControlConditionList _conditionsView;
        ControlActionList _actionsView;
        ControlSubscriptionList _subscriptionsView;
        /// <summary>
        /// Host passed to the constructor and shared with the designer and all three list views.
        /// </summary>
        IWixDesignerHost _events;

        /// <summary>
        /// Dialog set by EditDialog and returned by the Dialog property.
        /// </summary>
        WixDialog _dialog;

        /// <summary>
        /// Container for designer-created components. Dispose disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: the toolbox goes in the bottom panel, toolStrip1 in the top panel,
        /// and the hidden pageMenu in the content panel. Each toolbox button's Text, such as
        /// "PushButton", is the suffix used to find the control type to create, so renaming a
        /// button changes what it places. The Edit, View and Project menus use MatchOnly so their
        /// items merge into existing application menus at their MergeIndex. Format uses Insert at
        /// index 4. The Publish and Subscribe drop-downs are hidden and have no handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogPage));
            this.dockContainer = new System.Windows.Forms.ToolStripContainer();
            this.controlToolbox = new System.Windows.Forms.ToolStrip();
            this.pointerToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.panelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.buttonToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.checkboxToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.comboboxToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupboxToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.listboxToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.listviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.maskeditToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pictureToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.progressToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.radioToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.scrollableToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.treeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.textToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dircomboToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dirlistToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.lineToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pathToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.volumecostToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.volumecomboToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pageMenu = new System.Windows.Forms.MenuStrip();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editUndoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editRedoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.editCutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editPasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.editSelectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.changeZOrderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDialogControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bitmapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollableTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maskEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pushButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButtonGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pathEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directoryComboToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directoryListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.volumeSelectComboToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeCostListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.topsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.middlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeSameSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.widthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.sizetoGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.orderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.changeZOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.doActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPropertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.newDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spawnDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spawnWaitDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.selectionBrowseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.directoryListNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directoryListUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directoryListOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addLocalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.checkExistingTargetPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkTargetPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setTargetPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.reinstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reinstallModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setInstallLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.validateProductIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.setProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeRemainingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptInProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setActionTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setActionDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ignoreChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.selectionActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionDescriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionNoItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionPathOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToGridToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.alignLeftsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.alignCentersToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.alignRightsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.alignTopsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.alignMiddlesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.alignBottomsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewFilterToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.designToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conditionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subscriptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.makeSameWidthToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.makeSameHeightToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.makeSameSizeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.sendToBackToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.zOrderToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dockContainer.BottomToolStripPanel.SuspendLayout();
            this.dockContainer.ContentPanel.SuspendLayout();
            this.dockContainer.TopToolStripPanel.SuspendLayout();
            this.dockContainer.SuspendLayout();
            this.controlToolbox.SuspendLayout();
            this.pageMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockContainer
            // 
            this.dockContainer.BottomToolStripPanel.Controls.Add(this.controlToolbox);
            this.dockContainer.ContentPanel.AllowDrop = true;
            this.dockContainer.ContentPanel.BackColor = System.Drawing.SystemColors.Window;
            this.dockContainer.ContentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dockContainer.ContentPanel.Controls.Add(this.pageMenu);
            this.dockContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.dockContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockContainer.Location = new System.Drawing.Point(0, 0);
            this.dockContainer.Margin = new System.Windows.Forms.Padding(0);
            this.dockContainer.Name = "dockContainer";
            this.dockContainer.Size = new System.Drawing.Size(707, 327);
            this.dockContainer.TabIndex = 0;
            this.dockContainer.Text = "toolStripContainer1";
            this.dockContainer.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // controlToolbox
            // 
            this.controlToolbox.AllowDrop = true;
            this.controlToolbox.AllowMerge = false;
            this.controlToolbox.Dock = System.Windows.Forms.DockStyle.None;
            this.controlToolbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointerToolStripButton,
            this.toolStripSeparator1,
            this.panelToolStripButton,
            this.buttonToolStripButton,
            this.checkboxToolStripButton,
            this.comboboxToolStripButton,
            this.editToolStripButton,
            this.groupboxToolStripButton,
            this.listboxToolStripButton,
            this.listviewToolStripButton,
            this.maskeditToolStripButton,
            this.pictureToolStripButton,
            this.progressToolStripButton,
            this.radioToolStripButton,
            this.scrollableToolStripButton,
            this.treeToolStripButton,
            this.textToolStripButton,
            this.dircomboToolStripButton,
            this.dirlistToolStripButton,
            this.lineToolStripButton,
            this.pathToolStripButton,
            this.volumecostToolStripButton,
            this.volumecomboToolStripButton});
            this.controlToolbox.Location = new System.Drawing.Point(0, 0);
            this.controlToolbox.Name = "controlToolbox";
            this.controlToolbox.Size = new System.Drawing.Size(707, 25);
            this.controlToolbox.Stretch = true;
            this.controlToolbox.TabIndex = 5;
            this.controlToolbox.Text = "Toolbox";
            // 
            // pointerToolStripButton
            // 
            this.pointerToolStripButton.Checked = true;
            this.pointerToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pointerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pointerToolStripButton.Image = global::Almerex.Properties.Resources.Pointer;
            this.pointerToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pointerToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pointerToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pointerToolStripButton.Name = "pointerToolStripButton";
            this.pointerToolStripButton.Text = "Pointer";
            this.pointerToolStripButton.ToolTipText = "Pointer";
            this.pointerToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // panelToolStripButton
            // 
            this.panelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.panelToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("panelToolStripButton.Image")));
            this.panelToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.panelToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panelToolStripButton.Name = "panelToolStripButton";
            this.panelToolStripButton.Text = "Billboard";
            this.panelToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.panelToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // buttonToolStripButton
            // 
            this.buttonToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("buttonToolStripButton.Image")));
            this.buttonToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.buttonToolStripButton.Name = "buttonToolStripButton";
            this.buttonToolStripButton.Text = "PushButton";
            this.buttonToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.buttonToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // checkboxToolStripButton
            // 
            this.checkboxToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.checkboxToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("checkboxToolStripButton.Image")));
            this.checkboxToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkboxToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkboxToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.checkboxToolStripButton.Name = "checkboxToolStripButton";
            this.checkboxToolStripButton.Text = "CheckBox";
            this.checkboxToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.checkboxToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // comboboxToolStripButton
            // 
            this.comboboxToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.comboboxToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("comboboxToolStripButton.Image")));
            this.comboboxToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboboxToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.comboboxToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboboxToolStripButton.Name = "comboboxToolStripButton";
            this.comboboxToolStripButton.Text = "ComboBox";
            this.comboboxToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.comboboxToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // editToolStripButton
            // 
            this.editToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("editToolStripButton.Image")));
            this.editToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.editToolStripButton.Name = "editToolStripButton";
            this.editToolStripButton.Text = "Edit";
            this.editToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.editToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // groupboxToolStripButton
            // 
            this.groupboxToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.groupboxToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("groupboxToolStripButton.Image")));
            this.groupboxToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupboxToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.groupboxToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupboxToolStripButton.Name = "groupboxToolStripButton";
            this.groupboxToolStripButton.Text = "GroupBox";
            this.groupboxToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.groupboxToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // listboxToolStripButton
            // 
            this.listboxToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.listboxToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("listboxToolStripButton.Image")));
            this.listboxToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listboxToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listboxToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.listboxToolStripButton.Name = "listboxToolStripButton";
            this.listboxToolStripButton.Text = "ListBox";
            this.listboxToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.listboxToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // listviewToolStripButton
            // 
            this.listviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.listviewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("listviewToolStripButton.Image")));
            this.listviewToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listviewToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.listviewToolStripButton.Name = "listviewToolStripButton";
            this.listviewToolStripButton.Text = "ListView";
            this.listviewToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.listviewToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // maskeditToolStripButton
            // 
            this.maskeditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.maskeditToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("maskeditToolStripButton.Image")));
            this.maskeditToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.maskeditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.maskeditToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.maskeditToolStripButton.Name = "maskeditToolStripButton";
            this.maskeditToolStripButton.Text = "MaskedEdit";
            this.maskeditToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.maskeditToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // pictureToolStripButton
            // 
            this.pictureToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pictureToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pictureToolStripButton.Image")));
            this.pictureToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pictureToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pictureToolStripButton.Name = "pictureToolStripButton";
            this.pictureToolStripButton.Text = "Bitmap";
            this.pictureToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.pictureToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // progressToolStripButton
            // 
            this.progressToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.progressToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("progressToolStripButton.Image")));
            this.progressToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.progressToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.progressToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.progressToolStripButton.Name = "progressToolStripButton";
            this.progressToolStripButton.Text = "ProgressBar";
            this.progressToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.progressToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // radioToolStripButton
            // 
            this.radioToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.radioToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("radioToolStripButton.Image")));
            this.radioToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.radioToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.radioToolStripButton.Name = "radioToolStripButton";
            this.radioToolStripButton.Text = "RadioButtonGroup";
            this.radioToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.radioToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // scrollableToolStripButton
            // 
            this.scrollableToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.scrollableToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("scrollableToolStripButton.Image")));
            this.scrollableToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.scrollableToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.scrollableToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.scrollableToolStripButton.Name = "scrollableToolStripButton";
            this.scrollableToolStripButton.Text = "ScrollableText";
            this.scrollableToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.scrollableToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // treeToolStripButton
            // 
            this.treeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.treeToolStripButton.Image = global::Almerex.Properties.Resources.Control_TreeView;
            this.treeToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.treeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.treeToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.treeToolStripButton.Name = "treeToolStripButton";
            this.treeToolStripButton.Text = "SelectionTree";
            this.treeToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.treeToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // textToolStripButton
            // 
            this.textToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.textToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("textToolStripButton.Image")));
            this.textToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textToolStripButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textToolStripButton.Name = "textToolStripButton";
            this.textToolStripButton.Text = "Text";
            this.textToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.textToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // dircomboToolStripButton
            // 
            this.dircomboToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dircomboToolStripButton.Image = global::Almerex.Properties.Resources.DirectoryCombo;
            this.dircomboToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dircomboToolStripButton.Name = "dircomboToolStripButton";
            this.dircomboToolStripButton.Text = "DirectoryCombo";
            this.dircomboToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.dircomboToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // dirlistToolStripButton
            // 
            this.dirlistToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dirlistToolStripButton.Image = global::Almerex.Properties.Resources.DirectoryList;
            this.dirlistToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dirlistToolStripButton.Name = "dirlistToolStripButton";
            this.dirlistToolStripButton.Text = "DirectoryList";
            this.dirlistToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.dirlistToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // lineToolStripButton
            // 
            this.lineToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lineToolStripButton.Image = global::Almerex.Properties.Resources.Line;
            this.lineToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lineToolStripButton.Name = "lineToolStripButton";
            this.lineToolStripButton.Text = "Line";
            this.lineToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.lineToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // pathToolStripButton
            // 
            this.pathToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pathToolStripButton.Image = global::Almerex.Properties.Resources.PathEdit;
            this.pathToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pathToolStripButton.Name = "pathToolStripButton";
            this.pathToolStripButton.Text = "PathEdit";
            this.pathToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.pathToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // volumecostToolStripButton
            // 
            this.volumecostToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.volumecostToolStripButton.Image = global::Almerex.Properties.Resources.VolumeCostList;
            this.volumecostToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.volumecostToolStripButton.Name = "volumecostToolStripButton";
            this.volumecostToolStripButton.Text = "VolumeCostList";
            this.volumecostToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.volumecostToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // volumecomboToolStripButton
            // 
            this.volumecomboToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.volumecomboToolStripButton.Image = global::Almerex.Properties.Resources.VolumeSelectCombo;
            this.volumecomboToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.volumecomboToolStripButton.Name = "volumecomboToolStripButton";
            this.volumecomboToolStripButton.Text = "VolumeSelectCombo";
            this.volumecomboToolStripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseDown);
            this.volumecomboToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.controlToolbox_MouseMove);
            // 
            // pageMenu
            // 
            this.pageMenu.Visible = false;
            this.pageMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editMenuItem,
            this.viewToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.formatToolStripMenuItem1});
            this.pageMenu.Location = new System.Drawing.Point(0, 0);
            this.pageMenu.Name = "pageMenu";
            this.pageMenu.Size = new System.Drawing.Size(268, 24);
            this.pageMenu.TabIndex = 0;
            this.pageMenu.Text = "pageMenu";
            // 
            // editMenuItem
            // 
            this.editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editUndoMenuItem,
            this.editRedoMenuItem,
            this.toolStripSeparator27,
            this.editCutMenuItem,
            this.editCopyMenuItem,
            this.editPasteMenuItem,
            this.editDeleteMenuItem,
            this.toolStripSeparator28,
            this.editSelectAllMenuItem});
            this.editMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.editMenuItem.MergeIndex = 1;
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Text = "&Edit";
            // 
            // editUndoMenuItem
            // 
            this.editUndoMenuItem.Enabled = false;
            this.editUndoMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.editUndoMenuItem.MergeIndex = 0;
            this.editUndoMenuItem.Name = "editUndoMenuItem";
            this.editUndoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.editUndoMenuItem.Text = "&Undo";
            // 
            // editRedoMenuItem
            // 
            this.editRedoMenuItem.Enabled = false;
            this.editRedoMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.editRedoMenuItem.MergeIndex = 1;
            this.editRedoMenuItem.Name = "editRedoMenuItem";
            this.editRedoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.editRedoMenuItem.Text = "&Redo";
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator27.MergeIndex = 2;
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // editCutMenuItem
            // 
            this.editCutMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editCutMenuItem.Image")));
            this.editCutMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCutMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.editCutMenuItem.MergeIndex = 3;
            this.editCutMenuItem.Name = "editCutMenuItem";
            this.editCutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.editCutMenuItem.Text = "Cu&t";
            this.editCutMenuItem.Click += new System.EventHandler(this.editCutMenuItem_Click);
            // 
            // editCopyMenuItem
            // 
            this.editCopyMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editCopyMenuItem.Image")));
            this.editCopyMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCopyMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.editCopyMenuItem.MergeIndex = 4;
            this.editCopyMenuItem.Name = "editCopyMenuItem";
            this.editCopyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.editCopyMenuItem.Text = "&Copy";
            this.editCopyMenuItem.Click += new System.EventHandler(this.editCopyMenuItem_Click);
            // 
            // editPasteMenuItem
            // 
            this.editPasteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editPasteMenuItem.Image")));
            this.editPasteMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editPasteMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.editPasteMenuItem.MergeIndex = 5;
            this.editPasteMenuItem.Name = "editPasteMenuItem";
            this.editPasteMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.editPasteMenuItem.Text = "&Paste";
            this.editPasteMenuItem.Click += new System.EventHandler(this.editPasteMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator28.MergeIndex = 7;
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // editSelectAllMenuItem
            // 
            this.editSelectAllMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.editSelectAllMenuItem.MergeIndex = 8;
            this.editSelectAllMenuItem.Name = "editSelectAllMenuItem";
            this.editSelectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.editSelectAllMenuItem.Text = "Select &All";
            this.editSelectAllMenuItem.Click += new System.EventHandler(this.editSelectAllMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator21,
            this.changeZOrderToolStripMenuItem1});
            this.viewToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.viewToolStripMenuItem.MergeIndex = 2;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSeparator21.MergeIndex = 9;
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // changeZOrderToolStripMenuItem1
            // 
            this.changeZOrderToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("changeZOrderToolStripMenuItem1.Image")));
            this.changeZOrderToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeZOrderToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.changeZOrderToolStripMenuItem1.MergeIndex = 10;
            this.changeZOrderToolStripMenuItem1.Name = "changeZOrderToolStripMenuItem1";
            this.changeZOrderToolStripMenuItem1.Text = "&Z-Order";
            this.changeZOrderToolStripMenuItem1.Click += new System.EventHandler(this.zOrderToolStripButton_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addDialogControlToolStripMenuItem});
            this.projectToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.projectToolStripMenuItem.MergeIndex = 3;
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Text = "&Project";
            // 
            // addDialogControlToolStripMenuItem
            // 
            this.addDialogControlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billboardToolStripMenuItem,
            this.toolStripSeparator20,
            this.lineToolStripMenuItem,
            this.bitmapToolStripMenuItem,
            this.textToolStripMenuItem,
            this.scrollableTextToolStripMenuItem,
            this.groupBoxToolStripMenuItem,
            this.editToolStripMenuItem,
            this.maskEditToolStripMenuItem,
            this.pushButtonToolStripMenuItem,
            this.checkBoxToolStripMenuItem,
            this.radioButtonGroupToolStripMenuItem,
            this.comboBoxToolStripMenuItem,
            this.listBoxToolStripMenuItem,
            this.listViewToolStripMenuItem,
            this.selectionTreeToolStripMenuItem,
            this.progressBarToolStripMenuItem,
            this.pathEditToolStripMenuItem,
            this.directoryComboToolStripMenuItem,
            this.directoryListToolStripMenuItem,
            this.toolStripSeparator19,
            this.volumeSelectComboToolStripMenuItem,
            this.volumeCostListToolStripMenuItem});
            this.addDialogControlToolStripMenuItem.Name = "addDialogControlToolStripMenuItem";
            this.addDialogControlToolStripMenuItem.Text = "Add Dialog &Control";
            // 
            // billboardToolStripMenuItem
            // 
            this.billboardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("billboardToolStripMenuItem.Image")));
            this.billboardToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.billboardToolStripMenuItem.Name = "billboardToolStripMenuItem";
            this.billboardToolStripMenuItem.Text = "&Billboard";
            this.billboardToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lineToolStripMenuItem.Image")));
            this.lineToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            this.lineToolStripMenuItem.Text = "Li&ne";
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // bitmapToolStripMenuItem
            // 
            this.bitmapToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bitmapToolStripMenuItem.Image")));
            this.bitmapToolStripMenuItem.Name = "bitmapToolStripMenuItem";
            this.bitmapToolStripMenuItem.Text = "B&itmap";
            this.bitmapToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("textToolStripMenuItem.Image")));
            this.textToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Text = "Te&xt";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // scrollableTextToolStripMenuItem
            // 
            this.scrollableTextToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("scrollableTextToolStripMenuItem.Image")));
            this.scrollableTextToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.scrollableTextToolStripMenuItem.Name = "scrollableTextToolStripMenuItem";
            this.scrollableTextToolStripMenuItem.Text = "&ScrollableText";
            this.scrollableTextToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // groupBoxToolStripMenuItem
            // 
            this.groupBoxToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("groupBoxToolStripMenuItem.Image")));
            this.groupBoxToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.groupBoxToolStripMenuItem.Name = "groupBoxToolStripMenuItem";
            this.groupBoxToolStripMenuItem.Text = "&GroupBox";
            this.groupBoxToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editToolStripMenuItem.Image")));
            this.editToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // maskEditToolStripMenuItem
            // 
            this.maskEditToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("maskEditToolStripMenuItem.Image")));
            this.maskEditToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.maskEditToolStripMenuItem.Name = "maskEditToolStripMenuItem";
            this.maskEditToolStripMenuItem.Text = "&MaskedEdit";
            this.maskEditToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // pushButtonToolStripMenuItem
            // 
            this.pushButtonToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pushButtonToolStripMenuItem.Image")));
            this.pushButtonToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pushButtonToolStripMenuItem.Name = "pushButtonToolStripMenuItem";
            this.pushButtonToolStripMenuItem.Text = "&PushButton";
            this.pushButtonToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // checkBoxToolStripMenuItem
            // 
            this.checkBoxToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxToolStripMenuItem.Image")));
            this.checkBoxToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkBoxToolStripMenuItem.Name = "checkBoxToolStripMenuItem";
            this.checkBoxToolStripMenuItem.Text = "&CheckBox";
            this.checkBoxToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // radioButtonGroupToolStripMenuItem
            // 
            this.radioButtonGroupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonGroupToolStripMenuItem.Image")));
            this.radioButtonGroupToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.radioButtonGroupToolStripMenuItem.Name = "radioButtonGroupToolStripMenuItem";
            this.radioButtonGroupToolStripMenuItem.Text = "R&adioButtonGroup";
            this.radioButtonGroupToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // comboBoxToolStripMenuItem
            // 
            this.comboBoxToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("comboBoxToolStripMenuItem.Image")));
            this.comboBoxToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.comboBoxToolStripMenuItem.Name = "comboBoxToolStripMenuItem";
            this.comboBoxToolStripMenuItem.Text = "C&omboBox";
            this.comboBoxToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // listBoxToolStripMenuItem
            // 
            this.listBoxToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("listBoxToolStripMenuItem.Image")));
            this.listBoxToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listBoxToolStripMenuItem.Name = "listBoxToolStripMenuItem";
            this.listBoxToolStripMenuItem.Text = "&ListBox";
            this.listBoxToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // listViewToolStripMenuItem
            // 
            this.listViewToolStripMenuItem.Image = global::Almerex.Properties.Resources.ListView;
            this.listViewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listViewToolStripMenuItem.Name = "listViewToolStripMenuItem";
            this.listViewToolStripMenuItem.Text = "List&View";
            this.listViewToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // selectionTreeToolStripMenuItem
            // 
            this.selectionTreeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("selectionTreeToolStripMenuItem.Image")));
            this.selectionTreeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectionTreeToolStripMenuItem.Name = "selectionTreeToolStripMenuItem";
            this.selectionTreeToolStripMenuItem.Text = "Selection&Tree";
            this.selectionTreeToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // progressBarToolStripMenuItem
            // 
            this.progressBarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("progressBarToolStripMenuItem.Image")));
            this.progressBarToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.progressBarToolStripMenuItem.Name = "progressBarToolStripMenuItem";
            this.progressBarToolStripMenuItem.Text = "P&rogressBar";
            this.progressBarToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // pathEditToolStripMenuItem
            // 
            this.pathEditToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pathEditToolStripMenuItem.Image")));
            this.pathEditToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pathEditToolStripMenuItem.Name = "pathEditToolStripMenuItem";
            this.pathEditToolStripMenuItem.Text = "Pat&hEdit";
            this.pathEditToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // directoryComboToolStripMenuItem
            // 
            this.directoryComboToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("directoryComboToolStripMenuItem.Image")));
            this.directoryComboToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.directoryComboToolStripMenuItem.Name = "directoryComboToolStripMenuItem";
            this.directoryComboToolStripMenuItem.Text = "&DirectoryCombo";
            this.directoryComboToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // directoryListToolStripMenuItem
            // 
            this.directoryListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("directoryListToolStripMenuItem.Image")));
            this.directoryListToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.directoryListToolStripMenuItem.Name = "directoryListToolStripMenuItem";
            this.directoryListToolStripMenuItem.Text = "Direct&oryList";
            this.directoryListToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // volumeSelectComboToolStripMenuItem
            // 
            this.volumeSelectComboToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("volumeSelectComboToolStripMenuItem.Image")));
            this.volumeSelectComboToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.volumeSelectComboToolStripMenuItem.Name = "volumeSelectComboToolStripMenuItem";
            this.volumeSelectComboToolStripMenuItem.Text = "&VolumeSelectCombo";
            this.volumeSelectComboToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // volumeCostListToolStripMenuItem
            // 
            this.volumeCostListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("volumeCostListToolStripMenuItem.Image")));
            this.volumeCostListToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.volumeCostListToolStripMenuItem.Name = "volumeCostListToolStripMenuItem";
            this.volumeCostListToolStripMenuItem.Text = "Vol&umeCostList";
            this.volumeCostListToolStripMenuItem.Click += new System.EventHandler(this.ProjectMenu_AddDialogControl);
            // 
            // formatToolStripMenuItem1
            // 
            this.formatToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignToolStripMenuItem,
            this.makeSameSizeToolStripMenuItem,
            this.toolStripSeparator16,
            this.orderToolStripMenuItem});
            this.formatToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.formatToolStripMenuItem1.MergeIndex = 4;
            this.formatToolStripMenuItem1.Name = "formatToolStripMenuItem1";
            this.formatToolStripMenuItem1.Text = "F&ormat";
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftsToolStripMenuItem,
            this.centersToolStripMenuItem,
            this.rightsToolStripMenuItem,
            this.toolStripSeparator17,
            this.topsToolStripMenuItem,
            this.middlesToolStripMenuItem,
            this.bottomsToolStripMenuItem,
            this.toolStripSeparator18,
            this.toGridToolStripMenuItem});
            this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
            this.alignToolStripMenuItem.Text = "&Align";
            // 
            // leftsToolStripMenuItem
            // 
            this.leftsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("leftsToolStripMenuItem.Image")));
            this.leftsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.leftsToolStripMenuItem.Name = "leftsToolStripMenuItem";
            this.leftsToolStripMenuItem.Text = "&Lefts";
            this.leftsToolStripMenuItem.Click += new System.EventHandler(this.alignLeftsToolStripButton_Click);
            // 
            // centersToolStripMenuItem
            // 
            this.centersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("centersToolStripMenuItem.Image")));
            this.centersToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.centersToolStripMenuItem.Name = "centersToolStripMenuItem";
            this.centersToolStripMenuItem.Text = "&Centers";
            this.centersToolStripMenuItem.Click += new System.EventHandler(this.alignCentersToolStripButton_Click);
            // 
            // rightsToolStripMenuItem
            // 
            this.rightsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rightsToolStripMenuItem.Image")));
            this.rightsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rightsToolStripMenuItem.Name = "rightsToolStripMenuItem";
            this.rightsToolStripMenuItem.Text = "&Rights";
            this.rightsToolStripMenuItem.Click += new System.EventHandler(this.alignRightsToolStripButton_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // topsToolStripMenuItem
            // 
            this.topsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("topsToolStripMenuItem.Image")));
            this.topsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.topsToolStripMenuItem.Name = "topsToolStripMenuItem";
            this.topsToolStripMenuItem.Text = "&Tops";
            this.topsToolStripMenuItem.Click += new System.EventHandler(this.alignTopsToolStripButton_Click);
            // 
            // middlesToolStripMenuItem
            // 
            this.middlesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("middlesToolStripMenuItem.Image")));
            this.middlesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.middlesToolStripMenuItem.Name = "middlesToolStripMenuItem";
            this.middlesToolStripMenuItem.Text = "&Middles";
            this.middlesToolStripMenuItem.Click += new System.EventHandler(this.alignMiddlesToolStripButton_Click);
            // 
            // bottomsToolStripMenuItem
            // 
            this.bottomsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bottomsToolStripMenuItem.Image")));
            this.bottomsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bottomsToolStripMenuItem.Name = "bottomsToolStripMenuItem";
            this.bottomsToolStripMenuItem.Text = "&Bottoms";
            this.bottomsToolStripMenuItem.Click += new System.EventHandler(this.alignBottomsToolStripButton_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // toGridToolStripMenuItem
            // 
            this.toGridToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("toGridToolStripMenuItem.Image")));
            this.toGridToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toGridToolStripMenuItem.Name = "toGridToolStripMenuItem";
            this.toGridToolStripMenuItem.Text = "to &Grid";
            this.toGridToolStripMenuItem.Click += new System.EventHandler(this.alignToGridToolStripButton_Click);
            // 
            // makeSameSizeToolStripMenuItem
            // 
            this.makeSameSizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.widthToolStripMenuItem,
            this.heightToolStripMenuItem,
            this.bothToolStripMenuItem,
            this.toolStripSeparator23,
            this.sizetoGridToolStripMenuItem});
            this.makeSameSizeToolStripMenuItem.Name = "makeSameSizeToolStripMenuItem";
            this.makeSameSizeToolStripMenuItem.Text = "&Make Same Size";
            // 
            // widthToolStripMenuItem
            // 
            this.widthToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("widthToolStripMenuItem.Image")));
            this.widthToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.widthToolStripMenuItem.Name = "widthToolStripMenuItem";
            this.widthToolStripMenuItem.Text = "&Width";
            this.widthToolStripMenuItem.Click += new System.EventHandler(this.makeSameWidthToolStripButton_Click);
            // 
            // heightToolStripMenuItem
            // 
            this.heightToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("heightToolStripMenuItem.Image")));
            this.heightToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.heightToolStripMenuItem.Name = "heightToolStripMenuItem";
            this.heightToolStripMenuItem.Text = "&Height";
            this.heightToolStripMenuItem.Click += new System.EventHandler(this.makeSameHeightToolStripButton_Click);
            // 
            // bothToolStripMenuItem
            // 
            this.bothToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bothToolStripMenuItem.Image")));
            this.bothToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
            this.bothToolStripMenuItem.Text = "&Both";
            this.bothToolStripMenuItem.Click += new System.EventHandler(this.makeSameSizeToolStripButton_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // sizetoGridToolStripMenuItem
            // 
            this.sizetoGridToolStripMenuItem.Enabled = false;
            this.sizetoGridToolStripMenuItem.Name = "sizetoGridToolStripMenuItem";
            this.sizetoGridToolStripMenuItem.Text = "Size to Grid";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // orderToolStripMenuItem
            // 
            this.orderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.toolStripSeparator22,
            this.changeZOrderToolStripMenuItem});
            this.orderToolStripMenuItem.Name = "orderToolStripMenuItem";
            this.orderToolStripMenuItem.Text = "&Order";
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bringToFrontToolStripMenuItem.Image")));
            this.bringToFrontToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Text = "&Bring to Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripButton_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendToBackToolStripMenuItem.Image")));
            this.sendToBackToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Text = "&Send to Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripButton_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // changeZOrderToolStripMenuItem
            // 
            this.changeZOrderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changeZOrderToolStripMenuItem.Image")));
            this.changeZOrderToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.changeZOrderToolStripMenuItem.Name = "changeZOrderToolStripMenuItem";
            this.changeZOrderToolStripMenuItem.Text = "Change &Z-Order";
            this.changeZOrderToolStripMenuItem.Click += new System.EventHandler(this.zOrderToolStripButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.alignToGridToolStripButton,
            this.toolStripSeparator11,
            this.alignLeftsToolStripButton,
            this.alignCentersToolStripButton,
            this.alignRightsToolStripButton,
            this.toolStripSeparator12,
            this.alignTopsToolStripButton,
            this.alignMiddlesToolStripButton,
            this.alignBottomsToolStripButton,
            this.viewFilterToolStripDropDownButton,
            this.toolStripSeparator15,
            this.makeSameWidthToolStripButton,
            this.makeSameHeightToolStripButton,
            this.makeSameSizeToolStripButton,
            this.toolStripSeparator14,
            this.bringToFrontToolStripButton,
            this.sendToBackToolStripButton,
            this.toolStripSeparator13,
            this.zOrderToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.toolStrip1.Size = new System.Drawing.Size(707, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.doActionToolStripMenuItem,
            this.setPropertyToolStripMenuItem,
            this.toolStripSeparator2,
            this.newDialogToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.spawnDialogToolStripMenuItem,
            this.spawnWaitDialogToolStripMenuItem,
            this.endDialogToolStripMenuItem,
            this.toolStripSeparator6,
            this.selectionBrowseToolStripMenuItem,
            this.toolStripSeparator10,
            this.directoryListNewToolStripMenuItem,
            this.directoryListUpToolStripMenuItem,
            this.directoryListOpenToolStripMenuItem,
            this.toolStripSeparator4,
            this.addLocalToolStripMenuItem,
            this.addSourceToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.toolStripSeparator7,
            this.checkExistingTargetPathToolStripMenuItem,
            this.checkTargetPathToolStripMenuItem,
            this.setTargetPathToolStripMenuItem,
            this.toolStripSeparator8,
            this.reinstallToolStripMenuItem,
            this.reinstallModeToolStripMenuItem,
            this.setInstallLevelToolStripMenuItem,
            this.toolStripSeparator9,
            this.validateProductIDToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::Almerex.Properties.Resources.VSObject_Event;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(3, 1, 7, 2);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Publish";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // doActionToolStripMenuItem
            // 
            this.doActionToolStripMenuItem.Image = global::Almerex.Properties.Resources.Script;
            this.doActionToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.doActionToolStripMenuItem.Name = "doActionToolStripMenuItem";
            this.doActionToolStripMenuItem.Text = "DoAction";
            // 
            // setPropertyToolStripMenuItem
            // 
            this.setPropertyToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.setPropertyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setPropertyToolStripMenuItem.Name = "setPropertyToolStripMenuItem";
            this.setPropertyToolStripMenuItem.Text = "SetProperty";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // newDialogToolStripMenuItem
            // 
            this.newDialogToolStripMenuItem.Image = global::Almerex.Properties.Resources.UI;
            this.newDialogToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newDialogToolStripMenuItem.Name = "newDialogToolStripMenuItem";
            this.newDialogToolStripMenuItem.Text = "NewDialog";
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Text = "Reset";
            // 
            // spawnDialogToolStripMenuItem
            // 
            this.spawnDialogToolStripMenuItem.Name = "spawnDialogToolStripMenuItem";
            this.spawnDialogToolStripMenuItem.Text = "SpawnDialog";
            // 
            // spawnWaitDialogToolStripMenuItem
            // 
            this.spawnWaitDialogToolStripMenuItem.Name = "spawnWaitDialogToolStripMenuItem";
            this.spawnWaitDialogToolStripMenuItem.Text = "SpawnWaitDialog";
            // 
            // endDialogToolStripMenuItem
            // 
            this.endDialogToolStripMenuItem.Name = "endDialogToolStripMenuItem";
            this.endDialogToolStripMenuItem.Text = "EndDialog";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // selectionBrowseToolStripMenuItem
            // 
            this.selectionBrowseToolStripMenuItem.Image = global::Almerex.Properties.Resources.Control_FolderBrowserDialog;
            this.selectionBrowseToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectionBrowseToolStripMenuItem.Name = "selectionBrowseToolStripMenuItem";
            this.selectionBrowseToolStripMenuItem.Text = "SelectionBrowse";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // directoryListNewToolStripMenuItem
            // 
            this.directoryListNewToolStripMenuItem.Image = global::Almerex.Properties.Resources.NewFolder;
            this.directoryListNewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.directoryListNewToolStripMenuItem.Name = "directoryListNewToolStripMenuItem";
            this.directoryListNewToolStripMenuItem.Text = "DirectoryListNew";
            // 
            // directoryListUpToolStripMenuItem
            // 
            this.directoryListUpToolStripMenuItem.Image = global::Almerex.Properties.Resources.GoToParentFolder;
            this.directoryListUpToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.directoryListUpToolStripMenuItem.Name = "directoryListUpToolStripMenuItem";
            this.directoryListUpToolStripMenuItem.Text = "DirectoryListUp";
            // 
            // directoryListOpenToolStripMenuItem
            // 
            this.directoryListOpenToolStripMenuItem.Image = global::Almerex.Properties.Resources.OpenFolder;
            this.directoryListOpenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.directoryListOpenToolStripMenuItem.Name = "directoryListOpenToolStripMenuItem";
            this.directoryListOpenToolStripMenuItem.Text = "DirectoryListOpen";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // addLocalToolStripMenuItem
            // 
            this.addLocalToolStripMenuItem.Name = "addLocalToolStripMenuItem";
            this.addLocalToolStripMenuItem.Text = "AddLocal";
            // 
            // addSourceToolStripMenuItem
            // 
            this.addSourceToolStripMenuItem.Name = "addSourceToolStripMenuItem";
            this.addSourceToolStripMenuItem.Text = "AddSource";
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Text = "Remove";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // checkExistingTargetPathToolStripMenuItem
            // 
            this.checkExistingTargetPathToolStripMenuItem.Name = "checkExistingTargetPathToolStripMenuItem";
            this.checkExistingTargetPathToolStripMenuItem.Text = "CheckExistingTargetPath";
            // 
            // checkTargetPathToolStripMenuItem
            // 
            this.checkTargetPathToolStripMenuItem.Name = "checkTargetPathToolStripMenuItem";
            this.checkTargetPathToolStripMenuItem.Text = "CheckTargetPath";
            // 
            // setTargetPathToolStripMenuItem
            // 
            this.setTargetPathToolStripMenuItem.Name = "setTargetPathToolStripMenuItem";
            this.setTargetPathToolStripMenuItem.Text = "SetTargetPath";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // reinstallToolStripMenuItem
            // 
            this.reinstallToolStripMenuItem.Name = "reinstallToolStripMenuItem";
            this.reinstallToolStripMenuItem.Text = "Reinstall";
            // 
            // reinstallModeToolStripMenuItem
            // 
            this.reinstallModeToolStripMenuItem.Name = "reinstallModeToolStripMenuItem";
            this.reinstallModeToolStripMenuItem.Text = "ReinstallMode";
            // 
            // setInstallLevelToolStripMenuItem
            // 
            this.setInstallLevelToolStripMenuItem.Name = "setInstallLevelToolStripMenuItem";
            this.setInstallLevelToolStripMenuItem.Text = "SetInstallLevel";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // validateProductIDToolStripMenuItem
            // 
            this.validateProductIDToolStripMenuItem.Image = global::Almerex.Properties.Resources.Warning;
            this.validateProductIDToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.validateProductIDToolStripMenuItem.Name = "validateProductIDToolStripMenuItem";
            this.validateProductIDToolStripMenuItem.Text = "ValidateProductID";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setProgressToolStripMenuItem,
            this.timeRemainingToolStripMenuItem,
            this.scriptInProgressToolStripMenuItem,
            this.setActionTextToolStripMenuItem,
            this.setActionDataToolStripMenuItem,
            this.toolStripSeparator5,
            this.ignoreChangeToolStripMenuItem,
            this.toolStripSeparator3,
            this.selectionActionToolStripMenuItem,
            this.selectionDescriptionToolStripMenuItem,
            this.selectionNoItemsToolStripMenuItem,
            this.selectionPathToolStripMenuItem,
            this.selectionPathOnToolStripMenuItem,
            this.selectionSizeToolStripMenuItem});
            this.toolStripDropDownButton2.Image = global::Almerex.Properties.Resources.Webcontrol_ImportCatalogPart;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Margin = new System.Windows.Forms.Padding(7, 1, 7, 2);
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Text = "Subscribe";
            this.toolStripDropDownButton2.Visible = false;
            // 
            // setProgressToolStripMenuItem
            // 
            this.setProgressToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("setProgressToolStripMenuItem.Image")));
            this.setProgressToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setProgressToolStripMenuItem.Name = "setProgressToolStripMenuItem";
            this.setProgressToolStripMenuItem.Text = "SetProgress";
            // 
            // timeRemainingToolStripMenuItem
            // 
            this.timeRemainingToolStripMenuItem.Name = "timeRemainingToolStripMenuItem";
            this.timeRemainingToolStripMenuItem.Text = "TimeRemaining";
            // 
            // scriptInProgressToolStripMenuItem
            // 
            this.scriptInProgressToolStripMenuItem.Name = "scriptInProgressToolStripMenuItem";
            this.scriptInProgressToolStripMenuItem.Text = "ScriptInProgress";
            // 
            // setActionTextToolStripMenuItem
            // 
            this.setActionTextToolStripMenuItem.Name = "setActionTextToolStripMenuItem";
            this.setActionTextToolStripMenuItem.Text = "ActionData";
            // 
            // setActionDataToolStripMenuItem
            // 
            this.setActionDataToolStripMenuItem.Name = "setActionDataToolStripMenuItem";
            this.setActionDataToolStripMenuItem.Text = "ActionText";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // ignoreChangeToolStripMenuItem
            // 
            this.ignoreChangeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ignoreChangeToolStripMenuItem.Image")));
            this.ignoreChangeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ignoreChangeToolStripMenuItem.Name = "ignoreChangeToolStripMenuItem";
            this.ignoreChangeToolStripMenuItem.Text = "IgnoreChange";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // selectionActionToolStripMenuItem
            // 
            this.selectionActionToolStripMenuItem.Image = global::Almerex.Properties.Resources.Control_TreeView;
            this.selectionActionToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectionActionToolStripMenuItem.Name = "selectionActionToolStripMenuItem";
            this.selectionActionToolStripMenuItem.Text = "SelectionAction";
            // 
            // selectionDescriptionToolStripMenuItem
            // 
            this.selectionDescriptionToolStripMenuItem.Name = "selectionDescriptionToolStripMenuItem";
            this.selectionDescriptionToolStripMenuItem.Text = "SelectionDescription";
            // 
            // selectionNoItemsToolStripMenuItem
            // 
            this.selectionNoItemsToolStripMenuItem.Name = "selectionNoItemsToolStripMenuItem";
            this.selectionNoItemsToolStripMenuItem.Text = "SelectionNoItems";
            // 
            // selectionPathToolStripMenuItem
            // 
            this.selectionPathToolStripMenuItem.Name = "selectionPathToolStripMenuItem";
            this.selectionPathToolStripMenuItem.Text = "SelectionPath";
            // 
            // selectionPathOnToolStripMenuItem
            // 
            this.selectionPathOnToolStripMenuItem.Name = "selectionPathOnToolStripMenuItem";
            this.selectionPathOnToolStripMenuItem.Text = "SelectionPathOn";
            // 
            // selectionSizeToolStripMenuItem
            // 
            this.selectionSizeToolStripMenuItem.Name = "selectionSizeToolStripMenuItem";
            this.selectionSizeToolStripMenuItem.Text = "SelectionSize";
            // 
            // alignToGridToolStripButton
            // 
            this.alignToGridToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignToGridToolStripButton.Image = global::Almerex.Properties.Resources.AlignToGrid;
            this.alignToGridToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignToGridToolStripButton.Margin = new System.Windows.Forms.Padding(7, 1, 0, 2);
            this.alignToGridToolStripButton.Name = "alignToGridToolStripButton";
            this.alignToGridToolStripButton.Text = "Align to Grid";
            this.alignToGridToolStripButton.Click += new System.EventHandler(this.alignToGridToolStripButton_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // alignLeftsToolStripButton
            // 
            this.alignLeftsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignLeftsToolStripButton.Image = global::Almerex.Properties.Resources.AlignObjectsLeft;
            this.alignLeftsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignLeftsToolStripButton.Name = "alignLeftsToolStripButton";
            this.alignLeftsToolStripButton.Text = "Align Lefts";
            this.alignLeftsToolStripButton.Click += new System.EventHandler(this.alignLeftsToolStripButton_Click);
            // 
            // alignCentersToolStripButton
            // 
            this.alignCentersToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignCentersToolStripButton.Image = global::Almerex.Properties.Resources.AlignObjectsCenteredHorizontalHS;
            this.alignCentersToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignCentersToolStripButton.Name = "alignCentersToolStripButton";
            this.alignCentersToolStripButton.Text = "Align Centers";
            this.alignCentersToolStripButton.Click += new System.EventHandler(this.alignCentersToolStripButton_Click);
            // 
            // alignRightsToolStripButton
            // 
            this.alignRightsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignRightsToolStripButton.Image = global::Almerex.Properties.Resources.AlignObjectsRight;
            this.alignRightsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignRightsToolStripButton.Name = "alignRightsToolStripButton";
            this.alignRightsToolStripButton.Text = "Align Rights";
            this.alignRightsToolStripButton.Click += new System.EventHandler(this.alignRightsToolStripButton_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // alignTopsToolStripButton
            // 
            this.alignTopsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignTopsToolStripButton.Image = global::Almerex.Properties.Resources.AlignObjectsTop;
            this.alignTopsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignTopsToolStripButton.Name = "alignTopsToolStripButton";
            this.alignTopsToolStripButton.Text = "Align Tops";
            this.alignTopsToolStripButton.Click += new System.EventHandler(this.alignTopsToolStripButton_Click);
            // 
            // alignMiddlesToolStripButton
            // 
            this.alignMiddlesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignMiddlesToolStripButton.Image = global::Almerex.Properties.Resources.AlignObjectsCenteredVerticalHS;
            this.alignMiddlesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignMiddlesToolStripButton.Name = "alignMiddlesToolStripButton";
            this.alignMiddlesToolStripButton.Text = "Align Middles";
            this.alignMiddlesToolStripButton.Click += new System.EventHandler(this.alignMiddlesToolStripButton_Click);
            // 
            // alignBottomsToolStripButton
            // 
            this.alignBottomsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignBottomsToolStripButton.Image = global::Almerex.Properties.Resources.AlignObjectsBottom;
            this.alignBottomsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignBottomsToolStripButton.Name = "alignBottomsToolStripButton";
            this.alignBottomsToolStripButton.Text = "Align Bottoms";
            this.alignBottomsToolStripButton.Click += new System.EventHandler(this.alignBottomsToolStripButton_Click);
            // 
            // viewFilterToolStripDropDownButton
            // 
            this.viewFilterToolStripDropDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.viewFilterToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.designToolStripMenuItem,
            this.conditionsToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.subscriptionsToolStripMenuItem});
            this.viewFilterToolStripDropDownButton.Image = global::Almerex.Properties.Resources.UI;
            this.viewFilterToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewFilterToolStripDropDownButton.Margin = new System.Windows.Forms.Padding(7, 1, 18, 2);
            this.viewFilterToolStripDropDownButton.Name = "viewFilterToolStripDropDownButton";
            this.viewFilterToolStripDropDownButton.Text = "Design";
            // 
            // designToolStripMenuItem
            // 
            this.designToolStripMenuItem.Image = global::Almerex.Properties.Resources.UI;
            this.designToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.designToolStripMenuItem.Name = "designToolStripMenuItem";
            this.designToolStripMenuItem.Text = "Design";
            this.designToolStripMenuItem.Click += new System.EventHandler(this.designToolStripMenuItem_Click);
            // 
            // conditionsToolStripMenuItem
            // 
            this.conditionsToolStripMenuItem.Image = global::Almerex.Properties.Resources.Task;
            this.conditionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.conditionsToolStripMenuItem.Name = "conditionsToolStripMenuItem";
            this.conditionsToolStripMenuItem.Text = "Conditions";
            this.conditionsToolStripMenuItem.Click += new System.EventHandler(this.conditionsToolStripMenuItem_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.Image = global::Almerex.Properties.Resources.VSObject_Event;
            this.actionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Text = "Actions";
            this.actionsToolStripMenuItem.Click += new System.EventHandler(this.actionsToolStripMenuItem_Click);
            // 
            // subscriptionsToolStripMenuItem
            // 
            this.subscriptionsToolStripMenuItem.Image = global::Almerex.Properties.Resources.Webcontrol_ImportCatalogPart;
            this.subscriptionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.subscriptionsToolStripMenuItem.Name = "subscriptionsToolStripMenuItem";
            this.subscriptionsToolStripMenuItem.Text = "Subscriptions";
            this.subscriptionsToolStripMenuItem.Click += new System.EventHandler(this.subscriptionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // makeSameWidthToolStripButton
            // 
            this.makeSameWidthToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.makeSameWidthToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("makeSameWidthToolStripButton.Image")));
            this.makeSameWidthToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.makeSameWidthToolStripButton.Name = "makeSameWidthToolStripButton";
            this.makeSameWidthToolStripButton.Text = "Make Same Width";
            this.makeSameWidthToolStripButton.Click += new System.EventHandler(this.makeSameWidthToolStripButton_Click);
            // 
            // makeSameHeightToolStripButton
            // 
            this.makeSameHeightToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.makeSameHeightToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("makeSameHeightToolStripButton.Image")));
            this.makeSameHeightToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.makeSameHeightToolStripButton.Name = "makeSameHeightToolStripButton";
            this.makeSameHeightToolStripButton.Text = "Make Same Height";
            this.makeSameHeightToolStripButton.Click += new System.EventHandler(this.makeSameHeightToolStripButton_Click);
            // 
            // makeSameSizeToolStripButton
            // 
            this.makeSameSizeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.makeSameSizeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("makeSameSizeToolStripButton.Image")));
            this.makeSameSizeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.makeSameSizeToolStripButton.Name = "makeSameSizeToolStripButton";
            this.makeSameSizeToolStripButton.Text = "Make Same Size";
            this.makeSameSizeToolStripButton.Click += new System.EventHandler(this.makeSameSizeToolStripButton_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // bringToFrontToolStripButton
            // 
            this.bringToFrontToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bringToFrontToolStripButton.Image = global::Almerex.Properties.Resources.BringToFront;
            this.bringToFrontToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bringToFrontToolStripButton.Name = "bringToFrontToolStripButton";
            this.bringToFrontToolStripButton.Text = "Bring to Front";
            this.bringToFrontToolStripButton.Click += new System.EventHandler(this.bringToFrontToolStripButton_Click);
            // 
            // sendToBackToolStripButton
            // 
            this.sendToBackToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sendToBackToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("sendToBackToolStripButton.Image")));
            this.sendToBackToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendToBackToolStripButton.Name = "sendToBackToolStripButton";
            this.sendToBackToolStripButton.Text = "Send to Back";
            this.sendToBackToolStripButton.Click += new System.EventHandler(this.sendToBackToolStripButton_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // zOrderToolStripButton
            // 
            this.zOrderToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zOrderToolStripButton.Image = global::Almerex.Properties.Resources.TabOrder2;
            this.zOrderToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zOrderToolStripButton.Name = "zOrderToolStripButton";
            this.zOrderToolStripButton.Text = "Z-Order";
            this.zOrderToolStripButton.Click += new System.EventHandler(this.zOrderToolStripButton_Click);
            // 
            // editDeleteMenuItem
            // 
            this.editDeleteMenuItem.Image = global::Almerex.Properties.Resources.Delete;
            this.editDeleteMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editDeleteMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.editDeleteMenuItem.MergeIndex = 6;
            this.editDeleteMenuItem.Name = "editDeleteMenuItem";
            this.editDeleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.editDeleteMenuItem.Text = "&Delete";
            this.editDeleteMenuItem.Click += new System.EventHandler(this.editDeleteMenuItem_Click);
            // 
            // DialogPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dockContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DialogPage";
            this.Size = new System.Drawing.Size(707, 327);
            this.dockContainer.BottomToolStripPanel.ResumeLayout(false);
            this.dockContainer.BottomToolStripPanel.PerformLayout();
            this.dockContainer.ContentPanel.ResumeLayout(false);
            this.dockContainer.ContentPanel.PerformLayout();
            this.dockContainer.TopToolStripPanel.ResumeLayout(false);
            this.dockContainer.TopToolStripPanel.PerformLayout();
            this.dockContainer.ResumeLayout(false);
            this.dockContainer.PerformLayout();
            this.controlToolbox.ResumeLayout(false);
            this.pageMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer dockContainer;
        /// <summary>
        /// Toolbox strip whose buttons select the control type to place; the pointer button selects
        /// no type.
        /// </summary>
        private System.Windows.Forms.ToolStrip controlToolbox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton panelToolStripButton;
        private System.Windows.Forms.ToolStripButton buttonToolStripButton;
        private System.Windows.Forms.ToolStripButton checkboxToolStripButton;
        private System.Windows.Forms.ToolStripButton comboboxToolStripButton;
        private System.Windows.Forms.ToolStripButton editToolStripButton;
        private System.Windows.Forms.ToolStripButton groupboxToolStripButton;
        private System.Windows.Forms.ToolStripButton listboxToolStripButton;
        private System.Windows.Forms.ToolStripButton listviewToolStripButton;
        private System.Windows.Forms.ToolStripButton maskeditToolStripButton;
        private System.Windows.Forms.ToolStripButton pictureToolStripButton;
        private System.Windows.Forms.ToolStripButton progressToolStripButton;
        private System.Windows.Forms.ToolStripButton radioToolStripButton;
        private System.Windows.Forms.ToolStripButton scrollableToolStripButton;
        private System.Windows.Forms.ToolStripButton treeToolStripButton;
        private System.Windows.Forms.ToolStripButton textToolStripButton;
        private System.Windows.Forms.ToolStripButton dircomboToolStripButton;
        private System.Windows.Forms.ToolStripButton dirlistToolStripButton;
        private System.Windows.Forms.ToolStripButton lineToolStripButton;
        private System.Windows.Forms.ToolStripButton pathToolStripButton;
        private System.Windows.Forms.ToolStripButton volumecostToolStripButton;
        private System.Windows.Forms.ToolStripButton volumecomboToolStripButton;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton pointerToolStripButton;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem doActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setPropertyToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem setProgressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setActionTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setActionDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newDialogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spawnDialogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ignoreChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem selectionNoItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectionPathOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem timeRemainingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scriptInProgressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectionActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectionDescriptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem directoryListNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directoryListUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directoryListOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem selectionPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectionSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spawnWaitDialogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem selectionBrowseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLocalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem checkExistingTargetPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkTargetPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setTargetPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem validateProductIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem endDialogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem setInstallLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reinstallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reinstallModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton alignBottomsToolStripButton;
        private System.Windows.Forms.ToolStripButton alignCentersToolStripButton;
        private System.Windows.Forms.ToolStripButton alignMiddlesToolStripButton;
        private System.Windows.Forms.ToolStripButton alignLeftsToolStripButton;
        private System.Windows.Forms.ToolStripButton alignRightsToolStripButton;
        private System.Windows.Forms.ToolStripButton alignTopsToolStripButton;
        private System.Windows.Forms.ToolStripButton alignToGridToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        /// <summary>
        /// View selector. SwitchView copies the chosen item's text, tooltip and image onto it.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton viewFilterToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem designToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conditionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subscriptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton zOrderToolStripButton;
        private System.Windows.Forms.ToolStripButton bringToFrontToolStripButton;
        private System.Windows.Forms.ToolStripButton sendToBackToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton makeSameWidthToolStripButton;
        private System.Windows.Forms.ToolStripButton makeSameHeightToolStripButton;
        private System.Windows.Forms.ToolStripButton makeSameSizeToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        /// <summary>
        /// Never shown itself. MergeMenu moves its items into the application's menu.
        /// </summary>
        private System.Windows.Forms.MenuStrip pageMenu;
        private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeSameSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem orderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeZOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem widthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem heightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sizetoGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem topsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem middlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bottomsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem toGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addDialogControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pushButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comboBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maskEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bitmapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem progressBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radioButtonGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scrollableTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectionTreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directoryComboToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directoryListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pathEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeSelectComboToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeCostListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem changeZOrderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editUndoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editRedoMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem editCutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editPasteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem editSelectAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDeleteMenuItem;

        #endregion

        #region Constructor, Destructor

        /// <summary>
        /// Builds only the UI. Designer, services and list views stay null, so the host constructor
        /// chains to this one before adding them.
        /// </summary>
        public DialogPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the designer with the given save flag before disposing this control, so the
        /// designer is shut down while still parented here.
        /// </summary>
        public void Close(bool save)
        {
            _designer.Close(save);
            base.Dispose();
        }

        /// <summary>
        /// Adds the designer and then the three hidden lists to the content panel, so only the
        /// designer is visible at first.
        /// </summary>
        public DialogPage(IWixDesignerHost events) : this()
        {
            _events = events;
            // The grid size is read from the application options once, here. A later change to
            // that option does not reach an open page.
            _designer = new WixDialogDesignerForm(events, ApplicationSettings.Options.GridSize);
            _designer.Dock = DockStyle.Fill;
            dockContainer.ContentPanel.Controls.Add(_designer);

            _conditionsView = new ControlConditionList(_events);
            _conditionsView.Visible = false;
            dockContainer.ContentPanel.Controls.Add(_conditionsView);

            _actionsView = new ControlActionList(_events);
            _actionsView.Visible = false;
            dockContainer.ContentPanel.Controls.Add(_actionsView);

            _subscriptionsView = new ControlSubscriptionList(_events);
            _subscriptionsView.Visible = false;
            dockContainer.ContentPanel.Controls.Add(_subscriptionsView);
        }

        /// <summary>
        /// Detaches the handlers EditDialog attached. The null checks skip this when EditDialog
        /// never ran. A newly built delegate is equal to the attached one when target and method
        /// match, so the removal finds it.
        /// </summary>
        ~DialogPage()
        {
            if (null != _changeService)
            {
                _changeService.ComponentAdded -= new ComponentEventHandler(changeService_ComponentAdded);
                _changeService.ComponentRemoving -= new ComponentEventHandler(changeService_ComponentRemoving);
                _changeService.ComponentRename -= new ComponentRenameEventHandler(changeService_ComponentRename);
                _changeService.ComponentChanged -= new ComponentChangedEventHandler(_changeService_ComponentChanged);
            }
            if (null != _selectionService)
            {
                _selectionService.SelectionChanged -= new EventHandler(_selectionService_SelectionChanged);
            }
        }
        #endregion

        #region Interface Properties

        /// <summary>
        /// Null until EditDialog is called.
        /// </summary>
        public WixDialog Dialog
        {
            get { return _dialog; }
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Lays out the dialog's controls before subscribing to the change service, so components
        /// created while loading do not reach ComponentAdded. Calling it a second time subscribes
        /// every handler again.
        /// </summary>
        public void EditDialog(WixDialog form)
        {
            _dialog = form;

            // lay out the controls
            _designer.LayoutControls(form.Dialog);

            // initialize the services
            _toolboxService = (IToolboxService)_designer.Host.GetService(typeof(IToolboxService));
            // Matches the pointer button, which the designer file marks as checked.
            _selectedToolboxButton = pointerToolStripButton;

            _changeService = (IComponentChangeService)_designer.Host.GetService(typeof(IComponentChangeService));
            _changeService.ComponentAdded += new ComponentEventHandler(changeService_ComponentAdded);
            _changeService.ComponentRemoving += new ComponentEventHandler(changeService_ComponentRemoving);
            _changeService.ComponentRename += new ComponentRenameEventHandler(changeService_ComponentRename);
            _changeService.ComponentChanged += new ComponentChangedEventHandler(_changeService_ComponentChanged);

            _selectionService = (ISelectionService)_designer.Host.GetService(typeof(ISelectionService));
            _selectionService.SelectionChanged += new EventHandler(_selectionService_SelectionChanged);

            // Sets the initial enabled state of the commands from the selection the host has after
            // layout.
            UpdateDialogCommands();
        }

        /// <summary>
        /// Recomputes command state on every selection change, including the clearing done by
        /// SwitchView.
        /// </summary>
        private void _selectionService_SelectionChanged(object sender, EventArgs e)
        {
            UpdateDialogCommands();
        }

        /// <summary>
        /// Derives command states from the selection. Example: with only the dialog root selected,
        /// the count is 1 but the root is selected, so cut, copy, delete and align-to-grid are off.
        /// With one child control selected they are on, but align lefts is off because it needs
        /// more than one. With two or more controls selected, everything except paste is on.
        /// </summary>
        private void UpdateDialogCommands()
        {
            // Enabled for any non-empty selection that does not include the root, so selecting the
            // root together with a child disables all three.
            editCopyMenuItem.Enabled = editDeleteMenuItem.Enabled = editCutMenuItem.Enabled =
                _selectionService.SelectionCount > 0 &&
                !_selectionService.GetComponentSelected(_designer.Host.RootComponent);

            // Requires WixControlList data on the clipboard, exactly one selected item, and that
            // item being a WixDialogBase or having a parent-control designer that can hold
            // children. The null-conditional handles an empty clipboard and yields false.
            editPasteMenuItem.Enabled = Clipboard.GetDataObject()?.GetDataPresent(typeof(WixControlList)) == true &&
                _selectionService.SelectionCount == 1 &&
                (_selectionService.PrimarySelection is WixDialogBase || _designer.Host.GetDesigner(_selectionService.PrimarySelection as IComponent) is System.Windows.Forms.Design.ParentControlDesigner);

            // Enabled for a multi-selection, or for a single selection that is not the root.
            sendToBackToolStripButton.Enabled = sendToBackToolStripMenuItem.Enabled =
                bringToFrontToolStripButton.Enabled = bringToFrontToolStripMenuItem.Enabled =
                alignToGridToolStripButton.Enabled = alignToolStripMenuItem.Enabled =
                    _selectionService.SelectionCount > 1 ||
                    (_selectionService.SelectionCount == 1 && !_selectionService.GetComponentSelected(_designer.Host.RootComponent));

            // Alignment and size matching compare controls against each other, so they need at
            // least two selected.
            alignLeftsToolStripButton.Enabled = leftsToolStripMenuItem.Enabled =
                alignRightsToolStripButton.Enabled = rightsToolStripMenuItem.Enabled =
                alignCentersToolStripButton.Enabled = centersToolStripMenuItem.Enabled =
                alignTopsToolStripButton.Enabled = topsToolStripMenuItem.Enabled =
                alignBottomsToolStripButton.Enabled = bottomsToolStripMenuItem.Enabled =
                makeSameHeightToolStripButton.Enabled = heightToolStripMenuItem.Enabled =
                makeSameWidthToolStripButton.Enabled = widthToolStripMenuItem.Enabled =
                makeSameSizeToolStripButton.Enabled = bothToolStripMenuItem.Enabled =
                alignMiddlesToolStripButton.Enabled = middlesToolStripMenuItem.Enabled =
                    _selectionService.SelectionCount > 1;

            // cannot change the Z order if there are no children
            zOrderToolStripButton.Enabled = changeZOrderToolStripMenuItem.Enabled =
                changeZOrderToolStripMenuItem1.Enabled =
                    _designer.Host.RootComponent is Form && ((Form)_designer.Host.RootComponent).HasChildren;
        }

        private void changeService_ComponentRename(object sender, ComponentRenameEventArgs e)
        {
        }

        private void _changeService_ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
        }

        private void changeService_ComponentRemoving(object sender, ComponentEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Runs for every added component, including pasted ones, so a paste also returns the
        /// toolbox to the pointer.
        /// </summary>
        private void changeService_ComponentAdded(object sender, ComponentEventArgs e)
        {
            // reset tool bar since controls are one-shot
            _selectedToolboxButton.Checked = false;
            _selectedToolboxButton = pointerToolStripButton;
            _selectedToolboxButton.Checked = true;
        }

        /// <summary>
        /// Checks the pressed button and makes it the active tool. For any button other than the
        /// pointer, it builds a ToolboxItem for the type named "Almerex.Design.Controls.Wix" plus
        /// the button text. For example, "CheckBox" gives WixCheckBox. The type is looked up in the
        /// assembly that holds WixPushButton, with throwOnError set. The pointer passes null, which
        /// clears the selected tool.
        /// </summary>
        private void controlToolbox_MouseDown(object sender, MouseEventArgs e)
        {
            ToolStripButton button = sender as ToolStripButton;

            // uncheck and check the button
            _selectedToolboxButton.Checked = false;
            _selectedToolboxButton = button;
            _selectedToolboxButton.Checked = true;

            // set the selected tool on the toolbox service
            ToolboxItem item = null;
            // Uses reference identity, because the buttons are compared as objects, not by text.
            if (!Object.ReferenceEquals(_selectedToolboxButton, pointerToolStripButton))
            {
                item = new ToolboxItem(typeof(Almerex.Design.Controls.WixPushButton).Assembly.GetType("Almerex.Design.Controls.Wix" + _selectedToolboxButton.Text, true));
            }
            _toolboxService.SetSelectedToolboxItem(item);
        }

        /// <summary>
        /// Starts a copy drag of the serialized selected tool while the left button is held.
        /// MouseDown fires first, so the tool is already set. The pointer button has no MouseMove
        /// handler, and the identity check below also excludes it.
        /// </summary>
        private void controlToolbox_MouseMove(object sender, MouseEventArgs e)
        {
            // can't do anything without the button being pushed
            if (MouseButtons.Left == (e.Button & MouseButtons.Left))
            {
                // start dragging
                if (!Object.ReferenceEquals(_selectedToolboxButton, pointerToolStripButton))
                {
                    // Reads the tool back from the service rather than rebuilding it from the
                    // button text.
                    ToolboxItem toolboxItem =
                        _toolboxService.GetSelectedToolboxItem(_designer.Host);
                    controlToolbox.DoDragDrop(
                        _toolboxService.SerializeToolboxItem(toolboxItem),
                        DragDropEffects.Copy);
                }
            }
        }

        // align the selected controls to the grid
        private void alignToGridToolStripButton_Click(object sender, EventArgs e)
        {
            // Like the other format handlers, this one gets its effect from the designer's
            // command. Whether the menu or button can be clicked depends only on
            // UpdateDialogCommands.
            _designer.FindCommand(StandardCommands.AlignToGrid).Invoke();
        }

        // align the lefts of the selected controls
        private void alignLeftsToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.AlignLeft).Invoke();
        }

        // align the centers of the selected controls
        private void alignCentersToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.AlignHorizontalCenters).Invoke();
        }

        // align the rights of the selected controls
        private void alignRightsToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.AlignRight).Invoke();
        }

        // align the tops of the selected controls
        private void alignTopsToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.AlignTop).Invoke();
        }

        // align the middles of the selected controls
        private void alignMiddlesToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.AlignVerticalCenters).Invoke();
        }

        // align the bottoms of the selected controls
        private void alignBottomsToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.AlignBottom).Invoke();
        }

        // change the widths of the selected controls to match
        private void makeSameWidthToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.SizeToControlWidth).Invoke();
        }

        // change the heights of the selected controls to match
        private void makeSameHeightToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.SizeToControlHeight).Invoke();
        }

        // change the heights and widths of the selected controls to match
        private void makeSameSizeToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.SizeToControl).Invoke();
        }
        // change the Z-order to bring the selected items to the top
        private void bringToFrontToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.BringToFront).Invoke();
        }

        // change the Z-order to send the selected items to the bottom
        private void sendToBackToolStripButton_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.SendToBack).Invoke();
        }

        // start the interactive Z-order dialog
        private void zOrderToolStripButton_Click(object sender, EventArgs e)
        {
            // An application-defined command shared by the toolbar button and both Z-order menu
            // items.
            _designer.FindCommand(AppCommands.ZOrder).Invoke();
        }

        /// <summary>
        /// Shows one view and turns off design-only commands. The design view handler switches them
        /// back on afterwards.
        /// </summary>
        private void SwitchView(Control newView, ToolStripMenuItem command)
        {
            this.viewFilterToolStripDropDownButton.Text = command.Text;
            viewFilterToolStripDropDownButton.ToolTipText = command.ToolTipText;
            viewFilterToolStripDropDownButton.Image = command.Image;
            viewFilterToolStripDropDownButton.ImageTransparentColor = command.ImageTransparentColor;

            // Clearing the selection raises SelectionChanged. UpdateDialogCommands then sees a
            // count of zero and disables the edit, align and order commands while a list view is
            // shown.
            _selectionService.SetSelectedComponents(new IComponent[] { });
            controlToolbox.Visible = false;
            addDialogControlToolStripMenuItem.Enabled = false;
            formatToolStripMenuItem1.Visible = false;
            // Only the View menu entry is disabled here. The toolbar Z-order button and the Format
            // menu entry keep their state.
            changeZOrderToolStripMenuItem1.Enabled = false;

            // Also visits pageMenu, which lives in the same panel and is already hidden.
            foreach (Control c in dockContainer.ContentPanel.Controls)
            {
                c.Visible = false;
            }
            newView.Visible = true;
        }

        /// <summary>
        /// Calls SwitchView first because it disables commands, then re-enables them. Selecting the
        /// root and calling UpdateDialogCommands restores the Z-order item that SwitchView turned
        /// off.
        /// </summary>
        private void designToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchView(_designer, designToolStripMenuItem);
            _designer.Host.Activate();
            controlToolbox.Visible = true;
            _selectionService.SetSelectedComponents(new IComponent[] { _designer.Host.RootComponent });
            addDialogControlToolStripMenuItem.Enabled = true;
            formatToolStripMenuItem1.Visible = true;

            UpdateDialogCommands();
        }

        private void conditionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fills before showing, so the list reflects the host's components at the moment of
            // switching.
            _conditionsView.Fill(_designer.Host.Container.Components);
            SwitchView(_conditionsView, conditionsToolStripMenuItem);
        }

        private void actionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _actionsView.Fill(_designer.Host.Container.Components);
            SwitchView(_actionsView, actionsToolStripMenuItem);
        }

        private void subscriptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _subscriptionsView.Fill(_designer.Host.Container.Components);
            SwitchView(_subscriptionsView, subscriptionsToolStripMenuItem);
        }

        #region Project Tree View Data Methods

        /// <summary>
        /// Moves pageMenu's items into the application menu following their MergeAction and
        /// MergeIndex settings.
        /// </summary>
        public void MergeMenu(MenuStrip appMenu)
        {
            ToolStripManager.Merge(pageMenu, appMenu);
        }

        /// <summary>
        /// Closes with saving.
        /// </summary>
        public void Close()
        {
            Close(true);
        }
        #endregion

        /// <summary>
        /// Builds the same kind of tool as the toolbox but takes the name from the menu text with
        /// mnemonic ampersands removed. For example, "R&amp;adioButtonGroup" becomes
        /// WixRadioButtonGroup. The toolbox buttons' checked state is left unchanged.
        /// </summary>
        private void ProjectMenu_AddDialogControl(object sender, EventArgs e)
        {
            ToolStripMenuItem button = sender as ToolStripMenuItem;

            // set the selected tool on the toolbox service
            ToolboxItem item =
                new ToolboxItem(typeof(Almerex.Design.Controls.WixPushButton).Assembly.GetType("Almerex.Design.Controls.Wix" + button.Text.Replace("&", ""), true));
            _toolboxService.SetSelectedToolboxItem(item);
        }

        #region Edit Menu
        /// <summary>
        /// Cut, copy and paste are reachable through their shortcut keys only while
        /// UpdateDialogCommands keeps them enabled.
        /// </summary>
        private void editCutMenuItem_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.Cut).Invoke();
        }

        private void editCopyMenuItem_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.Copy).Invoke();
        }

        private void editPasteMenuItem_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.Paste).Invoke();
        }

        private void editSelectAllMenuItem_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.SelectAll).Invoke();
        }

        /// <summary>
        /// Bound to the Delete key. It is enabled under the same rule as cut and copy.
        /// </summary>
        private void editDeleteMenuItem_Click(object sender, EventArgs e)
        {
            _designer.FindCommand(StandardCommands.Delete).Invoke();
        }
        #endregion
    }
}
