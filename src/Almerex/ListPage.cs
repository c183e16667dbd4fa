/*
 * Keeps a list view in step with every element of type Filter in a Wix project, with one
 * ListViewItem per element and the element stored in its Tag. The constructor subscribes to the
 * project's ComponentAdded, ComponentRemoving and ComponentChanged events and then fills the list,
 * so later project edits add, update or remove items through those handlers. Derived pages supply
 * AddNew, Add and Update, while this base handles selection, the New button and the Edit menu
 * commands. Selection changes are forwarded to the designer host, and the hidden Edit menu reaches
 * the application through MergeMenu. Close undoes the event subscriptions and disposes the page.
 */
namespace Almerex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Diagnostics;
    using System.Windows.Forms;

    using Almerex.Design;

    /// <summary>
    /// Items are matched to elements by reference through their Tag, so each element should appear
    /// in at most one item.
    /// </summary>
    public abstract class ListPage<Filter> : UserControl, IListPage, IElementPage where Filter : WixElement
    {
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripButton newToolStripButton;
        private ToolStripMenuItem listToolStripMenuItem;
        private ToolStripMenuItem tilesToolStripMenuItem;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        protected SortableListView ItemListView;
        private ToolStripContainer toolStripContainer1;
        private MenuStrip pageMenu;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem editDeleteMenuItem;
        private ToolStripMenuItem editSelectAllMenuItem;
        private ToolStripMenuItem editCopyMenuItem;

        /// <summary>
        /// Receives the selected elements on every selection change.
        /// </summary>
        protected IWixDesignerHost _events;
        private Wix _project;
        /// <summary>
        /// Image keys added in the constructor are the values GetImage may return for
        /// ItemListView's small images.
        /// </summary>
        private ImageList _list;

        private IContainer components = null;

        /// <summary>
        /// Only creates the element; the caller adds it to the project, which raises ComponentAdded
        /// and so puts it in the list.
        /// </summary>
        protected abstract Filter AddNew(Wix project);
        /// <summary>
        /// AddToList overwrites the returned item's Name, Tag and ImageKey, so Add need only fill
        /// text and subitems.
        /// </summary>
        protected abstract ListViewItem Add(Filter element);
        /// <summary>
        /// Called on ComponentChanged after item.Name has been reset from the element's Id.
        /// </summary>
        protected abstract void Update(Filter element, ref ListViewItem item);
        /// <summary>
        /// InitializeComponent must run before ItemListView is touched, because it creates the list
        /// view the image list and handlers are attached to.
        /// </summary>
        protected ListPage(IWixDesignerHost events, Wix project)
        {
            _events = events;
            _project = project;

            _list = new ImageList();
            this.InitializeComponent();

            _list.ColorDepth = ColorDepth.Depth24Bit;
            _list.TransparentColor = Color.Magenta;
            _list.Images.Add("property", Properties.Resources.Properties);
            _list.Images.Add("textStyle", Properties.Resources.VSProject_css);
            _list.Images.Add("custom", Properties.Resources.VSObject_Event);
            _list.Images.Add("systemSearch", Properties.Resources.search);
            _list.Images.Add("condition", Properties.Resources.Task);
            _list.Images.Add("binary", Properties.Resources.VSProject_resourcefile);
            _list.Images.Add("progressText", Properties.Resources.ProgressText);
            _list.Images.Add("error", Properties.Resources.Error);
            _list.Images.Add("uiText", Properties.Resources.UIText);

            this.ItemListView.SmallImageList = _list;
            this.ItemListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(ItemListView_ItemSelectionChanged);

            project.ComponentAdded += new ComponentEventHandler(project_ComponentAdded);
            project.ComponentRemoving += new ComponentEventHandler(project_ComponentRemoving);
            project.ComponentChanged += new ComponentChangedEventHandler(project_ComponentChanged);

            // Fill calls the abstract Add and the virtual GetImage before a derived constructor's
            // body has run, so overrides must not rely on state set there.
            this.Fill();

            this.ItemListView.Layout += new LayoutEventHandler(ItemListView_Layout);
        }

        private void InitializeComponent()
        {
            this.ItemListView = new SortableListView();
            this.toolStrip1 = new ToolStrip();
            this.toolStripDropDownButton2 = new ToolStripDropDownButton();
            this.listToolStripMenuItem = new ToolStripMenuItem();
            this.tilesToolStripMenuItem = new ToolStripMenuItem();
            this.detailsToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripButton = new ToolStripButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripContainer1 = new ToolStripContainer();
            this.pageMenu = new MenuStrip();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.editCopyMenuItem = new ToolStripMenuItem();
            this.editDeleteMenuItem = new ToolStripMenuItem();
            this.editSelectAllMenuItem = new ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.pageMenu.SuspendLayout();
            this.SuspendLayout();

            // ItemListView
            this.ItemListView.AllowColumnReorder = true;
            this.ItemListView.BorderStyle = BorderStyle.None;
            this.ItemListView.Dock = DockStyle.Fill;
            this.ItemListView.FullRowSelect = true;
            this.ItemListView.HideSelection = false;
            this.ItemListView.LabelEdit = true;
            this.ItemListView.LabelWrap = false;
            this.ItemListView.Location = new Point(0, 0);
            this.ItemListView.Name = "ItemListView";
            this.ItemListView.Size = new Size(606, 305);
            this.ItemListView.TabIndex = 1;
            this.ItemListView.View = View.Details;

            // toolStrip1
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripDropDownButton2,
                this.newToolStripButton});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0, 2, 0, 0);
            this.toolStrip1.Size = new Size(606, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";

            // toolStripDropDownButton2
            this.toolStripDropDownButton2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripDropDownButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] {
                this.listToolStripMenuItem,
                this.tilesToolStripMenuItem,
                this.detailsToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Properties.Resources.ThumbnailView;
            this.toolStripDropDownButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton2.Margin = new Padding(7, 1, 18, 2);
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Text = "toolStripDropDownButton2";

            // listToolStripMenuItem
            this.listToolStripMenuItem.Enabled = false;
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Text = "List";

            // tilesToolStripMenuItem
            this.tilesToolStripMenuItem.Enabled = false;
            this.tilesToolStripMenuItem.Name = "tilesToolStripMenuItem";
            this.tilesToolStripMenuItem.Text = "Tiles";

            // detailsToolStripMenuItem
            this.detailsToolStripMenuItem.Checked = true;
            this.detailsToolStripMenuItem.CheckState = CheckState.Checked;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Text = "Details";

            // newToolStripButton
            this.newToolStripButton.Image = Properties.Resources.NewDocument;
            this.newToolStripButton.ImageTransparentColor = Color.Magenta;
            this.newToolStripButton.Margin = new Padding(7, 1, 18, 2);
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Text = "New";
            this.newToolStripButton.Click += new EventHandler(this.newToolStripButton_Click);

            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";

            // toolStripContainer1
            this.toolStripContainer1.ContentPanel.Controls.Add(this.ItemListView);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(606, 354);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.pageMenu);

            // pageMenu
            this.pageMenu.Dock = DockStyle.None;
            this.pageMenu.Items.AddRange(new ToolStripItem[] {
                this.editToolStripMenuItem});
            this.pageMenu.Location = new Point(0, 25);
            this.pageMenu.Name = "pageMenu";
            this.pageMenu.Size = new Size(606, 24);
            this.pageMenu.TabIndex = 3;
            this.pageMenu.Text = "menuStrip1";
            this.pageMenu.Visible = false;

            // editToolStripMenuItem
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.editCopyMenuItem,
                this.editDeleteMenuItem,
                this.editSelectAllMenuItem});
            this.editToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            this.editToolStripMenuItem.MergeIndex = 1;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";

            // editCopyMenuItem
            this.editCopyMenuItem.Image = Properties.Resources.Copy;
            this.editCopyMenuItem.ImageTransparentColor = Color.Magenta;
            this.editCopyMenuItem.MergeAction = MergeAction.Replace;
            this.editCopyMenuItem.MergeIndex = 4;
            this.editCopyMenuItem.Name = "editCopyMenuItem";
            this.editCopyMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            this.editCopyMenuItem.Text = "&Copy";
            this.editCopyMenuItem.Click += new EventHandler(this.editCopyMenuItem_Click);

            // editDeleteMenuItem
            this.editDeleteMenuItem.Image = Properties.Resources.Delete;
            this.editDeleteMenuItem.ImageTransparentColor = Color.Magenta;
            this.editDeleteMenuItem.MergeAction = MergeAction.Replace;
            this.editDeleteMenuItem.MergeIndex = 6;
            this.editDeleteMenuItem.Name = "editDeleteMenuItem";
            this.editDeleteMenuItem.ShortcutKeys = Keys.Delete;
            this.editDeleteMenuItem.Text = "&Delete";
            this.editDeleteMenuItem.Click += new EventHandler(this.editDeleteMenuItem_Click);

            // editSelectAllMenuItem
            this.editSelectAllMenuItem.MergeAction = MergeAction.Replace;
            this.editSelectAllMenuItem.MergeIndex = 8;
            this.editSelectAllMenuItem.Name = "editSelectAllMenuItem";
            this.editSelectAllMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            this.editSelectAllMenuItem.Text = "Select &All"; // the main menu's text: Mono merges by text only
            this.editSelectAllMenuItem.Click += new EventHandler(this.editSelectAllMenuItem_Click);

            // ListPage
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "ListPage";
            this.Size = new Size(606, 354);
            this.toolStrip1.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.pageMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stretches the last column over the width left by the others, with a floor of 40. With a
        /// 600-pixel client and earlier columns of 200 and 150, the last becomes 250; if the
        /// earlier ones total 590, it becomes 40.
        /// </summary>
        private void ItemListView_Layout(object sender, LayoutEventArgs e)
        {
            if (this.ItemListView.Columns.Count > 0)
            {
                int remainWidth = this.ItemListView.ClientSize.Width;
                for (int i = 0; i < this.ItemListView.Columns.Count - 1; ++i)
                {
                    remainWidth -= this.ItemListView.Columns[i].Width;
                }

                this.ItemListView.Columns[this.ItemListView.Columns.Count - 1].Width = Math.Max(40, remainWidth);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only elements of this page's type that already have an item are handled; other
        /// components are ignored.
        /// </summary>
        private void project_ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            if (e.Component is Filter)
            {
                Filter element = (Filter)e.Component;
                ListViewItem item = this.FindItemWithTag(element);
                if (null != item)
                {
                    System.Diagnostics.Debug.Assert(element == item.Tag, "ListViewItem tag doesn't match its target object.");

                    item.Name = element.Id;
                    this.Update(element, ref item);
                }
            }
        }

        /// <summary>
        /// Linear search by reference over all items; returns null when no item carries this
        /// element.
        /// </summary>
        protected ListViewItem FindItemWithTag(Filter element)
        {
            foreach (ListViewItem item in this.ItemListView.Items)
            {
                if (item.Tag == element)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Detaches from the project first so it stops calling into this page, then releases items,
        /// images and references before disposing the control; the fields are null afterwards.
        /// </summary>
        public void Close()
        {
            _project.ComponentAdded -= new ComponentEventHandler(project_ComponentAdded);
            _project.ComponentRemoving -= new ComponentEventHandler(project_ComponentRemoving);
            _project.ComponentChanged -= new ComponentChangedEventHandler(project_ComponentChanged);

            this.ItemListView.Items.Clear();

            _list.Dispose();

            _project = null;
            _events = null;
            _list = null;
            base.Dispose();
        }

        /// <summary>
        /// The Edit item merges with MatchOnly, so it joins the application's existing Edit menu,
        /// and its three children replace entries at merge indexes 4, 6 and 8.
        /// </summary>
        public void MergeMenu(MenuStrip appMenu)
        {
            ToolStripManager.Merge(this.pageMenu, appMenu);
        }

        /// <summary>
        /// Runs before the element leaves the project, so the selection can be moved while the item
        /// still exists.
        /// </summary>
        private void project_ComponentRemoving(object sender, ComponentEventArgs e)
        {
            if ((null != e.Component) && e.Component is Filter)
            {
                ListViewItem item = this.FindItemWithTag((Filter)e.Component);
                if (null != item)
                {
                    // if the item to be removed is selected, 
                    // then find another to make be selected already
                    if (item.Selected)
                    {
                        // If the removed item sits at index 0 of a three-item list, index 1 is
                        // selected and becomes index 0 once Remove runs; a lone item leaves
                        // nothing selected.
                        int index = item.ListView.Items.IndexOf(item);
                        item.Selected = false;

                        if (0 < index)
                        {
                            // select the previous one when the item is not on the top
                            this.ItemListView.Items[index - 1].Selected = true;
                        }
                        else if (1 < this.ItemListView.Items.Count)
                        {
                            // select the next when the item is on the top
                            this.ItemListView.Items[1].Selected = true;
                        }
                    }

                    item.Remove();
                }
            }
        }

        private void project_ComponentAdded(object sender, ComponentEventArgs e)
        {
            if (null != e.Component && e.Component is Filter)
            {
                this.AddToList((Filter)e.Component);
            }
        }

        /// <summary>
        /// Name and Tag are set here for every item, so FindItemWithTag and key lookups work
        /// whatever Add returned.
        /// </summary>
        private void AddToList(Filter element)
        {
            ListViewItem item = this.Add(element);

            item.Name = element.Id;
            item.Tag = element;
            item.ImageKey = this.GetImage(element);

            this.ItemListView.Items.Add(item);
        }

        /// <summary>
        /// Rebuilds the full selection on each change rather than tracking the single item in the
        /// event arguments.
        /// </summary>
        private void ItemListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            object[] selection = new object[this.ItemListView.SelectedItems.Count];

            int index = 0;
            foreach (ListViewItem item in this.ItemListView.SelectedItems)
            {
                selection[index++] = item.Tag;
            }

            this.editDeleteMenuItem.Enabled = selection.Length > 0;
            this.editSelectAllMenuItem.Enabled = this.ItemListView.Items.Count > 0;
            this.editCopyMenuItem.Enabled = selection.Length > 0;

            // The array holds the selected elements themselves, in SelectedItems order, and is
            // empty when nothing is selected.
            this._events.OnSelectionChanged(selection, null);
        }

        // Use this to specify additional images to be displayed in this ListView
        protected virtual string GetImage(Filter element)
        {
            string key = null;
            if (element is WixProperty)
            {
                key = "property";
            }
            else if (element is WixCustomAction)
            {
                key = "custom";
            }
            else if (element is WixCondition)
            {
                key = "condition";
            }
            else if (element is WixTextStyle)
            {
                key = "textStyle";
            }
            else if (element is WixProgressText)
            {
                key = "progressText";
            }
            else if (element is WixUIText)
            {
                key = "uiText";
            }
            else if (element is WixError)
            {
                key = "error";
            }

            return key;
        }

        /// <summary>
        /// Clears the list before re-adding, so calling it again does not duplicate items.
        /// </summary>
        protected virtual void Fill()
        {
            this.ItemListView.Items.Clear();

            // add all tags
            foreach (Filter element in _project[typeof(Filter)])
            {
                this.AddToList(element);
            }

            this.ItemListView.Sort();
            this.ItemListView.Invalidate();

            // These two are enabled here whether or not anything is selected; the selection
            // handler later sets them from the real state.
            this.editDeleteMenuItem.Enabled = true;
            this.editSelectAllMenuItem.Enabled = true;
        }

        /// <summary>
        /// Clearing the selection first leaves only the new element selected afterwards.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            // deselect while adding
            for (int index = 0; index < this.ItemListView.Items.Count; ++index)
            {
                this.ItemListView.Items[index].Selected = false;
            }

            Filter element = this.AddNew(_project);

            // Adding to the project raises ComponentAdded, whose handler creates the item that the
            // next line looks up; the lookup relies on that item existing.
            _project.Add(element);

            ListViewItem item = this.FindItemWithTag(element);
            item.Selected = true;
        }

        /// <summary>
        /// Tags are copied to a separate list before any element is disposed, so the disposing loop
        /// does not walk SelectedItems while items may be removed from it.
        /// </summary>
        public void DeleteSelectedItems()
        {
            List<Filter> deleteList = new List<Filter>();
            foreach (ListViewItem item in ItemListView.SelectedItems)
            {
                deleteList.Add((Filter)item.Tag);
            }
            foreach (Filter element in deleteList)
            {
                element.Dispose();
            }
        }

        private void editDeleteMenuItem_Click(object sender, EventArgs e)
        {
            this.DeleteSelectedItems();
        }

        private void editSelectAllMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.ItemListView.Items)
            {
                item.Selected = true;
            }
        }

        /// <summary>
        /// Copies the selected elements to the clipboard as XML text plus an element id.
        /// </summary>
        private void editCopyMenuItem_Click(object sender, EventArgs e)
        {
            List<Filter> selectedItems = new List<Filter>();
            foreach (ListViewItem item in this.ItemListView.SelectedItems)
            {
                selectedItems.Add((Filter)item.Tag);
            }

            if (0 < selectedItems.Count)
            {
                string xml = String.Empty;

                // Elements in the same section as the first selected one are written with that
                // section; any others get null. With three selected, the first two in section A
                // and the third in B, the first two use A and the third uses null.
                IElementSection fragment = selectedItems[0].Section;
                foreach (Filter element in selectedItems)
                {
                    // include section if same section otherwise force it to be embedded
                    xml += Wix.ConvertToXml(element.Serialize(), element.Section == fragment ? fragment : null);
                    xml += "\r\n";
                }

                DataObject data = new DataObject();
                // The id is the single selected element, or the focused item when several are
                // selected; with no focused item only the text is set.
                if (1 == selectedItems.Count)
                {
                    data.SetData(new WixElementId(selectedItems[0]));
                }
                else if (null != this.ItemListView.FocusedItem)
                {
                    data.SetData(new WixElementId((Filter)this.ItemListView.FocusedItem.Tag));
                }

                data.SetText(xml, TextDataFormat.UnicodeText);

                Clipboard.SetDataObject(data);
            }
        }
    }
}
