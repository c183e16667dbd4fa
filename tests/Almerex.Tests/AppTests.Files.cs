/*
 * Each test drives the main window through AppHarness. It copies the sample WiX files to a temp
 * folder, queues answers for the modal windows an action will open, clicks a menu item, and then
 * checks the model (app.Wix), the explorer trees or the files on disk. The harness answers modal
 * windows in the order they appear, so the order of the Answer calls must match the order the
 * windows open. Several tests change process-wide state: static options, PATH, the current
 * directory and XDG_CONFIG_HOME. They restore it in finally blocks, which relies on the harness
 * running tests one at a time.
 */
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Almerex.Tests
{
	/// <summary>The file tasks: start, new, open (with a reference to another file's fragment), save, source, fragments, options, window.</summary>
	public partial class AppTests
	{
		/// <summary>A temp folder with copies of the samples (Sample.wxs refers to Fragment.wxs).</summary>
		static string Copies(bool withFragment)
		{
			// The "N" format gives 32 hex digits without dashes, so every call gets its own folder
			// and tests never see each other's copies.
			string dir = Path.Combine(Path.GetTempPath(), "almerex-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.Copy(Data("Sample.wxs"), Path.Combine(dir, "Sample.wxs"));
			// Without the fragment, Sample.wxs's reference cannot be resolved from its own folder,
			// and OpenAsksForAMissingFragment relies on that.
			if (withFragment)
				File.Copy(Data("Fragment.wxs"), Path.Combine(dir, "Fragment.wxs"));
			return dir;
		}

		/// <summary>A new window that opens the file by File > Open (answering No to saving the new product).</summary>
		static AppHarness Open(string file, params object[] answers)
		{
			// These static options are set before the window is built, so the open that follows
			// uses them.
			ApplicationSettings.Options.AutoResolveReferences = true;
			ApplicationSettings.Options.SearchDirs = ".;" + Path.Combine(Path.GetTempPath(), "almerex-removed"); // a search folder since removed is passed over
			AppHarness app = new AppHarness();
			// The queue order makes the file dialog the first window answered, then the No, then
			// the caller's extra answers in the order given.
			FileDialog(app, file, "Open");
			app.Answer("No");
			foreach (object answer in answers)
			{
				// A string answer clicks the button with that text; any other answer must be an
				// Action<Form>, or the cast throws.
				if (answer is string)
					app.Answer((string)answer);
				else
					app.Answer((Action<Form>)answer);
			}
			// The harness is returned undisposed; the caller's using block closes the window.
			app.Click("openFileMenuItem");
			return app;
		}

		/// <summary>Answers Mono's file dialog: the file name typed, then the button.</summary>
		static void FileDialog(AppHarness app, string file, string button)
		{
			app.Answer(f =>
			{
				// The exact type check skips subclasses of ComboBox in the dialog. DropDown style
				// picks the combo box that takes typed text.
				AppHarness.Find<ComboBox>(f, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				AppHarness.Find<Button>(f, b => b.Text == button).PerformClick();
			});
		}

		/// <summary>
		/// Builds a comparable string: the element name, its attributes sorted as text so their
		/// order does not matter, the text of leaf elements only, then the children in document
		/// order, closed by "/". For example, &lt;A y="2" x="1"&gt;&lt;B&gt;t&lt;/B&gt;&lt;/A&gt;
		/// gives Ax="1"y="2"Bt//.
		/// </summary>
		static string Canon(XElement e)
		{
			return e.Name + string.Concat(e.Attributes().Select(a => a.ToString()).OrderBy(a => a))
				+ (e.HasElements ? "" : e.Value) + string.Concat(e.Elements().Select(Canon)) + "/";
		}

		/// <summary>Answers the missing-element dialog (ExtensibleDialogs) with the file.</summary>
		static Action<Form> Pick(string fileName)
		{
			// Fills the dialog's "fileName" box and presses its accept button, which the dialog
			// must have.
			return f =>
			{
				AppHarness.Find<TextBox>(f, t => t.Name == "fileName").Text = fileName;
				f.AcceptButton.PerformClick();
			};
		}

		[Fact]
		public void LayoutSavedOnExitIsRestoredAtStart()
		{
			// The first run closes the property window and ends in Dispose. The second run must
			// start with it closed.
			using (AppHarness app = new AppHarness())
				app.Field<TD.SandDock.DockControl>("propertyWindow").Close();
			using (AppHarness app = new AppHarness())
			{
				TD.SandDock.DockControl window = app.Field<TD.SandDock.DockControl>("propertyWindow");
				Assert.False(window.IsOpen);
				// Reopening it means the layout saved when this run ends shows the window open
				// again for later tests.
				window.Open();
			}
		}

		[Fact]
		public void NewModuleAsksToSaveFirst()
		{
			using (AppHarness app = new AppHarness())
			{
				// Cancel on the save question must leave the product untouched; No then discards
				// it and makes a module.
				app.Answer("Cancel");
				app.Click("newModuleMenuItem");
				Assert.True(app.Wix.IsProduct);
				app.Answer("No");
				app.Click("newModuleMenuItem");
				Assert.True(app.Wix.IsModule);
				// The root node keeps its "@product" key while its text becomes "Module".
				Assert.Equal("Module", app.Field<TreeView>("projectTreeView").Nodes["@product"].Text);
				Assert.False(app.Field<TD.SandDock.DockControl>("featureWindow").IsOpen);
			}
		}

		[Fact]
		public void OpenResolvesTheFragmentInTheFileFolder()
		{
			// Copies(true) puts Fragment.wxs next to Sample.wxs. CancelDlg and Help appear only if
			// the reference was resolved from that folder.
			using (AppHarness app = Open(Path.Combine(Copies(true), "Sample.wxs")))
			{
				Assert.NotNull(AppHarness.Node(app.Field<TreeView>("uiTreeView"), "CancelDlg"));
				Assert.NotNull(AppHarness.Node(app.Field<TreeView>("projectTreeView"), "Help"));
			}
		}

		[Fact]
		public void OpenAsksForAMissingFragment()
		{
			// This copy of the fragment sits in a different temp folder from the Sample.wxs opened
			// next.
			string elsewhere = Path.Combine(Copies(true), "Fragment.wxs");
			ApplicationSettings.Options.SearchDirs = ".";
			// No: do not ignore the missing Help, pick its file; CancelDlg is then found in the folder of that file.
			using (AppHarness app = Open(Path.Combine(Copies(false), "Sample.wxs"), "No", Pick(elsewhere)))
			{
				Assert.NotNull(AppHarness.Node(app.Field<TreeView>("uiTreeView"), "CancelDlg"));
				Assert.NotNull(AppHarness.Node(app.Field<TreeView>("projectTreeView"), "Help"));
			}
			// A second run answers Yes to both questions after the save prompt. The file still
			// opens under its own name, but without CancelDlg.
			using (AppHarness app = Open(Path.Combine(Copies(false), "Sample.wxs"), "Yes", "Yes"))
			{
				Assert.EndsWith("Sample.wxs", app.Wix.FileName);
				Assert.Null(AppHarness.Node(app.Field<TreeView>("uiTreeView"), "CancelDlg"));
			}
		}

		[Fact]
		public void SaveKeepsEveryElementAndAttribute()
		{
			string file = Path.Combine(Copies(true), "Sample.wxs");
			string before = Canon(XDocument.Load(file).Root);
			using (AppHarness app = Open(file))
			{
				// Deleting the file first proves that Save writes it anew and does not just leave
				// the old file in place.
				File.Delete(file);
				app.Click("saveFileMenuItem");
				Assert.Equal(before, Canon(XDocument.Load(file).Root));

				string other = file + ".as.wxs";
				// The dialog answer is queued before the click, because Save As opens the dialog
				// at once.
				FileDialog(app, other, "Save");
				app.Click("saveFileAsMenuItem");
				Assert.Equal(before, Canon(XDocument.Load(other).Root));

				// After this delete, the file can exist again only if New Product saved to the
				// Save As name.
				File.Delete(other);
				app.Answer("Yes");      // save (to the Save As file) before the new product
				app.Click("newProductMenuItem");
				Assert.True(File.Exists(other));
				// A new product has no file name until it is saved.
				Assert.Null(app.Wix.FileName);
			}
		}

		[Fact]
		public void WixSourceGoesToNotepad()
		{
			// The fake notepad.exe is a shell script that copies its first argument to shown.wxs.
			// Putting its folder first on PATH means the viewer launched by the menu finds this
			// script.
			string dir = Copies(true), shown = Path.Combine(dir, "shown.wxs"), notepad = Path.Combine(dir, "notepad.exe");
			File.WriteAllText(notepad, "#!/bin/sh\ncp \"$1\" \"" + shown + "\"\n");
			// WaitForExit makes the script executable before anything runs it.
			System.Diagnostics.Process.Start("chmod", "+x " + notepad).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
			try
			{
				using (AppHarness app = Open(Path.Combine(dir, "Sample.wxs")))
				{
					app.Click("viewWixSourceMenuItem");
					// The viewer runs as a separate process, so this polls for its output up to
					// 100 times 50 ms, about 5 seconds.
					for (int i = 0; i < 100 && !File.Exists(shown); i++)
						Thread.Sleep(50);
					Assert.Contains("WelcomeDlg", File.ReadAllText(shown));
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}

		[Fact]
		public void AddExistingFragmentInsertsThePickedFragment()
		{
			string dir = Copies(true), cwd = Environment.CurrentDirectory;
			// The current directory is switched to the copies folder, where the dialog's "files"
			// list is expected to show Fragment.wxs.
			Environment.CurrentDirectory = dir;
			try
			{
				using (AppHarness app = new AppHarness())
				{
					app.Answer(f =>
					{
						ListView files = AppHarness.Find<ListView>(f, l => l.Name == "files");
						// Selecting the file fills fragmentList, and both of its fragments start
						// selected.
						files.Items.Cast<ListViewItem>().First(i => i.Text == "Fragment.wxs").Selected = true;
						ListBox fragments = AppHarness.Find<ListBox>(f, l => l.Name == "fragmentList");
						Assert.Equal(2, fragments.SelectedItems.Count);
						fragments.ClearSelected();
						fragments.SetSelected(1, true);     // the UI fragment only
						// OnDoubleClick is protected, so it is invoked by reflection to stand in
						// for a real double click on the list.
						typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fragments, new object[] { EventArgs.Empty });
					});
					app.Click("addExistingFragmentToolStripMenuItem");
					Assert.NotNull(AppHarness.Node(app.Field<TreeView>("uiTreeView"), "CancelDlg"));
					// Help is absent because only the UI fragment was picked.
					Assert.Null(app.Wix.Find<Design.WixComponent>("Help"));
				}
			}
			finally
			{
				Environment.CurrentDirectory = cwd;
			}
		}

		[Fact]
		public void OptionsAreKeptBetweenRuns()
		{
			string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			// The config folder is pointed at a fresh temp folder, so the settings this test saves
			// land there.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Copies(false));
			try
			{
				using (AppHarness app = OpenSample(out _))
				{
					app.Answer(f =>
					{
						AppHarness.Find<CheckBox>(f, c => c.Name == "showGridCheckBox").Checked = false;
						// The empty entry between the two semicolons is expected to be dropped on
						// save, giving "/a;/b".
						AppHarness.Find<TextBox>(f, t => t.Name == "searchDirsTextBox").Text = "/a;;/b";
						f.AcceptButton.PerformClick();
					});
					// The queued action answers the options window this item opens.
					app.Click("toolStripMenuItem62");
					Assert.False(app.Wix.DrawGrid);
					app.Call("uiTreeView_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(AppHarness.Node(app.Field<TreeView>("uiTreeView"), "WelcomeDlg"), MouseButtons.Left, 2, 0, 0));
					// Reaches the dialog page's private designer and its host, to read the root
					// designer's grid setting.
					IDesignerHost host = ((Design.WixDialogDesignerForm)typeof(DialogPage).GetField("_designer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Page(app))).Host;
					object rootDesigner = host.GetDesigner(host.RootComponent);
					Assert.False((bool)rootDesigner.GetType().GetProperty("DrawGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(rootDesigner)); // the designer follows the option
					// The designer page is closed before the next answer is queued, as in the
					// sequences test, so its form cannot take that answer.
					app.Field<TD.SandDock.SandDockManager>("documentManager").ActiveTabbedDocument.Close();
					// Load reads the settings from disk, so this checks that OK saved the options
					// and did not just keep them in memory.
					ApplicationSettings saved = ApplicationSettings.Load();
					Assert.False(saved.ShowGrid);
					Assert.Equal("/a;/b", saved.SearchDirs);

					app.Answer(f => { Assert.IsType<AboutForm>(f); f.Close(); });
					app.Click("toolStripMenuItem67");
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
				// Clears the static cached options, so this test's values do not carry into later
				// tests.
				typeof(ApplicationSettings).GetField("_options", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
			}
		}

		[Fact]
		public void ToolbarStatusBarCloseAllAndRefresh()
		{
			using (AppHarness app = new AppHarness())
			{
				ToolStrip toolbar = app.Field<ToolStrip>("toolStrip1");
				// Clicking View > Standard Toolbar and View > Status Bar hides both bars.
				Assert.True(toolbar.Bottom <= toolbar.Parent.Height);   // Mono sized the panel for one row
				app.Click("viewStandardToolbarMenuItem");
				Assert.False(toolbar.Visible);
				app.Click("viewStatusBarMenuItem");
				Assert.False(app.Field<StatusStrip>("statusBar").Visible);

				// Opens a document first, so that Close All has something to close.
				app.Click("viewInstallerPropertiesMenuItem");
				app.Click("closeAllDocumentsToolStripMenuItem");
				Assert.Empty(app.Field<TD.SandDock.SandDockManager>("documentManager").Documents);

				// Clearing the tree by hand and then refreshing checks that Refresh rebuilds the
				// tree from the model.
				app.Field<TreeView>("featuresTreeView").Nodes.Clear();
				app.Click("refreshMenuItem");
				Assert.NotEmpty(app.Field<TreeView>("featuresTreeView").Nodes);
			}
		}

		[Fact]
		public void StartPageLinksMakeAndOpenProjects()
		{
			string dir = Copies(true), cwd = Environment.CurrentDirectory;
			using (AppHarness app = new AppHarness())
			{
				app.Answer("No");
				app.Call("startPageBrowser_Navigating", null, new WebBrowserNavigatingEventArgs(new Uri("almerex://new/module"), null));
				Assert.True(app.Wix.IsModule);

				Environment.CurrentDirectory = dir;
				try
				{
					app.Answer("No");
					// The sample link names a file relative to the current directory, so the
					// directory is set here and restored at once.
					app.Call("startPageBrowser_Navigating", null, new WebBrowserNavigatingEventArgs(new Uri("almerex://sample/Sample.wxs"), null));
				}
				finally
				{
					Environment.CurrentDirectory = cwd;
				}
				// Comparing full paths also lets a FileName stored relative to the folder match.
				Assert.Equal(Path.Combine(dir, "Sample.wxs"), Path.GetFullPath(app.Wix.FileName));
			}
		}
	}
}
