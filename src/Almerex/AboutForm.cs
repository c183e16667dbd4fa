/*
 * Builds a fixed-size About dialog entirely in code. It holds a header with the application title,
 * the executing assembly's version and a picture, a paragraph of description, and a single OK
 * button.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Almerex.Dialogs;
using Almerex.Forms;

namespace Almerex
{
	/// <summary>
	/// Help > About.
	/// </summary>
	public class AboutForm : Form
	{
		public AboutForm()
		{
			string title = Properties.Resources.appTitle;

			this.SuspendLayout();
			HeaderPanel header = new HeaderPanel();
			header.Title = title;
			header.Description = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
			header.Picture = Properties.Resources.install;

			Label text = new Label();
			text.Text = title + " edits WiX v3 installer sources (.wxs): features, components, directories, "
				+ "dialogs, action sequences and the other elements of a product or merge module.";
			// Places the text below the header's 58-pixel band and above the 41-pixel button row:
			// it spans 70 to 130, and the row starts at 135 of the 176-pixel client height.
			text.SetBounds(12, 70, 336, 60);

			ButtonRow buttons = new ButtonRow();
			Button okButton = buttons.AddButton("okButton", "OK", DialogResult.OK);

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			// OK is both the accept and the cancel button, so Enter and Escape each close the
			// dialog with DialogResult.OK.
			this.AcceptButton = okButton;
			this.CancelButton = okButton;
			this.ClientSize = new Size(360, 176);
			this.Controls.AddRange(new Control[] { text, buttons, header });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About " + title;
			this.ResumeLayout(false);
		}
	}
}
