// Stands in for SandDock (Divelements' docking library): the layout tree the designer code builds,
// splits of panes, each pane a stack of dock controls shown one at a time with tabs.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TD.SandDock.Rendering;

namespace TD.SandDock
{
	public abstract class LayoutSystemBase
	{
		internal Size DesiredSize;
		internal Rectangle Bounds;

		internal abstract bool IsVisible { get; }

		/// <summary>This system and every system below it, depth first.</summary>
		internal abstract IEnumerable<LayoutSystemBase> All();

		internal abstract void Arrange(DockContainer host, Rectangle bounds);
	}

	public class SplitLayoutSystem : LayoutSystemBase
	{
		internal readonly Orientation SplitMode;
		internal readonly List<LayoutSystemBase> Children;

		public SplitLayoutSystem(int desiredWidth, int desiredHeight, Orientation splitMode, LayoutSystemBase[] layoutSystems)
		{
			DesiredSize = new Size(desiredWidth, desiredHeight);
			SplitMode = splitMode;
			Children = new List<LayoutSystemBase>(layoutSystems);
		}

		internal override bool IsVisible
		{
			get { return Children.Any(c => c.IsVisible); }
		}

		internal override IEnumerable<LayoutSystemBase> All()
		{
			return new[] { this }.Concat(Children.SelectMany(c => c.All()));
		}

		/// <summary>Length of a child along the split (Horizontal stacks the children top to bottom).</summary>
		internal int Length(LayoutSystemBase child)
		{
			return SplitMode == Orientation.Horizontal ? child.DesiredSize.Height : child.DesiredSize.Width;
		}

		internal void SetLength(LayoutSystemBase child, int length)
		{
			child.DesiredSize = SplitMode == Orientation.Horizontal ? new Size(child.DesiredSize.Width, length) : new Size(length, child.DesiredSize.Height);
		}

		internal override void Arrange(DockContainer host, Rectangle bounds)
		{
			Bounds = bounds;
			List<LayoutSystemBase> shown = Children.Where(c => c.IsVisible).ToList();
			bool horizontal = SplitMode == Orientation.Horizontal;
			int total = (horizontal ? bounds.Height : bounds.Width) - (shown.Count - 1) * DockContainer.BarSize;
			int sum = System.Math.Max(1, shown.Sum(Length));
			int pos = horizontal ? bounds.Y : bounds.X;
			int end = pos + total + (shown.Count - 1) * DockContainer.BarSize;
			for (int i = 0; i < shown.Count; i++)
			{
				int length = System.Math.Max(0, i == shown.Count - 1 ? end - pos : total * Length(shown[i]) / sum);
				shown[i].Arrange(host, horizontal ? new Rectangle(bounds.X, pos, bounds.Width, length) : new Rectangle(pos, bounds.Y, length, bounds.Height));
				pos += length;
				if (i < shown.Count - 1)
				{
					Rectangle bar = horizontal ? new Rectangle(bounds.X, pos, bounds.Width, DockContainer.BarSize) : new Rectangle(pos, bounds.Y, DockContainer.BarSize, bounds.Height);
					host.Bars.Add(new DockContainer.Bar { Rect = bar, Split = this, A = shown[i], B = shown[i + 1] });
					pos += DockContainer.BarSize;
				}
			}
		}
	}

	/// <summary>A pane of tool windows: a caption with a close button, the selected window, tabs below when there are several.</summary>
	public class ControlLayoutSystem : LayoutSystemBase
	{
		internal readonly List<DockControl> Items = new List<DockControl>();
		internal DockContainer Host;
		internal DockControl Selected;
		internal Rectangle Strip, CloseBox;
		internal readonly List<KeyValuePair<DockControl, Rectangle>> Tabs = new List<KeyValuePair<DockControl, Rectangle>>();
		protected Rectangle Content;

		/// <summary>
		/// The collapsed argument is ignored, so every pane starts expanded; in SandDock a pane
		/// built with collapsed set to true starts collapsed (auto-hidden).
		/// </summary>
		public ControlLayoutSystem(int desiredWidth, int desiredHeight, DockControl[] controls, DockControl selectedControl, bool collapsed)
		{
			DesiredSize = new Size(desiredWidth, desiredHeight);
			foreach (DockControl control in controls)
			{
				Add(control);
			}
			Selected = selectedControl;
		}

		internal IEnumerable<DockControl> OpenItems
		{
			get { return Items.Where(c => c.IsOpen); }
		}

		/// <summary>The control the pane shows, or null when none is open.</summary>
		internal DockControl Current
		{
			get { return null != Selected && Selected.IsOpen ? Selected : OpenItems.FirstOrDefault(); }
		}

		internal override bool IsVisible
		{
			get { return OpenItems.Any(); }
		}

		internal override IEnumerable<LayoutSystemBase> All()
		{
			return new[] { this };
		}

		internal void Add(DockControl control)
		{
			Items.Add(control);
			control.Pane = this;
			control.Opened = true;
			if (null != Host && control.Parent != Host)
			{
				Host.Controls.Add(control);
			}
		}

		internal void Deselect(DockControl control)
		{
			if (Selected == control)
			{
				int i = Items.IndexOf(control);
				Selected = Items.Skip(i + 1).FirstOrDefault(c => c.IsOpen) ?? Items.Take(i).LastOrDefault(c => c.IsOpen);
			}
		}

