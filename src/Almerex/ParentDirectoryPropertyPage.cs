/*
 * Provides a wizard page that lets the user pick a parent directory from the project's directory
 * tree. Load rebuilds the tree from the project's root directories, expands it and reselects the
 * stored directory if it is still present. Validate cancels the step when nothing is selected, and
 * Close writes the selected node's directory back into the field that SelectedDirectory exposes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Design;

namespace Almerex.Templates.Wizards
{
    public partial class ParentDirectoryPropertyPage : UserControl, IElementTemplatePropertyPage
    {
        /// <summary>
        /// Holds the chosen directory between Load and Close; null means no selection.
        /// </summary>
        private WixDirectory _directory;

        public ParentDirectoryPropertyPage()
        {
            _directory = null;
            InitializeComponent();
        }

        public WixDirectory SelectedDirectory
        {
            get
            {
                return _directory;
            }
            set
            {
                _directory = value;
            }
        }

        /// <summary>
        /// Builds the tree depth-first; each node's Tag holds its WixDirectory, which
        /// FindNodeWithTag and Close later read back.
        /// </summary>
        private void AddDirectoryNode(WixDirectory wixDirectory, TreeNodeCollection parentTreeNodes)
        {
            TreeNode treeNode = parentTreeNodes.Add(wixDirectory.GetDirectoryName());
            treeNode.ToolTipText = "Target: " + wixDirectory.TargetPath + "\r\nSource: " + wixDirectory.srcPath;
            treeNode.Tag = wixDirectory;
            foreach (WixDirectory subDirectory in wixDirectory.DirectoryElements)
            {
                this.AddDirectoryNode(subDirectory, treeNode.Nodes);
            }
        }

        /// <summary>
        /// Searches depth-first, checking each node before its children, and matches by reference,
        /// so an equal but different directory object is not found.
        /// </summary>
        private TreeNode FindNodeWithTag(WixDirectory tag, TreeNodeCollection treeNodeCol)
        {
            foreach (TreeNode treeNode in treeNodeCol)
            {
                if (object.ReferenceEquals(treeNode.Tag, tag))
                {
                    return treeNode;
                }
                TreeNode node = this.FindNodeWithTag(tag, treeNode.Nodes);
                if (null != node)
                {
                    return node;
                }
            }
            return null;
        }

        #region IElementTemplatePropertyPage Members

        string IElementTemplatePropertyPage.Title
        {
            get { return "Select Location"; }
        }

        System.Drawing.Image IElementTemplatePropertyPage.Image
        {
            get { return null; }
        }

        Control IElementTemplatePropertyPage.Load(WixElement element)
        {
            // The tree is cleared first, so calling Load again does not duplicate nodes.
            treeView1.Nodes.Clear();
            foreach (WixDirectory rootDirectory in element.Project.RootDirectories)
            {
                this.AddDirectoryNode(rootDirectory, treeView1.Nodes);
            }
            treeView1.ExpandAll();

            if (null != _directory)
            {
                treeView1.SelectedNode = this.FindNodeWithTag(_directory, treeView1.Nodes);
                // A stored directory that is no longer in the project is cleared, so the page
                // starts with no selection.
                if (null == treeView1.SelectedNode)
                {
                    _directory = null;
                }
            }

            // Returns itself as the control for the host to display.
            return this;
        }

        void IElementTemplatePropertyPage.Activate()
        {
            // do nothing
        }

        void IElementTemplatePropertyPage.Validate(CancelEventArgs e)
        {
            // check for required properties
            if (treeView1.SelectedNode == null)
            {
                // Setting Cancel keeps the wizard on this page until a directory is chosen.
                e.Cancel = true;
                MessageBox.Show(this, "Please select parent directory.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void IElementTemplatePropertyPage.Close()
        {
            // Reads the selection from the node's Tag, as set by AddDirectoryNode.
            _directory = treeView1.SelectedNode == null ? null : (WixDirectory)treeView1.SelectedNode.Tag;
        }

        #endregion
    }
}
