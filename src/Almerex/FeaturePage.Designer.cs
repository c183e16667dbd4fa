namespace Almerex
{
    partial class FeaturePage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeaturePage));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Components", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Merge Modules", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Registry1",
            "InstallDir",
            "{840EF5E6-82A6-4f2d-ACC4-995EFC34747E}",
            "1"}, 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Registry2",
            "Application\\Registry\\Files",
            "{840EF5E6-82A6-4f2d-ACC4-995EFC34747E}",
            "Installed"}, 0);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "BinFiles1",
            "Windows\\System32\\drivers",
            "{840EF5E6-82A6-4f2d-ACC4-995EFC34747E}",
            "Not REMOVE"}, 0);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "DriverSetup.msm",
            "Windows\\System32\\drivers\\etc",
            "{840EF5E6-82A6-4f2d-ACC4-995EFC34747E}",
            "0"}, 1);
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Help Files");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Images", 10, 10);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Languages", 10, 10);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Templates", 10, 10);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Common", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("IDE");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Bin", new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Application", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode5,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("System32");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Fonts");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Windows", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Feature", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode11});
            this.directoryContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.newComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mergeModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.setasConfigurableDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.openSourceFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameDirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.dirPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.featureContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addComponentRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.availableComponentsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addComponentRefToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addMergeRefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.availableMergersContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMergeRefToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.renameFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.featurePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.componentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeModulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.componentListView = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnDirectory = new System.Windows.Forms.ColumnHeader();
            this.columnCondition = new System.Windows.Forms.ColumnHeader();
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.pageMenu = new System.Windows.Forms.MenuStrip();
            this.featureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addComponentRefToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.addMergeRefToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.addRefToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.featureDirTreeView = new RightClickTreeView();
            this.directoryContextMenuStrip.SuspendLayout();
            this.featureContextMenuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pageMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // directoryContextMenuStrip
            // 
            this.directoryContextMenuStrip.Enabled = true;
            this.directoryContextMenuStrip.GripMargin = new System.Windows.Forms.Padding(2);
            this.directoryContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14,
            this.toolStripSeparator5,
            this.setasConfigurableDirectoryToolStripMenuItem,
            this.toolStripSeparator2,
            this.openSourceFolderToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.pasteToolStripMenuItem,
            this.deleteDirToolStripMenuItem,
            this.renameDirToolStripMenuItem,
            this.toolStripSeparator6,
            this.dirPropertiesToolStripMenuItem});
            this.directoryContextMenuStrip.Location = new System.Drawing.Point(21, 61);
            this.directoryContextMenuStrip.Name = "contextMenuStrip1";
            this.directoryContextMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.directoryContextMenuStrip.Size = new System.Drawing.Size(159, 226);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newComponentToolStripMenuItem,
            this.newDirectoryToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripSeparator4,
            this.mergeModuleToolStripMenuItem});
            this.toolStripMenuItem14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Text = "Add";
            // 
            // newComponentToolStripMenuItem
            // 
            this.newComponentToolStripMenuItem.Image = global::Almerex.Properties.Resources.mComponent;
            this.newComponentToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newComponentToolStripMenuItem.Name = "newComponentToolStripMenuItem";
            this.newComponentToolStripMenuItem.Text = "New Component";
            this.newComponentToolStripMenuItem.Click += new System.EventHandler(this.newComponentToolStripMenuItem_Click);
            // 
            // newDirectoryToolStripMenuItem
            // 
            this.newDirectoryToolStripMenuItem.Image = global::Almerex.Properties.Resources.NewFolder;
            this.newDirectoryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newDirectoryToolStripMenuItem.Name = "newDirectoryToolStripMenuItem";
            this.newDirectoryToolStripMenuItem.Text = "New Directory";
            this.newDirectoryToolStripMenuItem.Click += new System.EventHandler(this.newDirectoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::Almerex.Properties.Resources.folderopen;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "File...";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::Almerex.Properties.Resources.Registry;
            this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Registry...";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::Almerex.Properties.Resources.services;
            this.toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Service...";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // mergeModuleToolStripMenuItem
            // 
            this.mergeModuleToolStripMenuItem.Image = global::Almerex.Properties.Resources.MergeModule;
            this.mergeModuleToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeModuleToolStripMenuItem.Name = "mergeModuleToolStripMenuItem";
            this.mergeModuleToolStripMenuItem.Text = "Merge Module...";
            this.mergeModuleToolStripMenuItem.Click += new System.EventHandler(this.mergeModuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // setasConfigurableDirectoryToolStripMenuItem
            // 
            this.setasConfigurableDirectoryToolStripMenuItem.Checked = true;
            this.setasConfigurableDirectoryToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.setasConfigurableDirectoryToolStripMenuItem.Name = "setasConfigurableDirectoryToolStripMenuItem";
            this.setasConfigurableDirectoryToolStripMenuItem.Text = "Set as Configurable";
            this.setasConfigurableDirectoryToolStripMenuItem.Click += new System.EventHandler(this.setasConfigurableDirectoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // openSourceFolderToolStripMenuItem
            // 
            this.openSourceFolderToolStripMenuItem.Name = "openSourceFolderToolStripMenuItem";
            this.openSourceFolderToolStripMenuItem.Text = "Open Source Folder";
            this.openSourceFolderToolStripMenuItem.Click += new System.EventHandler(this.openSourceFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::Almerex.Properties.Resources.Cut;
            this.toolStripMenuItem7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "Cut";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::Almerex.Properties.Resources.Copy;
            this.toolStripMenuItem8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Copy";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Image = global::Almerex.Properties.Resources.Paste;
            this.pasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // deleteDirToolStripMenuItem
            // 
            this.deleteDirToolStripMenuItem.Image = global::Almerex.Properties.Resources.Delete;
            this.deleteDirToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteDirToolStripMenuItem.Name = "deleteDirToolStripMenuItem";
            this.deleteDirToolStripMenuItem.Text = "Delete";
            this.deleteDirToolStripMenuItem.Click += new System.EventHandler(this.deleteDirToolStripMenuItem_Click);
            // 
            // renameDirToolStripMenuItem
            // 
            this.renameDirToolStripMenuItem.Name = "renameDirToolStripMenuItem";
            this.renameDirToolStripMenuItem.Text = "Rename";
            this.renameDirToolStripMenuItem.Click += new System.EventHandler(this.renameDirToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // dirPropertiesToolStripMenuItem
            // 
            this.dirPropertiesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.dirPropertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dirPropertiesToolStripMenuItem.Name = "dirPropertiesToolStripMenuItem";
            this.dirPropertiesToolStripMenuItem.Text = "Properties";
            this.dirPropertiesToolStripMenuItem.Click += new System.EventHandler(this.dirPropertiesToolStripMenuItem_Click);
            // 
            // featureContextMenuStrip
            // 
            this.featureContextMenuStrip.Enabled = true;
            this.featureContextMenuStrip.GripMargin = new System.Windows.Forms.Padding(2);
            this.featureContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRefToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripMenuItem25,
            this.renameFeatureToolStripMenuItem,
            this.toolStripSeparator8,
            this.featurePropertiesToolStripMenuItem});
            this.featureContextMenuStrip.Location = new System.Drawing.Point(21, 61);
            this.featureContextMenuStrip.Name = "contextMenuStrip1";
            this.featureContextMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.featureContextMenuStrip.Size = new System.Drawing.Size(119, 104);
            // 
            // addRefToolStripMenuItem
            // 
            this.addRefToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addComponentRefToolStripMenuItem,
            this.addMergeRefToolStripMenuItem});
            this.addRefToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addRefToolStripMenuItem.Name = "addRefToolStripMenuItem";
            this.addRefToolStripMenuItem.Text = "References";
            // 
            // addComponentRefToolStripMenuItem
            // 
            this.addComponentRefToolStripMenuItem.DropDown = this.availableComponentsContextMenuStrip;
            this.addComponentRefToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addComponentRefToolStripMenuItem.Image")));
            this.addComponentRefToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addComponentRefToolStripMenuItem.Name = "addComponentRefToolStripMenuItem";
            this.addComponentRefToolStripMenuItem.Text = "Components";
            // 
            // availableComponentsContextMenuStrip
            // 
            this.availableComponentsContextMenuStrip.Enabled = true;
            this.availableComponentsContextMenuStrip.GripMargin = new System.Windows.Forms.Padding(2);
            this.availableComponentsContextMenuStrip.Location = new System.Drawing.Point(21, 61);
            this.availableComponentsContextMenuStrip.Name = "availableComponentsContextMenuStrip";
            this.availableComponentsContextMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.availableComponentsContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // addComponentRefToolStripMenuItem1
            // 
            this.addComponentRefToolStripMenuItem1.DropDown = this.availableComponentsContextMenuStrip;
            this.addComponentRefToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("addComponentRefToolStripMenuItem1.Image")));
            this.addComponentRefToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addComponentRefToolStripMenuItem1.Name = "addComponentRefToolStripMenuItem1";
            this.addComponentRefToolStripMenuItem1.Text = "Component References";
            // 
            // addMergeRefToolStripMenuItem
            // 
            this.addMergeRefToolStripMenuItem.DropDown = this.availableMergersContextMenuStrip;
            this.addMergeRefToolStripMenuItem.Image = global::Almerex.Properties.Resources.MergeModule;
            this.addMergeRefToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addMergeRefToolStripMenuItem.Name = "addMergeRefToolStripMenuItem";
            this.addMergeRefToolStripMenuItem.Text = "Merge Modules";
            // 
            // availableMergersContextMenuStrip
            // 
            this.availableMergersContextMenuStrip.Enabled = true;
            this.availableMergersContextMenuStrip.GripMargin = new System.Windows.Forms.Padding(2);
            this.availableMergersContextMenuStrip.Location = new System.Drawing.Point(21, 61);
            this.availableMergersContextMenuStrip.Name = "availableMergersContextMenuStrip";
            this.availableMergersContextMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.availableMergersContextMenuStrip.Size = new System.Drawing.Size(153, 23);
            // 
            // addMergeRefToolStripMenuItem1
            // 
            this.addMergeRefToolStripMenuItem1.DropDown = this.availableMergersContextMenuStrip;
            this.addMergeRefToolStripMenuItem1.Image = global::Almerex.Properties.Resources.MergeModule;
            this.addMergeRefToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addMergeRefToolStripMenuItem1.Name = "addMergeRefToolStripMenuItem1";
            this.addMergeRefToolStripMenuItem1.Text = "Merger References";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Enabled = false;
            this.toolStripMenuItem25.Image = global::Almerex.Properties.Resources.Paste;
            this.toolStripMenuItem25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem25.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Text = "Paste";
            // 
            // renameFeatureToolStripMenuItem
            // 
            this.renameFeatureToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.renameFeatureToolStripMenuItem.Name = "renameFeatureToolStripMenuItem";
            this.renameFeatureToolStripMenuItem.Text = "Rename";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // featurePropertiesToolStripMenuItem
            // 
            this.featurePropertiesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.featurePropertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.featurePropertiesToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.featurePropertiesToolStripMenuItem.Name = "featurePropertiesToolStripMenuItem";
            this.featurePropertiesToolStripMenuItem.Text = "Properties";
            this.featurePropertiesToolStripMenuItem.Click += new System.EventHandler(this.featurePropertiesToolStripMenuItem_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "component");
            this.imageList2.Images.SetKeyName(1, "merge");
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.addRefToolStripDropDownButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.toolStrip1.Size = new System.Drawing.Size(612, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.componentsToolStripMenuItem,
            this.servicesToolStripMenuItem,
            this.registryToolStripMenuItem,
            this.filesToolStripMenuItem,
            this.mergeModulesToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(7, 1, 18, 2);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Components";
            this.toolStripDropDownButton1.ToolTipText = "Choose browsing scope";
            // 
            // componentsToolStripMenuItem
            // 
            this.componentsToolStripMenuItem.Checked = true;
            this.componentsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.componentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("componentsToolStripMenuItem.Image")));
            this.componentsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.componentsToolStripMenuItem.Name = "componentsToolStripMenuItem";
            this.componentsToolStripMenuItem.Text = "Components";
            // 
            // servicesToolStripMenuItem
            // 
            this.servicesToolStripMenuItem.Image = global::Almerex.Properties.Resources.services;
            this.servicesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.servicesToolStripMenuItem.Name = "servicesToolStripMenuItem";
            this.servicesToolStripMenuItem.Text = "Services";
            // 
            // registryToolStripMenuItem
            // 
            this.registryToolStripMenuItem.Image = global::Almerex.Properties.Resources.Registry1;
            this.registryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.registryToolStripMenuItem.Name = "registryToolStripMenuItem";
            this.registryToolStripMenuItem.Text = "Registry";
            // 
            // filesToolStripMenuItem
            // 
            this.filesToolStripMenuItem.Image = global::Almerex.Properties.Resources.folderopen;
            this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
            this.filesToolStripMenuItem.Text = "Files";
            // 
            // mergeModulesToolStripMenuItem
            // 
            this.mergeModulesToolStripMenuItem.Image = global::Almerex.Properties.Resources.MergeModule;
            this.mergeModulesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeModulesToolStripMenuItem.Name = "mergeModulesToolStripMenuItem";
            this.mergeModulesToolStripMenuItem.Text = "Merge Modules";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listToolStripMenuItem,
            this.tilesToolStripMenuItem,
            this.detailsToolStripMenuItem});
            this.toolStripDropDownButton2.Image = global::Almerex.Properties.Resources.ThumbnailView;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Margin = new System.Windows.Forms.Padding(7, 1, 7, 2);
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Text = "toolStripDropDownButton2";
            // 
            // listToolStripMenuItem
            // 
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Text = "List";
            this.listToolStripMenuItem.Click += new System.EventHandler(this.listToolStripMenuItem_Click);
            // 
            // tilesToolStripMenuItem
            // 
            this.tilesToolStripMenuItem.Checked = true;
            this.tilesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tilesToolStripMenuItem.Name = "tilesToolStripMenuItem";
            this.tilesToolStripMenuItem.Text = "Tiles";
            this.tilesToolStripMenuItem.Click += new System.EventHandler(this.tilesToolStripMenuItem_Click);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Text = "Details";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel1.Controls.Add(this.featureDirTreeView);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.componentListView);
            this.splitContainer1.Size = new System.Drawing.Size(612, 432);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.Text = "splitContainer1";
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.Images.SetKeyName(0, "feature");
            this.imageList3.Images.SetKeyName(1, "openFolder");
            this.imageList3.Images.SetKeyName(2, "closedFolder");
            this.imageList3.Images.SetKeyName(3, "closedSystemFolder");
            this.imageList3.Images.SetKeyName(4, "openSystemFolder");
            this.imageList3.Images.SetKeyName(5, "component");
            this.imageList3.Images.SetKeyName(6, "merge");
            // 
            // componentListView
            // 
            this.componentListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.componentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnDirectory,
            this.columnCondition});
            this.componentListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.componentListView.FullRowSelect = true;
            listViewGroup1.Header = "Components";
            listViewGroup1.Name = "component";
            listViewGroup2.Header = "Merge Modules";
            listViewGroup2.Name = "merge";
            this.componentListView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.componentListView.HideSelection = false;
            listViewItem1.Group = listViewGroup1;
            listViewItem2.Group = listViewGroup1;
            listViewItem3.Group = listViewGroup1;
            listViewItem4.Group = listViewGroup2;
            this.componentListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.componentListView.LabelEdit = true;
            this.componentListView.LabelWrap = false;
            this.componentListView.LargeImageList = this.imageList2;
            this.componentListView.Location = new System.Drawing.Point(0, 0);
            this.componentListView.Margin = new System.Windows.Forms.Padding(0);
            this.componentListView.Name = "componentListView";
            this.componentListView.ShowItemToolTips = true;
            this.componentListView.Size = new System.Drawing.Size(411, 432);
            this.componentListView.SmallImageList = this.smallImageList;
            this.componentListView.TabIndex = 4;
            this.componentListView.TileSize = new System.Drawing.Size(300, 64);
            this.componentListView.View = System.Windows.Forms.View.Tile;
            this.componentListView.ItemActivate += new System.EventHandler(this.componentListView_ItemActivate);
            this.componentListView.SelectedIndexChanged += new System.EventHandler(this.componentListView_SelectedIndexChanged);
            this.componentListView.Layout += new System.Windows.Forms.LayoutEventHandler(this.componentListView_Layout);
            // 
            // columnName
            // 
            this.columnName.Text = "Name";
            this.columnName.Width = 100;
            // 
            // columnDirectory
            // 
            this.columnDirectory.Text = "Directory";
            this.columnDirectory.Width = 150;
            // 
            // columnCondition
            // 
            this.columnCondition.Text = "Condition";
            this.columnCondition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnCondition.Width = 120;
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.Images.SetKeyName(0, "component");
            this.smallImageList.Images.SetKeyName(1, "merge");
            // 
            // pageMenu
            // 
            this.pageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.featureToolStripMenuItem});
            this.pageMenu.Location = new System.Drawing.Point(0, 0);
            this.pageMenu.Name = "pageMenu";
            this.pageMenu.Size = new System.Drawing.Size(612, 24);
            this.pageMenu.TabIndex = 2;
            this.pageMenu.Text = "pageMenu";
            this.pageMenu.Visible = false;
            // 
            // featureToolStripMenuItem
            // 
            this.featureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addComponentRefToolStripMenuItem1,
            this.addMergeRefToolStripMenuItem1});
            this.featureToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.featureToolStripMenuItem.MergeIndex = 4;
            this.featureToolStripMenuItem.Name = "featureToolStripMenuItem";
            this.featureToolStripMenuItem.Text = "&Feature";
            // 
            // addComponentRefToolStripMenuItem2
            // 
            this.addComponentRefToolStripMenuItem2.DropDown = this.availableComponentsContextMenuStrip;
            this.addComponentRefToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("addComponentRefToolStripMenuItem2.Image")));
            this.addComponentRefToolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addComponentRefToolStripMenuItem2.Name = "addComponentRefToolStripMenuItem2";
            this.addComponentRefToolStripMenuItem2.Text = "Components";
            // 
            // addMergeRefToolStripMenuItem2
            // 
            this.addMergeRefToolStripMenuItem2.DropDown = this.availableMergersContextMenuStrip;
            this.addMergeRefToolStripMenuItem2.Image = global::Almerex.Properties.Resources.MergeModule;
            this.addMergeRefToolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addMergeRefToolStripMenuItem2.Name = "addMergeRefToolStripMenuItem2";
            this.addMergeRefToolStripMenuItem2.Text = "Merge Modules";
            // 
            // addRefToolStripDropDownButton
            // 
            this.addRefToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addComponentRefToolStripMenuItem2,
            this.addMergeRefToolStripMenuItem2});
            this.addRefToolStripDropDownButton.Image = global::Almerex.Properties.Resources.Control_TreeView;
            this.addRefToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addRefToolStripDropDownButton.Margin = new System.Windows.Forms.Padding(7, 1, 18, 2);
            this.addRefToolStripDropDownButton.Name = "addRefToolStripDropDownButton";
            this.addRefToolStripDropDownButton.Text = "References";
            this.addRefToolStripDropDownButton.ToolTipText = "Add/Remove Reference";
            // 
            // featureDirTreeView
            // 
            this.featureDirTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.featureDirTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.featureDirTreeView.Font = new System.Drawing.Font("Tahoma", 8F);
            this.featureDirTreeView.HideSelection = false;
            this.featureDirTreeView.ImageIndex = 0;
            this.featureDirTreeView.ImageList = this.imageList3;
            this.featureDirTreeView.Indent = 19;
            this.featureDirTreeView.ItemHeight = 17;
            this.featureDirTreeView.LabelEdit = true;
            this.featureDirTreeView.LineColor = System.Drawing.Color.Silver;
            this.featureDirTreeView.Location = new System.Drawing.Point(0, 1);
            this.featureDirTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.featureDirTreeView.MinimumSize = new System.Drawing.Size(200, 100);
            this.featureDirTreeView.Name = "featureDirTreeView";
            treeNode1.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode1.ImageKey = "openFolder";
            treeNode1.Name = "Node5";
            treeNode1.SelectedImageKey = "openFolder";
            treeNode1.Text = "Help Files";
            treeNode2.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode2.ImageIndex = 10;
            treeNode2.Name = "Node13";
            treeNode2.SelectedImageIndex = 10;
            treeNode2.Text = "Images";
            treeNode3.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode3.ImageIndex = 10;
            treeNode3.Name = "Node11";
            treeNode3.SelectedImageIndex = 10;
            treeNode3.Text = "Languages";
            treeNode4.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode4.ImageIndex = 10;
            treeNode4.Name = "Node12";
            treeNode4.SelectedImageIndex = 10;
            treeNode4.Text = "Templates";
            treeNode5.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode5.ImageIndex = 2;
            treeNode5.Name = "Node2";
            treeNode5.SelectedImageIndex = 2;
            treeNode5.StateImageKey = "(none)";
            treeNode5.Text = "Common";
            treeNode6.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode6.ImageKey = "openFolder";
            treeNode6.Name = "Node7";
            treeNode6.SelectedImageKey = "openFolder";
            treeNode6.Text = "IDE";
            treeNode7.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode7.ImageKey = "openFolder";
            treeNode7.Name = "Node1";
            treeNode7.SelectedImageKey = "openFolder";
            treeNode7.Text = "Bin";
            treeNode8.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode8.ImageKey = "openFolder";
            treeNode8.Name = "Dialogs";
            treeNode8.SelectedImageKey = "openFolder";
            treeNode8.Text = "Application";
            treeNode9.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode9.ImageKey = "openSystemFolder";
            treeNode9.Name = "Node1";
            treeNode9.SelectedImageKey = "openSystemFolder";
            treeNode9.Text = "System32";
            treeNode10.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode10.ImageKey = "openSystemFolder";
            treeNode10.Name = "Node2";
            treeNode10.SelectedImageKey = "openSystemFolder";
            treeNode10.Text = "Fonts";
            treeNode11.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode11.ImageKey = "openSystemFolder";
            treeNode11.Name = "Node0";
            treeNode11.SelectedImageKey = "openSystemFolder";
            treeNode11.Text = "Windows";
            treeNode12.ContextMenuStrip = this.featureContextMenuStrip;
            treeNode12.ImageKey = "feature";
            treeNode12.Name = "root";
            treeNode12.SelectedImageKey = "feature";
            treeNode12.Text = "Feature";
            this.featureDirTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12});
            this.featureDirTreeView.Scrollable = false;
            this.featureDirTreeView.SelectedImageIndex = 2;
            this.featureDirTreeView.Size = new System.Drawing.Size(200, 431);
            this.featureDirTreeView.TabIndex = 5;
            this.featureDirTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.featureDirTreeView_AfterSelect);
            // 
            // FeaturePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pageMenu);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FeaturePage";
            this.Size = new System.Drawing.Size(612, 457);
            this.directoryContextMenuStrip.ResumeLayout(false);
            this.featureContextMenuStrip.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pageMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem filesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem componentsToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView componentListView;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnDirectory;
        private System.Windows.Forms.ImageList imageList3;
        private RightClickTreeView featureDirTreeView;
        private System.Windows.Forms.ContextMenuStrip directoryContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem openSourceFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem deleteDirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameDirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dirPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem setasConfigurableDirectoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem newComponentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem newDirectoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeModuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip featureContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addComponentRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addMergeRefToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem renameFeatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem featurePropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeModulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tilesToolStripMenuItem;
        private System.Windows.Forms.ImageList smallImageList;
        private System.Windows.Forms.ColumnHeader columnCondition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.MenuStrip pageMenu;
        private System.Windows.Forms.ToolStripMenuItem featureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addComponentRefToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addMergeRefToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip availableComponentsContextMenuStrip;
        private System.Windows.Forms.ContextMenuStrip availableMergersContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addComponentRefToolStripMenuItem2;
        private System.Windows.Forms.ToolStripDropDownButton addRefToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem addMergeRefToolStripMenuItem2;
    }
}