		internal override void Arrange(DockContainer host, Rectangle bounds)
		{
			Bounds = bounds;
			int h = host.StripHeight;
			Strip = new Rectangle(bounds.X, bounds.Y, bounds.Width, h);
			CloseBox = new Rectangle(Strip.Right - h + 3, Strip.Y + 3, h - 6, h - 6);
			int bottom = bounds.Bottom;
			Tabs.Clear();
			if (OpenItems.Count() > 1)
			{
				bottom -= h;
				LayoutTabs(host, new Rectangle(bounds.X + 2, bottom, bounds.Width - 4, h - 3));
			}
			Content = Rectangle.FromLTRB(bounds.X, bounds.Y + h, bounds.Right, System.Math.Max(bounds.Y + h, bottom));
			Show(host);
		}

		protected void Show(DockContainer host)
		{
			DockControl current = Current;
			Rectangle content = current.BorderStyle == Rendering.BorderStyle.Flat ? Rectangle.Inflate(Content, -1, -1) : Content;
			current.Bounds = new Rectangle(content.Location, new Size(System.Math.Max(0, content.Width), System.Math.Max(0, content.Height)));
			host.Shown.Add(current);
		}

		protected void LayoutTabs(DockContainer host, Rectangle strip)
		{
			List<DockControl> open = OpenItems.ToList();
			int[] widths = open.Select(c => 28 + TextRenderer.MeasureText(c.Text, host.Font).Width).ToArray();
			float scale = System.Math.Min(1f, (float)strip.Width / System.Math.Max(1, widths.Sum()));
			int x = strip.X;
			for (int i = 0; i < open.Count; i++)
			{
				int w = (int)(widths[i] * scale);
				Tabs.Add(new KeyValuePair<DockControl, Rectangle>(open[i], new Rectangle(x, strip.Y, w, strip.Height)));
				x += w;
			}
		}

		internal virtual void Paint(Graphics g, DockContainer host, RendererBase renderer)
		{
			DockControl current = Current;
			renderer.FillStrip(g, Strip);
			TextRenderer.DrawText(g, current.Text, host.Font, Rectangle.FromLTRB(Strip.X + 4, Strip.Y, CloseBox.X, Strip.Bottom), SystemColors.ControlText,
				TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
			PaintCloseBox(g);
			if (Tabs.Count > 0)
			{
				renderer.FillStrip(g, new Rectangle(Bounds.X, Content.Bottom, Bounds.Width, Bounds.Bottom - Content.Bottom));
			}
			PaintTabs(g, host, renderer, current);
			if (current.BorderStyle == Rendering.BorderStyle.Flat)
			{
				g.DrawRectangle(SystemPens.ControlDark, Content.X, Content.Y, Content.Width - 1, Content.Height - 1);
			}
		}

		protected void PaintCloseBox(Graphics g)
		{
			using (Pen pen = new Pen(SystemColors.ControlText, 1.6f))
			{
				g.DrawLine(pen, CloseBox.Left + 3, CloseBox.Top + 3, CloseBox.Right - 3, CloseBox.Bottom - 3);
				g.DrawLine(pen, CloseBox.Left + 3, CloseBox.Bottom - 3, CloseBox.Right - 3, CloseBox.Top + 3);
			}
		}

		protected void PaintTabs(Graphics g, DockContainer host, RendererBase renderer, DockControl current)
		{
			foreach (KeyValuePair<DockControl, Rectangle> tab in Tabs)
			{
				Rectangle r = tab.Value;
				if (tab.Key == current)
				{
					using (Brush brush = new SolidBrush(renderer.SelectedTabColor))
					{
						g.FillRectangle(brush, r);
					}
					g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
				}
				if (null != tab.Key.TabImage)
				{
					g.DrawImage(tab.Key.TabImage, new Rectangle(r.X + 4, r.Y + (r.Height - 16) / 2, 16, 16));
				}
				TextRenderer.DrawText(g, tab.Key.Text, host.Font, Rectangle.FromLTRB(r.X + 22, r.Y, r.Right - 2, r.Bottom), SystemColors.ControlText,
					TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
			}
		}
	}

	/// <summary>The pane of the document area: tabs on top with a close button, the selected document below.</summary>
	public class DocumentLayoutSystem : ControlLayoutSystem
	{
		public DocumentLayoutSystem(int desiredWidth, int desiredHeight, DockControl[] controls, DockControl selectedControl)
			: base(desiredWidth, desiredHeight, controls, selectedControl, false)
		{
		}

		internal override bool IsVisible
		{
			get { return true; }
		}

		internal override void Arrange(DockContainer host, Rectangle bounds)
		{
			Bounds = bounds;
			int h = host.StripHeight + 3;
			Strip = new Rectangle(bounds.X, bounds.Y, bounds.Width, h);
			CloseBox = new Rectangle(Strip.Right - h + 5, Strip.Y + 5, h - 8, h - 8);
			Tabs.Clear();
			LayoutTabs(host, Rectangle.FromLTRB(bounds.X + 3, bounds.Y + 3, CloseBox.X - 3, Strip.Bottom));
			Content = Rectangle.FromLTRB(bounds.X + 2, Strip.Bottom, bounds.Right - 2, System.Math.Max(Strip.Bottom, bounds.Bottom - 2));
			if (null != Current)
			{
				Show(host);
			}
		}

		internal override void Paint(Graphics g, DockContainer host, RendererBase renderer)
		{
			DockControl current = Current;
			renderer.FillStrip(g, Strip);
			if (null != current)
			{
				PaintCloseBox(g);
				PaintTabs(g, host, renderer, current);
			}
			g.DrawRectangle(SystemPens.ControlDark, Content.X - 1, Content.Y - 1, Content.Width + 1, Content.Height + 1);
		}
	}
}
