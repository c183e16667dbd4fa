namespace Almerex
{
    partial class AppForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Actions", 17, 17);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Properties", 16, 16);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Requirements", 18, 18);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("System Search", 19, 19);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("BinaryFile1", 20, 20);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("BinaryFile2", 20, 20);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("BinaryFile3", 20, 20);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("BitmapFile1.bmp", 21, 21);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("IconFile1.ico", 21, 21);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Resources", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("System32", 14, 14);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Fonts", 14, 14);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Windows", 15, 15, new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Component1", 23, 23);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Component2", 23, 23);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Help Files", 10, 10, new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Images", 10, 10);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Languages", 10, 10);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Templates", 10, 10);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Common", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("IDE", 10, 10);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Tools", 10, 10);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Program", 10, 10);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Reader", 10, 10);
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Manifest Files", 10, 10);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Assemblies", 10, 10);
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Resource Templates", 10, 10);
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Managed Assemblies", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode26,
            treeNode27});
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Bin", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode28});
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("MergeModule1", 22, 22);
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Application", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode20,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Components", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode31});
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Product", 9, 9, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode10,
            treeNode32});
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Feature1");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Node24");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Tools", new System.Windows.Forms.TreeNode[] {
            treeNode34,
            treeNode35});
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Node4");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Node7");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Node8");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Node9");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Node5", new System.Windows.Forms.TreeNode[] {
            treeNode38,
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Node6");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Help Files", new System.Windows.Forms.TreeNode[] {
            treeNode37,
            treeNode41,
            treeNode42});
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Node14");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Node18");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Node19");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Node15", new System.Windows.Forms.TreeNode[] {
            treeNode45,
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Node16");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Node17");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Node10", new System.Windows.Forms.TreeNode[] {
            treeNode44,
            treeNode47,
            treeNode48,
            treeNode49});
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Node11");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("Node12");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Node13");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("Sample Files", new System.Windows.Forms.TreeNode[] {
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Node22");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Accessories", new System.Windows.Forms.TreeNode[] {
            treeNode55});
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("Sample Product", new System.Windows.Forms.TreeNode[] {
            treeNode36,
            treeNode43,
            treeNode54,
            treeNode56});
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Fonts", 6, 6);
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("Actions", 24, 24);
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("Errors", 24, 24);
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("UI Text", 24, 24);
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Text", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode59,
            treeNode60,
            treeNode61});
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("ConnectionSettings", 1, 1);
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("EndDialog", 1, 1);
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("InstallationMaintenance", 1, 1);
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("ProgressDialog", 1, 1);
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("Browse", 7, 7);
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("Cancel", 1, 1);
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("Disk Cost", 1, 1);
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("Error Dialog", 5, 5);
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("Error Exit", 1, 1);
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("Exit", 1, 1);
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Fatal Error", 1, 1);
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("Files In Use", 1, 1);
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("First Run", 1, 1);
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("License Agreement", 13, 13);
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("Select Features", 1, 1);
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("System Dialogs", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70,
            treeNode71,
            treeNode72,
            treeNode73,
            treeNode74,
            treeNode75,
            treeNode76,
            treeNode77});
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Dialogs", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode63,
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode78});
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("User Interface", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode58,
            treeNode62,
            treeNode79});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppForm2));
            this.directoryContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addComponentChildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mergeModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyDirectorySrcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDirectorySrcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cutDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.directoryPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.componentContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.openComponentFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tODOlistcontainingfeaturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.cutComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.componentPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dialogGroupContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.viewUISequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.pasteDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusBarLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBarProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.statusBarSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBarLocation = new System.Windows.Forms.ToolStripStatusLabel();
            this.pageContainer = new TD.SandDock.DocumentContainer();
            this.startPage = new TD.SandDock.TabbedDocument();
            this.startPageBrowser = new System.Windows.Forms.WebBrowser();
            this.documentManager = new TD.SandDock.SandDockManager();
            this.dockContainer1 = new TD.SandDock.DockContainer();
            this.projectWindow = new TD.SandDock.DockableWindow();
            this.projectTreeView = new Almerex.RightClickTreeView();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.featureWindow = new TD.SandDock.DockableWindow();
            this.featuresTreeView = new Almerex.RightClickTreeView();
            this.featureContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.addFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cutFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.featurePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiWindow = new TD.SandDock.DockableWindow();
            this.uiTreeView = new Almerex.RightClickTreeView();
            this.propertyWindow = new TD.SandDock.DockableWindow();
            this.propertyGrid = new Almerex.Design.WixPropertyGrid();
            this.appMenu = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProductMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newModuleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.saveFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.exitAppMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editUndoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editRedoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.editCutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editPasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.editSelectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripMenuItem();
            this.projectExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uIExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.featuresExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewInstallerPropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewActionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLaunchConditionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewResourcesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSysSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem54 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStandardToolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStatusBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.viewWixSourceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPropertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFeatureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addMergeModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWebSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSQLServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addExistingFragmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.addDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem61 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem62 = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem63 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem64 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem66 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sysSearchToolButton = new System.Windows.Forms.ToolStripButton();
            this.launchConditionsToolButton = new System.Windows.Forms.ToolStripButton();
            this.actionsToolButton = new System.Windows.Forms.ToolStripButton();
            this.resourcesToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.wixSourceToolButton = new System.Windows.Forms.ToolStripButton();
            this.saveWixFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openWixFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dialogContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.viewUISequenceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directoryContextMenuStrip.SuspendLayout();
            this.componentContextMenuStrip.SuspendLayout();
            this.dialogGroupContextMenuStrip.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.pageContainer.SuspendLayout();
            this.startPage.SuspendLayout();
            this.dockContainer1.SuspendLayout();
            this.projectWindow.SuspendLayout();
            this.featureWindow.SuspendLayout();
            this.featureContextMenuStrip.SuspendLayout();
            this.uiWindow.SuspendLayout();
            this.propertyWindow.SuspendLayout();
            this.appMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.dialogContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // directoryContextMenuStrip
            // 
            this.directoryContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addComponentChildToolStripMenuItem,
            this.toolStripSeparator3,
            this.copyDirectorySrcToolStripMenuItem,
            this.openDirectorySrcToolStripMenuItem,
            this.toolStripSeparator7,
            this.cutDirectoryToolStripMenuItem,
            this.copyDirectoryToolStripMenuItem,
            this.pasteDirectoryToolStripMenuItem,
            this.deleteDirectoryToolStripMenuItem,
            this.renameDirectoryToolStripMenuItem,
            this.toolStripSeparator8,
            this.directoryPropertiesToolStripMenuItem});
            this.directoryContextMenuStrip.Name = "contextMenuStrip1";
            this.directoryContextMenuStrip.Size = new System.Drawing.Size(181, 220);
            // 
            // addComponentChildToolStripMenuItem
            // 
            this.addComponentChildToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newComponentToolStripMenuItem,
            this.newDirectoryToolStripMenuItem,
            this.toolStripSeparator9,
            this.mergeModuleToolStripMenuItem});
            this.addComponentChildToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addComponentChildToolStripMenuItem.Name = "addComponentChildToolStripMenuItem";
            this.addComponentChildToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addComponentChildToolStripMenuItem.Text = "Add";
            // 
            // newComponentToolStripMenuItem
            // 
            this.newComponentToolStripMenuItem.Image = global::Almerex.Properties.Resources.mComponent;
            this.newComponentToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newComponentToolStripMenuItem.Name = "newComponentToolStripMenuItem";
            this.newComponentToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.newComponentToolStripMenuItem.Text = "New Component";
            this.newComponentToolStripMenuItem.Click += new System.EventHandler(this.newComponentToolStripMenuItem_Click);
            // 
            // newDirectoryToolStripMenuItem
            // 
            this.newDirectoryToolStripMenuItem.Image = global::Almerex.Properties.Resources.NewFolder;
            this.newDirectoryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newDirectoryToolStripMenuItem.Name = "newDirectoryToolStripMenuItem";
            this.newDirectoryToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.newDirectoryToolStripMenuItem.Text = "New Directory";
            this.newDirectoryToolStripMenuItem.Click += new System.EventHandler(this.newDirectoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(161, 6);
            // 
            // mergeModuleToolStripMenuItem
            // 
            this.mergeModuleToolStripMenuItem.Image = global::Almerex.Properties.Resources.MergeModule;
            this.mergeModuleToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mergeModuleToolStripMenuItem.Name = "mergeModuleToolStripMenuItem";
            this.mergeModuleToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.mergeModuleToolStripMenuItem.Text = "Merge Module...";
            this.mergeModuleToolStripMenuItem.Click += new System.EventHandler(this.mergeModuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // copyDirectorySrcToolStripMenuItem
            // 
            this.copyDirectorySrcToolStripMenuItem.Name = "copyDirectorySrcToolStripMenuItem";
            this.copyDirectorySrcToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyDirectorySrcToolStripMenuItem.Text = "Copy Full Path";
            this.copyDirectorySrcToolStripMenuItem.Click += new System.EventHandler(this.copyDirectorySrcToolStripMenuItem_Click);
            // 
            // openDirectorySrcToolStripMenuItem
            // 
            this.openDirectorySrcToolStripMenuItem.Name = "openDirectorySrcToolStripMenuItem";
            this.openDirectorySrcToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openDirectorySrcToolStripMenuItem.Text = "Open Source Folder";
            this.openDirectorySrcToolStripMenuItem.Click += new System.EventHandler(this.openDirectorySrcToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            // 
            // cutDirectoryToolStripMenuItem
            // 
            this.cutDirectoryToolStripMenuItem.Image = global::Almerex.Properties.Resources.Cut;
            this.cutDirectoryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutDirectoryToolStripMenuItem.Name = "cutDirectoryToolStripMenuItem";
            this.cutDirectoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutDirectoryToolStripMenuItem.ShowShortcutKeys = false;
            this.cutDirectoryToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cutDirectoryToolStripMenuItem.Tag = "Cut";
            this.cutDirectoryToolStripMenuItem.Text = "Cut";
            this.cutDirectoryToolStripMenuItem.Click += new System.EventHandler(this.cutDirectoryToolStripMenuItem_Click);
            // 
            // copyDirectoryToolStripMenuItem
            // 
            this.copyDirectoryToolStripMenuItem.Image = global::Almerex.Properties.Resources.Copy;
            this.copyDirectoryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyDirectoryToolStripMenuItem.Name = "copyDirectoryToolStripMenuItem";
            this.copyDirectoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyDirectoryToolStripMenuItem.ShowShortcutKeys = false;
            this.copyDirectoryToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyDirectoryToolStripMenuItem.Tag = "Copy";
            this.copyDirectoryToolStripMenuItem.Text = "Copy";
            this.copyDirectoryToolStripMenuItem.Click += new System.EventHandler(this.copyDirectoryToolStripMenuItem_Click);
            // 
            // pasteDirectoryToolStripMenuItem
            // 
            this.pasteDirectoryToolStripMenuItem.Enabled = false;
            this.pasteDirectoryToolStripMenuItem.Image = global::Almerex.Properties.Resources.Paste;
            this.pasteDirectoryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteDirectoryToolStripMenuItem.Name = "pasteDirectoryToolStripMenuItem";
            this.pasteDirectoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteDirectoryToolStripMenuItem.ShowShortcutKeys = false;
            this.pasteDirectoryToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pasteDirectoryToolStripMenuItem.Tag = "Paste";
            this.pasteDirectoryToolStripMenuItem.Text = "Paste";
            this.pasteDirectoryToolStripMenuItem.Click += new System.EventHandler(this.pasteDirectoryToolStripMenuItem_Click);
            // 
            // deleteDirectoryToolStripMenuItem
            // 
            this.deleteDirectoryToolStripMenuItem.Image = global::Almerex.Properties.Resources.Delete;
            this.deleteDirectoryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteDirectoryToolStripMenuItem.Name = "deleteDirectoryToolStripMenuItem";
            this.deleteDirectoryToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteDirectoryToolStripMenuItem.ShowShortcutKeys = false;
            this.deleteDirectoryToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteDirectoryToolStripMenuItem.Tag = "Delete";
            this.deleteDirectoryToolStripMenuItem.Text = "Delete";
            this.deleteDirectoryToolStripMenuItem.Click += new System.EventHandler(this.deleteDirectoryToolStripMenuItem_Click);
            // 
            // renameDirectoryToolStripMenuItem
            // 
            this.renameDirectoryToolStripMenuItem.Name = "renameDirectoryToolStripMenuItem";
            this.renameDirectoryToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameDirectoryToolStripMenuItem.ShowShortcutKeys = false;
            this.renameDirectoryToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.renameDirectoryToolStripMenuItem.Tag = "Rename";
            this.renameDirectoryToolStripMenuItem.Text = "Rename";
            this.renameDirectoryToolStripMenuItem.Click += new System.EventHandler(this.renameDirectoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(177, 6);
            // 
            // directoryPropertiesToolStripMenuItem
            // 
            this.directoryPropertiesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.directoryPropertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.directoryPropertiesToolStripMenuItem.Name = "directoryPropertiesToolStripMenuItem";
            this.directoryPropertiesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.directoryPropertiesToolStripMenuItem.Text = "Properties";
            this.directoryPropertiesToolStripMenuItem.Click += new System.EventHandler(this.directoryPropertiesToolStripMenuItem_Click);
            // 
            // componentContextMenuStrip
            // 
            this.componentContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openComponentToolStripMenuItem,
            this.toolStripSeparator10,
            this.openComponentFeatureToolStripMenuItem,
            this.toolStripSeparator11,
            this.cutComponentToolStripMenuItem,
            this.copyComponentToolStripMenuItem,
            this.deleteComponentToolStripMenuItem,
            this.renameComponentToolStripMenuItem,
            this.toolStripSeparator12,
            this.componentPropertiesToolStripMenuItem});
            this.componentContextMenuStrip.Name = "contextMenuStrip1";
            this.componentContextMenuStrip.Size = new System.Drawing.Size(207, 176);
            // 
            // openComponentToolStripMenuItem
            // 
            this.openComponentToolStripMenuItem.Image = global::Almerex.Properties.Resources.Open;
            this.openComponentToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openComponentToolStripMenuItem.Name = "openComponentToolStripMenuItem";
            this.openComponentToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.openComponentToolStripMenuItem.Text = "Open";
            this.openComponentToolStripMenuItem.Click += new System.EventHandler(this.openComponentToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(203, 6);
            // 
            // openComponentFeatureToolStripMenuItem
            // 
            this.openComponentFeatureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tODOlistcontainingfeaturesToolStripMenuItem});
            this.openComponentFeatureToolStripMenuItem.Name = "openComponentFeatureToolStripMenuItem";
            this.openComponentFeatureToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.openComponentFeatureToolStripMenuItem.Text = "Open Containing Feature";
            this.openComponentFeatureToolStripMenuItem.Click += new System.EventHandler(this.openComponentFeatureToolStripMenuItem_Click);
            // 
            // tODOlistcontainingfeaturesToolStripMenuItem
            // 
            this.tODOlistcontainingfeaturesToolStripMenuItem.Name = "tODOlistcontainingfeaturesToolStripMenuItem";
            this.tODOlistcontainingfeaturesToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.tODOlistcontainingfeaturesToolStripMenuItem.Text = "TODO: list containing features";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(203, 6);
            // 
            // cutComponentToolStripMenuItem
            // 
            this.cutComponentToolStripMenuItem.Image = global::Almerex.Properties.Resources.Cut;
            this.cutComponentToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutComponentToolStripMenuItem.Name = "cutComponentToolStripMenuItem";
            this.cutComponentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutComponentToolStripMenuItem.ShowShortcutKeys = false;
            this.cutComponentToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.cutComponentToolStripMenuItem.Tag = "Cut";
            this.cutComponentToolStripMenuItem.Text = "Cut";
            this.cutComponentToolStripMenuItem.Click += new System.EventHandler(this.cutComponentToolStripMenuItem_Click);
            // 
            // copyComponentToolStripMenuItem
            // 
            this.copyComponentToolStripMenuItem.Image = global::Almerex.Properties.Resources.Copy;
            this.copyComponentToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyComponentToolStripMenuItem.Name = "copyComponentToolStripMenuItem";
            this.copyComponentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyComponentToolStripMenuItem.ShowShortcutKeys = false;
            this.copyComponentToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.copyComponentToolStripMenuItem.Tag = "Copy";
            this.copyComponentToolStripMenuItem.Text = "Copy";
            this.copyComponentToolStripMenuItem.Click += new System.EventHandler(this.copyComponentToolStripMenuItem_Click);
            // 
            // deleteComponentToolStripMenuItem
            // 
            this.deleteComponentToolStripMenuItem.Image = global::Almerex.Properties.Resources.Delete;
            this.deleteComponentToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteComponentToolStripMenuItem.Name = "deleteComponentToolStripMenuItem";
            this.deleteComponentToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteComponentToolStripMenuItem.ShowShortcutKeys = false;
            this.deleteComponentToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.deleteComponentToolStripMenuItem.Tag = "Delete";
            this.deleteComponentToolStripMenuItem.Text = "Delete";
            this.deleteComponentToolStripMenuItem.Click += new System.EventHandler(this.deleteComponentToolStripMenuItem_Click);
            // 
            // renameComponentToolStripMenuItem
            // 
            this.renameComponentToolStripMenuItem.Name = "renameComponentToolStripMenuItem";
            this.renameComponentToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameComponentToolStripMenuItem.ShowShortcutKeys = false;
            this.renameComponentToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.renameComponentToolStripMenuItem.Tag = "Rename";
            this.renameComponentToolStripMenuItem.Text = "Rename";
            this.renameComponentToolStripMenuItem.Click += new System.EventHandler(this.renameComponentToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(203, 6);
            // 
            // componentPropertiesToolStripMenuItem
            // 
            this.componentPropertiesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.componentPropertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.componentPropertiesToolStripMenuItem.Name = "componentPropertiesToolStripMenuItem";
            this.componentPropertiesToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.componentPropertiesToolStripMenuItem.Text = "Properties";
            this.componentPropertiesToolStripMenuItem.Click += new System.EventHandler(this.componentPropertiesToolStripMenuItem_Click);
            // 
            // dialogGroupContextMenuStrip
            // 
            this.dialogGroupContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewDialogToolStripMenuItem,
            this.toolStripSeparator18,
            this.viewUISequenceToolStripMenuItem,
            this.toolStripSeparator17,
            this.pasteDialogToolStripMenuItem,
            this.toolStripSeparator20,
            this.propertiesToolStripMenuItem1});
            this.dialogGroupContextMenuStrip.Name = "dialogGroupContextMenuStrip";
            this.dialogGroupContextMenuStrip.Size = new System.Drawing.Size(173, 110);
            // 
            // addNewDialogToolStripMenuItem
            // 
            this.addNewDialogToolStripMenuItem.Image = global::Almerex.Properties.Resources.NewDocument;
            this.addNewDialogToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addNewDialogToolStripMenuItem.Name = "addNewDialogToolStripMenuItem";
            this.addNewDialogToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.addNewDialogToolStripMenuItem.Text = "Add New Dialog...";
            this.addNewDialogToolStripMenuItem.Click += new System.EventHandler(this.addNewDialogToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(169, 6);
            // 
            // viewUISequenceToolStripMenuItem
            // 
            this.viewUISequenceToolStripMenuItem.Name = "viewUISequenceToolStripMenuItem";
            this.viewUISequenceToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.viewUISequenceToolStripMenuItem.Text = "View UI Sequence";
            this.viewUISequenceToolStripMenuItem.Click += new System.EventHandler(this.viewUISequenceToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(169, 6);
            // 
            // pasteDialogToolStripMenuItem
            // 
            this.pasteDialogToolStripMenuItem.Image = global::Almerex.Properties.Resources.Paste;
            this.pasteDialogToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteDialogToolStripMenuItem.Name = "pasteDialogToolStripMenuItem";
            this.pasteDialogToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteDialogToolStripMenuItem.ShowShortcutKeys = false;
            this.pasteDialogToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.pasteDialogToolStripMenuItem.Tag = "Paste";
            this.pasteDialogToolStripMenuItem.Text = "Paste";
            this.pasteDialogToolStripMenuItem.Click += new System.EventHandler(this.pasteDialogToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(169, 6);
            // 
            // propertiesToolStripMenuItem1
            // 
            this.propertiesToolStripMenuItem1.Image = global::Almerex.Properties.Resources.Properties;
            this.propertiesToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.propertiesToolStripMenuItem1.Name = "propertiesToolStripMenuItem1";
            this.propertiesToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.propertiesToolStripMenuItem1.Text = "Properties";
            this.propertiesToolStripMenuItem1.Click += new System.EventHandler(this.propertiesToolStripMenuItem1_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusBar);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pageContainer);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dockContainer1);
            this.toolStripContainer1.ContentPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(819, 521);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(819, 593);
            this.toolStripContainer1.TabIndex = 4;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.appMenu);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // statusBar
            // 
            this.statusBar.Dock = System.Windows.Forms.DockStyle.None;
            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarLabel,
            this.statusBarProgress,
            this.statusBarSize,
            this.statusBarLocation});
            this.statusBar.Location = new System.Drawing.Point(0, 0);
            this.statusBar.Name = "statusBar";
            this.statusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusBar.Size = new System.Drawing.Size(819, 23);
            this.statusBar.TabIndex = 3;
            this.statusBar.Text = "statusStrip1";
            // 
            // statusBarLabel
            // 
            this.statusBarLabel.AutoSize = false;
            this.statusBarLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusBarLabel.Margin = new System.Windows.Forms.Padding(5, 0, 0, 1);
            this.statusBarLabel.Name = "statusBarLabel";
            this.statusBarLabel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.statusBarLabel.Size = new System.Drawing.Size(633, 22);
            this.statusBarLabel.Spring = true;
            this.statusBarLabel.Text = "Ready";
            this.statusBarLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusBarProgress
            // 
            this.statusBarProgress.AutoSize = false;
            this.statusBarProgress.Margin = new System.Windows.Forms.Padding(1, 2, 5, 3);
            this.statusBarProgress.Name = "statusBarProgress";
            this.statusBarProgress.Size = new System.Drawing.Size(160, 18);
            // 
            // statusBarSize
            // 
            this.statusBarSize.AutoSize = false;
            this.statusBarSize.Image = global::Almerex.Properties.Resources.Size;
            this.statusBarSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statusBarSize.ImageTransparentColor = System.Drawing.Color.White;
            this.statusBarSize.Name = "statusBarSize";
            this.statusBarSize.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.statusBarSize.Size = new System.Drawing.Size(100, 18);
            this.statusBarSize.Text = "W x H";
            this.statusBarSize.Visible = false;
            // 
            // statusBarLocation
            // 
            this.statusBarLocation.AutoSize = false;
            this.statusBarLocation.Image = global::Almerex.Properties.Resources.Location;
            this.statusBarLocation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statusBarLocation.ImageTransparentColor = System.Drawing.Color.White;
            this.statusBarLocation.Margin = new System.Windows.Forms.Padding(18, 0, 0, 1);
            this.statusBarLocation.Name = "statusBarLocation";
            this.statusBarLocation.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.statusBarLocation.Size = new System.Drawing.Size(100, 22);
            this.statusBarLocation.Text = "X, Y";
            this.statusBarLocation.Visible = false;
            // 
            // pageContainer
            // 
            this.pageContainer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pageContainer.Controls.Add(this.startPage);
            this.pageContainer.LayoutSystem = new TD.SandDock.SplitLayoutSystem(250, 400, System.Windows.Forms.Orientation.Horizontal, new TD.SandDock.LayoutSystemBase[] {
            new TD.SandDock.DocumentLayoutSystem(561, 519, new TD.SandDock.DockControl[] {
                        this.startPage}, this.startPage)});
            this.pageContainer.Location = new System.Drawing.Point(0, 0);
            this.pageContainer.Manager = this.documentManager;
            this.pageContainer.Name = "pageContainer";
            this.pageContainer.Size = new System.Drawing.Size(563, 521);
            this.pageContainer.TabIndex = 1;
            this.pageContainer.Text = "documentContainer1";
            // 
            // startPage
            // 
            this.startPage.BackColor = System.Drawing.SystemColors.Window;
            this.startPage.CloseAction = TD.SandDock.DockControlCloseAction.HideOnly;
            this.startPage.Controls.Add(this.startPageBrowser);
            this.startPage.FloatingSize = new System.Drawing.Size(550, 400);
            this.startPage.Guid = new System.Guid("78124b38-b58f-49ff-987d-21bc8b0bd588");
            this.startPage.Location = new System.Drawing.Point(5, 33);
            this.startPage.Name = "startPage";
            this.startPage.Size = new System.Drawing.Size(553, 483);
            this.startPage.TabIndex = 0;
            this.startPage.Text = "Start Page";
            // 
            // startPageBrowser
            // 
            this.startPageBrowser.AllowWebBrowserDrop = false;
            this.startPageBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startPageBrowser.Location = new System.Drawing.Point(0, 0);
            this.startPageBrowser.Name = "startPageBrowser";
            this.startPageBrowser.ScriptErrorsSuppressed = true;
            this.startPageBrowser.Size = new System.Drawing.Size(553, 483);
            this.startPageBrowser.TabIndex = 0;
            this.startPageBrowser.Url = new System.Uri("http://www.startpage.example/almerex/start-page.htm", System.UriKind.Absolute);
            this.startPageBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.startPageBrowser_Navigating);
            // 
            // documentManager
            // 
            this.documentManager.DockSystemContainer = this.toolStripContainer1.ContentPanel;
            this.documentManager.OwnerForm = this;
            this.documentManager.Renderer = new TD.SandDock.Rendering.Office2003Renderer();
            // 
            // dockContainer1
            // 
            this.dockContainer1.Controls.Add(this.projectWindow);
            this.dockContainer1.Controls.Add(this.featureWindow);
            this.dockContainer1.Controls.Add(this.uiWindow);
            this.dockContainer1.Controls.Add(this.propertyWindow);
            this.dockContainer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockContainer1.LayoutSystem = new TD.SandDock.SplitLayoutSystem(250, 400, System.Windows.Forms.Orientation.Horizontal, new TD.SandDock.LayoutSystemBase[] {
            new TD.SandDock.ControlLayoutSystem(252, 242, new TD.SandDock.DockControl[] {
                        this.projectWindow,
                        this.featureWindow,
                        this.uiWindow}, this.uiWindow, false),
            new TD.SandDock.ControlLayoutSystem(252, 274, new TD.SandDock.DockControl[] {
                        this.propertyWindow}, this.propertyWindow, false)});
            this.dockContainer1.Location = new System.Drawing.Point(563, 0);
            this.dockContainer1.Manager = this.documentManager;
            this.dockContainer1.Name = "dockContainer1";
            this.dockContainer1.Size = new System.Drawing.Size(256, 521);
            this.dockContainer1.TabIndex = 0;
            this.dockContainer1.Text = "dockContainer1";
            // 
            // projectWindow
            // 
            this.projectWindow.BackColor = System.Drawing.SystemColors.ControlLight;
            this.projectWindow.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.projectWindow.Controls.Add(this.projectTreeView);
            this.projectWindow.Guid = new System.Guid("7741dc67-9421-44e3-8ef7-4ce1e049ea6d");
            this.projectWindow.Location = new System.Drawing.Point(4, 25);
            this.projectWindow.Name = "projectWindow";
            this.projectWindow.Size = new System.Drawing.Size(252, 194);
            this.projectWindow.TabImage = global::Almerex.Properties.Resources.install;
            this.projectWindow.TabIndex = 2;
            this.projectWindow.Text = "Project";
            // 
            // projectTreeView
            // 
            this.projectTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.projectTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectTreeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.projectTreeView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.projectTreeView.HideSelection = false;
            this.projectTreeView.ImageIndex = 0;
            this.projectTreeView.ImageList = this.imageList3;
            this.projectTreeView.Indent = 23;
            this.projectTreeView.ItemHeight = 17;
            this.projectTreeView.LineColor = System.Drawing.Color.Silver;
            this.projectTreeView.Location = new System.Drawing.Point(1, 1);
            this.projectTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.projectTreeView.MinimumSize = new System.Drawing.Size(200, 100);
            this.projectTreeView.Name = "projectTreeView";
            treeNode1.ImageIndex = 17;
            treeNode1.Name = "@actions";
            treeNode1.SelectedImageIndex = 17;
            treeNode1.Text = "Actions";
            treeNode2.ImageIndex = 16;
            treeNode2.Name = "@properties";
            treeNode2.SelectedImageIndex = 16;
            treeNode2.Text = "Properties";
            treeNode3.ImageIndex = 18;
            treeNode3.Name = "@conditions";
            treeNode3.SelectedImageIndex = 18;
            treeNode3.Text = "Requirements";
            treeNode4.ImageIndex = 19;
            treeNode4.Name = "@search";
            treeNode4.SelectedImageIndex = 19;
            treeNode4.Text = "System Search";
            treeNode5.ImageIndex = 20;
            treeNode5.Name = "Node3";
            treeNode5.SelectedImageIndex = 20;
            treeNode5.Text = "BinaryFile1";
            treeNode6.ImageIndex = 20;
            treeNode6.Name = "Node4";
            treeNode6.SelectedImageIndex = 20;
            treeNode6.Text = "BinaryFile2";
            treeNode7.ImageIndex = 20;
            treeNode7.Name = "Node5";
            treeNode7.SelectedImageIndex = 20;
            treeNode7.Text = "BinaryFile3";
            treeNode8.ImageIndex = 21;
            treeNode8.Name = "Node10";
            treeNode8.SelectedImageIndex = 21;
            treeNode8.Text = "BitmapFile1.bmp";
            treeNode9.ImageIndex = 21;
            treeNode9.Name = "Node11";
            treeNode9.SelectedImageIndex = 21;
            treeNode9.Text = "IconFile1.ico";
            treeNode10.ImageIndex = 2;
            treeNode10.Name = "@binary";
            treeNode10.SelectedImageIndex = 2;
            treeNode10.Text = "Resources";
            treeNode11.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode11.ImageIndex = 14;
            treeNode11.Name = "Node1";
            treeNode11.SelectedImageIndex = 14;
            treeNode11.Text = "System32";
            treeNode12.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode12.ImageIndex = 14;
            treeNode12.Name = "Node2";
            treeNode12.SelectedImageIndex = 14;
            treeNode12.Text = "Fonts";
            treeNode13.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode13.ImageIndex = 15;
            treeNode13.Name = "WindowsFolder";
            treeNode13.SelectedImageIndex = 15;
            treeNode13.Text = "Windows";
            treeNode14.ContextMenuStrip = this.componentContextMenuStrip;
            treeNode14.ImageIndex = 23;
            treeNode14.Name = "Node12";
            treeNode14.SelectedImageIndex = 23;
            treeNode14.Text = "Component1";
            treeNode15.ContextMenuStrip = this.componentContextMenuStrip;
            treeNode15.ImageIndex = 23;
            treeNode15.Name = "Node13";
            treeNode15.SelectedImageIndex = 23;
            treeNode15.Text = "Component2";
            treeNode16.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode16.ImageIndex = 10;
            treeNode16.Name = "Node5";
            treeNode16.SelectedImageIndex = 10;
            treeNode16.Text = "Help Files";
            treeNode17.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode17.ImageIndex = 10;
            treeNode17.Name = "Node13";
            treeNode17.SelectedImageIndex = 10;
            treeNode17.Text = "Images";
            treeNode18.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode18.ImageIndex = 10;
            treeNode18.Name = "Node11";
            treeNode18.SelectedImageIndex = 10;
            treeNode18.Text = "Languages";
            treeNode19.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode19.ImageIndex = 10;
            treeNode19.Name = "Node12";
            treeNode19.SelectedImageIndex = 10;
            treeNode19.Text = "Templates";
            treeNode20.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode20.ImageIndex = 2;
            treeNode20.Name = "Node2";
            treeNode20.SelectedImageIndex = 2;
            treeNode20.StateImageKey = "(none)";
            treeNode20.Text = "Common";
            treeNode21.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode21.ImageIndex = 10;
            treeNode21.Name = "Node7";
            treeNode21.SelectedImageIndex = 10;
            treeNode21.Text = "IDE";
            treeNode22.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode22.ImageIndex = 10;
            treeNode22.Name = "EndDialog";
            treeNode22.SelectedImageIndex = 10;
            treeNode22.Text = "Tools";
            treeNode23.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode23.ImageIndex = 10;
            treeNode23.Name = "Node9";
            treeNode23.SelectedImageIndex = 10;
            treeNode23.Text = "Program";
            treeNode24.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode24.ImageIndex = 10;
            treeNode24.Name = "Dialog1";
            treeNode24.SelectedImageIndex = 10;
            treeNode24.Text = "Reader";
            treeNode25.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode25.ImageIndex = 10;
            treeNode25.Name = "Node8";
            treeNode25.SelectedImageIndex = 10;
            treeNode25.Text = "Manifest Files";
            treeNode26.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode26.ImageIndex = 10;
            treeNode26.Name = "Node6";
            treeNode26.SelectedImageIndex = 10;
            treeNode26.Text = "Assemblies";
            treeNode27.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode27.ImageIndex = 10;
            treeNode27.Name = "Node3";
            treeNode27.SelectedImageIndex = 10;
            treeNode27.Text = "Resource Templates";
            treeNode28.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode28.ImageIndex = 2;
            treeNode28.Name = "Node10";
            treeNode28.SelectedImageIndex = 2;
            treeNode28.Text = "Managed Assemblies";
            treeNode29.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode29.ImageIndex = 2;
            treeNode29.Name = "Node1";
            treeNode29.SelectedImageIndex = 2;
            treeNode29.Text = "Bin";
            treeNode30.ContextMenuStrip = this.componentContextMenuStrip;
            treeNode30.ImageIndex = 22;
            treeNode30.Name = "Node0";
            treeNode30.SelectedImageIndex = 22;
            treeNode30.Text = "MergeModule1";
            treeNode31.ContextMenuStrip = this.directoryContextMenuStrip;
            treeNode31.ImageIndex = 2;
            treeNode31.Name = "TARGETDIR";
            treeNode31.SelectedImageIndex = 2;
            treeNode31.Text = "Application";
            treeNode32.ImageIndex = 2;
            treeNode32.Name = "@components";
            treeNode32.SelectedImageIndex = 2;
            treeNode32.Text = "Components";
            treeNode33.ImageIndex = 9;
            treeNode33.Name = "@product";
            treeNode33.SelectedImageIndex = 9;
            treeNode33.Text = "Product";
            this.projectTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode33});
            this.projectTreeView.SelectedImageIndex = 2;
            this.projectTreeView.Size = new System.Drawing.Size(250, 192);
            this.projectTreeView.TabIndex = 5;
            this.projectTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.projectTreeView_NodeMouseDoubleClick);
            this.projectTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.projectTreeView_AfterSelect);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "feature");
            this.imageList3.Images.SetKeyName(1, "dialog");
            this.imageList3.Images.SetKeyName(2, "openFolder");
            this.imageList3.Images.SetKeyName(3, "text");
            this.imageList3.Images.SetKeyName(4, "");
            this.imageList3.Images.SetKeyName(5, "errorDialog");
            this.imageList3.Images.SetKeyName(6, "textStyle");
            this.imageList3.Images.SetKeyName(7, "browseDialog");
            this.imageList3.Images.SetKeyName(8, "");
            this.imageList3.Images.SetKeyName(9, "component");
            this.imageList3.Images.SetKeyName(10, "closedFolder");
            this.imageList3.Images.SetKeyName(11, "");
            this.imageList3.Images.SetKeyName(12, "");
            this.imageList3.Images.SetKeyName(13, "licenseAgreementDialog");
            this.imageList3.Images.SetKeyName(14, "closedSystemFolder");
            this.imageList3.Images.SetKeyName(15, "openSystemFolder");
            this.imageList3.Images.SetKeyName(16, "property");
            this.imageList3.Images.SetKeyName(17, "action");
            this.imageList3.Images.SetKeyName(18, "condition");
            this.imageList3.Images.SetKeyName(19, "search");
            this.imageList3.Images.SetKeyName(20, "file");
            this.imageList3.Images.SetKeyName(21, "image");
            this.imageList3.Images.SetKeyName(22, "module");
            this.imageList3.Images.SetKeyName(23, "genericComponent");
            this.imageList3.Images.SetKeyName(24, "VSProject_css.bmp");
            // 
            // featureWindow
            // 
            this.featureWindow.BackColor = System.Drawing.SystemColors.ControlLight;
            this.featureWindow.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.featureWindow.Controls.Add(this.featuresTreeView);
            this.featureWindow.Guid = new System.Guid("9b7210be-8b16-4e64-aa75-0996d732208b");
            this.featureWindow.Location = new System.Drawing.Point(4, 25);
            this.featureWindow.Name = "featureWindow";
            this.featureWindow.Size = new System.Drawing.Size(252, 111);
            this.featureWindow.TabImage = global::Almerex.Properties.Resources.Feature;
            this.featureWindow.TabIndex = 1;
            this.featureWindow.Text = "Features";
            // 
            // featuresTreeView
            // 
            this.featuresTreeView.BackColor = System.Drawing.SystemColors.Window;
            this.featuresTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.featuresTreeView.ContextMenuStrip = this.featureContextMenuStrip;
            this.featuresTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.featuresTreeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.featuresTreeView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.featuresTreeView.HideSelection = false;
            this.featuresTreeView.ImageIndex = 0;
            this.featuresTreeView.ImageList = this.imageList1;
            this.featuresTreeView.Indent = 35;
            this.featuresTreeView.ItemHeight = 17;
            this.featuresTreeView.LabelEdit = true;
            this.featuresTreeView.LineColor = System.Drawing.Color.DarkGray;
            this.featuresTreeView.Location = new System.Drawing.Point(1, 1);
            this.featuresTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.featuresTreeView.MinimumSize = new System.Drawing.Size(200, 100);
            this.featuresTreeView.Name = "featuresTreeView";
            treeNode34.ImageIndex = 2;
            treeNode34.Name = "Node23";
            treeNode34.Text = "Feature1";
            treeNode35.Name = "Node24";
            treeNode35.Text = "Node24";
            treeNode36.ImageIndex = 1;
            treeNode36.Name = "Node0";
            treeNode36.Text = "Tools";
            treeNode37.Name = "Node4";
            treeNode37.Text = "Node4";
            treeNode38.Name = "Node7";
            treeNode38.Text = "Node7";
            treeNode39.Name = "Node8";
            treeNode39.Text = "Node8";
            treeNode40.Name = "Node9";
            treeNode40.Text = "Node9";
            treeNode41.Name = "Node5";
            treeNode41.Text = "Node5";
            treeNode42.Name = "Node6";
            treeNode42.Text = "Node6";
            treeNode43.Name = "Node1";
            treeNode43.Text = "Help Files";
            treeNode44.Name = "Node14";
            treeNode44.Text = "Node14";
            treeNode45.Name = "Node18";
            treeNode45.Text = "Node18";
            treeNode46.Name = "Node19";
            treeNode46.Text = "Node19";
            treeNode47.Name = "Node15";
            treeNode47.Text = "Node15";
            treeNode48.Name = "Node16";
            treeNode48.Text = "Node16";
            treeNode49.Name = "Node17";
            treeNode49.Text = "Node17";
            treeNode50.Name = "Node10";
            treeNode50.Text = "Node10";
            treeNode51.Name = "Node11";
            treeNode51.Text = "Node11";
            treeNode52.Name = "Node12";
            treeNode52.Text = "Node12";
            treeNode53.Name = "Node13";
            treeNode53.Text = "Node13";
            treeNode54.ImageIndex = 1;
            treeNode54.Name = "Node2";
            treeNode54.Text = "Sample Files";
            treeNode55.Name = "Node22";
            treeNode55.Text = "Node22";
            treeNode56.ImageIndex = 2;
            treeNode56.Name = "Node3";
            treeNode56.Text = "Accessories";
            treeNode57.ImageIndex = 1;
            treeNode57.Name = "Node21";
            treeNode57.Text = "Sample Product";
            this.featuresTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode57});
            this.featuresTreeView.SelectedImageIndex = 0;
            this.featuresTreeView.Size = new System.Drawing.Size(250, 109);
            this.featuresTreeView.TabIndex = 3;
            this.featuresTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.featuresTreeView_NodeMouseDoubleClick);
            this.featuresTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.featuresTreeView_AfterSelect);
            // 
            // featureContextMenuStrip
            // 
            this.featureContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFeatureToolStripMenuItem,
            this.toolStripSeparator5,
            this.addFeatureToolStripMenuItem,
            this.toolStripSeparator4,
            this.cutFeatureToolStripMenuItem,
            this.copyFeatureToolStripMenuItem,
            this.pasteFeatureToolStripMenuItem,
            this.deleteFeatureToolStripMenuItem,
            this.renameFeatureToolStripMenuItem,
            this.toolStripSeparator6,
            this.featurePropertiesToolStripMenuItem});
            this.featureContextMenuStrip.Name = "contextMenuStrip1";
            this.featureContextMenuStrip.Size = new System.Drawing.Size(146, 198);
            // 
            // openFeatureToolStripMenuItem
            // 
            this.openFeatureToolStripMenuItem.Image = global::Almerex.Properties.Resources.Open;
            this.openFeatureToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openFeatureToolStripMenuItem.Name = "openFeatureToolStripMenuItem";
            this.openFeatureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.openFeatureToolStripMenuItem.Text = "Open";
            this.openFeatureToolStripMenuItem.Click += new System.EventHandler(this.openFeatureToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(142, 6);
            // 
            // addFeatureToolStripMenuItem
            // 
            this.addFeatureToolStripMenuItem.Name = "addFeatureToolStripMenuItem";
            this.addFeatureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.addFeatureToolStripMenuItem.Text = "Add Feature";
            this.addFeatureToolStripMenuItem.Click += new System.EventHandler(this.addFeatureToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(142, 6);
            // 
            // cutFeatureToolStripMenuItem
            // 
            this.cutFeatureToolStripMenuItem.Image = global::Almerex.Properties.Resources.Cut;
            this.cutFeatureToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutFeatureToolStripMenuItem.Name = "cutFeatureToolStripMenuItem";
            this.cutFeatureToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutFeatureToolStripMenuItem.ShowShortcutKeys = false;
            this.cutFeatureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.cutFeatureToolStripMenuItem.Tag = "Cut";
            this.cutFeatureToolStripMenuItem.Text = "Cut";
            this.cutFeatureToolStripMenuItem.Click += new System.EventHandler(this.cutFeatureToolStripMenuItem_Click);
            // 
            // copyFeatureToolStripMenuItem
            // 
            this.copyFeatureToolStripMenuItem.Image = global::Almerex.Properties.Resources.Copy;
            this.copyFeatureToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyFeatureToolStripMenuItem.Name = "copyFeatureToolStripMenuItem";
            this.copyFeatureToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyFeatureToolStripMenuItem.ShowShortcutKeys = false;
            this.copyFeatureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.copyFeatureToolStripMenuItem.Tag = "Copy";
            this.copyFeatureToolStripMenuItem.Text = "Copy";
            this.copyFeatureToolStripMenuItem.Click += new System.EventHandler(this.copyFeatureToolStripMenuItem_Click);
            // 
            // pasteFeatureToolStripMenuItem
            // 
            this.pasteFeatureToolStripMenuItem.Enabled = false;
            this.pasteFeatureToolStripMenuItem.Image = global::Almerex.Properties.Resources.Paste;
            this.pasteFeatureToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteFeatureToolStripMenuItem.Name = "pasteFeatureToolStripMenuItem";
            this.pasteFeatureToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteFeatureToolStripMenuItem.ShowShortcutKeys = false;
            this.pasteFeatureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.pasteFeatureToolStripMenuItem.Tag = "Paste";
            this.pasteFeatureToolStripMenuItem.Text = "Paste";
            this.pasteFeatureToolStripMenuItem.Click += new System.EventHandler(this.pasteFeatureToolStripMenuItem_Click);
            // 
            // deleteFeatureToolStripMenuItem
            // 
            this.deleteFeatureToolStripMenuItem.Image = global::Almerex.Properties.Resources.Delete;
            this.deleteFeatureToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteFeatureToolStripMenuItem.Name = "deleteFeatureToolStripMenuItem";
            this.deleteFeatureToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteFeatureToolStripMenuItem.ShowShortcutKeys = false;
            this.deleteFeatureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.deleteFeatureToolStripMenuItem.Tag = "Delete";
            this.deleteFeatureToolStripMenuItem.Text = "Delete";
            this.deleteFeatureToolStripMenuItem.Click += new System.EventHandler(this.deleteFeatureToolStripMenuItem_Click);
            // 
            // renameFeatureToolStripMenuItem
            // 
            this.renameFeatureToolStripMenuItem.Name = "renameFeatureToolStripMenuItem";
            this.renameFeatureToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameFeatureToolStripMenuItem.ShowShortcutKeys = false;
            this.renameFeatureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.renameFeatureToolStripMenuItem.Tag = "Rename";
            this.renameFeatureToolStripMenuItem.Text = "Rename";
            this.renameFeatureToolStripMenuItem.Click += new System.EventHandler(this.renameFeatureToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(142, 6);
            // 
            // featurePropertiesToolStripMenuItem
            // 
            this.featurePropertiesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.featurePropertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.featurePropertiesToolStripMenuItem.Name = "featurePropertiesToolStripMenuItem";
            this.featurePropertiesToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.featurePropertiesToolStripMenuItem.Text = "Properties";
            this.featurePropertiesToolStripMenuItem.Click += new System.EventHandler(this.featurePropertiesToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FeatureComplete");
            this.imageList1.Images.SetKeyName(1, "FeatureIncomplete");
            this.imageList1.Images.SetKeyName(2, "FeatureOnDemand");
            // 
            // uiWindow
            // 
            this.uiWindow.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uiWindow.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.uiWindow.Controls.Add(this.uiTreeView);
            this.uiWindow.Guid = new System.Guid("8bdd16e2-c9e8-43af-90f5-073cb571b5d2");
            this.uiWindow.Location = new System.Drawing.Point(4, 25);
            this.uiWindow.Name = "uiWindow";
            this.uiWindow.Size = new System.Drawing.Size(252, 194);
            this.uiWindow.TabImage = global::Almerex.Properties.Resources.UI;
            this.uiWindow.TabIndex = 0;
            this.uiWindow.Text = "User Interface";
            // 
            // uiTreeView
            // 
            this.uiTreeView.AllowDrop = true;
            this.uiTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uiTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTreeView.Font = new System.Drawing.Font("Tahoma", 8F);
            this.uiTreeView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uiTreeView.HideSelection = false;
            this.uiTreeView.ImageIndex = 0;
            this.uiTreeView.ImageList = this.imageList3;
            this.uiTreeView.Indent = 23;
            this.uiTreeView.ItemHeight = 17;
            this.uiTreeView.LabelEdit = true;
            this.uiTreeView.LineColor = System.Drawing.Color.Silver;
            this.uiTreeView.Location = new System.Drawing.Point(1, 1);
            this.uiTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.uiTreeView.MinimumSize = new System.Drawing.Size(200, 100);
            this.uiTreeView.Name = "uiTreeView";
            treeNode58.ImageIndex = 6;
            treeNode58.Name = "@TextStyle";
            treeNode58.SelectedImageIndex = 6;
            treeNode58.Text = "Fonts";
            treeNode59.ImageIndex = 24;
            treeNode59.Name = "@ProgressText";
            treeNode59.SelectedImageIndex = 24;
            treeNode59.Text = "Actions";
            treeNode60.ImageIndex = 24;
            treeNode60.Name = "@Error";
            treeNode60.SelectedImageIndex = 24;
            treeNode60.Text = "Errors";
            treeNode61.ImageIndex = 24;
            treeNode61.Name = "@UIText";
            treeNode61.SelectedImageIndex = 24;
            treeNode61.Text = "UI Text";
            treeNode62.ImageIndex = 2;
            treeNode62.Name = "@Text";
            treeNode62.SelectedImageIndex = 2;
            treeNode62.StateImageKey = "(none)";
            treeNode62.Text = "Text";
            treeNode63.ImageIndex = 1;
            treeNode63.Name = "ConnectionSettings";
            treeNode63.SelectedImageIndex = 1;
            treeNode63.Text = "ConnectionSettings";
            treeNode64.ImageIndex = 1;
            treeNode64.Name = "EndDialog";
            treeNode64.SelectedImageIndex = 1;
            treeNode64.Text = "EndDialog";
            treeNode65.ImageIndex = 1;
            treeNode65.Name = "InstallationMaintenance";
            treeNode65.SelectedImageIndex = 1;
            treeNode65.Text = "InstallationMaintenance";
            treeNode66.ImageIndex = 1;
            treeNode66.Name = "ProgressDialog";
            treeNode66.SelectedImageIndex = 1;
            treeNode66.Text = "ProgressDialog";
            treeNode67.ImageIndex = 7;
            treeNode67.Name = "Browse";
            treeNode67.SelectedImageIndex = 7;
            treeNode67.Text = "Browse";
            treeNode68.ImageIndex = 1;
            treeNode68.Name = "Cancel";
            treeNode68.SelectedImageIndex = 1;
            treeNode68.Text = "Cancel";
            treeNode69.ImageIndex = 1;
            treeNode69.Name = "DiskCost";
            treeNode69.SelectedImageIndex = 1;
            treeNode69.Text = "Disk Cost";
            treeNode70.ImageIndex = 5;
            treeNode70.Name = "ErrorDialog";
            treeNode70.SelectedImageIndex = 5;
            treeNode70.Text = "Error Dialog";
            treeNode71.ImageIndex = 1;
            treeNode71.Name = "ErrorExit";
            treeNode71.SelectedImageIndex = 1;
            treeNode71.Text = "Error Exit";
            treeNode72.ImageIndex = 1;
            treeNode72.Name = "Exit";
            treeNode72.SelectedImageIndex = 1;
            treeNode72.Text = "Exit";
            treeNode73.ImageIndex = 1;
            treeNode73.Name = "FatalError";
            treeNode73.SelectedImageIndex = 1;
            treeNode73.Text = "Fatal Error";
            treeNode74.ImageIndex = 1;
            treeNode74.Name = "FilesInUse";
            treeNode74.SelectedImageIndex = 1;
            treeNode74.Text = "Files In Use";
            treeNode75.ImageIndex = 1;
            treeNode75.Name = "FirstRun";
            treeNode75.SelectedImageIndex = 1;
            treeNode75.Text = "First Run";
            treeNode76.ImageIndex = 13;
            treeNode76.Name = "LicenseAgreement";
            treeNode76.SelectedImageIndex = 13;
            treeNode76.Text = "License Agreement";
            treeNode77.ImageIndex = 1;
            treeNode77.Name = "SelectFeatures";
            treeNode77.SelectedImageIndex = 1;
            treeNode77.Text = "Select Features";
            treeNode78.ImageIndex = 2;
            treeNode78.Name = "@SystemDialog";
            treeNode78.SelectedImageIndex = 2;
            treeNode78.Text = "System Dialogs";
            treeNode79.ContextMenuStrip = this.dialogGroupContextMenuStrip;
            treeNode79.ImageIndex = 2;
            treeNode79.Name = "@Dialog";
            treeNode79.SelectedImageIndex = 2;
            treeNode79.Text = "Dialogs";
            treeNode80.ImageIndex = 4;
            treeNode80.Name = "@UI";
            treeNode80.SelectedImageIndex = 4;
            treeNode80.Text = "User Interface";
            this.uiTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode80});
            this.uiTreeView.SelectedImageIndex = 2;
            this.uiTreeView.Size = new System.Drawing.Size(250, 192);
            this.uiTreeView.TabIndex = 4;
            this.uiTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.uiTreeView_NodeMouseDoubleClick);
            this.uiTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.uiTreeView_AfterSelect);
            this.uiTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.uiTreeView_ItemDrag);
            // 
            // propertyWindow
            // 
            this.propertyWindow.BackColor = System.Drawing.SystemColors.ControlLight;
            this.propertyWindow.Controls.Add(this.propertyGrid);
            this.propertyWindow.Guid = new System.Guid("b5d57501-e7db-4135-942e-666883539173");
            this.propertyWindow.Location = new System.Drawing.Point(4, 271);
            this.propertyWindow.Name = "propertyWindow";
            this.propertyWindow.Size = new System.Drawing.Size(252, 227);
            this.propertyWindow.TabImage = global::Almerex.Properties.Resources.Properties;
            this.propertyWindow.TabIndex = 3;
            this.propertyWindow.Text = "Properties";
            // 
            // propertyGrid
            // 
            this.propertyGrid.BackColor = System.Drawing.SystemColors.ControlLight;
            this.propertyGrid.CategoryForeColor = System.Drawing.SystemColors.ControlDark;
            this.propertyGrid.CommandsBackColor = System.Drawing.SystemColors.ControlLight;
            this.propertyGrid.CommandsVisibleIfAvailable = false;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.propertyGrid.HelpBackColor = System.Drawing.SystemColors.ControlLight;
            this.propertyGrid.HelpForeColor = System.Drawing.Color.DarkOliveGreen;
            this.propertyGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Margin = new System.Windows.Forms.Padding(0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(252, 227);
            this.propertyGrid.TabIndex = 3;
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // appMenu
            // 
            this.appMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.appMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.appMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem33,
            this.editMenuItem,
            this.toolStripMenuItem48,
            this.projectToolStripMenuItem,
            this.toolStripMenuItem60,
            this.windowToolStripMenuItem,
            this.toolStripMenuItem63});
            this.appMenu.Location = new System.Drawing.Point(0, 0);
            this.appMenu.Name = "appMenu";
            this.appMenu.Size = new System.Drawing.Size(819, 24);
            this.appMenu.TabIndex = 0;
            this.appMenu.Text = "menuStrip1";
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.openFileMenuItem,
            this.toolStripSeparator25,
            this.saveFileMenuItem,
            this.saveFileAsMenuItem,
            this.toolStripSeparator26,
            this.exitAppMenuItem});
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItem33.Text = "&File";
            // 
            // newMenuItem
            // 
            this.newMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProductMenuItem,
            this.newModuleMenuItem});
            this.newMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newMenuItem.Image")));
            this.newMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.Size = new System.Drawing.Size(163, 22);
            this.newMenuItem.Text = "&New";
            // 
            // newProductMenuItem
            // 
            this.newProductMenuItem.Image = global::Almerex.Properties.Resources.install;
            this.newProductMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newProductMenuItem.Name = "newProductMenuItem";
            this.newProductMenuItem.Size = new System.Drawing.Size(141, 22);
            this.newProductMenuItem.Text = "Product File";
            this.newProductMenuItem.Click += new System.EventHandler(this.newProductMenuItem_Click);
            // 
            // newModuleMenuItem
            // 
            this.newModuleMenuItem.Image = global::Almerex.Properties.Resources.MergeModule;
            this.newModuleMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newModuleMenuItem.Name = "newModuleMenuItem";
            this.newModuleMenuItem.Size = new System.Drawing.Size(141, 22);
            this.newModuleMenuItem.Text = "Module File";
            this.newModuleMenuItem.Click += new System.EventHandler(this.newModuleMenuItem_Click);
            // 
            // openFileMenuItem
            // 
            this.openFileMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openFileMenuItem.Image")));
            this.openFileMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openFileMenuItem.Name = "openFileMenuItem";
            this.openFileMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openFileMenuItem.Size = new System.Drawing.Size(163, 22);
            this.openFileMenuItem.Text = "&Open...";
            this.openFileMenuItem.Click += new System.EventHandler(this.openFileMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(160, 6);
            // 
            // saveFileMenuItem
            // 
            this.saveFileMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveFileMenuItem.Image")));
            this.saveFileMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveFileMenuItem.Name = "saveFileMenuItem";
            this.saveFileMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveFileMenuItem.Size = new System.Drawing.Size(163, 22);
            this.saveFileMenuItem.Text = "&Save";
            this.saveFileMenuItem.Click += new System.EventHandler(this.saveFileMenuItem_Click);
            // 
            // saveFileAsMenuItem
            // 
            this.saveFileAsMenuItem.Name = "saveFileAsMenuItem";
            this.saveFileAsMenuItem.Size = new System.Drawing.Size(163, 22);
            this.saveFileAsMenuItem.Text = "Save &As...";
            this.saveFileAsMenuItem.Click += new System.EventHandler(this.saveFileAsMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(160, 6);
            // 
            // exitAppMenuItem
            // 
            this.exitAppMenuItem.Name = "exitAppMenuItem";
            this.exitAppMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitAppMenuItem.Text = "E&xit";
            this.exitAppMenuItem.Click += new System.EventHandler(this.exitAppMenuItem_Click);
            // 
            // editMenuItem
            // 
            this.editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editUndoMenuItem,
            this.editRedoMenuItem,
            this.toolStripSeparator27,
            this.editCutMenuItem,
            this.editCopyMenuItem,
            this.editDeleteMenuItem,
            this.editPasteMenuItem,
            this.toolStripSeparator28,
            this.editSelectAllMenuItem});
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editMenuItem.Text = "&Edit";
            // 
            // editUndoMenuItem
            // 
            this.editUndoMenuItem.Enabled = false;
            this.editUndoMenuItem.Name = "editUndoMenuItem";
            this.editUndoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.editUndoMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editUndoMenuItem.Text = "&Undo";
            // 
            // editRedoMenuItem
            // 
            this.editRedoMenuItem.Enabled = false;
            this.editRedoMenuItem.Name = "editRedoMenuItem";
            this.editRedoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.editRedoMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editRedoMenuItem.Text = "&Redo";
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(164, 6);
            // 
            // editCutMenuItem
            // 
            this.editCutMenuItem.Enabled = false;
            this.editCutMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editCutMenuItem.Image")));
            this.editCutMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCutMenuItem.Name = "editCutMenuItem";
            this.editCutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.editCutMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editCutMenuItem.Text = "Cu&t";
            this.editCutMenuItem.Click += new System.EventHandler(this.editCutMenuItem_Click);
            // 
            // editCopyMenuItem
            // 
            this.editCopyMenuItem.Enabled = false;
            this.editCopyMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editCopyMenuItem.Image")));
            this.editCopyMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCopyMenuItem.Name = "editCopyMenuItem";
            this.editCopyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.editCopyMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editCopyMenuItem.Text = "&Copy";
            this.editCopyMenuItem.Click += new System.EventHandler(this.editCopyMenuItem_Click);
            // 
            // editDeleteMenuItem
            // 
            this.editDeleteMenuItem.Enabled = false;
            this.editDeleteMenuItem.Image = global::Almerex.Properties.Resources.Delete;
            this.editDeleteMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editDeleteMenuItem.Name = "editDeleteMenuItem";
            this.editDeleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.editDeleteMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editDeleteMenuItem.Text = "&Delete";
            this.editDeleteMenuItem.Click += new System.EventHandler(this.editDeleteMenuItem_Click);
            // 
            // editPasteMenuItem
            // 
            this.editPasteMenuItem.Enabled = false;
            this.editPasteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editPasteMenuItem.Image")));
            this.editPasteMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editPasteMenuItem.Name = "editPasteMenuItem";
            this.editPasteMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.editPasteMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editPasteMenuItem.Text = "&Paste";
            this.editPasteMenuItem.Click += new System.EventHandler(this.editPasteMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(164, 6);
            // 
            // editSelectAllMenuItem
            // 
            this.editSelectAllMenuItem.Enabled = false;
            this.editSelectAllMenuItem.Name = "editSelectAllMenuItem";
            this.editSelectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.editSelectAllMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editSelectAllMenuItem.Text = "Select &All";
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectExplorerToolStripMenuItem,
            this.uIExplorerToolStripMenuItem,
            this.featuresExplorerToolStripMenuItem,
            this.propertiesWindowToolStripMenuItem,
            this.viewInstallerPropertiesMenuItem,
            this.viewActionsToolStripMenuItem,
            this.viewLaunchConditionsMenuItem,
            this.viewResourcesMenuItem,
            this.viewSysSearchMenuItem,
            this.toolStripSeparator29,
            this.toolStripMenuItem54,
            this.toolStripSeparator30,
            this.refreshMenuItem,
            this.toolStripSeparator31,
            this.viewWixSourceMenuItem});
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Size = new System.Drawing.Size(41, 20);
            this.toolStripMenuItem48.Text = "&View";
            // 
            // projectExplorerToolStripMenuItem
            // 
            this.projectExplorerToolStripMenuItem.Image = global::Almerex.Properties.Resources.install;
            this.projectExplorerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.projectExplorerToolStripMenuItem.Name = "projectExplorerToolStripMenuItem";
            this.projectExplorerToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.projectExplorerToolStripMenuItem.Text = "Project Explorer";
            this.projectExplorerToolStripMenuItem.Click += new System.EventHandler(this.projectExplorerToolStripMenuItem_Click);
            // 
            // uIExplorerToolStripMenuItem
            // 
            this.uIExplorerToolStripMenuItem.Image = global::Almerex.Properties.Resources.UI;
            this.uIExplorerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uIExplorerToolStripMenuItem.Name = "uIExplorerToolStripMenuItem";
            this.uIExplorerToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.uIExplorerToolStripMenuItem.Text = "UI Explorer";
            this.uIExplorerToolStripMenuItem.Click += new System.EventHandler(this.uIExplorerToolStripMenuItem_Click);
            // 
            // featuresExplorerToolStripMenuItem
            // 
            this.featuresExplorerToolStripMenuItem.Image = global::Almerex.Properties.Resources.Feature;
            this.featuresExplorerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.featuresExplorerToolStripMenuItem.Name = "featuresExplorerToolStripMenuItem";
            this.featuresExplorerToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.featuresExplorerToolStripMenuItem.Text = "Feature Explorer";
            this.featuresExplorerToolStripMenuItem.Click += new System.EventHandler(this.featuresExplorerToolStripMenuItem_Click);
            // 
            // propertiesWindowToolStripMenuItem
            // 
            this.propertiesWindowToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.propertiesWindowToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.propertiesWindowToolStripMenuItem.Name = "propertiesWindowToolStripMenuItem";
            this.propertiesWindowToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.propertiesWindowToolStripMenuItem.Text = "Properties Window";
            this.propertiesWindowToolStripMenuItem.Click += new System.EventHandler(this.propertiesWindowToolStripMenuItem_Click);
            // 
            // viewInstallerPropertiesMenuItem
            // 
            this.viewInstallerPropertiesMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewInstallerPropertiesMenuItem.Name = "viewInstallerPropertiesMenuItem";
            this.viewInstallerPropertiesMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewInstallerPropertiesMenuItem.Text = "Installer Properties";
            this.viewInstallerPropertiesMenuItem.Click += new System.EventHandler(this.viewInstallerPropertiesMenuItem_Click);
            // 
            // viewActionsToolStripMenuItem
            // 
            this.viewActionsToolStripMenuItem.Image = global::Almerex.Properties.Resources.Script;
            this.viewActionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewActionsToolStripMenuItem.Name = "viewActionsToolStripMenuItem";
            this.viewActionsToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewActionsToolStripMenuItem.Text = "Actions";
            this.viewActionsToolStripMenuItem.Click += new System.EventHandler(this.viewActionsToolStripMenuItem_Click);
            // 
            // viewLaunchConditionsMenuItem
            // 
            this.viewLaunchConditionsMenuItem.Image = global::Almerex.Properties.Resources.Task;
            this.viewLaunchConditionsMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewLaunchConditionsMenuItem.Name = "viewLaunchConditionsMenuItem";
            this.viewLaunchConditionsMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewLaunchConditionsMenuItem.Text = "Launch Conditions";
            this.viewLaunchConditionsMenuItem.Click += new System.EventHandler(this.viewLaunchConditionsMenuItem_Click);
            // 
            // viewResourcesMenuItem
            // 
            this.viewResourcesMenuItem.Image = global::Almerex.Properties.Resources.VSProject_resourcefile;
            this.viewResourcesMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewResourcesMenuItem.Name = "viewResourcesMenuItem";
            this.viewResourcesMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewResourcesMenuItem.Text = "Resources";
            this.viewResourcesMenuItem.Click += new System.EventHandler(this.viewResourcesMenuItem_Click);
            // 
            // viewSysSearchMenuItem
            // 
            this.viewSysSearchMenuItem.Image = global::Almerex.Properties.Resources.search;
            this.viewSysSearchMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewSysSearchMenuItem.Name = "viewSysSearchMenuItem";
            this.viewSysSearchMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewSysSearchMenuItem.Text = "System Search";
            this.viewSysSearchMenuItem.Click += new System.EventHandler(this.viewSysSearchMenuItem_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(173, 6);
            // 
            // toolStripMenuItem54
            // 
            this.toolStripMenuItem54.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewStandardToolbarMenuItem,
            this.toolStripMenuItem56,
            this.viewStatusBarMenuItem});
            this.toolStripMenuItem54.Name = "toolStripMenuItem54";
            this.toolStripMenuItem54.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem54.Text = "Toolbars";
            // 
            // viewStandardToolbarMenuItem
            // 
            this.viewStandardToolbarMenuItem.Checked = true;
            this.viewStandardToolbarMenuItem.CheckOnClick = true;
            this.viewStandardToolbarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewStandardToolbarMenuItem.Name = "viewStandardToolbarMenuItem";
            this.viewStandardToolbarMenuItem.Size = new System.Drawing.Size(145, 22);
            this.viewStandardToolbarMenuItem.Text = "&Standard";
            this.viewStandardToolbarMenuItem.Click += new System.EventHandler(this.viewStandardToolbarMenuItem_Click);
            // 
            // toolStripMenuItem56
            // 
            this.toolStripMenuItem56.Checked = true;
            this.toolStripMenuItem56.CheckOnClick = true;
            this.toolStripMenuItem56.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem56.Enabled = false;
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            this.toolStripMenuItem56.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem56.Text = "&Dialog Editor";
            // 
            // viewStatusBarMenuItem
            // 
            this.viewStatusBarMenuItem.Checked = true;
            this.viewStatusBarMenuItem.CheckOnClick = true;
            this.viewStatusBarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewStatusBarMenuItem.Name = "viewStatusBarMenuItem";
            this.viewStatusBarMenuItem.Size = new System.Drawing.Size(145, 22);
            this.viewStatusBarMenuItem.Text = "S&tatus";
            this.viewStatusBarMenuItem.Click += new System.EventHandler(this.viewStatusBarMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(173, 6);
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Image = global::Almerex.Properties.Resources.Refresh;
            this.refreshMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeyDisplayString = "F5";
            this.refreshMenuItem.Size = new System.Drawing.Size(176, 22);
            this.refreshMenuItem.Text = "Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.refreshMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(173, 6);
            // 
            // viewWixSourceMenuItem
            // 
            this.viewWixSourceMenuItem.Image = global::Almerex.Properties.Resources.VSProject_xml;
            this.viewWixSourceMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewWixSourceMenuItem.Name = "viewWixSourceMenuItem";
            this.viewWixSourceMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewWixSourceMenuItem.Text = "WiX Source";
            this.viewWixSourceMenuItem.Click += new System.EventHandler(this.viewWixSourceMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPropertyToolStripMenuItem,
            this.addFeatureToolStripMenuItem1,
            this.addMergeModuleToolStripMenuItem,
            this.addWebSiteToolStripMenuItem,
            this.addSQLServerToolStripMenuItem,
            this.toolStripSeparator13,
            this.addNewItemToolStripMenuItem,
            this.addExistingFragmentToolStripMenuItem,
            this.toolStripSeparator14,
            this.addDialogToolStripMenuItem});
            this.projectToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.projectToolStripMenuItem.Text = "&Project";
            // 
            // addPropertyToolStripMenuItem
            // 
            this.addPropertyToolStripMenuItem.Name = "addPropertyToolStripMenuItem";
            this.addPropertyToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addPropertyToolStripMenuItem.Text = "Add &Property...";
            this.addPropertyToolStripMenuItem.Click += new System.EventHandler(this.addPropertyToolStripMenuItem_Click);
            // 
            // addFeatureToolStripMenuItem1
            // 
            this.addFeatureToolStripMenuItem1.Name = "addFeatureToolStripMenuItem1";
            this.addFeatureToolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.addFeatureToolStripMenuItem1.Text = "Add &Feature...";
            this.addFeatureToolStripMenuItem1.Click += new System.EventHandler(this.addFeatureToolStripMenuItem1_Click);
            // 
            // addMergeModuleToolStripMenuItem
            // 
            this.addMergeModuleToolStripMenuItem.Image = global::Almerex.Properties.Resources.VSProject_cab;
            this.addMergeModuleToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addMergeModuleToolStripMenuItem.Name = "addMergeModuleToolStripMenuItem";
            this.addMergeModuleToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addMergeModuleToolStripMenuItem.Text = "Add &Merge Module...";
            this.addMergeModuleToolStripMenuItem.Click += new System.EventHandler(this.mergeModuleToolStripMenuItem_Click);
            // 
            // addWebSiteToolStripMenuItem
            // 
            this.addWebSiteToolStripMenuItem.Enabled = false;
            this.addWebSiteToolStripMenuItem.Image = global::Almerex.Properties.Resources.Web;
            this.addWebSiteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addWebSiteToolStripMenuItem.Name = "addWebSiteToolStripMenuItem";
            this.addWebSiteToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addWebSiteToolStripMenuItem.Text = "Add &Web Site...";
            // 
            // addSQLServerToolStripMenuItem
            // 
            this.addSQLServerToolStripMenuItem.Enabled = false;
            this.addSQLServerToolStripMenuItem.Image = global::Almerex.Properties.Resources.Webcontrol_Sqldatasrc;
            this.addSQLServerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addSQLServerToolStripMenuItem.Name = "addSQLServerToolStripMenuItem";
            this.addSQLServerToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addSQLServerToolStripMenuItem.Text = "Add &SQL Server...";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(202, 6);
            // 
            // addNewItemToolStripMenuItem
            // 
            this.addNewItemToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addNewItemToolStripMenuItem.Image")));
            this.addNewItemToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addNewItemToolStripMenuItem.Name = "addNewItemToolStripMenuItem";
            this.addNewItemToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addNewItemToolStripMenuItem.Text = "Add &New Item...";
            this.addNewItemToolStripMenuItem.Click += new System.EventHandler(this.addNewItemToolStripMenuItem_Click);
            // 
            // addExistingFragmentToolStripMenuItem
            // 
            this.addExistingFragmentToolStripMenuItem.Name = "addExistingFragmentToolStripMenuItem";
            this.addExistingFragmentToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addExistingFragmentToolStripMenuItem.Text = "Add &Existing Fragment...";
            this.addExistingFragmentToolStripMenuItem.Click += new System.EventHandler(this.addExistingFragmentToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(202, 6);
            // 
            // addDialogToolStripMenuItem
            // 
            this.addDialogToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addDialogToolStripMenuItem.Image")));
            this.addDialogToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addDialogToolStripMenuItem.Name = "addDialogToolStripMenuItem";
            this.addDialogToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addDialogToolStripMenuItem.Text = "Add &Dialog...";
            this.addDialogToolStripMenuItem.Click += new System.EventHandler(this.addDialogToolStripMenuItem_Click);
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem61,
            this.toolStripMenuItem62});
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            this.toolStripMenuItem60.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItem60.Text = "&Tools";
            // 
            // toolStripMenuItem61
            // 
            this.toolStripMenuItem61.Enabled = false;
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            this.toolStripMenuItem61.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem61.Text = "&Customize...";
            // 
            // toolStripMenuItem62
            // 
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            this.toolStripMenuItem62.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem62.Text = "&Options...";
            this.toolStripMenuItem62.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeAllDocumentsToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "&Window";
            // 
            // closeAllDocumentsToolStripMenuItem
            // 
            this.closeAllDocumentsToolStripMenuItem.Name = "closeAllDocumentsToolStripMenuItem";
            this.closeAllDocumentsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.closeAllDocumentsToolStripMenuItem.Text = "C&lose All Documents";
            this.closeAllDocumentsToolStripMenuItem.Click += new System.EventHandler(this.closeAllDocumentsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem63
            // 
            this.toolStripMenuItem63.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem64,
            this.toolStripMenuItem65,
            this.toolStripMenuItem66,
            this.toolStripSeparator32,
            this.toolStripMenuItem67});
            this.toolStripMenuItem63.Name = "toolStripMenuItem63";
            this.toolStripMenuItem63.Size = new System.Drawing.Size(40, 20);
            this.toolStripMenuItem63.Text = "&Help";
            // 
            // toolStripMenuItem64
            // 
            this.toolStripMenuItem64.Enabled = false;
            this.toolStripMenuItem64.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            this.toolStripMenuItem64.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem64.Text = "&Contents";
            // 
            // toolStripMenuItem65
            // 
            this.toolStripMenuItem65.Enabled = false;
            this.toolStripMenuItem65.Name = "toolStripMenuItem65";
            this.toolStripMenuItem65.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem65.Text = "&Index";
            // 
            // toolStripMenuItem66
            // 
            this.toolStripMenuItem66.Enabled = false;
            this.toolStripMenuItem66.Image = global::Almerex.Properties.Resources.REFBAR;
            this.toolStripMenuItem66.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem66.Name = "toolStripMenuItem66";
            this.toolStripMenuItem66.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem66.Text = "&Search";
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem67
            // 
            this.toolStripMenuItem67.Name = "toolStripMenuItem67";
            this.toolStripMenuItem67.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem67.Text = "&About...";
            this.toolStripMenuItem67.Click += new System.EventHandler(this.toolStripMenuItem67_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripButton,
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.toolStripSeparator2,
            this.sysSearchToolButton,
            this.launchConditionsToolButton,
            this.actionsToolButton,
            this.resourcesToolButton,
            this.toolStripSeparator1,
            this.refreshToolButton,
            this.toolStripSeparator21,
            this.wixSourceToolButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(819, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Margin = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newProductMenuItem_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openFileMenuItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveFileMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton.Text = "C&ut";
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolStripButton.Text = "&Copy";
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton.Text = "&Paste";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // sysSearchToolButton
            // 
            this.sysSearchToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sysSearchToolButton.Image = global::Almerex.Properties.Resources.search;
            this.sysSearchToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sysSearchToolButton.Name = "sysSearchToolButton";
            this.sysSearchToolButton.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.sysSearchToolButton.Size = new System.Drawing.Size(23, 22);
            this.sysSearchToolButton.Text = "System Search";
            this.sysSearchToolButton.Click += new System.EventHandler(this.viewSysSearchMenuItem_Click);
            // 
            // launchConditionsToolButton
            // 
            this.launchConditionsToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.launchConditionsToolButton.Image = global::Almerex.Properties.Resources.Task;
            this.launchConditionsToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.launchConditionsToolButton.Name = "launchConditionsToolButton";
            this.launchConditionsToolButton.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.launchConditionsToolButton.Size = new System.Drawing.Size(23, 22);
            this.launchConditionsToolButton.Text = "Launch Conditions";
            this.launchConditionsToolButton.Click += new System.EventHandler(this.viewLaunchConditionsMenuItem_Click);
            // 
            // actionsToolButton
            // 
            this.actionsToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.actionsToolButton.Image = global::Almerex.Properties.Resources.Script;
            this.actionsToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.actionsToolButton.Name = "actionsToolButton";
            this.actionsToolButton.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.actionsToolButton.Size = new System.Drawing.Size(23, 22);
            this.actionsToolButton.Text = "Actions";
            this.actionsToolButton.Click += new System.EventHandler(this.viewActionsToolStripMenuItem_Click);
            // 
            // resourcesToolButton
            // 
            this.resourcesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.resourcesToolButton.Image = global::Almerex.Properties.Resources.VSProject_resourcefile;
            this.resourcesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.resourcesToolButton.Name = "resourcesToolButton";
            this.resourcesToolButton.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.resourcesToolButton.Size = new System.Drawing.Size(23, 22);
            this.resourcesToolButton.Text = "Resources";
            this.resourcesToolButton.Click += new System.EventHandler(this.viewResourcesMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshToolButton
            // 
            this.refreshToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.refreshToolButton.Image = global::Almerex.Properties.Resources.Refresh;
            this.refreshToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolButton.Name = "refreshToolButton";
            this.refreshToolButton.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.refreshToolButton.Size = new System.Drawing.Size(23, 22);
            this.refreshToolButton.Text = "Refresh";
            this.refreshToolButton.Click += new System.EventHandler(this.refreshMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // wixSourceToolButton
            // 
            this.wixSourceToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wixSourceToolButton.Image = global::Almerex.Properties.Resources.VSProject_xml;
            this.wixSourceToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wixSourceToolButton.Name = "wixSourceToolButton";
            this.wixSourceToolButton.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.wixSourceToolButton.Size = new System.Drawing.Size(23, 22);
            this.wixSourceToolButton.Text = "WiX Source";
            this.wixSourceToolButton.Click += new System.EventHandler(this.viewWixSourceMenuItem_Click);
            // 
            // saveWixFileDialog
            // 
            this.saveWixFileDialog.Filter = "WiX Files (*.wxs)|*.wxs|All Files (*.*)|*.*";
            // 
            // openWixFileDialog
            // 
            this.openWixFileDialog.DefaultExt = "wxs";
            this.openWixFileDialog.Filter = "WiX Files (*.wxs)|*.wxs|All Files (*.*)|*.*";
            // 
            // dialogContextMenuStrip
            // 
            this.dialogContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripSeparator19,
            this.viewUISequenceToolStripMenuItem1,
            this.toolStripSeparator16,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.toolStripSeparator15,
            this.propertiesToolStripMenuItem});
            this.dialogContextMenuStrip.Name = "dialogContextMenuStrip";
            this.dialogContextMenuStrip.Size = new System.Drawing.Size(172, 176);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::Almerex.Properties.Resources.Open;
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(168, 6);
            // 
            // viewUISequenceToolStripMenuItem1
            // 
            this.viewUISequenceToolStripMenuItem1.Name = "viewUISequenceToolStripMenuItem1";
            this.viewUISequenceToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.viewUISequenceToolStripMenuItem1.Text = "View UI Sequence";
            this.viewUISequenceToolStripMenuItem1.Click += new System.EventHandler(this.viewUISequenceToolStripMenuItem1_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(168, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = global::Almerex.Properties.Resources.Cut;
            this.cutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutToolStripMenuItem.ShowShortcutKeys = false;
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::Almerex.Properties.Resources.Copy;
            this.copyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.ShowShortcutKeys = false;
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::Almerex.Properties.Resources.Delete;
            this.deleteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.ShowShortcutKeys = false;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.deleteToolStripMenuItem.Tag = "Delete";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameToolStripMenuItem.ShowShortcutKeys = false;
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.renameToolStripMenuItem.Tag = "Rename";
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(168, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = global::Almerex.Properties.Resources.Properties;
            this.propertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // AppForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 593);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.appMenu;
            this.Name = "AppForm2";
            this.Text = "WixTrim";
            this.Shown += new System.EventHandler(this.AppForm2_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppForm2_FormClosing);
            this.directoryContextMenuStrip.ResumeLayout(false);
            this.componentContextMenuStrip.ResumeLayout(false);
            this.dialogGroupContextMenuStrip.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.pageContainer.ResumeLayout(false);
            this.startPage.ResumeLayout(false);
            this.dockContainer1.ResumeLayout(false);
            this.projectWindow.ResumeLayout(false);
            this.featureWindow.ResumeLayout(false);
            this.featureContextMenuStrip.ResumeLayout(false);
            this.uiWindow.ResumeLayout(false);
            this.propertyWindow.ResumeLayout(false);
            this.appMenu.ResumeLayout(false);
            this.appMenu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.dialogContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
