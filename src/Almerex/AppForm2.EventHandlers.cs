/*
 * Handles the main form's menu, context menu, toolbar, start page and tree view events by passing
 * the user's choice to the document held in _wix and to shared form routines. Most context menu
 * handlers find the selected feature, component, directory or dialog through a GetSelected helper
 * and hand it to Cut, Copy, Paste, Delete, an Edit method or OnSelectionChanged. Handlers that add
 * an element first add it to the model, then find the tree node tagged with it, select that node
 * and expand its parent so the new item is visible. Template-based creation goes through the
 * IElementTemplateService returned by GetService, and dialog creation refreshes the dialog
 * templates before asking for an element. Paste is given both the model type and the Serialize
 * type, so clipboard content must deserialize into the second to yield the first.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml;
using System.Xml.Serialization;
using Almerex.Design;
using Serialize = Almerex.Design.Serialize;
using Microsoft.Win32;
using ExtensibleDialogs;

namespace Almerex
{
	/// <summary>
	/// Application form.
	/// </summary>
	public partial class AppForm2 : System.Windows.Forms.Form, IWindowsFormsEditorService, IWixDesignerHost, IServiceProvider, IElementTemplateService
	{
		#region GUI event handlers

		#region context menu items

		/// <summary>
		/// Creates a feature under the feature selected in the tree, or at document level when none
		/// is selected, then selects its node.
		/// </summary>
		private void addFeatureToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			WixFeature parent  = GetSelectedFeature();
			// The ID is made unique from the base "Feature", and the level is copied from the
			// parent. For example, a parent at Level 1 gives a child at Level 1, while with no
			// selection the new feature gets Level 3.
			WixFeature newChild = new WixFeature(
				_wix.CreateUniqueID<WixFeature>("Feature"),
				(parent != null? parent.Level : (short)3),
				"New Feature", "TODO: Describe the new feature",
				_wix);

			// With no selected feature, the new feature becomes a top-level feature of the
			// document rather than a child.
			if (parent == null)
				_wix.Add(newChild);
			else
				parent.Add(newChild);

			featuresTreeView.SelectedNode = FindNodeWithTag(newChild, featuresTreeView.Nodes);
			featuresTreeView.SelectedNode.Parent.Expand();
		}

		private void cutFeatureToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Cut(GetSelectedFeature());
		}

		private void copyFeatureToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Copy(GetSelectedFeature());
		}

		private void pasteFeatureToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// A null result skips the whole insertion, so nothing is added and the selection is
			// left unchanged.
			WixFeature o = Paste<WixFeature, Serialize.Feature>();
			if (o != null)
			{
				// The pasted feature goes under the selected feature, or to the document when none
				// is selected, just as a newly created feature does.
				WixFeature parent = GetSelectedFeature();
				if (parent == null)
					_wix.Add(o);
				else
					parent.Add(o);

				featuresTreeView.SelectedNode = FindNodeWithTag(o, featuresTreeView.Nodes);
				featuresTreeView.SelectedNode.Parent.Expand();
			}
		}

		private void deleteFeatureToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Delete(GetSelectedFeature());
		}

		private void renameFeatureToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			WixFeature feature = GetSelectedFeature();
			TreeNode node = FindNodeWithTag(feature, featuresTreeView.Nodes);
			node.BeginEdit();
		}

		private void featurePropertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OnSelectionChanged(GetSelectedFeature());
		}

		#endregion

		#region context menu items

		private void openComponentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			EditComponent(GetSelectedComponent());
		}

		private void openComponentFeatureToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The Tag holds the feature this item should open; when it is null the click does
			// nothing.
			if (openComponentFeatureToolStripMenuItem.Tag != null)
				EditFeature((WixFeature)openComponentFeatureToolStripMenuItem.Tag);
		}

		private void containingFeatureMenuItem_Click(object sender, System.EventArgs e)
		{
			// Reads the feature from the clicked item's own Tag, so one handler can serve any menu
			// item tagged with a WixFeature.
			ToolStripItem item = (ToolStripItem)sender;
			EditFeature((WixFeature)item.Tag);
		}

		private void cutComponentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Cut(GetSelectedComponent());
		}

		private void copyComponentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Copy(GetSelectedComponent());
		}

		private void deleteComponentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Delete(GetSelectedComponent());
		}

		private void renameComponentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			WixComponent c = GetSelectedComponent();
			TreeNode node = FindNodeWithTag(c, projectTreeView.Nodes);
			node.BeginEdit();
		}

		private void componentPropertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OnSelectionChanged(GetSelectedComponent());
		}

		private void newComponentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The new component is added to the directory currently selected in the project tree.
			WixDirectory currentDirectory = GetSelectedDirectory();
			WixComponent o = new WixComponent(_wix);
			currentDirectory.Add(o);
			projectTreeView.SelectedNode = FindNodeWithTag(o, projectTreeView.Nodes);
			projectTreeView.SelectedNode.Parent.Expand();
		}

		private void newDirectoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			WixDirectory currentDirectory = GetSelectedDirectory();
			WixDirectory o = new WixDirectory(_wix);
			currentDirectory.Add(o);
			projectTreeView.SelectedNode = FindNodeWithTag(o, projectTreeView.Nodes);
			projectTreeView.SelectedNode.Parent.Expand();
		}

		private void mergeModuleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The template's SelectedDirectory is set before CreateElement, so the merge template
			// receives the target directory before it builds the element.
			IElementTemplateService service = (IElementTemplateService)GetService(typeof(IElementTemplateService));
			WixDirectory currentDirectory = GetSelectedDirectory();
			service.GetTemplate<Templates.Merge>().SelectedDirectory = currentDirectory;

			WixMerge o = service.CreateElement<WixMerge>();
			// CreateElement can return null, and in that case no node is looked up or selected.
			if (o != null)
			{
				projectTreeView.SelectedNode = FindNodeWithTag(o, projectTreeView.Nodes);
				projectTreeView.SelectedNode.Parent.Expand();
			}
		}

		private void copyDirectorySrcToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Puts the selected directory's source path on the clipboard as Unicode text.
			Clipboard.SetText(GetSelectedDirectory().srcPath, TextDataFormat.UnicodeText);
		}

		private void openDirectorySrcToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string path = GetSelectedDirectory().srcPath;
			// On Unix the path is wrapped in quotes and handed to xdg-open so a path with spaces
			// stays one argument. Elsewhere Process.Start opens the folder through the shell. A
			// path that does not exist opens nothing.
			if (Directory.Exists(path) && Environment.OSVersion.Platform == PlatformID.Unix) // Mono's shell opens no folder
				System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
			else if (Directory.Exists(path))
				System.Diagnostics.Process.Start(path);
		}

		private void cutDirectoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Cut(GetSelectedDirectory());
		}

		private void copyDirectoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Copy(GetSelectedDirectory());
		}

		private void pasteDirectoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// A pasted directory is always added under the directory selected in the project tree.
			WixDirectory o = Paste<WixDirectory, Serialize.Directory>();
			if (o != null)
			{
				GetSelectedDirectory().Add(o);
				projectTreeView.SelectedNode = FindNodeWithTag(o, projectTreeView.Nodes);
				projectTreeView.SelectedNode.Parent.Expand();
			}
		}

		private void deleteDirectoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Delete(GetSelectedDirectory());
		}

		private void renameDirectoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			WixDirectory directory = GetSelectedDirectory();
			TreeNode node = FindNodeWithTag(directory, projectTreeView.Nodes);
			node.BeginEdit();
		}

		private void directoryPropertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OnSelectionChanged(GetSelectedDirectory());
		}

		private void pasteDialogToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Dialogs are always pasted at document level, whatever is selected in the UI tree.
			WixDialog o = Paste<WixDialog, Serialize.Dialog>();
			if (o != null)
			{
				_wix.Add(o);
				uiTreeView.SelectedNode = FindNodeWithTag(o, uiTreeView.Nodes);
				uiTreeView.SelectedNode.Parent.Expand();
			}
		}

		#endregion

		#region menu item event handlers

		private void viewStandardToolbarMenuItem_Click(object sender, System.EventArgs e)
		{
			toolStrip1.Visible = !toolStrip1.Visible;
		}

		private void viewStatusBarMenuItem_Click(object sender, System.EventArgs e)
		{
			statusBar.Visible = !statusBar.Visible;
			if (Environment.OSVersion.Platform == PlatformID.Unix) toolStripContainer1.PerformLayout(); // Mono lays out the bottom panel again only on a resize
		}

		private void viewInstallerPropertiesMenuItem_Click(object sender, System.EventArgs e)
		{
			EditList<PropertyListPage>(typeof(WixProperty));
		}

		private void viewActionsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			EditActionSequence();
		}

		private void viewLaunchConditionsMenuItem_Click(object sender, System.EventArgs e)
		{
			EditList<LaunchConditionListPage>(typeof(WixLaunchCondition));
		}

		private void viewResourcesMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Not implemented.");
		}

		private void viewSysSearchMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Not implemented.");
		}

		// Refresh the doc.
		private void refreshMenuItem_Click(object sender, EventArgs e)
		{
			// The previous cursor is kept so it can be put back once the refresh has finished.
			Cursor state = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			Invalidate(true);
			RefreshProject();
			this.Cursor = state;
		}

		// View the WiX source in your cheapo text editor.
		private void viewWixSourceMenuItem_Click(object sender, EventArgs e)
		{
			// The document is written to a temporary file in its own encoding. The using block
			// closes the writer, so the file is complete before the editor opens it.
			string fn = Path.GetTempFileName();
			using (XmlTextWriter xmlWriter = new XmlTextWriter(fn, _wix.Encoding))
				_wix.Save(xmlWriter);
			Process.Start("notepad.exe", fn);
		}


		/// <summary>
		/// Opens the window only if it is closed, then activates it, so one call both shows the
		/// window and brings it forward.
		/// </summary>
		private void ShowDockableWindow(TD.SandDock.DockableWindow window)
		{
			if (!window.IsOpen) window.Open();
			window.Activate();
		}

		private void projectExplorerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowDockableWindow(projectWindow);
		}

		private void uIExplorerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowDockableWindow(uiWindow);
		}

		private void featuresExplorerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowDockableWindow(featureWindow);
		}

		private void propertiesWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowDockableWindow(propertyWindow);
		}

		private void addNewItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IElementTemplateService service = (IElementTemplateService)GetService(typeof(IElementTemplateService));

			// Dialog templates are refreshed before CreateElement so the list of choices is
			// current.
			RefreshDialogTemplates(service);

			WixElement newItem = service.CreateElement();
			if (newItem != null)
			{
				// The new element opens in the editor that matches its type. Other element types
				// are created without an editor being opened.
				if (newItem is WixDialog)
					EditDialog((WixDialog)newItem);
				else if (newItem is WixComponent)
					EditComponent((WixComponent)newItem);
				else if (newItem is WixFeature)
					EditFeature((WixFeature)newItem);
			}
		}

		private void addPropertyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IElementTemplateService service = (IElementTemplateService)GetService(typeof(IElementTemplateService));
			WixProperty newItem = service.CreateElement<WixProperty>();
			// After a property is created, the whole property list page opens rather than an
			// editor for the single property.
			if (newItem != null)
				EditList<PropertyListPage>(typeof(WixProperty));
		}

		private void addFeatureToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			IElementTemplateService service = (IElementTemplateService)GetService(typeof(IElementTemplateService));
			WixFeature newItem = service.CreateElement<WixFeature>();
			if (newItem != null)
				EditFeature(newItem);
		}

		private void addDialogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.AddNewDialog();
		}

		/// <summary>
		/// Shared by the main menu and the UI tree context menu. Templates are refreshed first, and
		/// the dialog editor opens only when an element was actually created.
		/// </summary>
		private void AddNewDialog()
		{
			IElementTemplateService service = (IElementTemplateService)GetService(typeof(IElementTemplateService));

			RefreshDialogTemplates(service);

			WixDialog newItem = service.CreateElement<WixDialog>();
			if (newItem != null)
				EditDialog(newItem);
		}

		private void addExistingFragmentToolStripMenuItem_Click(object sender, EventArgs args)
		{
			// The fragment selection box is embedded in the file dialog so that fragments can be
			// chosen alongside the file.
			WixFragmentSelectionBox choice = new WixFragmentSelectionBox();

			// The filter is converted to the native format by replacing each '|' with a NUL and
			// ending with a double NUL. For example, "WiX|*.wxs" becomes "WiX\0*.wxs\0\0".
			ExtensibleDialogs.OpenFileDialog openWixFileDialog = new ExtensibleDialogs.OpenFileDialog(this.Handle,
				"wxs",
				null,
				this.openWixFileDialog.Filter.Replace('|', '\0') + "\0\0",
				choice);
			// Each time the selected file changes, the fragment list is cleared and refilled with
			// the fragments loaded from that file.
			openWixFileDialog.SelectionChanged +=
				delegate
				{
					choice.fragmentList.Items.Clear();

                    foreach (Almerex.Design.Serialize.Fragment fragment in Almerex.Design.Serialize.FragmentHelper.Load(openWixFileDialog.SelectedPath))
					{
						choice.fragmentList.AddFragment(fragment);
					}
				};
			// PostMessage queues the Enter key press, so the double-click handler returns before
			// the key is processed and the dialog treats it as confirmation.
			choice.fragmentList.DoubleClick += delegate(object o, EventArgs e)
			{
				// Simulate OK.
				NativeMethods.PostMessage(choice.fragmentList.Handle, NativeMethods.WM_KEYDOWN, (IntPtr)NativeMethods.VK_RETURN, IntPtr.Zero);
			};

			// Fragments are inserted only when the dialog was confirmed and at least one fragment
			// is selected.
			if (openWixFileDialog.Show() && choice.fragmentList.SelectedItems.Count != 0)
			{
				// The selected fragments are copied in list order into an array, which is then
				// passed with the chosen file path to InsertFileFragments.
				Almerex.Design.Serialize.Fragment[] fragments = new Almerex.Design.Serialize.Fragment[choice.fragmentList.SelectedItems.Count];
                for (int i = 0; i < choice.fragmentList.SelectedItems.Count; i++)
                {
                    fragments[i] = (Almerex.Design.Serialize.Fragment)choice.fragmentList.SelectedItems[i];
                }
				_wix.InsertFileFragments(openWixFileDialog.SelectedPath, fragments);
			}
			// The selection box is disposed on every path, whether the dialog was confirmed or
			// cancelled.
			choice.Dispose();
		}

		private void toolStripMenuItem67_Click(object sender, System.EventArgs e)
		{
			AboutForm about = new AboutForm();
			about.ShowDialog(this);
			about.Close();
		}

		private void closeAllDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Walks from the last index down, so if closing a document removes it from Documents,
			// the indices still to be visited stay valid.
			for (int i = documentManager.Documents.Length - 1; i >= 0; i--)
			{
				TD.SandDock.DockControl document = documentManager.Documents[i];
				document.Close();
			}
		}

		#region context menu items

		private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			EditDialog(GetSelectedDialog());
		}

		private void viewUISequenceToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			EditActionSequence(WixSequenceType.UISequence);
		}

		private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Delete(GetSelectedDialog());
		}

		private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Cut(GetSelectedDialog());
		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Copy(GetSelectedDialog());
		}

		private void renameToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			WixDialog dialog = GetSelectedDialog();
			TreeNode node = FindNodeWithTag(dialog, uiTreeView.Nodes);

			node.BeginEdit();
		}

		private void propertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OnSelectionChanged(GetSelectedDialog());
		}


		#endregion

		#region context menu items

		private void addNewDialogToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AddNewDialog();
		}

		private void viewUISequenceToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			EditActionSequence(WixSequenceType.UISequence);
		}

		private void propertiesToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Shows the UI dialog properties in the property window with no selection service
			// attached.
			OnSelectionChanged(new object[] { _wixProperties.UI.DialogProperties }, (ISelectionService)null);
		}
		#endregion

		#endregion

		#region Application settings

		private void optionsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The settings form is modal, so the code below runs only after the user has closed
			// it.
			ApplicationSettingsForm dlg = new ApplicationSettingsForm();
			dlg.ShowDialog(this);
			dlg.Close();

			// The grid setting is copied into the document and the form is invalidated so every
			// designer redraws with the new choice.
			_wix.DrawGrid = ApplicationSettings.Options.ShowGrid;
			Invalidate(true);
		}

		#endregion

		#region HTML help browser

		private void startPageBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// Only almerex links with a recognised host type are handled here; any other URL is
			// left for the browser to navigate.
			if (e.Url.Scheme == @"almerex" && (e.Url.HostNameType != UriHostNameType.Unknown))
				{
					// We're handling this.
					e.Cancel = true;
					if (e.Url.Host == "new")
					{
						if (e.Url.AbsolutePath == "/module")
						{
							NewProjectInteractive(Almerex.Properties.Resources.NewModule);
						}
						else if (e.Url.AbsolutePath == "/product")
						{
							NewProjectInteractive(Almerex.Properties.Resources.NewProduct);
						}
						else
						{
							throw new InvalidOperationException("Invalid template link");
						}
					}
					else if (e.Url.Host == "sample")
					{
						// Important to trim the leading slash when using relative paths
						// because the WiX toolset's SourceFile parsing sets the full path
						// relative to the current working directory of the process!
						string s = e.Url.PathAndQuery.TrimStart('/');
                        // The sample opens only if the current project was closed, so a refused
                        // close leaves the current project in place.
                        if (CloseProjectInteractive())
						    OpenProject( s );
					}
				}
		}

		#endregion

		private void helpToolStripButton_Click(object sender, EventArgs e)
		{
			if (!startPage.IsOpen) startPage.Open();
			startPage.Activate();
		}

        #region UI preview

		private void uiTreeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// Only a left-button drag of a node tagged with a WixElement starts a drag. The drag
			// carries a WixElementId for that element and offers only Move.
			if (e.Button == MouseButtons.Left)
			{
				if (e.Item is TreeNode)
				{
					TreeNode node = (TreeNode)e.Item;
					if (node.Tag is WixElement)
					{
						uiTreeView.DoDragDrop(new WixElementId((WixElement)node.Tag), DragDropEffects.Move);

					}
				}
			}
		}
        #endregion

		#region Copy / Paste / Delete related code

		/// <summary>
		/// Gets the context menu for the currently selected item.
		/// </summary>
		/// <remarks><para>
		/// For tree views, it's assumed that the tag of the parent
		/// node has been set to indicate what type of object it represents.
		/// </para><para>
		/// For other controls, the context menu is assumed to apply to the control as a whole.
		/// </para></remarks>
		/// <returns>The selected item's associated context menu or null if none.</returns>
		private ContextMenuStrip GetSelectedItemContextMenu()
		{
			// Prefers the context menu of the selected tree node. When there is no node menu, or
			// the control is not a tree view, it falls back to the focused control's own menu.
			Control focusedControl = this.ActiveControl;
			ContextMenuStrip result = null;

			if (focusedControl is TreeView)
			{
				TreeView treeView = (TreeView)focusedControl;
				TreeNode selectedNode = treeView.SelectedNode;
				if (selectedNode != null)
					result = selectedNode.ContextMenuStrip;
			}
			if (result == null)
				result = focusedControl.ContextMenuStrip;

			return result;
		}

		/// <summary>
		/// Invokes an item in the selected item's context menu.
		/// </summary>
		/// <param name="verb">The text of the verb in the context menu.</param>
		/// <returns>True if the item was found and invoked.</returns>
		private bool InvokeSelectedItemContextCommand(string verb)
		{
			// Items are matched on a string Tag equal to the verb, not on their display text. Only
			// the first match is clicked, and the method returns false when there is no menu or no
			// item matches.
			ContextMenuStrip menu = GetSelectedItemContextMenu();
			if (menu != null)
			{
				foreach (ToolStripItem item in menu.Items)
				{
					if (item.Tag is string
						&& verb == (string)item.Tag)
					{
						item.PerformClick();
						return true;
					}
				}
			}

			return false;
		}

		private void editCutMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void editCopyMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void editDeleteMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void editPasteMenuItem_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only when disposing is true, that is from an
			// explicit Dispose call and not from finalization.
			if( disposing && components != null ) components.Dispose();
			base.Dispose( disposing );
		}
	}
}
