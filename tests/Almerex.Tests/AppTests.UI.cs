/*
 * Drives the main window through the harness as a user would. The first test opens the sample and
 * double-clicks WelcomeDlg in the UI tree to reach its designer page. It then edits controls
 * through the selection service, the property grid and the merged main menu, works the UI
 * explorer's handlers, saves, and checks the written XML after the harness is disposed. The second
 * test answers the Add New Item wizard with callbacks that pick templates and walk their pages.
 * Menu and UINode both call AppHarness.Pump after acting, so each effect is in place before the
 * next assertion.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Almerex.Design;
using Almerex.Design.Controls;
using TD.SandDock;
using Xunit;

namespace Almerex.Tests
{
	public partial class AppTests
	{
		/// <summary>
		/// Matches one level per call and recurses into the match's drop-down with the rest of the
		/// path. For Format, Align, Tops it finds &amp;Format (text compared with '&amp;' removed),
		/// then Align, then Tops. Single throws when no item or more than one item matches, so a
		/// renamed or duplicated menu text fails the test here.
		/// </summary>
		static ToolStripMenuItem MenuItem(ToolStripItemCollection items, params string[] path)
		{
			ToolStripMenuItem item = items.OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == path[0]);
			return path.Length == 1 ? item : MenuItem(item.DropDownItems, path.Skip(1).ToArray());
		}

		/// <summary>Clicks an item of the main menu (with the page's merged in) by the texts of its path.</summary>
		static void Menu(AppHarness app, params string[] path)
		{
			MenuItem(app.Field<MenuStrip>("appMenu").Items, path).PerformClick();
			AppHarness.Pump();
		}

		/// <summary>
		/// Selects the node by its text so the handler acts on it. With no arguments given, the
		/// handler receives two nulls as its two arguments.
		/// </summary>
		static void UINode(AppHarness app, string text, string method, params object[] args)
		{
			app.Select("uiTreeView", text);
			app.Call(method, args.Length == 0 ? new object[] { null, null } : args);
			AppHarness.Pump();
		}

		[Fact]
		public void DialogDesignerEditsAndUIExplorerCommandsAreSaved()
		{
			string path;
			using (AppHarness app = OpenSample(out path))
			{
				TreeView ui = app.Field<TreeView>("uiTreeView");
				// Calls the double-click handler directly with a left-button, two-click event on
				// the WelcomeDlg node, which opens the dialog page checked next.
				app.Call("uiTreeView_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(AppHarness.Node(ui, "WelcomeDlg"), MouseButtons.Left, 2, 0, 0));
				DialogPage page = Assert.IsType<DialogPage>(Page(app));
				// The designer is a private field of the page, read by reflection to reach its
				// host, root form and services.
				WixDialogDesignerForm designer = (WixDialogDesignerForm)typeof(DialogPage).GetField("_designer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
				Form dialog = (Form)designer.Host.RootComponent;
				Assert.Equal(new[] { "Cancel", "Next", "Install", "Title" }, dialog.Controls.OfType<WixControl>().Select(c => c.Data.Id));
				ISelectionService selection = (ISelectionService)designer.Host.GetService(typeof(ISelectionService));
				PropertyGrid grid = app.Field<PropertyGrid>("propertyGrid");
				WixControl next = dialog.Controls.OfType<WixControl>().Single(c => c.Data.Id == "Next");

				// a selected control in the grid: its WiX attributes, also once the grid refreshes (Mono swaps in the owner)
				selection.SetSelectedComponents(new[] { next }, SelectionTypes.Replace);
				grid.Refresh();
				Assert.Equal("PushButton", TypeDescriptor.GetProperties(grid.SelectedObject)["Type"].GetValue(grid.SelectedObject));
				PropertyDescriptor text = TypeDescriptor.GetProperties(grid.SelectedObject)["Text"];
				Assert.Equal("&Next", text.GetValue(grid.SelectedObject));
				// This text travels with Next into the copy pasted below, which is where the saved
				// file shows it.
				text.SetValue(grid.SelectedObject, "Go on");

				// the Project menu's tool, placed where the user clicks; align, order, copy, paste, select all, delete
				Menu(app, "Project", "Add Dialog Control", "Edit");
				// The menu picked the Edit tool. The private PlaceTool, given a screen point,
				// creates that control there and leaves it as the primary selection, which the
				// next line reads.
				typeof(WixDialogDesignerForm).GetMethod("PlaceTool", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(designer, new object[] { dialog.PointToScreen(new Point(30, 150)) });
				WixControl edit = (WixControl)selection.PrimarySelection;
				selection.SetSelectedComponents(new[] { edit, next }, SelectionTypes.Replace);
				// Either control may be primary, so the check uses whichever one the selection
				// service chose.
				Control primary = (Control)selection.PrimarySelection, other = primary == next ? edit : next;
				Menu(app, "Format", "Align", "Tops");
				Assert.Equal(primary.Top, other.Top);
				Menu(app, "Format", "Order", "Bring to Front");
				Edit(app, "Copy");
				selection.SetSelectedComponents(new[] { dialog }, SelectionTypes.Replace);
				Edit(app, "Paste");
				// Seven is the four original controls, plus the placed Edit, plus the two pasted
				// copies. Deleting Next then leaves six.
				Assert.Equal(7, dialog.Controls.Count);
				Edit(app, "Select All");
				Assert.Equal(7, selection.SelectionCount);
				selection.SetSelectedComponents(new[] { next }, SelectionTypes.Replace);
				Edit(app, "Delete");
				Assert.Equal(6, dialog.Controls.Count);

				// the Design drop-down's views list the controls' children
				ToolStrip strip = AppHarness.Find<ToolStrip>(page, t => t.Items.ContainsKey("viewFilterToolStripDropDownButton"));
				((ToolStripDropDownItem)strip.Items["viewFilterToolStripDropDownButton"]).DropDownItems["conditionsToolStripMenuItem"].PerformClick();
				Assert.Equal("Installed", AppHarness.Find<ListView>(page, l => l.Visible).Items[0].SubItems[2].Text);

				// the dialog renamed in the grid; in the UI explorer: copy, paste, rename, cut, paste, delete
				selection.SetSelectedComponents(new[] { dialog }, SelectionTypes.Replace);
				TypeDescriptor.GetProperties(grid.SelectedObject)["Id"].SetValue(grid.SelectedObject, "HelloDlg");
				UINode(app, "HelloDlg", "copyToolStripMenuItem_Click");
				// The paste gives the copy a free Id, HelloDlg1, which is renamed ByeDlg and cut.
				// The first paste after the cut gets back ByeDlg and the second gets ByeDlg1,
				// which is deleted. The file therefore ends with HelloDlg and ByeDlg.
				UINode(app, "Dialogs", "pasteDialogToolStripMenuItem_Click");
				app.Call("explorerTreeView_AfterLabelEdit", ui, new NodeLabelEditEventArgs(AppHarness.Node(ui, "HelloDlg1"), "ByeDlg"));
				UINode(app, "ByeDlg", "cutToolStripMenuItem_Click");
				Assert.Null(AppHarness.Node(ui, "ByeDlg"));
				UINode(app, "Dialogs", "pasteDialogToolStripMenuItem_Click");
				UINode(app, "Dialogs", "pasteDialogToolStripMenuItem_Click");
				UINode(app, "ByeDlg1", "deleteToolStripMenuItem_Click");
				app.Click("saveFileMenuItem");
			}
			XElement[] dialogs = XDocument.Load(path).Descendants(W + "Dialog").ToArray();
			Assert.Equal(new[] { "HelloDlg", "ByeDlg" }, dialogs.Select(d => (string)d.Attribute("Id")));
			// ByeDlg, copied from HelloDlg, carries the pasted Next1 with the text set in the
			// grid.
			Assert.Equal(new[] { "Title", "Install", "Cancel", "Edit1", "Edit11", "Next1" }, dialogs[0].Elements(W + "Control").Select(c => (string)c.Attribute("Id")));
			Assert.Equal("Go on", (string)dialogs[1].Elements(W + "Control").Single(c => (string)c.Attribute("Id") == "Next1").Attribute("Text"));
		}

		[Fact]
		public void AddNewItemListsTheTemplatesAndGoesThroughTheirPages()
		{
			string path;
			using (AppHarness app = OpenSample(out path))
			{
				string[] shown = null;
				bool parentPage = false;
				// The callback works on the wizard form f: it records the template names, picks
				// Feature, types a title, notes whether the next page shows a tree, and finishes.
				app.Answer(f =>
				{
					ListView list = AppHarness.Find<ListView>(f, l => true);
					shown = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
					list.Items.Cast<ListViewItem>().Single(i => i.Text == "Feature").Selected = true;
					AppHarness.Find<Button>(f, b => b.Name == "nextButton").PerformClick();
					AppHarness.Find<TextBox>(f, t => t.Visible).Text = "Extras";
					AppHarness.Find<Button>(f, b => b.Name == "nextButton").PerformClick();
					parentPage = null != AppHarness.Find<TreeView>(f, t => t.Visible);
					AppHarness.Find<Button>(f, b => b.Name == "finishButton").PerformClick();
				});
				app.Click("addNewItemToolStripMenuItem");
				// The key puts non-dialog templates first (false sorts before true), then sorts
				// each group by name, so the check does not depend on the list's own order.
				Assert.Equal(new[] { "Binary", "Feature", "Image", "Merge Module", "Property", "CancelDlg", "Dialog", "Error Dialog", "WelcomeDlg" }, shown.OrderBy(s => s == "Dialog" || s == "Error Dialog" || s.EndsWith("Dlg")).ThenBy(s => s));
				Assert.True(parentPage);
				Assert.IsType<FeaturePage>(Page(app));
				// The active document's Tag is the new feature, carrying the title typed in the
				// wizard.
				Assert.Equal("Extras", ((WixFeature)app.Field<SandDockManager>("documentManager").ActiveTabbedDocument.Tag).Title);

				// the shortcuts offer their element's templates only
				app.Answer(f =>
				{
					ListView list = AppHarness.Find<ListView>(f, l => true);
					shown = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
					list.Items.Cast<ListViewItem>().Single(i => i.Text == "WelcomeDlg").Selected = true;
					AppHarness.Find<Button>(f, b => b.Name == "finishButton").PerformClick();
				});
				app.Click("addDialogToolStripMenuItem");
				// The dialog shortcut lists only dialog templates. WelcomeDlg already exists, so
				// its copy is WelcomeDlg1.
				Assert.Equal(new[] { "CancelDlg", "Dialog", "Error Dialog", "WelcomeDlg" }, shown.OrderBy(s => s));
				Assert.Equal("WelcomeDlg1", Assert.IsType<DialogPage>(Page(app)).Dialog.Id);
				// The property shortcut's wizard is answered with Finish, and the new property
				// takes the free Id Property1.
				app.Answer("Finish");
				app.Click("addPropertyToolStripMenuItem");
				Assert.IsType<PropertyListPage>(Page(app));
				Assert.NotNull(app.Wix.Find<WixProperty>("Property1"));
			}
		}
	}
}
