/*
 * Wizard page for choosing a parent feature from the project's feature tree, shown under a fixed
 * Root node. Load rebuilds that tree, expands it and reselects the feature remembered in
 * _selectedFeature. Validate cancels while no node is selected. Close copies the selected node's
 * Tag back into _selectedFeature, which SelectedFeature exposes. The Root node has no Tag, so
 * choosing Root leaves SelectedFeature null.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Diagnostics;
using System.ComponentModel;

namespace Almerex.Templates.Wizards
{
    public partial class FeatureParentPropertyPage : UserControl, Almerex.Design.IElementTemplatePropertyPage
    {
        public FeatureParentPropertyPage()
        {
            // Starting at null makes the first Load select the untagged Root node, because
            // FindNodeWithTag matches a null Tag.
            _selectedFeature = null;
            InitializeComponent();
        }

        /// <summary>
        /// Builds the subtree depth-first: the node shows the feature Id, its tooltip shows Title,
        /// and Tag keeps the feature for lookup and for Close.
        /// </summary>
        private void AddFeatureNode(Almerex.Design.WixFeature wixFeature, TreeNodeCollection parentTreeNodes)
        {
            TreeNode newNode = parentTreeNodes.Add(wixFeature.Id);
            newNode.ToolTipText = wixFeature.Title;
            newNode.Tag = wixFeature;

            foreach (Almerex.Design.WixFeature f in wixFeature.FeatureElements)
            {
                this.AddFeatureNode(f, newNode.Nodes);
            }
        }

        /// <summary>
        /// Preorder search by reference; the first match wins. A null tag matches the first
        /// untagged node, which is Root.
        /// </summary>
        TreeNode FindNodeWithTag(Almerex.Design.WixFeature tag, TreeNodeCollection treeNodeCol)
        {
            foreach (TreeNode treeNode in treeNodeCol)
            {
                if (Object.ReferenceEquals(treeNode.Tag, tag))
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

        private Almerex.Design.WixFeature _selectedFeature;

        #region IElementTemplatePropertyPage Members

        public Almerex.Design.WixFeature SelectedFeature
        {
            get
            {
                return _selectedFeature;
            }
        }

        #endregion

        #region IElementTemplatePropertyPage Members

        string Almerex.Design.IElementTemplatePropertyPage.Title
        {
            get { return "Specify Location"; }
        }

        System.Drawing.Image Almerex.Design.IElementTemplatePropertyPage.Image
        {
            get { return null; }
        }

        Control Almerex.Design.IElementTemplatePropertyPage.Load(Almerex.Design.WixElement element)
        {
            // Only Root's children are cleared; Root itself stays and remains the target for a
            // null selection.
            this.treeView1.Nodes[0].Nodes.Clear();

            foreach (Almerex.Design.WixFeature feature in element.Project.RootFeatures)
            {
                this.AddFeatureNode(feature, this.treeView1.Nodes[0].Nodes);
            }

            this.treeView1.ExpandAll();

            this.treeView1.SelectedNode = this.FindNodeWithTag(_selectedFeature, this.treeView1.Nodes);

            Debug.Assert(null != this.treeView1.SelectedNode, "Unable to select the default feature node.");

            return this;
        }

        void Almerex.Design.IElementTemplatePropertyPage.Activate()
        {
            
        }

        /// <summary>
        /// Blocks leaving the page with nothing selected.
        /// </summary>
        void Almerex.Design.IElementTemplatePropertyPage.Validate(System.ComponentModel.CancelEventArgs e)
        {
            if (this.treeView1.SelectedNode == null)
            {
                e.Cancel = true;
                MessageBox.Show(this, "Please select parent feature.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Needs a selected node, the condition that Validate checks.
        /// </summary>
        void Almerex.Design.IElementTemplatePropertyPage.Close()
        {
            _selectedFeature = (Almerex.Design.WixFeature)this.treeView1.SelectedNode.Tag;
        }
        #endregion
    }
 }
