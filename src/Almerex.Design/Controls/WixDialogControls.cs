/*
 * Gives each Windows Installer control type its own design-time look: every class overrides
 * PaintControl and draws with WixControl's helpers (DrawPicture, DrawGlyph, DrawCombo, DrawList,
 * DrawField, DrawText, DrawFrame, DrawHeaders) or with ControlPaint. The designer builds a
 * control's class from "Almerex.Design.Controls.Wix" plus the control's Type and uses plain
 * WixControl when no such class exists. A class renamed here therefore stops matching its type,
 * and those controls then paint as the base class.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Almerex.Design.Controls
{
	// The Windows Installer control types, found by name ("Wix" + Type) by the dialog designer.

	public class WixBillboard : WixControl
	{
		/// <summary>
		/// Billboard and Bitmap share the same picture drawing.
		/// </summary>
		protected override void PaintControl(Graphics g, Rectangle r) { DrawPicture(g, r); }
	}

	public class WixBitmap : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawPicture(g, r); }
	}

	public class WixCheckBox : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawGlyph(g, r, false); }
	}

	public class WixComboBox : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawCombo(g, r); }
	}

	public class WixDirectoryCombo : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawCombo(g, r); }
	}

	public class WixDirectoryList : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawList(g, r); }
	}

	public class WixEdit : WixControl
	{
		/// <summary>
		/// DrawField returns a rectangle, and the text is drawn inside it rather than over the
		/// whole bounds.
		/// </summary>
		protected override void PaintControl(Graphics g, Rectangle r) { DrawText(g, DrawField(g, r), Text, TextFormatFlags.Default); }
	}

	public class WixGroupBox : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawFrame(g, r); }
	}

	public class WixLine : WixControl
	{
		/// <summary>
		/// Only the top edge gets an etched border, so a Line shows one groove whatever its height.
		/// </summary>
		protected override void PaintControl(Graphics g, Rectangle r) { ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched, Border3DSide.Top); }
	}

	public class WixListBox : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawList(g, r); }
	}

	public class WixListView : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawList(g, r); }
	}

	public class WixMaskedEdit : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawText(g, DrawField(g, r), Text, TextFormatFlags.Default); }
	}

	public class WixPathEdit : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawText(g, DrawField(g, r), Text, TextFormatFlags.Default); }
	}

	public class WixProgressBar : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r)
		{
			r = DrawField(g, r);
			// Fills the left third of the field's inner rectangle as a sample of progress; for
			// example, a 90-pixel-wide field gets 30 pixels of highlight.
			g.FillRectangle(SystemBrushes.Highlight, r.Left, r.Top, r.Width / 3, r.Height);
		}
	}

	public class WixPushButton : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r)
		{
			ControlPaint.DrawButton(g, r, ButtonState.Normal);
			// The caption is centred both ways on the button face.
			DrawText(g, r, Text, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}

	public class WixRadioButtonGroup : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r)
		{
			DrawFrame(g, r);
			// One sample radio row is inset 6 pixels on each side, starts one font height below
			// the top and is a font height plus 4 pixels tall; for example, a 200-pixel-wide group
			// gives a 188-pixel-wide row.
			DrawGlyph(g, new Rectangle(r.Left + 6, r.Top + Font.Height, r.Width - 12, Font.Height + 4), true);
		}
	}

	public class WixScrollableText : WixControl
	{
		/// <summary>
		/// The text goes inside the rectangle DrawList returns.
		/// </summary>
		protected override void PaintControl(Graphics g, Rectangle r) { DrawText(g, DrawList(g, r), Text, TextFormatFlags.Default); }
	}

	public class WixSelectionTree : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawList(g, r); }
	}

	public class WixText : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawText(g, r, Text, TextFormatFlags.Default); }
	}

	public class WixVolumeCostList : WixControl
	{
		/// <summary>
		/// Shows the four column headings with no rows.
		/// </summary>
		protected override void PaintControl(Graphics g, Rectangle r) { DrawHeaders(g, r, "Volume", "Disk Size", "Available", "Required"); }
	}

	public class WixVolumeSelectCombo : WixControl
	{
		protected override void PaintControl(Graphics g, Rectangle r) { DrawCombo(g, r); }
	}
}
