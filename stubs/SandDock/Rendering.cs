// Stands in for SandDock (Divelements' docking library): the renderers that colour the captions and tab strips.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TD.SandDock.Rendering
{
	public enum BorderStyle
	{
		None,
		Flat
	}

	/// <summary>Colours of the docking system; a subclass overrides the ones it changes.</summary>
	public abstract class RendererBase
	{
		/// <summary>Top colour of a caption or tab strip.</summary>
		public virtual Color StripColor
		{
			get { return SystemColors.ControlLightLight; }
		}

		/// <summary>Bottom colour of a caption or tab strip.</summary>
		public virtual Color StripGradientColor
		{
			get { return SystemColors.Control; }
		}

		public virtual Color SelectedTabColor
		{
			get { return SystemColors.Window; }
		}

		internal void FillStrip(Graphics g, Rectangle bounds)
		{
			if (bounds.Width > 0 && bounds.Height > 0)
			{
				using (Brush brush = new LinearGradientBrush(bounds, StripColor, StripGradientColor, LinearGradientMode.Vertical))
				{
					g.FillRectangle(brush, bounds);
				}
			}
		}
	}

	public class Office2003Renderer : RendererBase
	{
		public override Color StripColor
		{
			get { return Color.FromArgb(227, 239, 255); }
		}

		public override Color StripGradientColor
		{
			get { return Color.FromArgb(158, 190, 245); }
		}
	}
}
