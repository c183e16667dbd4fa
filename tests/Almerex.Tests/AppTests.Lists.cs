/*
 * These tests cover the list pages: fonts, actions, errors, UI text, launch conditions, installer
 * properties and action sequences. Each test starts from OpenSample, which copies both samples
 * into a random temp folder and calls the window's OpenProject directly, so no file dialog or save
 * question is answered. The helpers reach the active document page, read list rows, click the
 * merged Edit menu, collect property grid labels, and call non-public methods by reflection. Each
 * edit is checked in the list and the model, and finally in the XML that SaveProject writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Almerex.Design;
using TD.SandDock;
using Xunit;

namespace Almerex.Tests
{
	public partial class AppTests
	{
		/// <summary>
		/// This is the WiX namespace of the saved file; Descendants needs the full name to match
		/// its elements.
		/// </summary>
		static readonly XNamespace W = "http://schemas.microsoft.com/wix/2006/wi";

		static AppHarness OpenSample(out string path)
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			File.Copy(Data("Fragment.wxs"), Path.Combine(dir, "Fragment.wxs"));
			path = Path.Combine(dir, "Sample.wxs");
			File.Copy(Data("Sample.wxs"), path);
			AppHarness app = new AppHarness();
			app.Call("OpenProject", path);
			AppHarness.Pump();
			return app;
		}

		static Control Page(AppHarness app)
		{
			// The first child control of the active tabbed document is the page the tests work
			// with.
			return app.Field<SandDockManager>("documentManager").ActiveTabbedDocument.Controls[0];
		}

		static string[] Rows(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
		}

		/// <summary>Clicks an item of the main window's Edit menu as merged with the page's (found by its text).</summary>
		static void Edit(AppHarness app, string text)
		{
			// Single means the merged menu must hold exactly one item with this text, once "&"
			// mnemonics are removed.
			app.Field<ToolStripMenuItem>("editMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.Replace("&", "") == text).PerformClick();
			AppHarness.Pump();
		}

		/// <summary>The labels of every category and property the main window's grid shows.</summary>
		static string[] GridLabels(AppHarness app)
		{
			// Climbs from the selected item to the grid's root, so labels from every category are
			// collected.
			GridItem root = app.Field<PropertyGrid>("propertyGrid").SelectedGridItem;
			while (root.Parent != null)
				root = root.Parent;
			// The lambda is declared null first so it can call itself. It lists each label before
			// its children, depth first: a root holding category Misc with property Id gives root,
			// Misc, Id.
			Func<GridItem, IEnumerable<string>> labels = null;
			labels = item => new[] { item.Label }.Concat(item.GridItems.Cast<GridItem>().SelectMany(labels));
			return labels(root).ToArray();
		}

		static object Invoke(object target, string method, params object[] args)
		{
			// The search covers instance non-public methods of the runtime type, which includes
			// protected ones inherited from WinForms classes such as ListView.OnColumnClick.
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		[Fact]
		public void ListsShowAddSortSelectCopyAndDelete()
		{
			string path;
			using (AppHarness app = OpenSample(out path))
			{
				// In the sample, each of these four pages shows exactly one row.
				foreach (string node in new[] { "Fonts", "Actions", "Errors", "UI Text" })
				{
					app.Call("uiTreeView_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(AppHarness.Node(app.Field<TreeView>("uiTreeView"), node), MouseButtons.Left, 2, 0, 0));
					Assert.Single(Rows(AppHarness.Find<ListView>(Page(app), l => true)));
				}
				WixError error = app.Wix.Find<WixError>("1301");
				PropertyDescriptor errorId = TypeDescriptor.GetProperties(error)["Id"];
				errorId.SetValue(error, "25001"); // an error's Id is its number
				Assert.Equal("25001", error.Id);
				// An id that is not a number is rejected and throws.
				Assert.ThrowsAny<Exception>(() => errorId.SetValue(error, "E25001"));

				app.Click("viewLaunchConditionsMenuItem");
				ListView conditions = AppHarness.Find<ListView>(Page(app), l => true);
				Assert.Equal(new[] { "VersionNT >= 500" }, Rows(conditions));
				conditions.Items[0].Selected = true;
				AppHarness.Pump();
				string[] labels = GridLabels(app);
				Assert.Contains("Condition", labels); // Mono's grid drops a category named like one of its properties
				Assert.Contains("Message", labels);

				app.Click("viewInstallerPropertiesMenuItem");
				Control page = Page(app);
				ListView list = AppHarness.Find<ListView>(page, l => true);
				// The New button adds Property1 and selects it alone.
				AppHarness.Find<ToolStrip>(page, t => true).Items["newToolStripButton"].PerformClick();
				Assert.Equal("Property1", list.SelectedItems.Cast<ListViewItem>().Single().Text);
				// The first header click sorts column 0 ascending; the second reverses it, so
				// Property1 comes first.
				Invoke(list, "OnColumnClick", new ColumnClickEventArgs(0));
				Assert.Equal(new[] { "ALLUSERS", "COMPANY", "DefaultUIFont", "Property1" }, Rows(list));
				Invoke(list, "OnColumnClick", new ColumnClickEventArgs(0));
				Assert.Equal("Property1", Rows(list)[0]);

				// The page's items replace the main menu's while it is active, and only then.
				Edit(app, "Select All");
				Assert.Equal(4, list.SelectedItems.Count);
				Edit(app, "Copy");
				Assert.Contains("<Property Id=\"COMPANY\" Value=\"Almerex\"", Clipboard.GetText());
				// Leaves only COMPANY selected, so Delete removes it alone and the descending
				// order remains.
				list.SelectedItems.Cast<ListViewItem>().Where(i => i.Text != "COMPANY").ToList().ForEach(i => i.Selected = false);
				Edit(app, "Delete");
				Assert.Equal(new[] { "Property1", "DefaultUIFont", "ALLUSERS" }, Rows(list));

				// The Delete key goes to the shown page only, not to the selection of a page that isn't shown.
				Edit(app, "Select All");
				// Select All first selects every property row, then the Errors page becomes the
				// shown one.
				app.Call("uiTreeView_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(AppHarness.Node(app.Field<TreeView>("uiTreeView"), "Errors"), MouseButtons.Left, 2, 0, 0));
				ListView errors = AppHarness.Find<ListView>(Page(app), l => true);
				errors.Items[0].Selected = true;
				// The Delete key is sent straight to the errors list's PreProcessMessage, as a
				// keyboard press would be.
				Message delete = Message.Create(errors.Handle, 0x100, (IntPtr)Keys.Delete, IntPtr.Zero); // WM_KEYDOWN
				errors.PreProcessMessage(ref delete);
				Assert.Empty(Rows(errors));
				// The property page's selected rows survive, so its three items remain.
				Assert.Equal(3, list.Items.Count);
				app.Click("viewActionsToolStripMenuItem"); // a page that replaces Delete and Select All only
				Assert.Contains(app.Field<ToolStripMenuItem>("editCopyMenuItem"), app.Field<ToolStripMenuItem>("editMenuItem").DropDownItems.Cast<ToolStripItem>());

				app.Call("SaveProject", path);
				string[] ids = XDocument.Load(path).Descendants(W + "Property").Select(p => (string)p.Attribute("Id")).ToArray();
				// Ids are sorted before the comparison because the file's order is not the list's
				// order.
				Assert.Equal(new[] { "ALLUSERS", "DefaultUIFont", "Property1" }, ids.OrderBy(i => i).ToArray());
			}
		}

		[Fact]
		public void SequencesAddShowCustomDeleteAndOpenTheShownDialog()
		{
			string path;
			using (AppHarness app = OpenSample(out path))
			{
				app.Click("viewActionsToolStripMenuItem");
				ActionSequencePage page = (ActionSequencePage)Page(app);
				// The InstallUI view is chosen before the list is read, so the rows belong to that
				// sequence.
				page.SelectView(WixSequenceType.InstallUISequence);
				ListView list = AppHarness.Find<ListView>(page, l => true);
				// The first row is selected before the new actions are added.
				list.Items[0].Selected = true;
				// The Opening handler is run by reflection, and the submenus are read only after
				// it.
				Invoke(page, "newActionsContextMenuStrip_Opening", null, new CancelEventArgs());
				ToolStripMenuItem show = (ToolStripMenuItem)typeof(ActionSequencePage).GetField("showDialogMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
				show.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "CancelDlg").PerformClick();
				ToolStripMenuItem custom = (ToolStripMenuItem)typeof(ActionSequencePage).GetField("customActionMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
				custom.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "SetTarget").PerformClick();
				Assert.Equal(new[] { "Show WelcomeDlg", "Show CancelDlg", "Custom SetTarget" }, Rows(list));
				// The third column shows where the custom action is placed.
				Assert.Equal("after WelcomeDlg", list.Items[2].SubItems[2].Text);
				list.Items[0].Selected = false;
				list.Items[2].Selected = true;
				AppHarness.Pump();
				string[] labels = GridLabels(app);
				Assert.Contains("Action", labels);
				Assert.Contains("Condition", labels);
				// The custom action is deselected again, so that Delete removes only CancelDlg.
				list.Items[2].Selected = false;

				list.Items[1].Selected = true;
				Edit(app, "Delete");
				Assert.Equal(new[] { "Show WelcomeDlg", "Custom SetTarget" }, Rows(list));
				app.Call("SaveProject", path);
				XElement ui = XDocument.Load(path).Descendants(W + "InstallUISequence").Single();
				// The file keeps the remaining actions in the list's order: Show, then Custom.
				Assert.Equal(new[] { "Show", "Custom" }, ui.Elements().Select(e => e.Name.LocalName).ToArray());

				// Activating a Show action opens its dialog's page.
				list.Items[0].Selected = true;
				// The ItemActivate handler is called directly, with the list as its sender.
				Invoke(page, "ItemListView_ItemActivate", list, EventArgs.Empty);
				DockControl dialogPage = app.Field<SandDockManager>("documentManager").ActiveTabbedDocument;
				Assert.Equal("WelcomeDlg", ((WixDialog)dialogPage.Tag).Id);
				dialogPage.Close(); // its designer's form would take the harness's answer
			}
		}
	}
}
