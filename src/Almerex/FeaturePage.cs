/*
 * Shows one installer feature as a tree of the directories its components and merge modules
 * install into, beside a list of those components and merges, and keeps both views in step with
 * the project. The constructor subscribes to the project's added, changed and removing events.
 * Those handlers either patch single tree nodes and list items in place or rebuild everything
 * through InitializeViews. Each directory node's Tag holds a list of WixDirectory objects that
 * share one target path, and the tree's AfterSelect handler fills the list view from that Tag. The
 * reference menus are rebuilt from the whole project on every UpdateMenus call, and Close must run
 * to detach from the project's events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Almerex.Design;

namespace Almerex
{
    public partial class FeaturePage : UserControl, IElementPage
    {
        /// <summary>
        /// The feature this page shows; its Project supplies the events and the full set of
        /// components and merges.
        /// </summary>
        WixFeature _feature;
        /// <summary>
        /// Host callbacks used to publish selections, open the component editor and issue standard
        /// commands.
        /// </summary>
        IWixDesignerHost _events;

        #region FeatureDirectoryFilter
        /// <summary>
        /// Bit flags: Sys is 1, App is 2, and All is 3, so All matches both tests in
        /// AddFeatureComponents.
        /// </summary>
        enum FeatureDirectoryFilter { Sys = 1, App = 2, All = Sys | App }
        #endregion

        /// <summary>
        /// Throws when feature is null; events is stored without a check, though selection and menu
        /// handlers call it.
        /// </summary>
        public FeaturePage(WixFeature feature, IWixDesignerHost events)
        {
            if (null == feature) { throw new ArgumentNullException("Feature", "Feature parameter not specified."); }

            // Must run before any handler is attached, because InitializeViews and the handlers
            // read the controls it creates.
            InitializeComponent();

            // Register event handlers.
            _events = events;
            _feature = feature;

            // Subscribing ties this page's lifetime to the project until Close removes the same
            // three handlers.
            _feature.Project.ComponentAdded += Project_ComponentAdded;
            _feature.Project.ComponentChanged += Project_ComponentChanged;
            _feature.Project.ComponentRemoving += Project_ComponentRemoving;

            // Replaces the list items and child tree nodes that InitializeComponent created with
            // the feature's real data.
            InitializeViews();
        }

        /// <summary>
        /// Manage validity of element.
        /// 
        /// On feature component removing:
        ///     - close the page
        /// On directory component removing:
        ///     - remove directory from list or remove node from tree if last in list
        /// On component / merge component removing
        ///     - update context menus
        /// On reference components removing
        ///     - refresh the view
        /// </summary>
        void Project_ComponentRemoving(object sender, ComponentEventArgs e)
        {
            // Removing the shown feature closes the page, which also detaches these handlers.
            if (e.Component == _feature)
            {
                Close();
            }
            else if (e.Component is WixDirectory)
            {
                WixDirectory dir = (WixDirectory)e.Component;
                // Matching is by list membership or by equal TargetPath, so this may return a node
                // shared with other directories.
                TreeNode dirNode = FindDirectoryNode(dir, featureDirTreeView.Nodes);

                if (null != dirNode)
                {
                    List<WixDirectory> wixDirList = dirNode.Tag as List<WixDirectory>;

                    // A node can hold several directories with the same target path; only the
                    // removed one leaves the list.
                    if (wixDirList.Contains(dir))
                    {
                        wixDirList.Remove(dir);
                    }

                    // if node was selected, move selection to parent node before removing selected node.
                    bool moveSelection = (dirNode.TreeView.SelectedNode == dirNode);

                    // Moving selection to the parent first means removing the node does not leave
                    // the tree to choose a new selection itself.
                    if (moveSelection)
                    {
                        dirNode.TreeView.SelectedNode = dirNode.Parent;
                    }

                    // if list is empty, remove directory node
                    if (wixDirList.Count == 0)
                    {
                        // The last directory for this path is gone, so the node and its subtree
                        // leave the tree.
                        dirNode.Remove();
                    }
                    else if (moveSelection)
                    {
                        // Reselecting the surviving node raises AfterSelect again, so the list and
                        // menus reflect the shortened directory list.
                        dirNode.TreeView.SelectedNode = dirNode;
                    }
                }
            }
            else if ((e.Component is WixComponent) || (e.Component is WixMerge))
            {
                // The set of project components or merges changed, so the reference menus are
                // rebuilt.
                UpdateMenus();
            }
            else if ((e.Component is WixComponentRef) || (e.Component is WixMergeRef))
            {
                // A reference left the feature, so the tree and list are rebuilt from scratch.
                InitializeViews();
            }
        }

        /// <summary>
        /// Refresh display on change to a component.
        /// This method basically forwards the event its OnComponentChanged overload.
        /// </summary>
        void Project_ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            // The cast assumes every changed component in the project is a WixElement.
            OnComponentChanged((WixElement)e.Component);
        }

        /// <summary>
        /// Refresh display on component added.
        /// This method basically forwardsthe event its OnComponentChanged overload.
        /// </summary>
        void Project_ComponentAdded(object sender, ComponentEventArgs e)
        {
            // Additions go through the same path as changes, so a new reference can trigger a
            // rebuild there.
            OnComponentChanged((WixElement)e.Component);
        }

        /// <summary>
        /// Manage changes to components:
        /// 
        /// On feature change:
        ///     - root node id and text
        /// On directory change:
        ///     - node text
        /// On component reference change:
        ///     - refresh component to element of concern
        /// On merge reference change:
        ///     - refresh merge to element of concern
        /// </summary>
        void OnComponentChanged(WixElement wixElement)
        {
            // Node 0 is the root node, whose Tag InitializeViews sets to the feature; its name and
            // text both track the feature Id.
            if (_feature == wixElement)
            {
                featureDirTreeView.Nodes[0].Name = _feature.Id;
                featureDirTreeView.Nodes[0].Text = _feature.Id;
                // Only the root node's rectangle is repainted.
                featureDirTreeView.Invalidate(featureDirTreeView.Nodes[0].Bounds);
            }
            else if (wixElement is WixDirectory)
            {
                TreeNode node = FindDirectoryNode((WixDirectory)wixElement, featureDirTreeView.Nodes);

                if (null != node)
                {
                    // Keeps the node's Name equal to the directory Id, as AddDirectoryNode first
                    // set it.
                    node.Name = wixElement.Id;

                    if (wixElement is WixDirectory)
                    {
                        WixDirectory wixDirectory = (WixDirectory)wixElement;
                        node.Text = wixDirectory.GetDirectoryName();
                    }

                    node.TreeView.Invalidate(node.Bounds);
                }
            }
            else if (wixElement is WixComponentRef)
            {
                // A reference is swapped for the component it points to, so the list item for that
                // component is refreshed below; the lookup may yield null.
                wixElement = wixElement.Project.FindComponentByRef(wixElement.Id);
            }
            else if (wixElement is WixMergeRef)
            {
                wixElement = wixElement.Project.FindMergeByRef(wixElement.Id);
            }

            // Directories and the feature reach here too but fail the type test, so only
            // components and merges update list items.
            if ((null != wixElement) && ((wixElement is WixComponent) || (wixElement is WixMerge)))
            {
                ListViewItem viewItem = FindItemWithTag(wixElement);

                if (null != viewItem)
                {
                    viewItem.Name = wixElement.Id;

                    if (wixElement is WixComponent)
                    {
                        WixComponent component = (WixComponent)wixElement;
                        // Column order is Name, Directory, Condition, matching the subitems built
                        // in AddComponent.
                        viewItem.SubItems[0].Text = component.Id;
                        viewItem.SubItems[1].Text = component.Directory.TargetPath;
                        viewItem.SubItems[2].Text = component.Condition.Condition;
                    }
                    else if (wixElement is WixMerge)
                    {
                        WixMerge merge = (WixMerge)wixElement;
                        // Same label format as AddMerge, so a refreshed item matches a freshly
                        // built one.
                        viewItem.SubItems[0].Text = merge.Id + " (" + merge.GetFileName() + ")";
                        viewItem.SubItems[1].Text = merge.Directory.TargetPath;
                        viewItem.SubItems[2].Text = string.Empty;
                    }

                    // Repaints only this item rather than the whole list.
                    viewItem.ListView.Invalidate(viewItem.Bounds);
                }
                else if (_feature.Components[wixElement.Id] != null)
                {
                    // Since the viewItem can't be found, it needs to be added.  This was just easier.
                    InitializeViews();
                }
                else
                {
                    // target item wasn't in this view (probably renamed)
                    // but we need to check for availability
                    UpdateMenus();
                }
            }
        }

        /// <summary>
        /// Linear scan by reference equality on the Tag; returns null when the element is not shown
        /// in the current list.
        /// </summary>
        ListViewItem FindItemWithTag(WixElement element)
        {
            foreach (ListViewItem item in componentListView.Items)
            {
                if (item.Tag == element) { return item; }
            }

            return null;
        }

        /// <summary>
        /// Initialize nodes and items with the elements of concern.
        /// </summary>
        void InitializeViews()
        {
            // The single root node built by InitializeComponent, which carries the feature context
            // menu.
            TreeNode featureNode = featureDirTreeView.Nodes[0];

            // Clear componentListView and clear featureDirTreeView placing the 
            // feature's directories in the tree.
            componentListView.Items.Clear();
            // Drops every directory node; AddFeatureDirectories then rebuilds them below the root.
            featureNode.Nodes.Clear();
            featureNode.Name = _feature.Id;
            featureNode.Text = _feature.Id;
            featureNode.Tag = _feature;

            // Tree nodes must exist before selection so AfterSelect sees the rebuilt tree.
            AddFeatureDirectories(_feature);

            if (featureDirTreeView.SelectedNode == featureNode) // no AfterSelect to fill the cleared list
            {
                AddFeatureComponents(_feature, FeatureDirectoryFilter.All);
            }
            // When the root was not already selected, this raises AfterSelect, which publishes the
            // feature and fills the list with all items.
            featureDirTreeView.SelectedNode = featureNode;

            // Runs last so the reference menus reflect the feature as it stands after the rebuild.
            UpdateMenus();
        }

        /// <summary>
        /// One pair of dropdown strips backs all three places each reference entry appears, so
        /// filling them once serves the page menu, the context menu and the toolbar. The References
        /// parents are enabled when either list has an entry.
        /// </summary>
        void UpdateMenus()
        {
            addComponentRefToolStripMenuItem1.Enabled = addComponentRefToolStripMenuItem.Enabled = addComponentRefToolStripMenuItem2.Enabled = UpdateAvailableComponents();
            addMergeRefToolStripMenuItem1.Enabled = addMergeRefToolStripMenuItem.Enabled = addMergeRefToolStripMenuItem2.Enabled = UpdateAvailableMergers();
            addRefToolStripMenuItem.Enabled = addRefToolStripDropDownButton.Enabled = addComponentRefToolStripMenuItem.Enabled || addMergeRefToolStripMenuItem.Enabled;
        }

        /// <summary>
        /// Add directories to the component view, maintaining a list of WixDirectory items
        /// that reference each directory.
        /// </summary>
        void AddFeatureDirectories(WixFeature parentFeature)
        {
            // Merges are added before components, so directories reached only through merges get
            // their nodes first.
            foreach (WixMerge merge in parentFeature.GetModules())
            {
                AddDirectory(merge.Directory);
            }

            foreach (WixComponent component in parentFeature.GetComponents())
            {
                AddDirectory(component.Directory);
            }
        }

        /// <summary>
        /// Add a directory to the directory string list.  If not already a member, 
        /// the full path directory name is mapped to the targetdir.
        /// 
        /// If possible, the node is created and unmapping is performed.
        /// </summary>
        void AddDirectory(WixDirectory wixDirectory)
        {
            // A directory whose target path is already shown joins that node's list instead of
            // getting a new node.
            TreeNode node = FindDirectoryNode(wixDirectory, featureDirTreeView.Nodes);

            if (node != null)
            {
                List<WixDirectory> wixDirectories = (List<WixDirectory>)node.Tag;
                if (!wixDirectories.Contains(wixDirectory))
                {
                    // Contains prevents the same directory object from being listed twice when
                    // several components share it.
                    wixDirectories.Add(wixDirectory);
                }
            }
            else
            {
                // Breadth first: ensure parent chain maps to tree first.
                WixDirectory wixParentDirectory = wixDirectory.Directory;
                // Each ancestor is added before this directory so a parent node exists to hang it
                // under. For a chain G, P, D the call for P adds G then P, and the later call for
                // G finds G's existing node and adds nothing.
                while (null != wixParentDirectory)
                {
                    AddDirectory(wixParentDirectory);
                    wixParentDirectory = wixParentDirectory.Directory;
                }

                // Root and system folders attach directly under the feature node; any other
                // directory goes under the node found for its parent.
                TreeNode parentNode = (wixDirectory.IsRootDirectory || wixDirectory.IsSystemFolder) ?
                    featureDirTreeView.Nodes[0] : FindDirectoryNode(wixDirectory.Directory, featureDirTreeView.Nodes);
                // now parent chain has well defined tree, ensure current node is in tree.
                AddDirectoryNode(wixDirectory, parentNode);
            }
        }

        void AddDirectoryNode(WixDirectory wixDirectory, TreeNode parentTreeNode)
        {
            // Key names index imageList3, which defines both openFolder and openSystemFolder.
            string imageKey = wixDirectory.IsSystemDescendantFolder ? "openSystemFolder" : "openFolder";
            // The node's Name is the directory Id and its text is the directory's display name.
            TreeNode node = parentTreeNode.Nodes.Add(wixDirectory.Id, wixDirectory.GetDirectoryName(), imageKey, imageKey);
            // Each node starts with a one-entry list; AddDirectory grows it when other directories
            // share the target path.
            node.Tag = new List<WixDirectory>(new WixDirectory[] { wixDirectory });
            // Only directory nodes get the directory menu; the root keeps the feature menu set in
            // InitializeComponent.
            node.ContextMenuStrip = directoryContextMenuStrip;
        }

        /// <summary>
        /// Find directory node that maps directory entry specified by tag.
        /// </summary>
        TreeNode FindDirectoryNode(WixDirectory tag, TreeNodeCollection treeNodeCol)
        {
            // A null directory throws rather than returning no node.
            if (null == tag) { throw new ArgumentNullException("Tag", "Tag parameter not specified."); }

            // The target path is read once and compared against every directory in each node's
            // list.
            string tagValue = tag.TargetPath;
            /// Because the id of the tag matches the node name, it is likely
            /// the node can be found without performing a string compare on the
            /// tag value.  Tag value strings, however, should always be used as the 
            /// controlling definition of a node's identity.

            foreach (TreeNode node in treeNodeCol)
            {
                // The root node's Tag is the feature, so it fails this test, but its children are
                // still searched below.
                if (null != node.Tag && node.Tag is List<WixDirectory>)
                {
                    List<WixDirectory> wixDirectories = (List<WixDirectory>)node.Tag;

                    // Identity is tried first; path equality is the fallback that merges distinct
                    // directories with the same target into one node.
                    if (wixDirectories.Contains(tag)) { return node; }

                    foreach (WixDirectory wixDirectory in wixDirectories)
                    {
                        if (wixDirectory.TargetPath == tagValue)
                        {
                            return node;
                        }
                    }
                }

                // Depth-first: a node's whole subtree is searched before its next sibling.
                TreeNode found = FindDirectoryNode(tag, node.Nodes);
                if (null != found) { return found; }
            }

            return null;
        }

        #region Event handlers
        void closeMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        void featureDirTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The list and directory menu items are reset first, so a node of an unknown kind
            // leaves both empty.
            componentListView.Items.Clear();
            setasConfigurableDirectoryToolStripMenuItem.Checked = false;
            setasConfigurableDirectoryToolStripMenuItem.Enabled = false;
            openSourceFolderToolStripMenuItem.Enabled = false;
            openSourceFolderToolStripMenuItem.DropDownItems.Clear();

            // A node named "@system" lists only items whose directory lies under a system folder.
            if (e.Node.Name == "@system")
            {
                AddFeatureComponents(_feature, FeatureDirectoryFilter.Sys);
            }
            else if (e.Node.Tag is WixFeature)
            {
                // The root node's Tag is the feature, so selecting it publishes the feature and
                // lists everything.
                _events.OnSelectionChanged((WixFeature)e.Node.Tag);
                AddFeatureComponents((WixFeature)e.Node.Tag, FeatureDirectoryFilter.All);
            }
            else if (e.Node.Tag is List<WixDirectory>)
            {
                List<WixDirectory> wixDirectories = (List<WixDirectory>)e.Node.Tag;
                // Any directory node can open its source; the single or many case below decides
                // how.
                openSourceFolderToolStripMenuItem.Enabled = true;

                // With one directory, the configurable check reflects whether it is the feature's
                // configurable directory. The menu item's own Tag is what its click handler opens.
                if (wixDirectories.Count == 1)
                {
                    setasConfigurableDirectoryToolStripMenuItem.Checked = (_feature.ConfigurableDirectory == wixDirectories[0]);
                    setasConfigurableDirectoryToolStripMenuItem.Enabled = true;
                    openSourceFolderToolStripMenuItem.Tag = wixDirectories[0];
                }
                else
                {
                    // With several directories a submenu offers each one, showing its Id and its
                    // source path as a tooltip, all wired to the same click handler.
                    foreach (WixDirectory dir in wixDirectories)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        item.Text = dir.Id;
                        item.Tag = dir;
                        item.ToolTipText = dir.srcPath;
                        item.Click += openSourceFolderToolStripMenuItem_Click;
                        openSourceFolderToolStripMenuItem.DropDownItems.Add(item);
                    }
                }

                if (wixDirectories.Count > 0)
                {
                    // All directories in a node share one target path, so the first one stands for
                    // every one when matching items.
                    AddDirectoryComponents(wixDirectories[0]);

                    // All directories behind the node are published as the selection.
                    _events.OnSelectionChanged(wixDirectories.ToArray(), null);
                }
            }
        }

        /// <summary>
        /// Matches by TargetPath rather than identity, so items from any directory with the same
        /// path are listed.
        /// </summary>
        void AddDirectoryComponents(WixDirectory wixDirectory)
        {
            foreach (WixMerge merge in _feature.GetModules())
            {
                if (merge.Directory.TargetPath == wixDirectory.TargetPath)
                {
                    AddMerge(merge);
                }
            }
            foreach (WixComponent component in _feature.GetComponents())
            {
                if (component.Directory.TargetPath == wixDirectory.TargetPath)
                {
                    AddComponent(component);
                }
            }
        }

        /// <summary>
        /// Add components with matching sys flag to list view.
        /// </summary>
        void AddFeatureComponents(WixFeature parentFeature, FeatureDirectoryFilter filter)
        {
            // Example: with Sys (1), the first test fails, 1 & 1 equals Sys so a merge in a system
            // descendant folder is added, and 1 & 2 is 0 so the App test fails.
            foreach (WixMerge merge in parentFeature.GetModules())
            {
                if ((filter == FeatureDirectoryFilter.All)
                    || (((filter & FeatureDirectoryFilter.Sys) == FeatureDirectoryFilter.Sys) && (merge.Directory.IsSystemDescendantFolder))
                    || (((filter & FeatureDirectoryFilter.App) == FeatureDirectoryFilter.App) && (!merge.Directory.IsSystemDescendantFolder)))
                {
                    AddMerge(merge);
                }
            }
            foreach (WixComponent component in parentFeature.GetComponents())
            {
                if ((filter == FeatureDirectoryFilter.All)
                    || (((filter & FeatureDirectoryFilter.Sys) == FeatureDirectoryFilter.Sys) && (component.Directory.IsSystemDescendantFolder))
                    || (((filter & FeatureDirectoryFilter.App) == FeatureDirectoryFilter.App) && (!component.Directory.IsSystemDescendantFolder)))
                {
                    AddComponent(component);
                }
            }
        }

        void AddComponent(WixComponent comp)
        {
            // Image index 0 and group "component" match the image list and group names set in
            // InitializeComponent.
            ListViewItem item = new ListViewItem(new string[] { comp.Id, comp.Directory.TargetPath, comp.Condition.Condition }, 0, componentListView.Groups["component"]);
            // The Tag links the item back to its element for FindItemWithTag and selection.
            item.Tag = comp;
            componentListView.Items.Add(item);
        }

        void AddMerge(WixMerge merge)
        {
            // Image index 1 and group "merge"; the label adds the module's file name and the
            // Condition column stays empty.
            ListViewItem item = new ListViewItem(new string[] { merge.Id + " (" + merge.GetFileName() + ")", merge.Directory.TargetPath, string.Empty }, 1, componentListView.Groups["merge"]);
            item.Tag = merge;
            componentListView.Items.Add(item);
        }

        /// <summary>
        /// The three view handlers keep exactly one view choice checked and switch the list view to
        /// match.
        /// </summary>
        void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listToolStripMenuItem.Checked = false;
            tilesToolStripMenuItem.Checked = false;
            detailsToolStripMenuItem.Checked = true;
            componentListView.View = View.Details;
        }

        void tilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listToolStripMenuItem.Checked = false;
            tilesToolStripMenuItem.Checked = true;
            detailsToolStripMenuItem.Checked = false;
            componentListView.View = View.Tile;
        }

        void listToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listToolStripMenuItem.Checked = true;
            tilesToolStripMenuItem.Checked = false;
            detailsToolStripMenuItem.Checked = false;
            componentListView.View = View.List;
        }

        /// <summary>
        /// Returns the one directory behind the selected node. With throws false, a missing,
        /// non-directory or multi-directory selection yields null; with throws true, it raises
        /// InvalidOperationException.
        /// </summary>
        WixDirectory GetSelectedDirectory(bool throws)
        {
            TreeNode selectedNode = featureDirTreeView.SelectedNode;
            if ((null != selectedNode) && (selectedNode.Tag is List<WixDirectory>))
            {
                List<WixDirectory> wixDirectories = (List<WixDirectory>)selectedNode.Tag;
                if (wixDirectories.Count == 1)
                {
                    return wixDirectories[0];
                }
                else if (throws)
                {
                    throw new InvalidOperationException("Ambiguous Directory.");
                }
            }
            if (throws)
            {
                throw new InvalidOperationException("Directory node not selected");
            }

            return null;
        }

        void setasConfigurableDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The state before the click decides the action: checked clears the feature's
            // configurable directory, unchecked sets it.
            if (setasConfigurableDirectoryToolStripMenuItem.Checked)
            {
                _feature.ConfigurableDirectory = null;
            }
            else
            {
                // AfterSelect enables this item only for nodes holding exactly one directory,
                // which is the case this accepts without throwing.
                _feature.ConfigurableDirectory = GetSelectedDirectory(true);
            }

            // The check is flipped by hand because the item does not check itself on click.
            setasConfigurableDirectoryToolStripMenuItem.Checked = !setasConfigurableDirectoryToolStripMenuItem.Checked;
        }

        void openSourceFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender is either the directory menu item, tagged in AfterSelect for
            // single-directory nodes, or one of its generated sub-items.
            WixDirectory dir = ((ToolStripMenuItem)sender).Tag as WixDirectory;
            if (null == dir) { throw new InvalidOperationException("Directory not available."); }
            string dirPath = dir.srcPath;
            // A missing source folder shows an error box instead of starting a process.
            if (!Directory.Exists(dirPath))
            {
                MessageBox.Show(this, "Directory not found:\r\n\r\n" + dirPath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (Environment.OSVersion.Platform == PlatformID.Unix) // Mono's shell opens no folder
            {
                Process.Start("xdg-open", "\"" + dirPath + "\"");
            }
            else
            {
                // On other platforms the folder path itself is started, relying on the shell to
                // open it.
                Process.Start(dirPath);
            }
        }

        void dirPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The directory context menu hangs only on directory nodes, so the selected node's Tag
            // is expected to be a directory list.
            List<WixDirectory> wixDirectories = (List<WixDirectory>)featureDirTreeView.SelectedNode.Tag;

            _events.OnSelectionChanged(wixDirectories.ToArray(), null);
        }

        void renameDirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts inline label editing, which the tree allows through its LabelEdit setting.
            featureDirTreeView.SelectedNode.BeginEdit();
        }

        void deleteDirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<WixDirectory> wixDirectories = (List<WixDirectory>)featureDirTreeView.SelectedNode.Tag;
            // A copy is iterated so the loop stays valid if the removal handler above shrinks this
            // list while each directory is disposed.
            foreach (WixDirectory wixDirectory in wixDirectories.ToArray())
            {
                wixDirectory.Dispose();
            }
        }

        void componentListView_ItemActivate(object sender, EventArgs e)
        {
            // Only components open an editor; activating a merge does nothing.
            if (componentListView.SelectedItems[0].Tag is WixComponent)
            {
                _events.EditComponent((WixComponent)componentListView.SelectedItems[0].Tag);
            }
        }

        void componentListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selected item's element is published together as one selection.
            List<object> components = new List<object>();

            foreach (ListViewItem item in componentListView.SelectedItems)
            {
                components.Add(item.Tag);
            }

            // An empty selection publishes nothing, leaving the host's previous selection in
            // place.
            if (components.Count > 0)
            {
                _events.OnSelectionChanged(components.ToArray(), null);
            }
        }

        void componentListView_Layout(object sender, LayoutEventArgs e)
        {
            // The Condition column takes the width left after Name and Directory, with a floor of
            // 40. Example: a client width of 411 gives 411 - 250 = 161; a width of 280 gives 30,
            // so 40 is used.
            columnCondition.Width = Math.Max(40, componentListView.ClientSize.Width - (columnName.Width + columnDirectory.Width));
        }
        #endregion

        /// <summary>
        /// Populate component list covering all components of the project,
        /// checking those currently referenced in the feature.
        /// 
        /// return true if should be enabled.  The controls should check themselves.
        /// </summary>
        bool UpdateAvailableComponents()
        {
            // Items are rebuilt on each call, so each item's click handler always matches its
            // current reference state.
            availableComponentsContextMenuStrip.Items.Clear();
            foreach (WixComponent component in _feature.Project.Enum<WixComponent>())
            {
                // A component counts as referenced when the feature has a reference under its Id.
                bool unreferenced = (null == _feature.ComponentReferences[component.Id]);
                ToolStripMenuItem itemMenu = (ToolStripMenuItem)availableComponentsContextMenuStrip.Items.Add(component.Id);
                itemMenu.Tag = component;
                itemMenu.ToolTipText = "Location: " + component.Directory.TargetPath;
                // Checked items remove their reference when clicked; unchecked items add one.
                itemMenu.Checked = !unreferenced;
                if (unreferenced)
                {
                    itemMenu.Click += addComponentRefMenuItem_Click;
                }
                else
                {
                    itemMenu.Click += removeComponentRefMenuItem_Click;
                }
            }

            // Enabled whenever the project has at least one component, referenced or not.
            return !(0 == availableComponentsContextMenuStrip.Items.Count);
        }

        /// <summary>
        /// Populate merge module list covering all merge modules of the project,
        /// checking those currently referenced in the feature.
        /// 
        /// return true if should be enabled.  The controls should check themselves.
        /// </summary>
        bool UpdateAvailableMergers()
        {
            availableMergersContextMenuStrip.Items.Clear();
            // Same scheme as UpdateAvailableComponents, applied to merge modules and the feature's
            // module references.
            foreach (WixMerge merger in _feature.Project.Enum<WixMerge>())
            {
                bool unreferenced = (null == _feature.ModuleReferences[merger.Id]);
                ToolStripMenuItem itemMenu = (ToolStripMenuItem)availableMergersContextMenuStrip.Items.Add(merger.Id);
                itemMenu.Tag = merger;
                itemMenu.ToolTipText = "Location: " + merger.Directory.TargetPath;
                itemMenu.Checked = !unreferenced;
                if (unreferenced)
                {
                    itemMenu.Click += addMergeRefMenuItem_Click;
                }
                else
                {
                    itemMenu.Click += removeMergeRefMenuItem_Click;
                }
            }

            return !(0 == availableMergersContextMenuStrip.Items.Count);
        }

        void addComponentRefMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itemMenu = (ToolStripMenuItem)sender;
            WixComponent component = (WixComponent)itemMenu.Tag;
            // A new reference is built from the component's Id and project and added to the
            // feature.
            _feature.Add(new WixComponentRef(component.Id, component.Project));
            // Only the check mark flips; the attached handler stays as it was until the next
            // UpdateMenus rebuild.
            itemMenu.Checked = !itemMenu.Checked;
        }

        void removeComponentRefMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itemMenu = (ToolStripMenuItem)sender;
            WixComponent component = (WixComponent)itemMenu.Tag;
            // The reference is looked up by the component's Id and destroyed through the feature.
            _feature.Destroy(_feature.ComponentReferences[component.Id]);
            itemMenu.Checked = !itemMenu.Checked;
        }

        void addMergeRefMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itemMenu = (ToolStripMenuItem)sender;
            WixMerge merger = (WixMerge)itemMenu.Tag;
            // Adds a module reference built from the merge's Id and project.
            _feature.Add(new WixMergeRef(merger.Id, merger.Project));
            itemMenu.Checked = !itemMenu.Checked;
        }
        void removeMergeRefMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itemMenu = (ToolStripMenuItem)sender;
            WixMerge merger = (WixMerge)itemMenu.Tag;
            // Destroys the feature's module reference found under the merge's Id.
            _feature.Destroy(_feature.ModuleReferences[merger.Id]);
            itemMenu.Checked = !itemMenu.Checked;
        }

        // IElementPage implementation
        public void Close()
        {
            // Delink from events
            _feature.Project.ComponentAdded -= Project_ComponentAdded;
            // All three handlers are removed so the project no longer calls into a disposed page.
            _feature.Project.ComponentChanged -= Project_ComponentChanged;
            _feature.Project.ComponentRemoving -= Project_ComponentRemoving;

            // Disposing also releases the designer's component container, which owns the context
            // menus and image lists.
            Dispose(true);
        }

        public void MergeMenu(MenuStrip appMenu)
        {
            // Merges the hidden page menu into the application menu; InitializeComponent gives its
            // Feature menu an insert action at index 4.
            ToolStripManager.Merge(this.pageMenu, appMenu);
        }

        #region Unimplemented code
        void mergeModuleToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        void newComponentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        void newDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion

        void featurePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The feature is made the selection first so the properties window opened next shows
            // it.
            _events.OnSelectionChanged(_feature);
            _events.OnStandardMenuCommand(StandardCommands.PropertiesWindow, null);
        }
    }
}
