/*
 * Draws the header band of the dialogs. The panel is docked to the top and holds a bold title, an
 * indented description line and a picture docked right. OnPaint draws a separator line along the
 * panel's bottom edge.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Almerex.Forms
{
	/// <summary>
	/// The white band at the top of the application's dialogs: a title, a line of text under it and a picture on the right.
	/// </summary>
	internal class HeaderPanel : Panel
	{
		private TransparentLabel _title = new TransparentLabel();
		private TransparentLabel _text = new TransparentLabel();
		private PictureBox _picture = new PictureBox();

		public HeaderPanel()
		{
			this.Dock = DockStyle.Top;
			this.Height = 58;
			this.BackColor = SystemColors.Window;
			// Repaints the whole panel on resize, so the line drawn at Height - 1 follows the new
			// size instead of leaving the old line behind.
			this.ResizeRedraw = true;
			// The 1-pixel bottom padding keeps the docked picture off the last row, where OnPaint
			// draws the separator.
			this.Padding = new Padding(0, 0, 0, 1);

			_picture.Dock = DockStyle.Right;
			_picture.Width = 64;
			_picture.SizeMode = PictureBoxSizeMode.CenterImage;

			_title.Font = new Font(this.Font, FontStyle.Bold);
			_title.Location = new Point(12, 10);
			_title.AutoSize = true;
			_text.Location = new Point(24, 32);
			_text.AutoSize = true;

			this.Controls.AddRange(new Control[] { _title, _text, _picture });
		}

		public string Title
		{
			get { return _title.Text; }
			set { _title.Text = value; }
		}

		public string Description
		{
			get { return _text.Text; }
			set { _text.Text = value; }
		}

		public Image Picture
		{
			get { return _picture.Image; }
			set
			{
				Bitmap bitmap = value as Bitmap;
				if (null != bitmap)
				{
					// Turns magenta pixels transparent. This modifies the bitmap passed in, not a
					// copy.
					bitmap.MakeTransparent(Color.Magenta);
				}
				_picture.Image = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, this.Height - 1, this.Width, this.Height - 1);
		}
	}
}
