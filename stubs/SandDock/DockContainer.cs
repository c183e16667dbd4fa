// Stands in for SandDock (Divelements' docking library): the containers that lay out, paint and
// let the user work the panes (tabs, close buttons, split bars, the resize bar on the inner edge).
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TD.SandDock.Rendering;

namespace TD.SandDock
{
	public class DockContainer : Control
	{
		internal const int BarSize = 4;
		private static readonly RendererBase DefaultRenderer = new Office2003Renderer();
		internal readonly List<Bar> Bars = new List<Bar>();
		internal readonly List<DockControl> Shown = new List<DockControl>();
		internal SandDockManager DockManager;
		private SplitLayoutSystem _layoutSystem;
		private bool _arranging;
		private Bar _drag;
		private Point _dragStart;
		private int _dragA, _dragB;

		internal class Bar
		{
			public Rectangle Rect;
			public SplitLayoutSystem Split;
			public LayoutSystemBase A, B;
		}

		public DockContainer()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			BackColor = SystemColors.Control;
			LayoutSystem = new SplitLayoutSystem(250, 400, Orientation.Horizontal, new LayoutSystemBase[0]);
		}

		public SplitLayoutSystem LayoutSystem
		{
			get { return _layoutSystem; }
			set
			{
				_layoutSystem = value;
				foreach (ControlLayoutSystem pane in Panes)
				{
					pane.Host = this;
					foreach (DockControl control in pane.Items.Where(c => c.Parent != this))
					{
						Controls.Add(control);
					}
				}
				Relayout();
				DockManager?.Sync(false);
			}
		}

		public SandDockManager Manager
		{
			get { return DockManager; }
			set
			{
				DockManager?.Containers.Remove(this);
				DockManager = value;
				DockManager?.Containers.Add(this);
				DockManager?.Sync(false);
			}
		}

		internal IEnumerable<ControlLayoutSystem> Panes
		{
			get { return _layoutSystem.All().OfType<ControlLayoutSystem>(); }
		}

		internal int StripHeight
		{
			get { return Font.Height + 8; }
		}

		/// <summary>Shows the container only while it has an open window (the document area always), then lays it out again.</summary>
		internal void Relayout()
		{
			if (!(this is DocumentContainer))
			{
				Visible = _layoutSystem.IsVisible;
			}
			PerformLayout();
			Invalidate();
		}

		/// <summary>The part of the container the panes get; the rest is the bar on the inner edge.</summary>
		private Rectangle PaneArea
		{
			get
			{
				Rectangle r = ClientRectangle;
				switch (Dock)
				{
					case DockStyle.Left: return new Rectangle(0, 0, r.Width - BarSize, r.Height);
					case DockStyle.Right: return new Rectangle(BarSize, 0, r.Width - BarSize, r.Height);
					case DockStyle.Top: return new Rectangle(0, 0, r.Width, r.Height - BarSize);
					case DockStyle.Bottom: return new Rectangle(0, BarSize, r.Width, r.Height - BarSize);
				}
				return r;
			}
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (_arranging)
			{
				return;
			}
			_arranging = true;
			try
			{
				Bars.Clear();
				Shown.Clear();
				if (_layoutSystem.IsVisible)
				{
					_layoutSystem.Arrange(this, PaneArea);
				}
				foreach (Control control in Controls)
				{
					control.Visible = Shown.Contains(control);
				}
			}
			finally
			{
				_arranging = false;
			}
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			RendererBase renderer = DockManager?.Renderer ?? DefaultRenderer;
			foreach (ControlLayoutSystem pane in Panes.Where(p => p.IsVisible))
			{
				pane.Paint(e.Graphics, this, renderer);
			}
		}

		private bool OnEdge(Point p)
		{
			return Dock != DockStyle.Fill && Dock != DockStyle.None && !PaneArea.Contains(p) && ClientRectangle.Contains(p);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			_dragStart = MousePosition;
			if (OnEdge(e.Location))
			{
				_drag = new Bar();
				_dragA = Dock == DockStyle.Left || Dock == DockStyle.Right ? Width : Height;
				return;
			}
			_drag = Bars.FirstOrDefault(b => b.Rect.Contains(e.Location));
			if (null != _drag)
			{
				foreach (LayoutSystemBase child in _drag.Split.Children.Where(c => c.IsVisible))
				{
					_drag.Split.SetLength(child, _drag.Split.SplitMode == Orientation.Horizontal ? child.Bounds.Height : child.Bounds.Width);
				}
				_dragA = _drag.Split.Length(_drag.A);
				_dragB = _drag.Split.Length(_drag.B);
				return;
			}
			foreach (ControlLayoutSystem pane in Panes.Where(p => p.IsVisible))
			{
				if (pane.CloseBox.Contains(e.Location) && null != pane.Current)
				{
					pane.Current.Close();
					return;
				}
				foreach (KeyValuePair<DockControl, Rectangle> tab in pane.Tabs.Where(t => t.Value.Contains(e.Location)))
				{
					tab.Key.Activate();
					return;
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (null == _drag)
			{
				Bar bar = Bars.FirstOrDefault(b => b.Rect.Contains(e.Location));
				bool across = null != bar ? bar.Split.SplitMode == Orientation.Vertical : Dock == DockStyle.Left || Dock == DockStyle.Right;
				Cursor = null != bar || OnEdge(e.Location) ? (across ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
				return;
			}
			Point p = MousePosition;
			if (null == _drag.Split)
			{
				int d = Dock == DockStyle.Left ? p.X - _dragStart.X : Dock == DockStyle.Right ? _dragStart.X - p.X : Dock == DockStyle.Top ? p.Y - _dragStart.Y : _dragStart.Y - p.Y;
				int size = System.Math.Max(BarSize + 30, _dragA + d);
				if (Dock == DockStyle.Left || Dock == DockStyle.Right)
				{
					Width = size;
				}
				else
				{
					Height = size;
				}
				return;
			}
			int delta = _drag.Split.SplitMode == Orientation.Horizontal ? p.Y - _dragStart.Y : p.X - _dragStart.X;
			int a = System.Math.Min(System.Math.Max(24, _dragA + delta), _dragA + _dragB - 24);
			_drag.Split.SetLength(_drag.A, a);
			_drag.Split.SetLength(_drag.B, _dragA + _dragB - a);
			PerformLayout();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			_drag = null;
		}
	}

	/// <summary>The document area: fills what the dock containers leave and shows the tabbed documents.</summary>
	public class DocumentContainer : DockContainer
	{
		public DocumentContainer()
		{
			Dock = DockStyle.Fill;
			LayoutSystem = new SplitLayoutSystem(250, 400, Orientation.Horizontal, new LayoutSystemBase[] { new DocumentLayoutSystem(250, 400, new DockControl[0], null) });
		}
	}
}
