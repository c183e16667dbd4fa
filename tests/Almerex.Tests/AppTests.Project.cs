/*
 * These tests cover the Features and Project explorers, the feature and component pages, and the
 * property grid's validation tooltip. They reach private fields with Of and call protected On
 * methods with Raise. Menu shows a main-window context menu before clicking, so its Opening
 * handler sets the enabled items first; Rename then drives the tree's label edit box. Results are
 * checked in the model found through app.Wix, in tree nodes and in page lists.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Almerex.Design;
using Xunit;

namespace Almerex.Tests
{
	/// <summary>Features and Project explorers, feature and component pages, property grid.</summary>
	public partial class AppTests
	{
		const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		static T Of<T>(object owner, string field) where T : class
		{
			// GetField looks only at the runtime type's own fields, not at private fields of its
			// base classes.
			return (T)owner.GetType().GetField(field, Private).GetValue(owner);
		}

		static void Raise(object target, string method, EventArgs e)
		{
			// Matching on the exact type of the event args picks one overload, such as
			// OnMouseDown(MouseEventArgs) or OnOpening(CancelEventArgs).
			MethodInfo info = target.GetType().GetMethod(method, Private, null, new[] { e.GetType() }, null);
			info.Invoke(target, new object[] { e });
			AppHarness.Pump();
		}

		/// <summary>Opens a context menu of the main window (its Opening sets what is enabled) and clicks one of its items.</summary>
		static void Menu(AppHarness app, string strip, string item)
		{
			ContextMenuStrip menu = app.Field<ContextMenuStrip>(strip);
			menu.Show(app.Form, 0, 0);
			AppHarness.Pump();
			// Click finds the item as a field of the main window, so it must be declared there and
			// not on a page.
			app.Click(item);
			menu.Close();
		}

		/// <summary>Types a new label in the edit box a Rename command opened on the selected node, and ends the edit.</summary>
		static void Rename(AppHarness app, string strip, string item, string label)
		{
			Menu(app, strip, item);
			// Any strip other than featureContextMenuStrip is taken to act on the project tree.
			TreeNode node = app.Field<TreeView>(strip == "featureContextMenuStrip" ? "featuresTreeView" : "projectTreeView").SelectedNode;
			// The edit box must be the tree's only TextBox child, or Single throws.
			node.TreeView.Controls.OfType<TextBox>().Single().Text = label;
			// false means the edit is not cancelled, so the typed label is committed.
			node.EndEdit(false);
			AppHarness.Pump();
		}

		[Fact]
		public void FeaturesExplorerCopiesPastesRenamesAndDeletes()
		{
			using (AppHarness app = OpenSample(out _))
			{
				TreeView tree = app.Field<TreeView>("featuresTreeView");
				app.Click("featuresExplorerToolStripMenuItem");
				app.Select("featuresTreeView", "Documentation");
				Menu(app, "featureContextMenuStrip", "copyFeatureToolStripMenuItem");
				app.Select("featuresTreeView", "Sample");
				Menu(app, "featureContextMenuStrip", "pasteFeatureToolStripMenuItem");
				// Pasting under Sample gives the copy the next free id and makes feature Complete
				// its parent.
				WixFeature copy = app.Wix.Find<WixFeature>("Documentation1");
				Assert.Equal("Complete", copy.Feature.Id);
				Assert.Same(copy, tree.SelectedNode.Tag);

				// Rename changes the Title only; the copy is still found under the id
				// Documentation1 below.
				Rename(app, "featureContextMenuStrip", "renameFeatureToolStripMenuItem", "Manuals");
				Assert.Equal("Manuals", copy.Title);
				Assert.Equal("Manuals", tree.SelectedNode.Text);

				Menu(app, "featureContextMenuStrip", "deleteFeatureToolStripMenuItem");
				Assert.Null(app.Wix.Find<WixFeature>("Documentation1"));
				Assert.Null(AppHarness.Node(tree, "Manuals"));
			}
		}

		[Fact]
		public void FeaturePageAddsAndRemovesReferencesAndSetsTheConfigurableDirectory()
		{
			using (AppHarness app = OpenSample(out _))
			{
				app.Click("featuresExplorerToolStripMenuItem");
				app.Select("featuresTreeView", "Sample");
				Menu(app, "featureContextMenuStrip", "openFeatureToolStripMenuItem");
				Control page = Page(app);
				ListView list = Of<ListView>(page, "componentListView");
				// The list starts with a merge reference and the MainExe component.
				Assert.Equal(new[] { "Runtime (runtime.msm)", "MainExe" }, Rows(list));

				ContextMenuStrip available = Of<ContextMenuStrip>(page, "availableComponentsContextMenuStrip");
				// Each item toggles a reference: Readme is added and MainExe removed, and the list
				// follows.
				available.Items.Cast<ToolStripItem>().First(i => i.Text == "Readme").PerformClick();
				available.Items.Cast<ToolStripItem>().First(i => i.Text == "MainExe").PerformClick();
				WixFeature complete = app.Wix.Find<WixFeature>("Complete");
				Assert.NotNull(complete.ComponentReferences["Readme"]);
				Assert.Null(complete.ComponentReferences["MainExe"]);
				Assert.Equal(new[] { "Runtime (runtime.msm)", "Readme" }, Rows(list));

				TreeView dirs = Of<TreeView>(page, "featureDirTreeView");
				dirs.SelectedNode = AppHarness.Node(dirs, "Sample");
				ToolStripMenuItem configurable = Of<ToolStripMenuItem>(page, "setasConfigurableDirectoryToolStripMenuItem");
				// The Sample directory starts checked as configurable; one click clears it and a
				// second restores INSTALLDIR.
				Assert.True(configurable.Checked);
				configurable.PerformClick();
				Assert.Null(complete.ConfigurableDirectory);
				configurable.PerformClick();
				Assert.Equal("INSTALLDIR", complete.ConfigurableDirectory.Id);
			}
		}

		[Fact]
		public void ProjectExplorerAddsCopiesPastesRenamesAndDeletes()
		{
			using (AppHarness app = OpenSample(out _))
			{
				TreeView tree = app.Field<TreeView>("projectTreeView");
				app.Click("projectExplorerToolStripMenuItem");
				TreeNode readme = AppHarness.Node(tree, "Readme");
				// ExpandAll gives the Readme node real bounds, so the right-button press lands on
				// it.
				tree.ExpandAll();
				Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, readme.Bounds.X + 2, readme.Bounds.Y + 2, 0));
				Assert.Same(readme, tree.SelectedNode); // selected before the context menu opens

				app.Select("projectTreeView", "Sample");
				app.Click("newComponentToolStripMenuItem");
				// A component made with Sample selected goes into the INSTALLDIR directory.
				Assert.Equal("INSTALLDIR", app.Wix.Find<WixComponent>("Component1").Directory.Id);
				Menu(app, "componentContextMenuStrip", "deleteComponentToolStripMenuItem");
				Assert.Null(app.Wix.Find<WixComponent>("Component1"));

				app.Select("projectTreeView", "Sample");
				app.Click("newDirectoryToolStripMenuItem");
				app.Select("projectTreeView", "Docs");
				Menu(app, "directoryContextMenuStrip", "copyDirectoryToolStripMenuItem");
				app.Select("projectTreeView", "Directory1");
				Menu(app, "directoryContextMenuStrip", "pasteDirectoryToolStripMenuItem");
				// The pasted copy of Docs gets a new id, DocsDir1, under Directory1.
				Assert.Equal("Directory1", app.Wix.Find<WixDirectory>("DocsDir1").Directory.Id);
				Menu(app, "directoryContextMenuStrip", "copyDirectorySrcToolStripMenuItem");
				Assert.Equal(app.Wix.Find<WixDirectory>("DocsDir1").srcPath, Clipboard.GetText());

				app.Select("projectTreeView", "MainExe");
				// Renaming to the existing name Readme is refused; OK answers its message and
				// MainExe keeps its id.
				app.Answer("OK");
				Rename(app, "componentContextMenuStrip", "renameComponentToolStripMenuItem", "Readme");
				Assert.NotNull(app.Wix.Find<WixComponent>("MainExe"));
				Rename(app, "componentContextMenuStrip", "renameComponentToolStripMenuItem", "MainProgram");
				// The feature's component reference follows the new id.
				Assert.NotNull(app.Wix.Find<WixFeature>("Complete").ComponentReferences["MainProgram"]);
			}
		}

		[Fact]
		public void ComponentPageShowsItemsAndAddsToAFeature()
		{
			using (AppHarness app = OpenSample(out _))
			{
				app.Click("projectExplorerToolStripMenuItem");
				app.Select("projectTreeView", "Readme");
				Menu(app, "componentContextMenuStrip", "openComponentToolStripMenuItem");
				Control page = Page(app);
				Assert.Equal(new[] { "ReadmeTxt" }, Rows(Of<ListView>(page, "subcomponentListView")));

				ToolStripMenuItem menu = Of<ToolStripMenuItem>(page, "componentToolStripMenuItem");
				// Showing the drop-down is expected to fill the containing-features menu with
				// "Title [Id]" entries.
				menu.ShowDropDown();
				AppHarness.Pump();
				Assert.Equal(new[] { "Documentation [Documentation]" },
					Of<ContextMenuStrip>(page, "containingFeaturescontextMenuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
				menu.HideDropDown();

				ContextMenuStrip features = Of<ContextMenuStrip>(page, "featureListContextMenuStrip");
				// OnOpening is raised by hand, so the feature list menu is filled before its items
				// are read.
				Raise(features, "OnOpening", new CancelEventArgs());
				features.Items.Cast<ToolStripItem>().Single(i => i.Text == "Sample [Complete]").PerformClick();
				Assert.NotNull(app.Wix.Find<WixFeature>("Complete").ComponentReferences["Readme"]);
			}
		}

		[Fact]
		public void PropertyGridShowsTheMessageOfARejectedValue()
		{
			using (AppHarness app = OpenSample(out _))
			{
				app.Click("featuresExplorerToolStripMenuItem");
				app.Select("featuresTreeView", "Documentation");
				WixPropertyGrid grid = app.Field<WixPropertyGrid>("propertyGrid");
				WixFeature feature = app.Wix.Find<WixFeature>("Documentation");
				PropertyDescriptor id = TypeDescriptor.GetProperties(feature)["Id"];
				// Complete is already another feature's id, so the change is rejected and the old
				// id stays.
				Assert.ThrowsAny<Exception>(() => id.SetValue(feature, "Complete"));
				Assert.Equal("Documentation", feature.Id);
				// The grid's validation tooltip keeps the title of the error it showed in its
				// private managedTip.
				ToolTip tip = Of<ToolTip>(grid._gridValidationTooltip, "managedTip");
				Assert.Equal("There are some errors", tip.ToolTipTitle);
			}
		}
	}
}
