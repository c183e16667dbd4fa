using System;
using System.Drawing;
using System.Windows.Forms;

namespace Almerex
{
	/// <summary>
	/// The panel beside the file list of the 'missing element' open-file dialog: what is looked for,
	/// and a button that takes the selected file.
	/// </summary>
	public class WixFileSelectionBox : UserControl
	{
		public TextBox txtDescription;
		public Button btnMatch;

		public WixFileSelectionBox()
		{
			this.SuspendLayout();
			this.txtDescription = new TextBox();
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Multiline = true;
			this.txtDescription.ReadOnly = true;
			this.txtDescription.BorderStyle = BorderStyle.None;
			this.txtDescription.BackColor = SystemColors.Control;
			this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			this.txtDescription.SetBounds(4, 4, 172, 80);

			this.btnMatch = new Button();
			this.btnMatch.Name = "btnMatch";
			this.btnMatch.Text = "Use this file";
			this.btnMatch.Enabled = false;
			this.btnMatch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnMatch.SetBounds(76, 92, 100, 23);
			this.btnMatch.Click += new EventHandler(this.btnMatch_Click);

			this.Controls.AddRange(new Control[] { this.txtDescription, this.btnMatch });
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Size = new Size(180, 120);
			this.ResumeLayout(false);
		}

		private void btnMatch_Click(object sender, EventArgs e)
		{
			// The selected file is the one: same as OK in the dialog around this panel.
			Form dialog = this.FindForm();
			if (null != dialog && null != dialog.AcceptButton)
			{
				dialog.AcceptButton.PerformClick();
			}
		}
	}
}
