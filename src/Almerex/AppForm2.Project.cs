/*
 * Keeps the main form's three tree views (project, UI and features) and its open tabbed documents
 * in step with the element model held in _wix. Handlers for element added, removing, renamed and
 * changed notifications drive this. RefreshProject rebuilds every tree for a loaded project; the
 * Add*Node methods build single subtrees, and FindNodeWithTag and FindPageWithTag find the node or
 * page whose Tag is a given element. An unresolved reference is first searched for in .wxs files
 * across the growing _searchDirs list, which GetSearchDirectories and the resolver share, before
 * the user is asked. The file also saves and restores the docking layout beside the executable,
 * and handles the new/open/save menus and clipboard cut, copy, paste and delete of elements.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Dialogs;
using Almerex.Forms;
using TD.SandDock;
using Almerex.Design;

using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Almerex.Templates;

using ExtensibleDialogs;
#endregion

namespace Almerex
{
    partial class AppForm2
    {
        /// <summary>
        /// Settles one unresolved reference by setting e.Action. A file found by the automatic
        /// search, or picked by the user, marks the reference Resolved, and its directory joins
        /// _searchDirs so later searches also look there. A null file name ends in Abort. In the
        /// prompt, Cancel aborts, Yes removes the reference, and No opens a file picker.
        /// </summary>
        private void _wix_UnresolvedReference(object sender, Wix.UnresolvedReferenceEventArgs e)
        {
            // The automatic search runs even when AutoResolveReferences is off. In that case its
            // result is not accepted directly but becomes the initial file name in the picker
            // below.
            e.FileName = TryResolveReference(e.ReferenceId, e.ReferenceType);
            // With auto-resolve off, the user is asked even when a matching file was found.
            if (null == e.FileName || !ApplicationSettings.Options.AutoResolveReferences)
            {
                DialogResult result = MessageBox.Show(this, String.Format("Unresolved {0} reference: {1}.\r\n\r\nWhould you like to ignore the missing fragment? Click No to search in other files.", e.ReferenceType.Name, e.ReferenceId),
                    "Missing Element", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (DialogResult.Cancel == result)
                {
                    e.Action = Wix.UnresolvedReferenceAction.Abort;
                    return;
                }
                else if (DialogResult.Yes == result)
                {
                    e.Action = Wix.UnresolvedReferenceAction.Remove;
                    return;
                }

                // The panel hosted inside the file dialog tells the user which element the chosen
                // file must contain.
                _missingElementPanel.txtDescription.Text = "Select a file containing the " + e.ReferenceType.Name + " element " + e.ReferenceId;

                // The '|'-separated filter of openWixFileDialog becomes a NUL-separated list
                // ending in a double NUL, the Win32 open-file filter layout. For example "WiX
                // (*.wxs)|*.wxs" becomes "WiX (*.wxs)\0*.wxs\0\0".
                ExtensibleDialogs.OpenFileDialog ofd = new ExtensibleDialogs.OpenFileDialog(Handle,
                    "wxs", e.FileName,
                    openWixFileDialog.Filter.Replace('|', '\0') + "\0\0",
                    _missingElementPanel);
                // The Match button is enabled only while a path ending in .wxs is selected.
                // Lower-casing first lets ".WXS" count as well.
                ofd.SelectionChanged += delegate (string path)
                {
                    path = path.ToLowerInvariant();
                    _missingElementPanel.btnMatch.Enabled = path.EndsWith(".wxs");
                };

                // A cancelled picker yields null, which the final branch turns into Abort.
                e.FileName = ofd.Show() ? ofd.SelectedPath : null;
            }
            if (null != e.FileName)
            {
                e.Action = Wix.UnresolvedReferenceAction.Resolved;
                // The directory is added only once, so repeated resolutions from the same folder
                // don't grow the list.
                if (!_searchDirs.Contains(Path.GetDirectoryName(e.FileName)))
                {
                    _searchDirs.Add(Path.GetDirectoryName(e.FileName));
                }
            }
            else
            {
                e.Action = Wix.UnresolvedReferenceAction.Abort;
            }
        }

        /// <summary>
        /// Scans each search directory in the order GetSearchDirectories returns, and every *.wxs
        /// file directly in it (subfolders are not searched). It returns the first file whose
        /// matching element sits inside a Fragment, or null when none does. Because the first hit
        /// wins, the project's own directory, placed first in the list, takes precedence over the
        /// current directory and the configured ones.
        /// </summary>
        private string TryResolveReference(string referenceId, Type referenceType)
        {
            // Search for a file that has a fragment element with the correct id
            string[] searchArray = GetSearchDirectories();

            foreach (string searchDir in searchArray)
            {
                Trace.WriteLine("Searching files in " + searchDir);
                string[] fileNames = Directory.GetFiles(searchDir, "*.wxs");

                foreach (string filePath in fileNames)
                {
                    System.Xml.XmlNode fragment;
                    if (IsReferencedBy(filePath, referenceId, referenceType, out fragment))
                    {
                        return filePath;
                    }
                }
            }
            return null;
        }

        private bool IsReferencedBy(string filename, string referenceId, Type referenceType, out System.Xml.XmlNode fragment)
        {
            string xpath = string.Format("//ns:{1}[@Id='{0}']", referenceId, referenceType.Name);
            fragment = null;

            try
            {
                Trace.WriteLine("Searching fragments in " + filename);
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                doc.XmlResolver = null;
                System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(doc.NameTable);
                doc.PreserveWhitespace = true;
                doc.Load(filename);

                // XPath 1.0 cannot match default-namespace elements without a prefix, so "ns" is
                // bound to the root element's namespace.
                nsmgr.AddNamespace("ns", doc.DocumentElement.NamespaceURI);
                // Only the first match in document order is checked. If it is not inside a
                // Fragment the file counts as a miss, even when a later match would qualify.
                System.Xml.XmlNode node = doc.SelectSingleNode(xpath, nsmgr);
                // Walks up the ancestors. The root element's parent is the XmlDocument, whose
                // parent is null, which ends the loop.
                while (null != node)
                {
                    if ("Fragment" == node.LocalName)
                    {
                        fragment = node;
                        return true;
                    }
                    else
                    {
                        node = node.ParentNode;
                    }
                }
            }
            catch { } // Ignore this file

            return false;
        }

        /// <summary>
        /// Returns the list of directories to search, in order. The project file's directory goes
        /// first, then the current directory, then each existing directory from the
        /// semicolon-separated SearchDirs option. _searchDirs keeps its entries between calls and
        /// never shrinks, so directories added by earlier resolutions stay in it.
        /// </summary>
        public string[] GetSearchDirectories()
        {
            // Inserted at position 0 only the first time. If the directory is already listed, for
            // example because a reference was resolved there, it keeps its current position.
            if ((_wix != null) && _wix.FileName != null && !_searchDirs.Contains(Path.GetDirectoryName(_wix.FileName)) && File.Exists(_wix.FileName))
            {
                _searchDirs.Insert(0, Path.GetDirectoryName(_wix.FileName));
            }
            if (!_searchDirs.Contains(Environment.CurrentDirectory))
            {
                _searchDirs.Add(Environment.CurrentDirectory);
            }

            // For SearchDirs "C:\a; C:\b" the pieces "C:\a" and " C:\b" become "C:\a" and "C:\b".
            // Only leading blanks are trimmed, and an empty piece fails Directory.Exists and is
            // skipped.
            foreach (string searchDir in ApplicationSettings.Options.SearchDirs.Split(';'))
            {
                string trim = searchDir.TrimStart();
                if (Directory.Exists(trim) && !_searchDirs.Contains(trim))
                {
                    _searchDirs.Add(trim);
                }
            }
            return _searchDirs.ToArray();
        }

        /// <summary>
        /// Searches the project, UI and features trees in that order and removes only the first
        /// node tagged with the element. It then closes the document page showing that element, if
        /// one is open.
        /// </summary>
        private void _wix_ComponentRemoving(object sender, System.ComponentModel.Design.ComponentEventArgs e)
        {
            TreeNode nodeToBeDeleted = FindNodeWithTag(e.Component, projectTreeView.Nodes);
            if (null == nodeToBeDeleted)
            {
                nodeToBeDeleted = FindNodeWithTag(e.Component, uiTreeView.Nodes);
            }
            if (null == nodeToBeDeleted)
            {
                nodeToBeDeleted = FindNodeWithTag(e.Component, featuresTreeView.Nodes);
            }
            if (null != nodeToBeDeleted)
            {
                nodeToBeDeleted.Remove();
            }

            TabbedDocument pageToBeClosed = FindPageWithTag(e.Component);
            if (null != pageToBeClosed)
            {
                pageToBeClosed.Close();
            }
        }

        /// <summary>
        /// Shows the added element type in the status bar and places a node for the new element.
        /// Directories, merges and components go under their parent directory's node. Features go
        /// under their parent feature, or at the root of the features tree. Dialogs and binaries go
        /// into their fixed groups.
        /// </summary>
        private void _wix_ComponentAdded(object sender, System.ComponentModel.Design.ComponentEventArgs e)
        {
            statusBarLabel.Text = e.Component.GetType().Name + " Element Added";
            if ((e.Component is WixDirectory) || (e.Component is WixMerge) || (e.Component is WixComponent))
            {
                WixElement element = (WixElement)e.Component;
                WixElement parent = element.Parent;
                // A null parent means a root directory, which goes straight to the "@components"
                // group.
                TreeNode parentDirNode = parent == null ? null : FindNodeWithTag(parent, projectTreeView.Nodes);
                if (parentDirNode == null)
                {
                    Debug.Assert(element is WixDirectory, "WixMerge/WixComponent parent directory not found.");
                    // Nodes[0] is taken as the product node; RefreshProject fetches the same node
                    // by its "@product" key. The assertion records that only a directory may lack
                    // a parent node.
                    parentDirNode = projectTreeView.Nodes[0].Nodes["@components"];
                }
                else
                {
                    Debug.Assert(parentDirNode.Tag is WixDirectory, "Invalid parent node.");
                }

                if (element is WixDirectory)
                {
                    AddDirectoryNode((WixDirectory)element, parentDirNode);
                }
                else if (element is WixComponent)
                {
                    AddComponentNode((WixComponent)element, parentDirNode);
                }
                else if (element is WixMerge)
                {
                    AddMergeNode((WixMerge)element, parentDirNode);
                }
            }
            else if (e.Component is WixFeature)
            {
                WixFeature feature = (WixFeature)e.Component;
                WixFeature parentFeature = feature.Feature;
                TreeNode parentFeatureNode = parentFeature == null ? null : FindNodeWithTag(parentFeature, featuresTreeView.Nodes);
                // With no parent feature, or no node for it, the feature is added at the top level
                // of the features tree.
                TreeNodeCollection parentFeatureNodeCol = parentFeatureNode != null ? parentFeatureNode.Nodes : featuresTreeView.Nodes;
                AddFeatureNode(feature, parentFeatureNodeCol);
            }
            else if (e.Component is WixDialog)
            {
                AddDialogNode((WixDialog)e.Component);
            }
            else if (e.Component is WixBinary)
            {
                AddResourceNode((WixBinary)e.Component);
            }
        }

        /// <summary>
        /// A rename is handled like any other change: the node key, text and page title are all
        /// re-read from the element. The cast throws for a component that is not a WixElement.
        /// </summary>
        private void _wix_ComponentRename(object sender, System.ComponentModel.Design.ComponentRenameEventArgs e)
        {
            OnComponentChanged((WixElement)e.Component);
        }

        private void _wix_ComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
        {
            OnComponentChanged((WixElement)e.Component);
        }

        #region Page, Node and ListView methods

        /// <summary>
        /// Picks the tree from the element type, then refreshes the tagged node's key, text,
        /// tooltip and icon from the element's current state. Updating node.Name keeps Nodes[key]
        /// lookups working after an Id change. Open pages of components, dialogs and features are
        /// also retitled with the new Id.
        /// </summary>
        private void OnComponentChanged(WixElement wixElement)
        {
            TreeView treeView = wixElement is WixFeature ? featuresTreeView : wixElement is WixDialog ? uiTreeView : projectTreeView;
            TreeNode node = FindNodeWithTag(wixElement, treeView.Nodes);
            if (node != null)
            {
                Debug.Assert(node.Tag == wixElement);
                node.Name = wixElement.Id;
                if (wixElement is WixDirectory)
                {
                    WixDirectory wixDirectory = (WixDirectory)wixElement;
                    node.Text = wixDirectory.GetDirectoryName();
                }
                else if (wixElement is WixComponent)
                {
                    WixComponent wixComponent = (WixComponent)wixElement;
                    node.Text = wixComponent.Id;
                }
                else if (wixElement is WixMerge)
                {
                    WixMerge wixMerge = (WixMerge)wixElement;
                    node.Text = wixMerge.GetFileName();
                }
                else if (wixElement is WixFeature)
                {
                    node.Text = ((WixFeature)wixElement).Title;
                }
                else if (wixElement is WixBinary)
                {
                    WixBinary resource = (WixBinary)wixElement;
                    node.Text = Path.GetFileName(resource.FileName);
                    node.ToolTipText = resource.FileName;
                }
                else if (wixElement is WixDialog)
                {
                    WixDialog dialog = (WixDialog)wixElement;
                    node.Text = dialog.Id;
                    node.ToolTipText = dialog.Dialog.Text;
                    node.ImageKey = node.SelectedImageKey = GetDialogImageKey(dialog);
                }
                // Repaints only the node's area so the new text and icon appear at once.
                node.TreeView.Invalidate(node.Bounds);
            }

            if ((wixElement is WixComponent) || (wixElement is WixDialog) || (wixElement is WixFeature))
            {
                TabbedDocument page = FindPageWithTag(wixElement);
                if (null != page)
                {
                    page.Text = wixElement.Id;
                    page.Name = wixElement.Id;
                }
            }
        }

        /// <summary>
        /// Rebuilds the "Dialog Templates" category. It adds an empty Dialog template and one
        /// template per existing dialog. An ErrorDialog template is added only while no dialog with
        /// Id "ErrorDialog" exists.
        /// </summary>
        private void RefreshDialogTemplates(IElementTemplateService templateService)
        {
            templateService.RemoveCategory("Dialog Templates");
            templateService.AddTemplate(new Almerex.Templates.Dialog());
            foreach (WixDialog wixDialog in _wix[typeof(WixDialog)])
            {
                templateService.AddTemplate(new Almerex.Templates.Dialog(wixDialog));
            }
            if (null == _wix.Find<WixDialog>("ErrorDialog"))
            {
                templateService.AddTemplate(new Almerex.Templates.ErrorDialog());
            }
        }

        /// <summary>
        /// Rebuilds all three trees from _wix after a project is loaded or created. Only products
        /// enable the feature and merge menus and the merge templates, and only products keep the
        /// feature window open. Modules close it. A patch project throws InvalidOperationException
        /// once the menus are set but before any tree is rebuilt.
        /// </summary>
        private void RefreshProject()
        {
            featuresExplorerToolStripMenuItem.Enabled = _wix.IsProduct;
            addMergeModuleToolStripMenuItem.Enabled = _wix.IsProduct;
            mergeModuleToolStripMenuItem.Enabled = _wix.IsProduct;
            IElementTemplateService templateService = (IElementTemplateService)GetService(typeof(IElementTemplateService));
            templateService.EnableTemplates(typeof(WixMerge), _wix.IsProduct);
            TreeNode product = projectTreeView.Nodes["@product"];
            if (_wix.IsModule)
            {
                projectWindow.Text = product.Text = "Module";
                product.Tag = _wix.Module;
                featureWindow.Close();
            }
            else if (_wix.IsProduct)
            {
                projectWindow.Text = product.Text = "Product";
                product.Tag = _wix.Product;
                if (!featureWindow.IsOpen)
                {
                    featureWindow.Open();
                }
                featuresTreeView.Nodes.Clear();
                foreach (WixFeature rootFeature in _wix.RootFeatures)
                {
                    AddFeatureNode(rootFeature, featuresTreeView.Nodes);
                }
            }
            if (_wix.IsPatch)
            {
                throw new InvalidOperationException("Path projects not supported.");
            }

            // Group nodes lose their tags, so selecting one no longer changes the selection;
            // projectTreeView_AfterSelect ignores untagged nodes.
            product.Nodes["@search"].Tag = null;
            product.Nodes["@properties"].Tag = null;
            product.Nodes["@actions"].Tag = null;
            product.Nodes["@conditions"].Tag = null;

            product.Nodes["@binary"].Tag = null;
            product.Nodes["@components"].Tag = null;
            // Only the binary and component groups are emptied and refilled; the other groups keep
            // their children.
            product.Nodes["@binary"].Nodes.Clear();
            product.Nodes["@components"].Nodes.Clear();
            foreach (WixDirectory wixDirectory in _wix.RootDirectories)
            {
                AddDirectoryNode(wixDirectory, product.Nodes["@components"]);
            }
            foreach (WixBinary resource in _wix[typeof(WixBinary)])
            {
                AddResourceNode(resource);
            }

            // UI group nodes carry property objects rather than elements. uiTreeView_AfterSelect
            // passes these on as plain objects.
            uiTreeView.Nodes["@UI"].Tag = _wixProperties.UI;
            uiTreeView.Nodes["@UI"].Nodes["@TextStyle"].Tag = _wixProperties.UI.TextStyleProperties;
            uiTreeView.Nodes["@UI"].Nodes["@Text"].Tag = _wixProperties.UI.UITextProperties;
            uiTreeView.Nodes["@UI"].Nodes["@Text"].Nodes["@UIText"].Tag = _wixProperties.UI.UITextProperties;
            TreeNode dialogGroup = uiTreeView.Nodes["@UI"].Nodes["@Dialog"];
            dialogGroup.Nodes.Clear();
            dialogGroup.Tag = _wixProperties.UI.DialogProperties;
            // The Dialog group was just cleared, so the System Dialogs group is recreated here. It
            // has to exist before AddDialogNode looks it up by the "@SystemDialog" key.
            TreeNode systemDlgGroup = dialogGroup.Nodes.Add("@SystemDialog", "System Dialogs", "openFolder", "openFolder");
            systemDlgGroup.ContextMenuStrip = dialogGroupContextMenuStrip;
            systemDlgGroup.Tag = _wixProperties.UI.DialogProperties;
            foreach (WixDialog wixDialog in _wix[typeof(WixDialog)])
            {
                AddDialogNode(wixDialog);
            }

            // Everything is expanded first, then each top-level directory under the component
            // group is collapsed together with its descendants, so large directory trees start
            // folded.
            projectTreeView.ExpandAll();
            foreach (TreeNode componentDirGroup in product.Nodes["@components"].Nodes)
            {
                componentDirGroup.Collapse(false);
            }

            uiTreeView.ExpandAll();
            featuresTreeView.ExpandAll();
        }

        /// <summary>
        /// Node key is the binary's Id and the text is its file name, with the full path as
        /// tooltip. WixImage entries get the "image" icon; others get "file".
        /// </summary>
        private void AddResourceNode(WixBinary wixBinary)
        {
            TreeNode product = projectTreeView.Nodes["@product"];
            string key = (wixBinary is WixImage ? "image" : "file");
            TreeNode resourceNode = product.Nodes["@binary"].Nodes.Add(wixBinary.Id, Path.GetFileName(wixBinary.FileName), key, key);
            resourceNode.Tag = wixBinary;
            resourceNode.ToolTipText = wixBinary.FileName;
        }

        /// <summary>
        /// Dialogs go into the System Dialogs group when one of several tests holds. The
        /// ErrorDialog attribute is Yes, the Id is Browse, Cancel, DiskCost or FilesInUse, or the
        /// dialog is referenced from the AdminExecute or AdminUI sequence. All other dialogs go
        /// directly under the Dialog group.
        /// </summary>
        private void AddDialogNode(WixDialog wixDialog)
        {
            TreeNode dialogGroup = uiTreeView.Nodes["@UI"].Nodes["@Dialog"];
            TreeNode systemDialogGroup = dialogGroup.Nodes["@SystemDialog"];
            TreeNode parentGroup = (wixDialog.Dialog.ErrorDialog == WixBoolean.Yes || // Check for ErrorDialog attribute
                                        wixDialog.Dialog.Id == "Browse" || // Check for Browse dialog
                                        wixDialog.Dialog.Id == "Cancel" || // Check for Cancel dialog
                                        wixDialog.Dialog.Id == "DiskCost" || // Check for Disk Cost dialog
                                        _wix[WixSequenceType.AdminExecute].ContainsAction(wixDialog) || // Check for Adminstrative action reference
                                        _wix[WixSequenceType.AdminUI].ContainsAction(wixDialog) || // Check for Adminstrative UI action reference
                                        wixDialog.Dialog.Id == "FilesInUse" // Check for Files in Use dialog
                                        ) ? systemDialogGroup
                                                                    : dialogGroup;            
            string wixDialogImageKey = GetDialogImageKey(wixDialog);
            TreeNode dialogNode = parentGroup.Nodes.Add(wixDialog.Id, wixDialog.Id, wixDialogImageKey, wixDialogImageKey);
            dialogNode.Tag = wixDialog;
            dialogNode.ToolTipText = wixDialog.Dialog.Text;
            dialogNode.ContextMenuStrip = dialogContextMenuStrip;
        }

        /// <summary>
        /// The error-dialog test is checked first, so an error dialog whose Id is Browse still gets
        /// "errorDialog". Every other dialog gets "dialog".
        /// </summary>
        private string GetDialogImageKey(WixDialog wixDialog)
        {
            string key = "dialog";
            if (wixDialog.Dialog.ErrorDialog == WixBoolean.Yes)
            {
                key = "errorDialog";
            }
            else if (wixDialog.Dialog.Id == "Browse")
            {
                key = "browseDialog";
            }
            return key;
        }

        /// <summary>
        /// Adds the feature and then, recursively and depth-first, its child features in
        /// FeatureElements order. Every feature starts with the "FeatureIncomplete" icon and no
        /// context menu.
        /// </summary>
        private void AddFeatureNode(WixFeature wixFeature, TreeNodeCollection parentTreeNodes)
        {
            TreeNode featureNode = parentTreeNodes.Add(wixFeature.Id, wixFeature.Title, "FeatureIncomplete", "FeatureIncomplete");
            featureNode.Tag = wixFeature;
            featureNode.ContextMenuStrip = null;

            foreach (WixFeature wixChildFeature in wixFeature.FeatureElements)
            {
                AddFeatureNode(wixChildFeature, featureNode.Nodes);
            }
        }

        /// <summary>
        /// Adds the directory and recurses into it. Each directory node lists its subdirectories
        /// first, then merge modules, then components, whatever order they have in the source.
        /// </summary>
        private void AddDirectoryNode(WixDirectory wixDirectory, TreeNode parentTreeNode)
        {
            TreeNode dirNode = parentTreeNode.Nodes.Add(wixDirectory.Id, wixDirectory.GetDirectoryName(), "openSystemFolder", "openSystemFolder");
            dirNode.Tag = wixDirectory;
            dirNode.ContextMenuStrip = directoryContextMenuStrip;

            foreach (WixDirectory childDir in wixDirectory.DirectoryElements)
            {
                AddDirectoryNode(childDir, dirNode);
            }
            foreach (WixMerge wixMerge in wixDirectory.MergeElements)
            {
                AddMergeNode(wixMerge, dirNode);
            }
            foreach (WixComponent wixComponent in wixDirectory.ComponentElements)
            {
                AddComponentNode(wixComponent, dirNode);
            }
        }

        private void AddComponentNode(WixComponent wixComponent, TreeNode parentDirNode)
        {
            TreeNode compNode = parentDirNode.Nodes.Add(wixComponent.Id, wixComponent.Id, "genericComponent", "genericComponent");
            compNode.Tag = wixComponent;
            compNode.ContextMenuStrip = componentContextMenuStrip;
        }

        private void AddMergeNode(WixMerge wixMerge, TreeNode parentDirNode)
        {
            TreeNode compNode = parentDirNode.Nodes.Add(wixMerge.Id, wixMerge.GetFileName(), "module", "module");
            compNode.Tag = wixMerge;
            compNode.ContextMenuStrip = componentContextMenuStrip;
        }

        /// <summary>
        /// Returns the first open document whose Tag is the same object (== on object compares
        /// references), or null. OpenNewDocumentPage puts the element into that Tag.
        /// </summary>
        private TabbedDocument FindPageWithTag(object tag)
        {
            foreach (TabbedDocument page in documentManager.Documents)
            {
                if (page.Tag == tag)
                {
                    return page;
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// If Save throws, the exception reaches the caller and the status bar keeps showing
        /// "Saving ...".
        /// </summary>
        private void SaveProject(string filename)
        {
            statusBarLabel.Text = "Saving " + filename + "...";
            _wix.Save(filename);
            statusBarLabel.Text = "Ready";
        }

        // Find the tree node with the specified tag.
        //   Param(tag): The object to search for in the node tags.
        //   Returns: The matching node if one was found, otherwise null.
        private TreeNode FindNodeWithTag(object tag, TreeNodeCollection treeNodeCol)
        {
            // Without this guard a null tag would match the first untagged node, such as the group
            // nodes RefreshProject clears.
            if (tag == null)
            {
                throw new ArgumentNullException("Tag", "Tag parameter not specified.");
            }

            // Depth-first, pre-order search: each node is checked before its children. The first
            // node found by reference equality is returned, or null.
            foreach (TreeNode treeNode in treeNodeCol)
            {
                if (Object.ReferenceEquals(treeNode.Tag, tag))
                {
                    return treeNode;
                }
                TreeNode foundNode = FindNodeWithTag(tag, treeNode.Nodes);
                if (null != foundNode)
                {
                    return foundNode;
                }
            }

            return null;
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only an Id edit on a WixDialogBase property is handled. The WixDialog is looked up
            // under the old Id and given the new one, so its lookup key follows the edit.
            if ((e.ChangedItem.PropertyDescriptor.ComponentType == typeof(WixDialogBase)) && (e.ChangedItem.PropertyDescriptor.Name == "Id"))
            {
                // It seems that the old Id must be used to find the Dialog. Why isn't the OldValue reported
                // correctly in the ChangedItem?
                WixDialog dialog = (WixDialog)_wix[typeof(WixDialog)][(string)e.OldValue];
                // If no dialog exists under the old Id, the assertion expects one to be registered
                // under the new Id already.
                if (null != dialog)
                {
                    dialog.Id = (string)e.ChangedItem.Value;
                }
                else
                {
                    Debug.Assert(null != _wix[typeof(WixDialog)][(string)e.ChangedItem.Value]);
                }
            }
        }

        private void AppForm2_Shown(object sender, EventArgs e)
        {
            // NOTE: The restored layout needs to be loaded with the form shown. Otherwise, the
            // _documentManager size will stay 0 x 0 until the form is resized.
            RestoreLayout(GetLayoutFileName());

            // Get command line arguments
            string[] args = Environment.GetCommandLineArgs();

            // Open file passed in through command line if specified, otherwise create a new file.
            if (args.Length > 1)
            {
                // args[0] is the program path, so args[1] is the first user argument. Any further
                // arguments are ignored.
                OpenProject(args[1]);
            }
            else
            {
                NewProject(Almerex.Properties.Resources.NewProduct);
            }
        }

        /// <summary>
        /// A missing layout file leaves the default layout in place. A layout that fails to load is
        /// reported as a warning, and startup carries on.
        /// </summary>
        private void RestoreLayout(string filename)
        {
            // Restore the layout if the layout file exists
            if (File.Exists(filename))
            {
                try
                {
                    documentManager.SetLayout(File.ReadAllText(filename, System.Text.Encoding.UTF8));
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(this, "Failed to load window layout from disk:\r\n\r\n" +
                        ex.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// If CloseProjectInteractive returns false, the close is cancelled and the layout is not
        /// saved. Otherwise the docking layout is written to the file GetLayoutFileName returns. A
        /// failure is reported unless Windows is shutting down, when no message box is shown.
        /// </summary>
        private void AppForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !CloseProjectInteractive();
            if (!e.Cancel)
            {
                // Save the layout in the application directory
                try
                {
                    WINDOWPLACEMENT placement = new WINDOWPLACEMENT();
                    placement.length = Marshal.SizeOf(placement);
                    if (Environment.OSVersion.Platform != PlatformID.Unix && GetWindowPlacement(Handle, ref placement))
                    {
                    }

                    string layoutXml = documentManager.GetLayout();
                    // File.CreateText replaces any earlier layout file and writes UTF-8, matching
                    // the encoding RestoreLayout reads with.
                    using (StreamWriter layout = File.CreateText(GetLayoutFileName()))
                    {
                        layout.Write(layoutXml);
                        layout.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (e.CloseReason != CloseReason.WindowsShutDown)
                    {
                        MessageBox.Show(this, "Failed to save window layout on disk:\r\n\r\n" +
                            ex.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private string GetLayoutFileName()
        {
            // The layout lives beside the executing assembly, so every user of the same install
            // shares one layout file. An unwritable folder surfaces as the save warning in
            // FormClosing.
            return Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Window Layout.xml");
        }

        #region Project

        private void newProductMenuItem_Click(object sender, EventArgs e)
        {
            NewProjectInteractive(Almerex.Properties.Resources.NewProduct);
        }

        private void newModuleMenuItem_Click(object sender, EventArgs e)
        {
            NewProjectInteractive(Almerex.Properties.Resources.NewModule);
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            OpenProjectInteractive();
        }

        /// <summary>
        /// A project with no file name yet is saved through the Save dialog; Cancel returns without
        /// saving. Otherwise it is saved in place without a prompt.
        /// </summary>
        private void saveFileMenuItem_Click(object sender, EventArgs e)
        {
            string filename = _wix.FileName;
            if (null == filename)
            {
                // Create a new file
                saveWixFileDialog.FileName = _wix.FileName;
                saveWixFileDialog.Title = "Save File";
                if (DialogResult.Cancel == saveWixFileDialog.ShowDialog(this))
                {
                    return;
                }
                filename = saveWixFileDialog.FileName;
            }
            SaveProject(filename);
        }

        /// <summary>
        /// Always prompts, starting from the current file name. Cancel leaves the project unsaved.
        /// </summary>
        private void saveFileAsMenuItem_Click(object sender, EventArgs e)
        {
            saveWixFileDialog.FileName = _wix.FileName;
            saveWixFileDialog.Title = "Save File As";
            if (DialogResult.Cancel == saveWixFileDialog.ShowDialog(this))
            {
                return;
            }
            SaveProject(saveWixFileDialog.FileName);
        }

        private void exitAppMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region UI

        /// <summary>
        /// Element tags are passed to the element overload. Other tags, such as the UI property
        /// objects set in RefreshProject, are wrapped in an array. Untagged nodes change nothing.
        /// </summary>
        private void uiTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if (e.Node.Tag is WixElement)
                {
                    OnSelectionChanged((WixElement)e.Node.Tag);
                }
                else
                {
                    OnSelectionChanged(new object[] { e.Node.Tag }, null);
                }
            }
        }

        /// <summary>
        /// Names starting with "@" mark group nodes; four of them open a list editor, and the rest
        /// do nothing. Any other node is taken to be a dialog node, so its Tag is cast to
        /// WixDialog.
        /// </summary>
        private void uiTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name.StartsWith("@"))
            {
                if (e.Node.Name == "@TextStyle")
                {
                    this.EditList<TextStyleListPage>(typeof(WixTextStyle));
                }
                else if (e.Node.Name == "@ProgressText")
                {
                    this.EditList<ProgressTextListPage>(typeof(WixProgressText));
                }
                else if (e.Node.Name == "@Error")
                {
                    this.EditList<ErrorListPage>(typeof(WixError));
                }
                else if (e.Node.Name == "@UIText")
                {
                    this.EditList<UITextListPage>(typeof(WixUIText));
                }
            }
            else
            {
                EditDialog((WixDialog)e.Node.Tag);
            }
        }

        #endregion

        /// <summary>
        /// The page and the document point at each other through their Tags: page.Tag is the
        /// document, and document.Tag is the edited object that FindPageWithTag matches. The tab
        /// image is a copy, so MakeTransparent leaves the caller's bitmap untouched, and
        /// Color.Empty skips transparency. The Closing handler is attached before Open.
        /// </summary>
        private TabbedDocument OpenNewDocumentPage(Control page, object tag, string title, Bitmap image, Color transparentColor)
        {
            TabbedDocument document = new TabbedDocument(documentManager, page, title);
            page.Dock = DockStyle.Fill;
            page.Tag = document;
            document.CloseAction = DockControlCloseAction.Dispose;
            document.BackColor = SystemColors.ControlLightLight;
            document.Tag = tag;
            document.TabImage = new Bitmap(image);
            if (!transparentColor.IsEmpty)
            {
                ((Bitmap)document.TabImage).MakeTransparent(transparentColor);
            }
            document.Closing += page_Closing;
            document.Open();

            return document;
        }

        /// <summary>
        /// The document's first child control is treated as an IElementPage and closed, giving the
        /// editor its own close step. The cast throws if the child is anything else.
        /// </summary>
        private void page_Closing(object sender, DockControlClosingEventArgs e)
        {
            if (e.DockControl.HasChildren)
            {
                IElementPage child = (IElementPage)e.DockControl.Controls[0];
                child.Close();
            }
        }

        #region Features

        private void featuresTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag is WixElement)
            {
                OnSelectionChanged((WixElement)e.Node.Tag);
            }
        }

        /// <summary>
        /// Every node in the features tree is made by AddFeatureNode and tagged with a WixFeature,
        /// which makes this cast hold.
        /// </summary>
        private void featuresTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            EditFeature((WixFeature)e.Node.Tag);
        }

        #endregion

        #region Explorer

        private void projectTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                OnSelectionChanged(new object[] { e.Node.Tag }, null);
            }
        }

        /// <summary>
        /// The three group keys open their editors. Separately, a component node opens the
        /// component editor; its tag is a component, so it never matches those group names.
        /// </summary>
        private void projectTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name == "@actions")
            {
                EditActionSequence();
            }
            else if (e.Node.Name == "@properties")
            {
                this.EditList<PropertyListPage>(typeof(WixProperty));
            }
            else if (e.Node.Name == "@conditions")
            {
                this.EditList<LaunchConditionListPage>(typeof(WixLaunchCondition));
            }
            if (e.Node.Tag is WixComponent)
            {
                EditComponent((WixComponent)e.Node.Tag);
            }
        }

        #endregion

        #region IWixDesignerHost Members

        /// <summary>
        /// Cut the component.
        /// </summary>
        public void Cut(WixElement element)
        {
            // The element goes to the clipboard twice: as the serialized object for pasting back
            // in, and as Unicode XML text for other programs. It is disposed only after the
            // clipboard is set. Unlike Copy, no section is passed to ConvertToXml.
            Debug.Assert(null != element, "No active Element to cut.");
            object serializedObject = element.Serialize();
            DataObject dataObject = new DataObject(serializedObject);
            dataObject.SetText(Wix.ConvertToXml(serializedObject), TextDataFormat.UnicodeText);
            Clipboard.SetDataObject(dataObject);
            element.Dispose();
        }

        /// <summary>
        /// Copy the component.
        /// </summary>
        public void Copy(WixElement element)
        {
            Debug.Assert(null != element, "No active Element to copy.");
            // Same clipboard layout as Cut, but the XML is built with the element's Section and
            // the element is left in place.
            object serializedObject = element.Serialize();
            DataObject dataObject = new DataObject(serializedObject);
            dataObject.SetText(Wix.ConvertToXml(serializedObject, element.Section), TextDataFormat.UnicodeText);
            Clipboard.SetDataObject(dataObject);
        }

        public void Delete(WixElement element)
        {
            // Removal goes through _wix.Destroy rather than disposing the element directly.
            Debug.Assert(null != element, "No active Element to delete.");
            _wix.Destroy(element);
        }

        #endregion

        #region IWixDesignerHost Members

        /// <summary>
        /// Paste the component from the clipboard.
        /// </summary>
        public ElementType Paste<ElementType, DataType>() where ElementType : WixElement
        {
            IDataObject dataObject = Clipboard.GetDataObject();
            // The ?. covers an empty clipboard, and only data of exactly DataType is accepted.
            if (dataObject?.GetDataPresent(typeof(DataType)) == true)
            {
                DataType data = (DataType)dataObject.GetData(typeof(DataType));
                // The element is built by reflection through a constructor taking (DataType, Wix).
                // A type without one throws MissingMethodException.
                return (ElementType)Activator.CreateInstance(typeof(ElementType), data, _wix);
            }
            else
            {
                Trace.WriteLine("Failed to paste the data from the clipboard!");
                // When the clipboard has no suitable data, the result is null for these element
                // types.
                return default(ElementType);
            }
        }

        #endregion

        private void openFeatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the feature editor for whichever feature GetSelectedFeature reports.
            EditFeature(GetSelectedFeature());
        }
    }
}
