/*
 * A modal wizard that shows the template list first and then each property page of the chosen
 * template in turn. _pageIndex is -1 while the list shows and otherwise indexes _pages, and
 * UpdateButtons compares it with the page count to enable Back, Next and Finish. Leaving the list
 * calls TakeTemplate, which creates the element the pages edit, and Finish passes that element to
 * the template's AddToProject before closing with OK. CreateElement resets this shared state
 * before showing the dialog and clears it again afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Design;
using Almerex.Dialogs;
using Almerex.Forms;

namespace Almerex
{
	/// <summary>
	/// Project > Add New Item: pick a template, go through its property pages, and the new element is added to the project.
	/// </summary>
	public class NewElementForm : Form
	{
		private HeaderPanel header;
		private Panel pagePanel;
		private ElementTemplateList templateList;
		private Button backButton;
		private Button nextButton;
		private Button finishButton;

		private WixProperties _project;
		private IElementTemplate _template;
		private IElementTemplatePropertyPage[] _pages;
		private int _pageIndex;
		private WixElement _element;

		public NewElementForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Shows the wizard; returns the element it added to the project, or null when cancelled.
		/// </summary>
		public WixElement CreateElement(IElementTemplate[] templates, WixProperties project, IWixDesignerHost host)
		{
			_project = project;
			_template = null;
			_element = null;
			_pageIndex = -1;

			this.templateList.Fill(templates);
			if (templates.Length != 0)
			{
				this.templateList.SelectedTemplate = templates[0];
			}
			this.ShowTemplateList();

			// Only Finish sets OK, after AddToProject, so on Cancel the element made by
			// TakeTemplate is not returned.
			WixElement element = (DialogResult.OK == this.ShowDialog(host as IWin32Window)) ? _element : null;
			// Closes a page left open by Cancel. After Finish, _pageIndex is already -1 and this
			// does nothing.
			this.LeavePage();

			_project = null;
			_template = null;
			_pages = null;
			_element = null;
			return element;
		}

		private void InitializeComponent()
		{
			this.header = new HeaderPanel();
			this.header.Picture = Properties.Resources.NewElementFormBackground;

			this.templateList = new ElementTemplateList();
			this.templateList.Name = "templateList";
			this.templateList.Location = new Point(12, 8);
			this.templateList.TemplateSelected += new ElementTemplateList.TemplateSelectedEventHandler(this.templateList_TemplateSelected);
			this.templateList.TemplateActivated += new ElementTemplateList.TemplateSelectedEventHandler(this.templateList_TemplateActivated);

			this.pagePanel = new Panel();
			this.pagePanel.Dock = DockStyle.Fill;
			this.pagePanel.Padding = new Padding(12, 8, 12, 4);
			this.pagePanel.Controls.Add(this.templateList);

			ButtonRow buttons = new ButtonRow();
			Button cancelButton = buttons.AddButton("cancelButton", "Cancel", DialogResult.Cancel);
			this.finishButton = buttons.AddButton("finishButton", "&Finish", DialogResult.None);
			this.nextButton = buttons.AddButton("nextButton", "&Next >", DialogResult.None);
			this.backButton = buttons.AddButton("backButton", "< &Back", DialogResult.None);
			this.finishButton.Click += new EventHandler(this.finishButton_Click);
			this.nextButton.Click += new EventHandler(this.nextButton_Click);
			this.backButton.Click += new EventHandler(this.backButton_Click);

			this.CancelButton = cancelButton;
			this.ClientSize = new Size(this.templateList.Width + 24, this.header.Height + this.templateList.Height + 12 + buttons.Height);
			this.Controls.AddRange(new Control[] { this.pagePanel, buttons, this.header });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add New Item";
		}

		private void ShowTemplateList()
		{
			this.header.Title = "Add New Item";
			this.header.Description = "Select a template.";
			this.templateList.Visible = true;
			this.UpdateButtons();
		}

		private void ShowPage(int index)
		{
			IElementTemplatePropertyPage page = _pages[index];

			// The pages read the project through the element: a container (feature) itself, else the project.
			Control control = page.Load((_element as WixContainer) ?? _element.Project);
			control.Location = this.templateList.Location;
			this.templateList.Visible = false;
			this.pagePanel.Controls.Add(control);
			// Set before UpdateButtons so the buttons match the page just shown.
			_pageIndex = index;

			this.header.Title = page.Title;
			this.header.Description = _template.DisplayName;
			page.Activate();
			control.Focus();
			this.UpdateButtons();
		}

		private void LeavePage()
		{
			if (_pageIndex >= 0)
			{
				IElementTemplatePropertyPage page = _pages[_pageIndex];
				page.Close();
				this.pagePanel.Controls.Remove((Control)page);
				_pageIndex = -1;
			}
		}

		private bool ValidatePage()
		{
			if (_pageIndex < 0)
			{
				return true;
			}
			CancelEventArgs e = new CancelEventArgs();
			_pages[_pageIndex].Validate(e);
			return !e.Cancel;
		}

		private void UpdateButtons()
		{
			IElementTemplate template = (_pageIndex < 0) ? this.templateList.SelectedTemplate : _template;
			// The cached _pages serve the taken template, while a template merely selected in the
			// list is asked for its pages without creating an element. A template with 2 pages
			// gives Next on the list (-1 + 1 < 2), Next on page 0 and Finish on page 1. A template
			// with no pages gives Finish straight from the list.
			int pageCount = (null == template) ? 0 : ((template == _template) ? _pages.Length : GetPages(template).Length);

			this.backButton.Enabled = _pageIndex >= 0;
			this.nextButton.Enabled = null != template && _pageIndex + 1 < pageCount;
			this.finishButton.Enabled = null != template && _pageIndex + 1 >= pageCount;
			// Enter moves to the next page until the last one and then finishes; a double-click in
			// the list goes through this too.
			this.AcceptButton = this.nextButton.Enabled ? this.nextButton : this.finishButton;
		}

		private static IElementTemplatePropertyPage[] GetPages(IElementTemplate template)
		{
			return template.GetPropertyPagesSupported() ? template.GetPropertyPages() : new IElementTemplatePropertyPage[0];
		}

		/// <summary>
		/// Leaving the template list: the chosen template creates the element its pages will work on.
		/// </summary>
		private void TakeTemplate()
		{
			IElementTemplate template = this.templateList.SelectedTemplate;
			// Coming back to the same template after Back keeps the element and the values its
			// pages set. A different template replaces both the pages and the element.
			if (template != _template || null == _element)
			{
				_template = template;
				_pages = GetPages(template);
				_element = template.CreateElement(_project.Project);
			}
		}

		private void nextButton_Click(object sender, EventArgs e)
		{
			if (!this.ValidatePage())
			{
				return;
			}
			// Taken before LeavePage sets _pageIndex to -1.
			int next = _pageIndex + 1;
			if (_pageIndex < 0)
			{
				this.TakeTemplate();
			}
			this.LeavePage();
			this.ShowPage(next);
		}

		private void backButton_Click(object sender, EventArgs e)
		{
			// Taken before LeavePage sets _pageIndex to -1, so going back from page 0 gives -1 and
			// the list.
			int previous = _pageIndex - 1;
			this.LeavePage();
			if (previous < 0)
			{
				this.ShowTemplateList();
			}
			else
			{
				this.ShowPage(previous);
			}
		}

		private void finishButton_Click(object sender, EventArgs e)
		{
			if (!this.ValidatePage())
			{
				return;
			}
			// Finish straight from the list, for a template with no pages, still needs the
			// element.
			if (_pageIndex < 0)
			{
				this.TakeTemplate();
			}
			this.LeavePage();

			_template.AddToProject(_project, _element);
			this.DialogResult = DialogResult.OK;
		}

		private void templateList_TemplateSelected(IElementTemplate template)
		{
			this.UpdateButtons();
		}

		private void templateList_TemplateActivated(IElementTemplate template)
		{
			this.AcceptButton.PerformClick();
		}
	}
}
