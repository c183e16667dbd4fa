// Stands in for SandDock (Divelements' docking library): the dockable windows and tabbed documents.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandDock
{
	public enum DockControlCloseAction
	{
		HideOnly,
		Dispose
	}

	public class DockControlEventArgs : EventArgs
	{
		public DockControlEventArgs(DockControl dockControl)
		{
			DockControl = dockControl;
		}

		public DockControl DockControl { get; }
	}

	public class DockControlClosingEventArgs : DockControlEventArgs
	{
		public DockControlClosingEventArgs(DockControl dockControl) : base(dockControl)
		{
		}
	}

	public delegate void DockControlEventHandler(object sender, DockControlEventArgs e);

	public delegate void DockControlClosingEventHandler(object sender, DockControlClosingEventArgs e);

	/// <summary>A window the docking system shows in a pane; its content is Controls[0].</summary>
	public abstract class DockControl : Control
	{
		internal ControlLayoutSystem Pane;
		internal SandDockManager OwnManager;
		internal bool Opened;
		private Image _tabImage;
		private Rendering.BorderStyle _borderStyle;

		public event DockControlClosingEventHandler Closing;

		public Image TabImage
		{
			get { return _tabImage; }
			set { _tabImage = value; Host?.Relayout(); }
		}

		public Guid Guid { get; set; }

		public Size FloatingSize { get; set; }

		public DockControlCloseAction CloseAction { get; set; }

		public Rendering.BorderStyle BorderStyle
		{
			get { return _borderStyle; }
			set { _borderStyle = value; Host?.Relayout(); }
		}

		public bool IsOpen
		{
			get { return Opened; }
		}

		internal DockContainer Host
		{
			get { return Parent as DockContainer; }
		}

		internal SandDockManager Manager
		{
			get { return Host?.DockManager ?? OwnManager; }
		}

		/// <summary>Shows the control in its pane (a new document goes to the document area); selects it when the pane shows nothing else.</summary>
		public void Open()
		{
			SandDockManager manager = Manager;
			if (null == Pane)
			{
				manager.DocumentPane.Add(this);
			}
			Opened = true;
			if (null == Pane.Current)
			{
				Pane.Selected = this;
			}
			Host.Relayout();
			manager?.Sync(true);
		}

		/// <summary>Raises Closing, then hides the control (HideOnly) or disposes it (Dispose).</summary>
		public void Close()
		{
			Closing?.Invoke(this, new DockControlClosingEventArgs(this));
			DockContainer host = Host;
			SandDockManager manager = Manager;
			Opened = false;
			Pane?.Deselect(this);
			if (CloseAction == DockControlCloseAction.Dispose)
			{
				Dispose();
			}
			host?.Relayout();
			manager?.Closed(this);
		}

		/// <summary>Opens the control if needed, brings it to the front of its pane and gives it the focus.</summary>
		public void Activate()
		{
			if (!Opened)
			{
				Open();
			}
			Pane.Selected = this;
			Host.Relayout();
			Manager?.SetActive(this);
			if (IsHandleCreated && Visible && !ContainsFocus)
			{
				SelectNextControl(null, true, true, true, false);
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			Manager?.SetActive(this);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
			{
				ShowHeaders(this);
			}
		}

		/// <summary>Mono lays a list's items over its column header when the list was made while hidden; setting the view again mends it.</summary>
		private static void ShowHeaders(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				ListView list = child as ListView;
				if (null != list && View.Details == list.View)
				{
					list.View = View.List;
					list.View = View.Details;
				}
				ShowHeaders(child);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Host?.Relayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && null != Pane)
			{
				Pane.Deselect(this);
				Pane.Items.Remove(this);
				Pane = null;
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>A tool window (Project, Features, UI, Properties).</summary>
	public class DockableWindow : DockControl
	{
	}

	/// <summary>A page of the document area.</summary>
	public class TabbedDocument : DockControl
	{
		public TabbedDocument()
		{
			CloseAction = DockControlCloseAction.Dispose;
		}

		public TabbedDocument(SandDockManager manager, Control control, string text) : this()
		{
			OwnManager = manager;
			Controls.Add(control);
			Text = text;
		}
	}
}
