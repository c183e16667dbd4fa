/*
 * Main designer window that hosts one open installer project at a time, with explorer trees for
 * files, features and UI dialogs, a property grid and tabbed element pages. The project lives in
 * _wix and _wixProperties, which OnProjectLoading creates, OnProjectLoaded switches from
 * load-progress events to edit events, and CloseProject disposes and clears. Opening, creating and
 * closing go through the interactive methods, which first ask whether to save the current project,
 * so two projects never overlap. Tree and tab activation feed the selected WixElement into
 * OnSelectionChanged. Context menus enable their items from the current tree selection and the
 * clipboard contents each time they open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;
using System.Security.Cryptography;
using TD.SandDock;
using TD.SandDock.Rendering;
using Almerex.Design;

namespace Almerex
{
    public partial class AppForm2 : Form, IWindowsFormsEditorService, IWixDesignerHost, IServiceProvider, IElementTemplateService 
    {
        /// <summary>
        /// The open project document, or null when no project is loaded; most handlers and menus
        /// depend on it being set.
        /// </summary>
        private Wix                         _wix;
        private List<string>                _searchDirs = new List<string>();
        private Bitmap                      _uiBitmap;
        private Bitmap                      _featureBitmap;
        private Bitmap                      _propertiesBitmap;
        private Bitmap                      _installBitmap;
        private Bitmap                      _componentBitmap;
        /// <summary>
        /// Property wrapper built over _wix while a project loads and cleared with it, so the two
        /// are always set or null together.
        /// </summary>
        private WixProperties               _wixProperties;

        private SandDockManager             documentManager;
        private StatusStrip                 statusBar;
        private ContextMenuStrip            featureContextMenuStrip;
        private ToolStripMenuItem           openFeatureToolStripMenuItem;
        private ToolStripMenuItem           addFeatureToolStripMenuItem;
        private ToolStripMenuItem           cutFeatureToolStripMenuItem;
        private ToolStripMenuItem           copyFeatureToolStripMenuItem;
        private ToolStripMenuItem           pasteFeatureToolStripMenuItem;
        private ToolStripMenuItem           deleteFeatureToolStripMenuItem;
        private ToolStripMenuItem           renameFeatureToolStripMenuItem;
        private ToolStripMenuItem           featurePropertiesToolStripMenuItem;
        private ContextMenuStrip            componentContextMenuStrip;
        private ToolStripMenuItem           openComponentToolStripMenuItem;
        private ToolStripMenuItem           openComponentFeatureToolStripMenuItem;
        private ToolStripMenuItem           tODOlistcontainingfeaturesToolStripMenuItem;
        private ToolStripMenuItem           cutComponentToolStripMenuItem;
        private ToolStripMenuItem           copyComponentToolStripMenuItem;
        private ToolStripMenuItem           deleteComponentToolStripMenuItem;
        private ToolStripMenuItem           renameComponentToolStripMenuItem;
        private ToolStripMenuItem           componentPropertiesToolStripMenuItem;
        private SaveFileDialog              saveWixFileDialog;
        private OpenFileDialog              openWixFileDialog;
        private ContextMenuStrip            directoryContextMenuStrip;
        private ToolStripMenuItem           addComponentChildToolStripMenuItem;
        private ToolStripMenuItem           newComponentToolStripMenuItem;
        private ToolStripMenuItem           newDirectoryToolStripMenuItem;
        private ToolStripSeparator          toolStripSeparator9;
        private ToolStripMenuItem           mergeModuleToolStripMenuItem;
        private ToolStripMenuItem           copyDirectorySrcToolStripMenuItem;
        private ToolStripMenuItem           openDirectorySrcToolStripMenuItem;
        private ToolStripMenuItem           cutDirectoryToolStripMenuItem;
        private ToolStripMenuItem           copyDirectoryToolStripMenuItem;
        private ToolStripMenuItem           pasteDirectoryToolStripMenuItem;
        private ToolStripMenuItem           deleteDirectoryToolStripMenuItem;
        private ToolStripMenuItem           renameDirectoryToolStripMenuItem;
        private ToolStripMenuItem           directoryPropertiesToolStripMenuItem;
        private ImageList                   imageList1;
        private ImageList                   imageList3;
        private ToolStripContainer          toolStripContainer1;
        private MenuStrip                   appMenu;
        private ToolStripMenuItem           toolStripMenuItem33;
        private ToolStripMenuItem           newMenuItem;
        private ToolStripMenuItem           newProductMenuItem;
        private ToolStripMenuItem           newModuleMenuItem;
        private ToolStripMenuItem           openFileMenuItem;
        private ToolStripSeparator          toolStripSeparator25;
        private ToolStripMenuItem           saveFileMenuItem;
        private ToolStripMenuItem           saveFileAsMenuItem;
        private ToolStripSeparator          toolStripSeparator26;
        private ToolStripMenuItem           exitAppMenuItem;
        private ToolStripMenuItem           editMenuItem;
        private ToolStripMenuItem           editUndoMenuItem;
        private ToolStripMenuItem           editRedoMenuItem;
        private ToolStripSeparator          toolStripSeparator27;
        private ToolStripMenuItem           editCutMenuItem;
        private ToolStripMenuItem           editCopyMenuItem;
        private ToolStripMenuItem           editPasteMenuItem;
        private ToolStripSeparator          toolStripSeparator28;
        private ToolStripMenuItem           editSelectAllMenuItem;
        private ToolStripMenuItem           toolStripMenuItem48;
        private ToolStripMenuItem           viewInstallerPropertiesMenuItem;
        private ToolStripMenuItem           viewActionsToolStripMenuItem;
        private ToolStripMenuItem           viewLaunchConditionsMenuItem;
        private ToolStripMenuItem           viewResourcesMenuItem;
        private ToolStripMenuItem           viewSysSearchMenuItem;
        private ToolStripSeparator          toolStripSeparator29;
        private ToolStripMenuItem           toolStripMenuItem54;
        private ToolStripMenuItem           viewStandardToolbarMenuItem;
        private ToolStripMenuItem           toolStripMenuItem56;
        private ToolStripMenuItem           viewStatusBarMenuItem;
        private ToolStripSeparator          toolStripSeparator30;
        private ToolStripMenuItem           refreshMenuItem;
        private ToolStripSeparator          toolStripSeparator31;
        private ToolStripMenuItem           viewWixSourceMenuItem;
        private ToolStripMenuItem           toolStripMenuItem60;
        private ToolStripMenuItem           toolStripMenuItem61;
        private ToolStripMenuItem           toolStripMenuItem62;
        private ToolStripMenuItem           toolStripMenuItem63;
        private ToolStripMenuItem           toolStripMenuItem64;
        private ToolStripMenuItem           toolStripMenuItem65;
        private ToolStripMenuItem           toolStripMenuItem66;
        private ToolStripSeparator          toolStripSeparator32;
        private ToolStripMenuItem           toolStripMenuItem67;
        private DockContainer               dockContainer1;
        private DockableWindow              uiWindow;
        private DockableWindow              projectWindow;
        private DockableWindow              propertyWindow;
        private DockableWindow              featureWindow;
        private DocumentContainer           pageContainer;
        private TabbedDocument              startPage;
        private WebBrowser                  startPageBrowser;
        private ToolStrip                   toolStrip1;
        private ToolStripButton             helpToolStripButton;
        private ToolStripButton             newToolStripButton;
        private ToolStripButton             openToolStripButton;
        private ToolStripButton             saveToolStripButton;
        private ToolStripSeparator          toolStripSeparator;
        private ToolStripButton             cutToolStripButton;
        private ToolStripButton             copyToolStripButton;
        private ToolStripButton             pasteToolStripButton;
        private ToolStripSeparator          toolStripSeparator2;
        private ToolStripButton             launchConditionsToolButton;
        private ToolStripButton             actionsToolButton;
        private ToolStripButton             resourcesToolButton;
        private ToolStripButton             sysSearchToolButton;
        private ToolStripButton             refreshToolButton;
        private ToolStripSeparator          toolStripSeparator21;
        private ToolStripButton             wixSourceToolButton;
        private ToolStripSeparator          toolStripSeparator1;
        private ToolStripMenuItem           windowToolStripMenuItem;
        private ToolStripMenuItem           projectToolStripMenuItem;
        private ToolStripStatusLabel        statusBarLabel;
        private ToolStripStatusLabel        statusBarSize;
        private ToolStripStatusLabel        statusBarLocation;
        private ToolStripSeparator          toolStripSeparator3;
        private ToolStripSeparator          toolStripSeparator7;
        private ToolStripSeparator          toolStripSeparator8;
        private ToolStripSeparator          toolStripSeparator10;
        private ToolStripSeparator          toolStripSeparator11;
        private ToolStripSeparator          toolStripSeparator12;
        private ToolStripSeparator          toolStripSeparator5;
        private ToolStripSeparator          toolStripSeparator4;
        private ToolStripSeparator          toolStripSeparator6;
        private ToolStripMenuItem           addFeatureToolStripMenuItem1;
        private ToolStripMenuItem           closeAllDocumentsToolStripMenuItem;
        private ToolStripMenuItem           addDialogToolStripMenuItem;
        private ToolStripSeparator          toolStripSeparator13;
        private ToolStripMenuItem           addWebSiteToolStripMenuItem;
        private ToolStripMenuItem           addSQLServerToolStripMenuItem;
        private ToolStripMenuItem           addPropertyToolStripMenuItem;
        private ToolStripMenuItem           addNewItemToolStripMenuItem;
        private ToolStripSeparator          toolStripSeparator14;
        private ToolStripMenuItem           addExistingFragmentToolStripMenuItem;
        private ToolStripMenuItem           propertiesWindowToolStripMenuItem;
        private ToolStripMenuItem           projectExplorerToolStripMenuItem;
        private ToolStripMenuItem           featuresExplorerToolStripMenuItem;
        private ToolStripMenuItem           uIExplorerToolStripMenuItem;
        private ToolStripMenuItem           addMergeModuleToolStripMenuItem;
        private ToolStripProgressBar        statusBarProgress;
        private ContextMenuStrip            dialogContextMenuStrip;
        private ToolStripMenuItem           openToolStripMenuItem;
        private ToolStripMenuItem           deleteToolStripMenuItem;
        private ToolStripMenuItem           renameToolStripMenuItem;
        private ToolStripMenuItem           propertiesToolStripMenuItem;
        private ToolStripSeparator          toolStripSeparator15;
        private ToolStripSeparator          toolStripSeparator16;
        private ContextMenuStrip            dialogGroupContextMenuStrip;
        private ToolStripMenuItem           addNewDialogToolStripMenuItem;
        private ToolStripMenuItem           propertiesToolStripMenuItem1;
        private ToolStripSeparator          toolStripSeparator17;
        private ToolStripMenuItem           viewUISequenceToolStripMenuItem;
        private ToolStripSeparator          toolStripSeparator18;
        private ToolStripMenuItem           viewUISequenceToolStripMenuItem1;
        private ToolStripSeparator          toolStripSeparator19;
        private ToolStripMenuItem           editDeleteMenuItem;
        private ToolStripMenuItem           cutToolStripMenuItem;
        private ToolStripMenuItem           copyToolStripMenuItem;
        private ToolStripMenuItem           pasteDialogToolStripMenuItem;
        private ToolStripSeparator          toolStripSeparator20;
        private RightClickTreeView          projectTreeView;
        private RightClickTreeView          featuresTreeView;
        private RightClickTreeView          uiTreeView;
        private WixPropertyGrid             propertyGrid;

        /// <summary>
        /// Win32 call that applies a window's position, size and show state from a WINDOWPLACEMENT
        /// record.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetWindowPlacement")]
        private static extern bool SetWindowPlacement(IntPtr hWnd, [In] ref WINDOWPLACEMENT lpwndpl);

        /// <summary>
        /// Win32 call that fills a WINDOWPLACEMENT record with the window's current position, size
        /// and show state.
        /// </summary>
        [DllImport("User32", EntryPoint = "GetWindowPlacement")]
        private static extern bool GetWindowPlacement(IntPtr hWnd, [In] ref WINDOWPLACEMENT lpwndpl);

        // Components
        private NewElementForm              _newElementForm = new NewElementForm();
        /// <summary>
        /// Created once with the form and reused, rather than built per project.
        /// </summary>
        private WixFileSelectionBox         _missingElementPanel = new WixFileSelectionBox();
        private List<IElementTemplate>      _elementTemplates = new List<IElementTemplate>();

        /// <summary>
        /// Sets up the shared renderers, tab images and event wiring, then registers the built-in
        /// element templates through the form's own template service.
        /// </summary>
        public AppForm2()
        {
            // ToolStripManager.Renderer is process-wide, so setting it before InitializeComponent
            // means the menus and toolbars created there pick up this renderer.
            ToolStripManager.Renderer = new WixToolStripProfessionalRenderer();

            // No project exists until one of the open or new paths runs OnProjectLoading.
            _wix                   = null;
            _wixProperties         = null;

            _uiBitmap			   = Almerex.Properties.Resources.UI;
            _featureBitmap		   = Almerex.Properties.Resources.Feature;
            _componentBitmap       = Almerex.Properties.Resources.mComponent;
            _propertiesBitmap      = Almerex.Properties.Resources.Properties;
            _installBitmap         = Almerex.Properties.Resources.install;

            // Each bitmap is given a transparent key colour before it is used as a tab image; the
            // feature image uses white as its background key, the others magenta.
            _uiBitmap.MakeTransparent(Color.Magenta);
            _featureBitmap.MakeTransparent(Color.White);
            _componentBitmap.MakeTransparent(Color.Magenta);
            _propertiesBitmap.MakeTransparent(Color.Magenta);
            _installBitmap.MakeTransparent(Color.Magenta);

            InitializeComponent();
            // Mono sizes the top panel for the menu and toolbar side by side (one row) while laying them out in two rows.
            if (Environment.OSVersion.Platform == PlatformID.Unix) toolStrip1.AutoSize = false;

            // Set up the windows
            projectWindow.TabImage              = _installBitmap;
            // The four dockable windows get their tab icons here because the bitmaps only become
            // transparent after loading above.
            uiWindow.TabImage                   = _uiBitmap;
            propertyWindow.TabImage             = _propertiesBitmap;
            featureWindow.TabImage              = _featureBitmap;
            
            // Both document events drive selection: switching tabs and activating a docked tree
            // each push a new selection to the property grid path.
            documentManager.Renderer            = new WixRenderer();
            documentManager.ActiveTabbedDocumentChanged += new EventHandler(documentManager_ActiveTabbedDocumentChanged);
            documentManager.DockControlActivated += new DockControlEventHandler(documentManager_DockControlActivated);
            
            // Status bar use to report progress.
            statusBarProgress.Height            = 14;
            
            // Property grid wire up
            propertyGrid.PropertyValueChanged   += new PropertyValueChangedEventHandler(propertyGrid_PropertyValueChanged);
            // FormClosing, the four context menu Opening events and the three trees' label edits
            // are wired here rather than in the designer code.
            FormClosing                         += new FormClosingEventHandler(AppForm2_FormClosing);
            featureContextMenuStrip.Opening     += new CancelEventHandler(featureContextMenuStrip_Opening);
            directoryContextMenuStrip.Opening   += new CancelEventHandler(directoryContextMenuStrip_Opening);
            componentContextMenuStrip.Opening   += new CancelEventHandler(componentContextMenuStrip_Opening);
            dialogGroupContextMenuStrip.Opening += new CancelEventHandler(dialogGroupContextMenuStrip_Opening);
            // All three explorer trees share one label-edit handler, so renaming works the same in
            // the project, feature and UI views.
            featuresTreeView.AfterLabelEdit     += new NodeLabelEditEventHandler(explorerTreeView_AfterLabelEdit);
            projectTreeView.AfterLabelEdit      += new NodeLabelEditEventHandler(explorerTreeView_AfterLabelEdit);
            uiTreeView.AfterLabelEdit           += new NodeLabelEditEventHandler(explorerTreeView_AfterLabelEdit);
            
            // Hook up any templates that are available to us.
            IElementTemplateService templateService = (IElementTemplateService)GetService(typeof(IElementTemplateService));
            // Five templates are registered in this order; the template list is what the new
            // element dialog can offer.
            templateService.AddTemplate(new Almerex.Templates.Binary());
            templateService.AddTemplate(new Almerex.Templates.Feature());
            templateService.AddTemplate(new Almerex.Templates.Image());
            templateService.AddTemplate(new Almerex.Templates.Property());
            templateService.AddTemplate(new Almerex.Templates.Merge());

            // Called last, once the grid and the form are fully built.
            propertyGrid.CreateTooltip(this);
        }

        #region UI Callbacks and Members

        /// <summary>
        /// When a docked explorer window gains focus, its current tree selection becomes the active
        /// selection. Activating any other dock control, such as the property window, leaves the
        /// selection unchanged.
        /// </summary>
        private void documentManager_DockControlActivated(object sender, DockControlEventArgs e)
        {
            WixElement found = null;
            
            if (e.DockControl == projectWindow)
                found            = this.GetSelectedElement<WixElement>(projectTreeView);
            else if (e.DockControl == uiWindow)
                found            = this.GetSelectedElement<WixElement>(uiTreeView);
            else if (e.DockControl == featureWindow)
                found            = this.GetSelectedElement<WixElement>(featuresTreeView);

            // A tree with nothing selected yields null, and in that case the previous selection is
            // kept instead of being cleared.
            if (null != found)
            {
                OnSelectionChanged(found);
            }
        }

        /// <summary>
        /// Each of these typed helpers reads one fixed tree: features from the feature tree,
        /// components and directories from the project tree, dialogs from the UI tree.
        /// </summary>
        private WixFeature GetSelectedFeature()
        {
            return this.GetSelectedElement<WixFeature>(featuresTreeView);
        }

        private WixComponent GetSelectedComponent()
        {
            return this.GetSelectedElement<WixComponent>(projectTreeView);
        }

        private WixDirectory GetSelectedDirectory()
        {
            return this.GetSelectedElement<WixDirectory>(projectTreeView);
        }

        private WixDialog GetSelectedDialog()
        {
            return this.GetSelectedElement<WixDialog>(uiTreeView);
        }

        /// <summary>
        /// Cancels the directory menu when the project tree selection is not a directory; otherwise
        /// it sets the two items whose availability depends on outside state.
        /// </summary>
        private void directoryContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            WixDirectory dir = GetSelectedDirectory();
            if (null == dir)
            {
                e.Cancel = true;
            }
            else
            {
                // Opening the source folder needs the folder to exist on disk now, so the check
                // runs on each opening rather than once.
                openDirectorySrcToolStripMenuItem.Enabled = Directory.Exists(dir.srcPath);
                // A null data object from an empty clipboard compares unequal to true, so paste
                // stays disabled instead of throwing.
                pasteDirectoryToolStripMenuItem.Enabled   = Clipboard.GetDataObject()?.GetDataPresent(typeof(Almerex.Design.Serialize.Directory)) == true;
            }
        }

        /// <summary>
        /// Unlike the directory and component menus, this menu is never cancelled, so it still
        /// opens with no feature selected; items not set here keep their designer state.
        /// </summary>
        private void featureContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            WixFeature selected             = GetSelectedFeature();
            pasteFeatureToolStripMenuItem.Enabled  = Clipboard.GetDataObject()?.GetDataPresent(typeof(Almerex.Design.Serialize.Feature)) == true;
            // The chained assignment enables the six feature-specific items together only when a
            // feature is selected.
            featurePropertiesToolStripMenuItem.Enabled = renameFeatureToolStripMenuItem.Enabled =
                deleteFeatureToolStripMenuItem.Enabled = copyFeatureToolStripMenuItem.Enabled  = 
                cutFeatureToolStripMenuItem.Enabled    = openFeatureToolStripMenuItem.Enabled  = 
                    selected != null;
        }

        /// <summary>
        /// Cancels the menu when no component is selected; otherwise rebuilds the
        /// containing-features entry for that component before the menu is shown.
        /// </summary>
        private void componentContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            WixComponent selected = GetSelectedComponent();
            if (null == selected)
            {
                e.Cancel = true;
                return;
            }
            UpdateContainingFeaturesMenu(selected);
        }

        /// <summary>
        /// Only paste depends on runtime state here; it is enabled when the clipboard holds a
        /// serialized dialog.
        /// </summary>
        private void dialogGroupContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            pasteDialogToolStripMenuItem.Enabled = Clipboard.GetDataObject()?.GetDataPresent(typeof(Almerex.Design.Serialize.Dialog)) == true;
        }

        /// <summary>
        /// Rebuilds the "open containing feature" menu entry for a component by scanning every
        /// feature in the project for a reference to the component's Id. With no matches the entry
        /// is disabled; with two or more it gets one submenu item per feature; with exactly one the
        /// submenu is collapsed into the entry itself.
        /// </summary>
        private void UpdateContainingFeaturesMenu(WixComponent component)
        {
            // Text, tag and old items are reset first because this runs on every opening and would
            // otherwise keep results from the previously selected component.
            openComponentFeatureToolStripMenuItem.ToolTipText = string.Empty;
            openComponentFeatureToolStripMenuItem.Tag = null;
            openComponentFeatureToolStripMenuItem.DropDownItems.Clear();
            foreach (WixFeature feature in _wix.Enum<WixFeature>())
            {
                // A non-null lookup on the feature's component references means this feature
                // includes the component.
                if (null != feature.ComponentReferences[component.Id])
                {
                    // The caption combines title and Id, for example a feature titled "Core" with
                    // Id "F1" shows as "Core [F1]", which keeps features with equal titles apart.
                    ToolStripItem newItem = 
                        openComponentFeatureToolStripMenuItem.DropDownItems.Add(feature.Title + " [" + feature.Id + "]");
                    // The feature is kept in Tag so the shared click handler knows which feature
                    // to open.
                    newItem.Tag    = feature;
                    newItem.Click += new EventHandler(containingFeatureMenuItem_Click);
                }
            }
            openComponentFeatureToolStripMenuItem.Enabled = (openComponentFeatureToolStripMenuItem.DropDownItems.Count > 0);

            // With a single match, for example only feature F1, the parent item takes over that
            // item's Tag and caption as tooltip and the submenu is emptied, so one click opens F1
            // without a submenu.
            if (1 == openComponentFeatureToolStripMenuItem.DropDownItems.Count)
            {
                openComponentFeatureToolStripMenuItem.Tag         = openComponentFeatureToolStripMenuItem.DropDownItems[0].Tag;
                openComponentFeatureToolStripMenuItem.ToolTipText = openComponentFeatureToolStripMenuItem.DropDownItems[0].Text;
                openComponentFeatureToolStripMenuItem.DropDownItems.Clear();
            }
        }

        /// <summary>
        /// On each tab switch, resets page-specific status fields and merged menus, then chooses
        /// the selection to show and lets the new page merge its own menus.
        /// </summary>
        private void documentManager_ActiveTabbedDocumentChanged(object sender, EventArgs e)
        {
            // Size and location labels only apply to some pages, so they are hidden here and left
            // for the new page to show again.
            statusBarSize.Visible = statusBarLocation.Visible = false;

            // strip off the current merged menus.
            RevertMenuMerge(); // ToolStripManager.RevertMerge(appMenu) as Mono needs it

            // Reset the component menu on tab change
            if (null == documentManager.ActiveTabbedDocument ||
                !(documentManager.ActiveTabbedDocument.Tag is WixElement))
            {
                // For tabs not tied to an element, the selection falls back through the trees in
                // turn: project tree first, then the feature tree only when a product is loaded,
                // then the UI tree.
                WixElement found = this.GetSelectedElement<WixElement>(projectTreeView);
                // The feature tree is only consulted for products; for a module the search skips
                // straight to the UI tree.
                if (null == found && null != _wix && _wix.IsProduct)
                {
                    found = this.GetSelectedElement<WixElement>(featuresTreeView);
                }
                // If all three trees are empty, null is passed on, so the selection is cleared.
                if (null == found)
                {
                    found = this.GetSelectedElement<WixElement>(uiTreeView);
                }

                OnSelectionChanged(found);
            }
            else if (documentManager.ActiveTabbedDocument.Tag is WixElement)
            {
                // A tab whose Tag is an element makes that element the selection, whatever is
                // selected in the trees.
                OnSelectionChanged(documentManager.ActiveTabbedDocument.Tag as WixElement);
            }

            // If the tab page implements IElementPage interface, let the page merge its menu items
            if (null != documentManager.ActiveTabbedDocument &&
                documentManager.ActiveTabbedDocument.Controls[0] is IElementPage)
            {
                ((IElementPage)(documentManager.ActiveTabbedDocument.Controls[0])).MergeMenu(appMenu);
                // Page menus are merged only after RevertMenuMerge above has removed the previous
                // page's items, so merges never pile up across switches.
                EnablePageMenus(true);
            }
        }

        #endregion

        #region IWixDesignerHost Members

        /// <summary>
        /// Exposes the form's tool strip container through IWixDesignerHost.
        /// </summary>
        public ToolStripContainer ToolbarContainer
        {
            get { return toolStripContainer1; }
        }

        #endregion

        #region File Handling

        /// <summary>Opens a file interactively.</summary>
        /// <returns>If the new project was opened (e.g. user did not cancel the operation)</returns>
        public bool OpenProjectInteractive()
        {
            // The file is picked before the current project is closed, so cancelling the file
            // dialog leaves the open project untouched; cancelling the save prompt afterwards also
            // returns false without opening.
            if (System.Windows.Forms.DialogResult.OK != openWixFileDialog.ShowDialog() ||
                !CloseProjectInteractive()) 
            {
                return false;
            }

            // Runs only after the current project is closed, which OnProjectLoading asserts on.
            OpenProject(openWixFileDialog.FileName);
            return true;
        }

        /// <returns>True if the project is closed.  False if the user cancels</returns>
        public bool CloseProjectInteractive()
        {
            // With no project open there is nothing to save and the method returns true at once.
            if (null != _wix)
            {
                // Yes saves and closes, No closes without saving, and Cancel keeps the project
                // open and returns false.
                DialogResult dr = 
                    MessageBox.Show(this, "Save changes to the file?", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (DialogResult.Cancel == dr)
                {
                    return false;
                }

                // If yes, save the document. 
                if (DialogResult.Yes == dr)
                {
                    string filename = _wix.FileName;
                    // A project that has never been saved has no file name, so a Save dialog asks
                    // for one; cancelling it aborts the whole close.
                    if (null == filename)
                    {
                        // Default name and title shown for a project that has no file yet.
                        saveWixFileDialog.FileName = "New File.wxs";
                        saveWixFileDialog.Title    = "Save File";
                        if (System.Windows.Forms.DialogResult.Cancel ==
                            saveWixFileDialog.ShowDialog(this))
                        {
                            return false;
                        }

                        filename = saveWixFileDialog.FileName;
                    }

                    _wix.Save(filename);
                }

                // Reached after both Yes and No, so the project is closed in either case.
                CloseProject();
            }

            return true;
        }

        /// <summary>
        /// Releases the loaded project without prompting, detaches the four edit handlers attached
        /// in OnProjectLoaded, clears both project fields and restores the plain window title; does
        /// nothing when no project is loaded.
        /// </summary>
        private void CloseProject()
        {
            if (null != _wix)
            {
                statusBarLabel.Text = "Deleting Elements...";

                // The project is disposed before its handlers are removed.
                _wix.Dispose();
                _wix.ComponentRename   -= new ComponentRenameEventHandler(_wix_ComponentRename);
                _wix.ComponentChanged  -= new ComponentChangedEventHandler(_wix_ComponentChanged);
                _wix.ComponentAdded    -= new ComponentEventHandler(_wix_ComponentAdded);
                _wix.ComponentRemoving -= new ComponentEventHandler(_wix_ComponentRemoving);

                // Both fields are cleared together, which OnProjectLoading requires before the
                // next load.
                _wix            = null;
                _wixProperties  = null;
                Text            = Almerex.Properties.Resources.appTitle;
            }
        }

        /// <summary>
        /// Asks to save and close the current project, then loads the given XML as a new unsaved
        /// project; returns false if the user cancels.
        /// </summary>
        public bool NewProjectInteractive(string xml)
        {
            if (!CloseProjectInteractive())
                return false;
            NewProject(xml);
            return true;
        }

        /// <summary>
        /// Builds a new project from XML text through the same loading path as file opening.
        /// </summary>
        private void NewProject(string xml)
        {
            statusBarLabel.Text = "Opening new project...";
            // OnProjectLoading must come before LoadXml, because it creates _wix and attaches the
            // progress handlers that report during the load.
            try
            {
                // Load the project
                OnProjectLoading();
                _wix.LoadXml(xml);
                OnProjectLoaded();
            }
            catch (Exception e)
            {
                // The caption shows the innermost exception message and the body shows the full
                // exception text.
                MessageBox.Show(this, e.ToString(), e.GetBaseException().Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure both fields are cleared, so no half-loaded project stays active.
                _wix           = null;
                _wixProperties = null;
            }
            statusBarLabel.Text = "Ready";
            // The window is titled as a new project even if loading failed.
            this.Text = "New Project - " + Almerex.Properties.Resources.appTitle;
        }

        /// <summary>
        /// Loads a project from a file; if loading fails, it reports the error and replaces it with
        /// a fresh product built from the NewProduct resource.
        /// </summary>
        private void OpenProject(string filename)
        {
            statusBarLabel.Text = "Loading " + filename +"...";
            try
            {
                // Load the project
                OnProjectLoading();
                // Same order as NewProject: create and wire the project, load, then switch to
                // editing handlers.
                _wix.Load(filename);
                OnProjectLoaded();
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.ToString(), e.GetBaseException().Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The fields must be cleared here because NewProject calls OnProjectLoading, which
                // expects no project to be open.
                _wix           = null;
                _wixProperties = null;
                NewProject(Almerex.Properties.Resources.NewProduct);
                return; // NewProject titles the window
            }

            statusBarLabel.Text = "Ready";
            // Only a successful load titles the window after the file, for example "Setup.wxs - "
            // followed by the application title.
            this.Text = Path.GetFileName(filename) + " - " + Almerex.Properties.Resources.appTitle;
        }

        /// <summary>
        /// Creates a fresh project object and attaches the load-progress handlers; requires that
        /// the previous project is already closed.
        /// </summary>
        private void OnProjectLoading()
        {
            Debug.Assert(null == _wix, "Project not closed.");

            _wix                    = new Wix();
            // Grid drawing follows the saved application option at load time.
            _wix.DrawGrid           = ApplicationSettings.Options.ShowGrid;
            _wix.BeforeInitialize  += new Wix.BeforeInitializeEventHandler(_wix_BeforeInitialize);
            _wix.Initialized       += new EventHandler(_wix_Initialized);
            _wix.ElementInitialized += new EventHandler(_wix_ElementInitialized);
            _wix.UnresolvedReference += new EventHandler<Almerex.Design.Wix.UnresolvedReferenceEventArgs>(_wix_UnresolvedReference);
            // The property wrapper is bound to the new project object, so it has to be recreated
            // for every load.
            _wixProperties           = new WixProperties(_wix);
        }

        /// <summary>
        /// After a successful load, swaps the load-progress handlers for the change-tracking
        /// handlers and refreshes the views from the loaded project.
        /// </summary>
        private void OnProjectLoaded()
        {
            // Detaching these stops later initialization events from driving the status bar once
            // loading is done.
            _wix.BeforeInitialize      -= new Wix.BeforeInitializeEventHandler(_wix_BeforeInitialize);
            _wix.Initialized           -= new EventHandler(_wix_Initialized);
            _wix.ElementInitialized    -= new EventHandler(_wix_ElementInitialized);
            _wix.UnresolvedReference   -= new EventHandler<Almerex.Design.Wix.UnresolvedReferenceEventArgs>(_wix_UnresolvedReference);

            // These four handlers are the ones CloseProject detaches, so each open is matched by
            // one close.
            _wix.ComponentRename       += new ComponentRenameEventHandler(_wix_ComponentRename);
            _wix.ComponentChanged      += new ComponentChangedEventHandler(_wix_ComponentChanged);
            _wix.ComponentAdded        += new ComponentEventHandler(_wix_ComponentAdded);
            _wix.ComponentRemoving     += new ComponentEventHandler(_wix_ComponentRemoving);
 
            // Runs last, once the change handlers are attached.
            RefreshProject();
        }

        /// <summary>
        /// Prepares the status bar progress for a load: one step per element, starting from empty,
        /// for example 250 elements give a maximum of 250 filled by 250 steps.
        /// </summary>
        void _wix_BeforeInitialize(int numberOfElements)
        {
            statusBarProgress.Step    = 1;
            statusBarProgress.Value   = 0;
            statusBarProgress.Maximum = numberOfElements;
            statusBarProgress.Visible = true;
            // Repaints the whole form right away so the bar is visible before element
            // initialization starts.
            Refresh();
        }

        /// <summary>
        /// Advances the bar by one step for each initialized element.
        /// </summary>
        void _wix_ElementInitialized(object sender, EventArgs e)
        {
            statusBarProgress.PerformStep();
            // Only the status strip is repainted, so progress shows during the load without
            // repainting the whole form each step.
            statusBar.Refresh();
        }

        void _wix_Initialized(object sender, EventArgs e)
        {
            // Hides the bar once all elements are initialized.
            statusBarProgress.Visible = false;
        }

        #endregion
    }
}
