/*
 * Tests the new-element wizard, the element templates, the list pages and the sortable list view.
 * Each test loads its own small product from Source, with one install directory, a feature Main
 * and a dialog Welcome. RunWizard shows the wizard modally and feeds it the given steps from a
 * timer. Add walks a template's pages without the wizard. The list tests first put their control
 * on a shown form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Almerex.Design;
using Almerex.Templates;
using Xunit;

namespace Almerex.Tests
{
	public class FormsTests
	{
		/// <summary>
		/// The tests rely on this shape: a single directory under the root, Main as the first node
		/// under the feature tree's root, and a dialog with exactly one control.
		/// </summary>
		const string Source = "<Wix xmlns='http://schemas.microsoft.com/wix/2006/wi'><Product Id='*' Name='T' Language='1033' Version='1.0.0.0' Manufacturer='A'>"
			+ "<Directory Id='TARGETDIR' Name='SourceDir'><Directory Id='INSTALLDIR' Name='T' /></Directory><Feature Id='Main' Title='Main' Level='1' />"
			+ "<UI><Dialog Id='Welcome' Width='370' Height='270' Title='Hi'><Control Id='Next' Type='PushButton' X='1' Y='2' Width='56' Height='17' /></Dialog></UI>"
			+ "</Product></Wix>";

		static Wix Load()
		{
			Wix wix = new Wix();
			wix.LoadXml(Source);
			return wix;
		}

		static Control Find(Control parent, string name)
		{
			// Searches all descendants and requires exactly one match.
			return parent.Controls.Find(name, true).Single();
		}

		// Lists select and sort only once their window exists.
		static Form Show(Control control)
		{
			Form form = new Form();
			form.Controls.Add(control);
			form.Show();
			return form;
		}

		static void Click(Form form, string button)
		{
			((Button)Find(form, button)).PerformClick();
		}

		// Runs the wizard modally; its modal loop's timer does the steps one after the other on the shown form.
		static WixElement RunWizard(IElementTemplate[] templates, Wix wix, params Action<NewElementForm>[] steps)
		{
			NewElementForm form = new NewElementForm();
			Queue<Action<NewElementForm>> queue = new Queue<Action<NewElementForm>>(steps);
			Exception failure = null;
			Timer timer = new Timer();
			timer.Interval = 20;
			// Ticks before the form is shown do nothing. After that, each tick runs at most one
			// step, so every step sees the result of the click made in the step before it.
			timer.Tick += delegate
			{
				if (!form.Visible)
				{
					return;
				}
				try
				{
					// If the steps run out while the wizard is still up, the test fails rather
					// than leaving the modal loop waiting.
					if (queue.Count == 0)
					{
						throw new InvalidOperationException("The wizard is still open.");
					}
					queue.Dequeue()(form);
				}
				catch (Exception e)
				{
					// A failing step stops the timer and cancels the form, which ends the modal
					// call. The exception is thrown again once CreateElement has returned.
					failure = e;
					timer.Stop();
					form.DialogResult = DialogResult.Cancel;
				}
			};
			timer.Start();
			WixElement element = form.CreateElement(templates, new WixProperties(wix), null);
			timer.Dispose();
			form.Dispose();
			if (failure != null)
			{
				throw new Exception("Wizard step failed", failure);
			}
			return element;
		}

		class Page : UserControl, IElementTemplatePropertyPage
		{
			/// <summary>
			/// Refuse makes Validate cancel, which keeps the wizard on this page. Loads and Closes
			/// count the wizard's calls.
			/// </summary>
			public bool Refuse;
			public int Loads, Closes;
			public string Title { get { return "Page"; } }
			public System.Drawing.Image Image { get { return null; } }
			public Control Load(WixElement element) { Loads++; return this; }
			public void Activate() { }
			public void Validate(CancelEventArgs e) { e.Cancel = Refuse; }
			public void Close() { Closes++; }
		}

		/// <summary>
		/// Its element reaches the project only in AddToProject, so finding no Test property shows
		/// that the wizard never added it.
		/// </summary>
		class TwoPageTemplate : WixElementTemplate<WixProperty>
		{
			public Page First = new Page(), Second = new Page();
			public override string Category { get { return "Test"; } }
			public override bool GetPropertyPagesSupported() { return true; }
			public override IElementTemplatePropertyPage[] GetPropertyPages() { return new IElementTemplatePropertyPage[] { First, Second }; }
			public override WixElement CreateElement(Wix project) { return new WixProperty("Test", "v", project); }
			public override void AddToProject(WixProperties project, WixElement newElement) { project.Project.Add(newElement); }
		}

		[Fact]
		public void WizardKeepsARefusedPageAndCancelAddsNothing()
		{
			Wix wix = Load();
			TwoPageTemplate template = new TwoPageTemplate();
			// The first page, set to refuse, is still shown after Next, and the second page is
			// never loaded. Cancel then returns null, closes the first page once and adds nothing.
			WixElement created = RunWizard(new IElementTemplate[] { template }, wix,
				f => Click(f, "nextButton"),
				f => { Assert.Same(f, template.First.FindForm()); template.First.Refuse = true; Click(f, "nextButton"); },
				f => { Assert.Same(f, template.First.FindForm()); Assert.Equal(0, template.Second.Loads); Click(f, "cancelButton"); });

			Assert.Null(created);
			Assert.Equal(1, template.First.Closes);
			Assert.Null(wix.Find<WixProperty>("Test"));
		}

		[Fact]
		public void WizardFinishAddsTheElementWhereThePagesSaid()
		{
			Wix wix = Load();
			Feature template = new Feature();
			// With two templates listed, the test picks Feature. On the last page Next is
			// disabled, and Main is chosen as the parent before Finish.
			WixFeature created = (WixFeature)RunWizard(new IElementTemplate[] { new Property(), template }, wix,
				f => { ((ElementTemplateList)Find(f, "templateList")).SelectedTemplate = template; Click(f, "nextButton"); },
				f => { Find(f, "titleTextBox").Text = "Extras"; Click(f, "nextButton"); },
				f =>
				{
					Assert.False(Find(f, "nextButton").Enabled);
					TreeView tree = (TreeView)Find(f, "treeView1");
					tree.SelectedNode = tree.Nodes[0].Nodes[0];
					Click(f, "finishButton");
				});

			Assert.Equal("Extras", created.Title);
			Assert.Same(wix.Find<WixFeature>("Main"), created.Parent);
		}

		// Goes through a template's pages as the wizard does, typing the file where a page asks for one.
		static WixElement Add(IElementTemplate template, Wix wix, string file = null)
		{
			WixElement element = template.CreateElement(wix);
			if (template.GetPropertyPagesSupported())
			{
				foreach (IElementTemplatePropertyPage page in template.GetPropertyPages())
				{
					// A page loads with the new element when that is a container, otherwise with
					// the Wix. Every fileTextBox receives file, which is null when none is given.
					foreach (Control box in page.Load((element as WixContainer) ?? wix).Controls.Find("fileTextBox", true))
					{
						box.Text = file;
					}
					page.Close();
				}
			}
			template.AddToProject(new WixProperties(wix), element);
			return element;
		}

		[Fact]
		public void TemplatesAddTheirElements()
		{
			Wix wix = Load();
			// A real temporary file for the file pages, deleted at the end.
			string file = Path.GetTempFileName();

			WixBinary binary = (WixBinary)Add(new Binary(), wix, file);
			Assert.Equal(file, binary.FileName);
			// The Wix indexes its elements by type and then by Id.
			Assert.Same(binary, wix[typeof(WixBinary)][binary.Id]);
			Assert.IsType<WixImage>(Add(new Image(), wix, file));

			Merge merge = new Merge();
			WixDirectory directory = wix.RootDirectories.Single().DirectoryElements.Single();
			merge.SelectedDirectory = directory;
			WixMerge module = (WixMerge)Add(merge, wix, file);
			Assert.Same(directory, module.Directory);
			Assert.Equal(file, module.SourceFile);

			// A dialog template built from Welcome copies it under the free Id Welcome1, keeping
			// its title and its one control. Without a source dialog the new one is named Dialog1.
			WixDialog copy = (WixDialog)Add(new Dialog(wix.Find<WixDialog>("Welcome")), wix);
			Assert.Equal("Welcome1", copy.Id);
			Assert.Equal("Hi", copy.DialogData.Title);
			Assert.Single(copy.DialogData.Items);
			Assert.Equal("Dialog1", Add(new Dialog(), wix).Id);
			Assert.Equal("Dialog Templates", new Dialog().Category);

			// The error dialog template adds a dialog with Id ErrorDialog, marked as an error
			// dialog.
			WixDialog error = (WixDialog)Add(new ErrorDialog(), wix);
			Assert.Same(error, wix.Find<WixDialog>("ErrorDialog"));
			Assert.Equal("yes", error.DialogData.ErrorDialog);
			File.Delete(file);
		}

		/// <summary>
		/// A stub with empty handlers, used to construct the list pages.
		/// </summary>
		class Host : IWixDesignerHost
		{
			public void OnSelectionChanged(object[] objects, ISelectionService selection) { }
			public void OnSelectionChanged(WixElement element) { }
			public void OnStandardMenuCommand(CommandID commandID, ISelectionService selection) { }
			public void EditDialog(WixDialog dlg) { }
			public void EditFeature(WixFeature feature) { }
			public void EditComponent(WixComponent component) { }
		}

		[Theory]
		[InlineData(typeof(PropertyListPage), typeof(WixProperty))]
		[InlineData(typeof(TextStyleListPage), typeof(WixTextStyle))]
		[InlineData(typeof(ErrorListPage), typeof(WixError))]
		[InlineData(typeof(UITextListPage), typeof(WixUIText))]
		[InlineData(typeof(LaunchConditionListPage), typeof(WixLaunchCondition))]
		[InlineData(typeof(ProgressTextListPage), typeof(WixProgressText))]
		public void ListPageNewAddsAndDeleteRemoves(Type pageType, Type elementType)
		{
			Wix wix = Load();
			int count = wix[elementType].Count;
			// Each page type is built with a host and the Wix and shown so its list has a window.
			// New adds one element to both the Wix and the list and selects it as the last item;
			// Delete in the page's Edit menu removes it from both.
			Control page = (Control)Activator.CreateInstance(pageType, new Host(), wix);
			Form form = Show(page);
			ListView list = (ListView)Find(page, "ItemListView");

			((ToolStrip)Find(page, "toolStrip1")).Items["newToolStripButton"].PerformClick();
			Assert.Equal(count + 1, wix[elementType].Count);
			Assert.Equal(count + 1, list.Items.Count);
			Assert.Same(wix[elementType].Cast<object>().Last(), list.SelectedItems.Cast<ListViewItem>().Single().Tag);

			ToolStripMenuItem edit = (ToolStripMenuItem)((MenuStrip)Find(page, "pageMenu")).Items["editToolStripMenuItem"];
			edit.DropDownItems["editDeleteMenuItem"].PerformClick();
			Assert.Equal(count, wix[elementType].Count);
			Assert.Equal(count, list.Items.Count);
			((IElementPage)page).Close();
			form.Dispose();
		}

		class ClickableList : SortableListView
		{
			/// <summary>
			/// Exposes the protected column-click handler and the items' texts in their current
			/// order.
			/// </summary>
			public void ClickColumn(int column) { OnColumnClick(new ColumnClickEventArgs(column)); }
			public string Order { get { return string.Concat(Items.Cast<ListViewItem>().Select(i => i.Text)); } }
		}

		[Fact]
		public void ColumnClickSortsAndASecondClickReverses()
		{
			ClickableList list = new ClickableList();
			using (Show(list))
			{
				list.View = View.Details;
				list.AddColumns(new string[] { "Name", "Number" });
				list.Items.Add(new ListViewItem(new string[] { "b", "10" }));
				list.Items.Add(new ListViewItem(new string[] { "a", "9" }));
				list.Items.Add(new ListViewItem(new string[] { "c", "100" }));

				// Sorting by text would put 10, 100, 9 first and give b, c, a. A second click on
				// the same column reverses the order; clicking another column sorts that one
				// ascending and clears the first column's image.
				list.ClickColumn(1);
				Assert.Equal("abc", list.Order); // by value: 9, 10, 100
				Assert.Equal("SortAscending", list.Columns[1].ImageKey);
				list.ClickColumn(1);
				Assert.Equal("cba", list.Order);
				Assert.Equal("SortDescending", list.Columns[1].ImageKey);
				list.ClickColumn(0);
				Assert.Equal("abc", list.Order);
				Assert.Equal("", list.Columns[1].ImageKey);
			}
		}
	}
}
