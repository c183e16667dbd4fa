/*
 * Hosts a DesignSurface for one WiX dialog and keeps the dialog's WiX data in step with it.
 * LayoutControls builds the services, loads the WixDialogBase and its controls through
 * DialogLoader, and hooks the surface and form events, so that every move, resize, add, remove and
 * property change ends in Sync, which writes through WixDialogBase.SaveData and tells the project.
 * The form is also the menu command service: commands sit in a dictionary keyed by CommandID, and
 * unknown ones go to the host. The flags _loaded and _moving gate the work: Sync does nothing
 * unless loaded, and MoveSelection needs an earlier BeginMove.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Almerex.Design.Controls;

namespace Almerex.Design
{
	/// <summary>
	/// The design surface of a dialog: lays out the WixDialogBase and its controls, provides the toolbox and
	/// the menu commands, and writes every change back into the dialog's WiX data.
	/// </summary>
	public class WixDialogDesignerForm : UserControl, IMenuCommandService
	{
		/// <summary>
		/// Receives selection changes and any command this surface does not handle.
		/// </summary>
		readonly IWixDesignerHost _events;
		/// <summary>
		/// Drives snapping and the grid option; a width or height of zero or less turns snapping
		/// off in that direction.
		/// </summary>
		readonly Size _gridSize;
		readonly Dictionary<CommandID, MenuCommand> _commands = new Dictionary<CommandID, MenuCommand>();
		readonly DesignerVerbCollection _verbs = new DesignerVerbCollection();
		readonly WixToolboxService _toolbox = new WixToolboxService();
		DesignSurface _surface;
		IDesignerHost _host;
		ISelectionService _selection;
		IComponentChangeService _changes;
		WixDialogBase _dialog;
		/// <summary>
		/// Sync and new-control ordering do nothing while this is false: before LayoutControls
		/// finishes and after Close.
		/// </summary>
		bool _loaded;
		/// <summary>
		/// Start locations of the controls in a mouse move, or null when no move is under way.
		/// </summary>
		Dictionary<Control, Point> _moving;
		Point _moveStart;

		public WixDialogDesignerForm(IWixDesignerHost host, Size gridSize)
		{
			_events = host;
			_gridSize = gridSize;
		}

		public IDesignerHost Host
		{
			get { return _host; }
		}

		#region Load and close

		/// <summary>
		/// Must run once before Host, the commands or the move methods are used;
		/// dialog.Owner.Project must not be null here.
		/// </summary>
		public void LayoutControls(WixDialogBase dialog)
		{
			_dialog = dialog;
			ServiceContainer services = new ServiceContainer();
			services.AddService(typeof(IToolboxService), _toolbox);
			services.AddService(typeof(IMenuCommandService), this);
			services.AddService(typeof(IDesignerOptionService), new DesignerOptions(_gridSize, dialog.Owner.Project.DrawGrid));
			services.AddService(typeof(INameCreationService), new DesignerNames());
			// Lets anything holding the surface's services get this form by its type.
			services.AddService(typeof(WixDialogDesignerForm), this);
			_surface = new DesignSurface(services);
			// BeginLoad calls DialogLoader.BeginLoad, which puts the dialog and its controls in
			// the container before the host services below are read.
			_surface.BeginLoad(new DialogLoader(this));
			_host = (IDesignerHost)_surface.GetService(typeof(IDesignerHost));
			_selection = (ISelectionService)_host.GetService(typeof(ISelectionService));
			_changes = (IComponentChangeService)_host.GetService(typeof(IComponentChangeService));

			AddCommands();
			Control view = (Control)_surface.View;
			view.Dock = DockStyle.Fill;
			Controls.Add(view);

			_selection.SelectionChanged += new EventHandler(selection_SelectionChanged);
			_changes.ComponentAdded += new ComponentEventHandler(changes_ComponentAdded);
			_changes.ComponentRemoved += new ComponentEventHandler(changes_ComponentRemoved);
			_changes.ComponentChanged += new ComponentChangedEventHandler(changes_ComponentChanged);
			_dialog.ControlAdded += new ControlEventHandler(dialog_ControlAdded);
			// Removal and resizing only need a resync; the control leaving the data is handled
			// through ComponentRemoved.
			_dialog.ControlRemoved += new ControlEventHandler(dialog_Changed);
			_dialog.SizeChanged += new EventHandler(dialog_Changed);
			_dialog.DragOver += new DragEventHandler(dialog_DragOver);
			_dialog.DragDrop += new DragEventHandler(dialog_DragDrop);
			// Loaded controls are watched here; controls added later are watched in
			// changes_ComponentAdded.
			foreach (Control control in _dialog.Controls)
			{
				Watch(control);
			}
			_dialog.IsOpen = true;
			_loaded = true;
		}

		/// <summary>Adds the dialog and its controls to the surface.</summary>
		class DialogLoader : DesignerLoader
		{
			readonly WixDialogDesignerForm _form;

			public DialogLoader(WixDialogDesignerForm form)
			{
				_form = form;
			}

			public override void BeginLoad(IDesignerLoaderHost host)
			{
				WixDialogBase dialog = _form._dialog;
				// The dialog goes in first, under the name "Dialog", as the root component.
				host.Container.Add(dialog, "Dialog");
				dialog.LoadData();
				foreach (object item in dialog.Owner.DialogData.Items)
				{
					if (item is Serialize.DialogControl)
					{
						// a later control lies above the earlier ones
						Control control = _form.CreateControl(host, (Serialize.DialogControl)item);
						dialog.Controls.Add(control);
						// For example, data order A, B, C gives child order C, B, A, with index 0
						// in front; SaveData walks from the last index back, so it writes A, B, C
						// again.
						dialog.Controls.SetChildIndex(control, 0);
					}
				}
				// Ends the load as successful, with no errors.
				host.EndLoad(typeof(WixDialogBase).FullName, true, null);
			}

			public override void Dispose()
			{
			}
		}

		WixControl CreateControl(IDesignerHost host, Serialize.DialogControl data)
		{
			// For example, Type "PushButton" finds WixPushButton; an unknown type, or a class not
			// derived from WixControl, gets plain WixControl.
			Type type = typeof(WixControl).Assembly.GetType("Almerex.Design.Controls.Wix" + data.Type);
			if (type == null || !typeof(WixControl).IsAssignableFrom(type))
			{
				type = typeof(WixControl);
			}
			// CreateComponent sites the control in the container, with a name from DesignerNames.
			WixControl control = (WixControl)host.CreateComponent(type);
			control.Data = data;
			return control;
		}

		public void Close(bool save)
		{
			// Nothing to do before LayoutControls or after an earlier Close.
			if (_surface == null)
			{
				return;
			}
			if (save)
			{
				// Saving must come before _loaded is cleared, since Sync does nothing once it is
				// false.
				Sync(null);
			}
			_loaded = false;
			_dialog.IsOpen = false;
			_surface.Dispose();
			_surface = null;
			_dialog.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposing never saves.
				Close(false);
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Writing back

		void Watch(Control control)
		{
			control.LocationChanged += new EventHandler(dialog_Changed);
			control.SizeChanged += new EventHandler(dialog_Changed);
		}

		/// <summary>Writes the dialog and its controls into the WiX data and tells the project.</summary>
		void Sync(Control removed)
		{
			if (_loaded)
			{
				// Passing the removed control makes SaveData leave it out, even if it is still
				// among the dialog's children.
				_dialog.SaveData(removed);
				if (_dialog.Owner.Project != null)
				{
					// The project is told that the dialog changed, with no member or values.
					_dialog.Owner.Project.OnComponentChanged(_dialog.Owner, null, null, null);
				}
			}
		}

		void dialog_Changed(object sender, EventArgs e)
		{
			Sync(null);
			// Mono leaves the selection frame where a moved control was
			_dialog.Invalidate();
		}

		void dialog_ControlAdded(object sender, ControlEventArgs e)
		{
			// a new control lies above the others
			if (_loaded)
			{
				// Placed and pasted controls both arrive here and go to the front, index 0.
				_dialog.Controls.SetChildIndex(e.Control, 0);
				Sync(null);
			}
		}

		void changes_ComponentChanged(object sender, ComponentChangedEventArgs e)
		{
			Sync(null);
			UpdateStatus();
		}

		void changes_ComponentRemoved(object sender, ComponentEventArgs e)
		{
			Sync(e.Component as Control);
		}

		void changes_ComponentAdded(object sender, ComponentEventArgs e)
		{
			WixControl control = e.Component as WixControl;
			if (control != null && _loaded)
			{
				// Controls from the toolbox arrive with no Id and take their site name, such as
				// PushButton1, made unique; pasted controls already carry one.
				if (control.Data.Id == null)
				{
					control.Data.Id = UniqueId(control.Site.Name);
				}
				Watch(control);
				Sync(null);
			}
		}

		/// <summary>
		/// Appends 1, 2 and so on until no control's Id matches; for example, with "Next" and
		/// "Next1" taken, "Next" gives "Next2".
		/// </summary>
		string UniqueId(string id)
		{
			List<string> ids = new List<string>();
			foreach (Control control in _dialog.Controls)
			{
				if (control is WixControl)
				{
					ids.Add(((WixControl)control).Data.Id);
				}
			}
			string unique = id;
			for (int i = 1; ids.Contains(unique); i++)
			{
				unique = id + i;
			}
			return unique;
		}

		#endregion

		#region Selection and toolbox drops

		void selection_SelectionChanged(object sender, EventArgs e)
		{
			List<object> objects = new List<object>();
			foreach (object component in _selection.GetSelectedComponents())
			{
				// Controls are wrapped so that the grid shows their WiX attributes; other
				// components go through as they are.
				objects.Add(component is Control ? new WixControlCustomTypeDescriptor((Control)component) : component);
			}
			_events.OnSelectionChanged(objects.ToArray(), _selection);
			UpdateStatus();
			// Mono's designer draws the selection handles when the view paints
			_dialog.Invalidate(true);
		}

		void UpdateStatus()
		{
			// The host gets SetStatusRectangle with the selection, so it can show where the
			// selection is.
			_events.OnStandardMenuCommand(System.Windows.Forms.Design.MenuCommands.SetStatusRectangle, _selection);
		}

		void dialog_DragOver(object sender, DragEventArgs e)
		{
			// Only drags carrying a toolbox item are accepted; other drags keep the effect they
			// have.
			if (_toolbox.IsToolboxItem(e.Data))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		void dialog_DragDrop(object sender, DragEventArgs e)
		{
			ToolboxItem item = _toolbox.DeserializeToolboxItem(e.Data);
			if (item != null)
			{
				// The dropped item becomes the selected tool and is placed at the drop point,
				// which is in screen coordinates.
				_toolbox.SetSelectedToolboxItem(item);
				PlaceTool(new Point(e.X, e.Y));
			}
		}

		/// <summary>Creates the toolbox's selected tool at a point of the screen; false when no tool is selected.</summary>
		internal bool PlaceTool(Point screen)
		{
			ToolboxItem item = _toolbox.GetSelectedToolboxItem();
			if (item == null)
			{
				return false;
			}
			Point location = _dialog.PointToClient(screen);
			// For example, with an 8-pixel grid, client point (13, 21) snaps to (16, 24).
			location = new Point(Snap(location.X, _gridSize.Width), Snap(location.Y, _gridSize.Height));
			List<IComponent> created = new List<IComponent>();
			// Every created control gets the same location; components that are not controls are
			// ignored.
			foreach (IComponent component in item.CreateComponents(_host))
			{
				Control control = component as Control;
				if (control != null)
				{
					control.Location = location;
					_dialog.Controls.Add(control);
					created.Add(control);
				}
			}
			_toolbox.SelectedToolboxItemUsed();
			Sync(null);
			// The new controls replace the selection.
			_selection.SetSelectedComponents(created, SelectionTypes.Replace);
			return true;
		}

		/// <summary>
		/// Records where each selected control starts; MoveSelection and EndMove must follow in
		/// that order.
		/// </summary>
		internal void BeginMove(Point screen)
		{
			_moveStart = screen;
			_moving = new Dictionary<Control, Point>();
			foreach (Control control in WixControls(true))
			{
				_moving[control] = control.Location;
			}
		}

		/// <summary>Moves the selected controls with the mouse, the primary one on the grid; false when no move is under way.</summary>
		internal bool MoveSelection(Point screen)
		{
			Control primary = _selection.PrimarySelection as Control;
			if (_moving == null || primary == null || !_moving.ContainsKey(primary))
			{
				return false;
			}
			Point origin = _moving[primary];
			// The offset is chosen so that the primary control lands on the grid, and the others
			// keep their distance from it; for example, with an 8-pixel grid, origin (16, 16) and
			// a mouse move of (5, -3), dx is 24 - 16 = 8 and dy is 16 - 16 = 0.
			int dx = Snap(origin.X + screen.X - _moveStart.X, _gridSize.Width) - origin.X;
			int dy = Snap(origin.Y + screen.Y - _moveStart.Y, _gridSize.Height) - origin.Y;
			// Controls are only set when the primary one would really move, so small mouse steps
			// within a grid cell cause no changes.
			if (primary.Location != new Point(origin.X + dx, origin.Y + dy))
			{
				foreach (KeyValuePair<Control, Point> moving in _moving)
				{
					// SetProperty goes through the property descriptor, which for a sited
					// component raises the change events that end in Sync.
					SetProperty(moving.Key, "Location", new Point(moving.Value.X + dx, moving.Value.Y + dy));
				}
			}
			return true;
		}

		internal void EndMove()
		{
			_moving = null;
		}

		#endregion

		#region Commands

		void AddCommands()
		{
			// Each layout delegate takes the primary control p and a selected control c; for
			// example, with p at Left 10 and Width 100 and c 40 wide, AlignHorizontalCenters puts
			// c at Left 40.
			Add(StandardCommands.AlignLeft, delegate(Control p, Control c) { return new Point(p.Left, c.Top); });
			Add(StandardCommands.AlignHorizontalCenters, delegate(Control p, Control c) { return new Point(p.Left + (p.Width - c.Width) / 2, c.Top); });
			Add(StandardCommands.AlignRight, delegate(Control p, Control c) { return new Point(p.Right - c.Width, c.Top); });
			Add(StandardCommands.AlignTop, delegate(Control p, Control c) { return new Point(c.Left, p.Top); });
			Add(StandardCommands.AlignVerticalCenters, delegate(Control p, Control c) { return new Point(c.Left, p.Top + (p.Height - c.Height) / 2); });
			Add(StandardCommands.AlignBottom, delegate(Control p, Control c) { return new Point(c.Left, p.Bottom - c.Height); });
			Add(StandardCommands.SizeToControlWidth, delegate(Control p, Control c) { return new Size(p.Width, c.Height); });
			Add(StandardCommands.SizeToControlHeight, delegate(Control p, Control c) { return new Size(c.Width, p.Height); });
			Add(StandardCommands.SizeToControl, delegate(Control p, Control c) { return p.Size; });
			// These delegates take no parameters, so they match EventHandler directly.
			Add(StandardCommands.AlignToGrid, delegate { AlignToGrid(); });
			Add(StandardCommands.BringToFront, delegate { Order(true); });
			Add(StandardCommands.SendToBack, delegate { Order(false); });
			Add(StandardCommands.Copy, delegate { Copy(); });
			// Cut copies first, so the data reaches the clipboard before the controls are
			// destroyed.
			Add(StandardCommands.Cut, delegate { Copy(); Delete(); });
			Add(StandardCommands.Paste, delegate { Paste(); });
			Add(StandardCommands.Delete, delegate { Delete(); });
			// Selects every dialog control but not the dialog itself.
			Add(StandardCommands.SelectAll, delegate { _selection.SetSelectedComponents(WixControls(false), SelectionTypes.Replace); });
			Add(AppCommands.ZOrder, delegate { ChangeZOrder(); });
		}

		void Add(CommandID id, EventHandler handler)
		{
			// A command with the same CommandID replaces the earlier one.
			AddCommand(new MenuCommand(handler, id));
		}

		/// <summary>A layout command: sets the Location or Size of each selected control from the primary selection.</summary>
		void Add<T>(CommandID id, Func<Control, Control, T> value)
		{
			// The result type chooses the property: Point sets Location, and any other type sets
			// Size.
			string property = typeof(T) == typeof(Point) ? "Location" : "Size";
			Add(id, delegate
			{
				// Nothing happens when the primary selection is the dialog or not a WixControl;
				// the primary control is itself in the loop and is set from itself.
				Control primary = _selection.PrimarySelection as WixControl;
				if (primary != null)
				{
					foreach (Control control in WixControls(true))
					{
						SetProperty(control, property, value(primary, control));
					}
				}
			});
		}

		void SetProperty(Control control, string property, object value)
		{
			TypeDescriptor.GetProperties(control)[property].SetValue(control, value);
		}

		/// <summary>The dialog's controls in their order (the selected ones only, or all).</summary>
		List<WixControl> WixControls(bool selected)
		{
			List<WixControl> controls = new List<WixControl>();
			foreach (Control control in _dialog.Controls)
			{
				// The list follows child order, index 0 first, which is the frontmost control.
				if (control is WixControl && (!selected || _selection.GetComponentSelected(control)))
				{
					controls.Add((WixControl)control);
				}
			}
			return controls;
		}

		void AlignToGrid()
		{
			foreach (Control control in WixControls(true))
			{
				SetProperty(control, "Location", new Point(Snap(control.Left, _gridSize.Width), Snap(control.Top, _gridSize.Height)));
			}
		}

		static int Snap(int value, int grid)
		{
			// For example, Snap(13, 8) is 16, Snap(12, 8) is 16 because 1.5 rounds away from zero,
			// and a grid of 0 leaves 13.
			return grid <= 0 ? value : (int)Math.Round((double)value / grid, MidpointRounding.AwayFromZero) * grid;
		}

		void Order(bool toFront)
		{
			List<WixControl> controls = WixControls(true);
			if (toFront)
			{
				// Reversing keeps the selected controls' order among themselves; for example, with
				// A in front of B, B goes to index 0 and then A does, leaving A, B at the front.
				controls.Reverse();
			}
			ApplyOrder(delegate
			{
				foreach (Control control in controls)
				{
					_dialog.Controls.SetChildIndex(control, toFront ? 0 : _dialog.Controls.Count - 1);
				}
			});
		}

		void ApplyOrder(MethodInvoker change)
		{
			// The reordering is bracketed by change events on the dialog's Controls member; the
			// Changed event reaches changes_ComponentChanged, which writes the new order.
			PropertyDescriptor member = TypeDescriptor.GetProperties(_dialog)["Controls"];
			_changes.OnComponentChanging(_dialog, member);
			change();
			_changes.OnComponentChanged(_dialog, member, null, null);
		}

		void ChangeZOrder()
		{
			using (ZOrderForm form = new ZOrderForm(WixControls(false)))
			{
				if (DialogResult.OK == form.ShowDialog(this))
				{
					ApplyOrder(delegate
					{
						for (int i = 0; i < form.Order.Count; i++)
						{
							// The form's first control ends up at index 0, the front.
							_dialog.Controls.SetChildIndex(form.Order[i], i);
						}
					});
				}
			}
		}

		void Copy()
		{
			List<WixControl> controls = WixControls(true);
			if (controls.Count > 0)
			{
				// Syncing first makes the copied data hold the current positions and sizes.
				Sync(null);
				WixControlList list = new WixControlList();
				foreach (WixControl control in controls)
				{
					list.Add(control.Data);
				}
				// The DataObject stores the list under its type's name, which Paste asks for.
				Clipboard.SetDataObject(new DataObject(list));
			}
		}

		void Paste()
		{
			IDataObject data = Clipboard.GetDataObject();
			WixControlList list = data == null ? null : data.GetData(typeof(WixControlList)) as WixControlList;
			if (list != null)
			{
				List<IComponent> pasted = new List<IComponent>();
				foreach (Serialize.DialogControl control in list.GetControls())
				{
					// A control with no Id uses its Type as the base; for example, copying "Next"
					// while "Next" exists gives "Next1".
					control.Id = UniqueId(control.Id ?? control.Type);
					WixControl created = CreateControl(_host, control);
					// a copy does not hide its original
					while (WixControls(false).Exists(delegate(WixControl other) { return other.Location == created.Location; }))
					{
						// Shifts the copy one grid step each way, at least 1 pixel, until no
						// control has the same location.
						created.Location += new Size(Math.Max(_gridSize.Width, 1), Math.Max(_gridSize.Height, 1));
					}
					// Adding the control raises ControlAdded, which puts it in front.
					_dialog.Controls.Add(created);
					pasted.Add(created);
				}
				Sync(null);
				_selection.SetSelectedComponents(pasted, SelectionTypes.Replace);
			}
		}

		void Delete()
		{
			List<WixControl> controls = WixControls(true);
			if (controls.Count > 0)
			{
				// The dialog is selected first, so that the selection never holds destroyed
				// controls.
				_selection.SetSelectedComponents(new object[] { _dialog }, SelectionTypes.Replace);
				foreach (WixControl control in controls)
				{
					_dialog.Controls.Remove(control);
					// DestroyComponent raises ComponentRemoved, which syncs without the control.
					_host.DestroyComponent(control);
				}
			}
		}

		#endregion

		#region IMenuCommandService Members

		public void AddCommand(MenuCommand command)
		{
			_commands[command.CommandID] = command;
		}

		public void RemoveCommand(MenuCommand command)
		{
			_commands.Remove(command.CommandID);
		}

		public MenuCommand FindCommand(CommandID commandID)
		{
			MenuCommand command;
			_commands.TryGetValue(commandID, out command);
			// Gives null for an unknown command.
			return command;
		}

		/// <summary>Runs a command of the surface, or hands it to the main window (status bar, properties window).</summary>
		public bool GlobalInvoke(CommandID commandID)
		{
			MenuCommand command = FindCommand(commandID);
			if (command != null)
			{
				command.Invoke();
				return true;
			}
			// Unknown commands go to the host, and false reports that the surface did not run
			// them.
			_events.OnStandardMenuCommand(commandID, _selection);
			return false;
		}

		public void ShowContextMenu(CommandID menuID, int x, int y)
		{
			// The menu is handed to the host as a command; the position is not passed on.
			_events.OnStandardMenuCommand(menuID, _selection);
		}

		public void AddVerb(DesignerVerb verb)
		{
			_verbs.Add(verb);
		}

		public void RemoveVerb(DesignerVerb verb)
		{
			_verbs.Remove(verb);
		}

		public DesignerVerbCollection Verbs
		{
			get { return _verbs; }
		}

		#endregion
	}
}
