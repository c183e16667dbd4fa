/*
 * Asks for one existing file, typed in or picked through an Open dialog that uses the caller's
 * filter string, and keeps the choice in FileName. The text box is committed to FileName only in
 * Close, after Validate has accepted it. Load refills the box from FileName, so returning to the
 * page shows the last committed path. The element passed to Load is not used; the templates read
 * FileName afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Almerex.Design;

namespace Almerex.Templates.Wizards
{
	/// <summary>
	/// A template page that asks for the file the new element is built from (binary, image, merge module).
	/// </summary>
	public class SourceFilePropertyPage : UserControl, IElementTemplatePropertyPage
	{
		private TextBox fileTextBox;
		private Button browseButton;
		private string _filter;

		public SourceFilePropertyPage(string prompt, string filter)
		{
			_filter = filter;

			this.SuspendLayout();
			Label label = new Label();
			label.Text = prompt;
			label.SetBounds(0, 0, 305, 16);
			this.fileTextBox = new TextBox();
			this.fileTextBox.Name = "fileTextBox";
			this.fileTextBox.SetBounds(0, 19, 224, 20);
			this.browseButton = new Button();
			this.browseButton.Text = "Browse...";
			this.browseButton.SetBounds(230, 17, 75, 23);
			this.browseButton.Click += new EventHandler(this.browseButton_Click);

			this.Controls.AddRange(new Control[] { label, this.fileTextBox, this.browseButton });
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Size = new Size(305, 230);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The file chosen when the page was last left.
		/// </summary>
		public string FileName { get; private set; }

		private void browseButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = _filter;
				// The dialog starts at the typed path. If the dialog is cancelled, the text box is
				// left unchanged.
				dialog.FileName = this.fileTextBox.Text;
				if (DialogResult.OK == dialog.ShowDialog(this))
				{
					this.fileTextBox.Text = dialog.FileName;
				}
			}
		}

		#region IElementTemplatePropertyPage Members

		string IElementTemplatePropertyPage.Title
		{
			get { return "Select File"; }
		}

		System.Drawing.Image IElementTemplatePropertyPage.Image
		{
			get { return null; }
		}

		Control IElementTemplatePropertyPage.Load(WixElement element)
		{
			// On the first Load, FileName is still null, which leaves the box empty.
			this.fileTextBox.Text = this.FileName;
			return this;
		}

		void IElementTemplatePropertyPage.Activate()
		{
		}

		void IElementTemplatePropertyPage.Validate(CancelEventArgs e)
		{
			// The same trimmed text is checked here and stored in Close, so a path with
			// surrounding spaces passes and is saved without them. A directory path fails
			// File.Exists and is refused.
			if (!File.Exists(this.fileTextBox.Text.Trim()))
			{
				e.Cancel = true;
				MessageBox.Show(this, "Please select an existing file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		void IElementTemplatePropertyPage.Close()
		{
			this.FileName = this.fileTextBox.Text.Trim();
		}

		#endregion
	}
}
