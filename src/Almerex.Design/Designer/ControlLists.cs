/*
 * Lists one kind of child element of every dialog control in a details ListView and sends the
 * selected rows to the property grid. Fill clears the list and rebuilds it from the components,
 * asking the subclass's CreateItem for a row for each child of each WixControl's data; a null row
 * means the child is not of that view's kind. A row's Tag is what the grid edits: the Condition
 * object itself, or a WixPublishEvent or WixSubscribeEvent wrapping the data. The rows show data
 * as it was at the last Fill, so Fill must run again to show later changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Almerex.Design.Controls;
using Almerex.Design.Controls.Events;

namespace Almerex.Design
{
	/// <summary>A view of the dialog listing a kind of child of each control; the selected ones go to the property grid.</summary>
	public abstract class ControlItemList : UserControl
	{
		readonly IWixDesignerHost _events;
		readonly ListView _list = new ListView();

		protected ControlItemList(IWixDesignerHost host, params string[] columns)
		{
			_events = host;
			Dock = DockStyle.Fill;
			_list.Dock = DockStyle.Fill;
			_list.View = View.Details;
			_list.FullRowSelect = true;
			// Keeps the selected rows highlighted while focus is in the property grid.
			_list.HideSelection = false;
			foreach (string column in columns)
			{
				// Every column starts 150 pixels wide.
				_list.Columns.Add(column, 150);
			}
			_list.SelectedIndexChanged += new EventHandler(list_SelectedIndexChanged);
			Controls.Add(_list);
		}

		public void Fill(ComponentCollection components)
		{
			// The whole rebuild happens between BeginUpdate and EndUpdate, so the list repaints
			// once, not once per row.
			_list.BeginUpdate();
			_list.Items.Clear();
			foreach (IComponent component in components)
			{
				WixControl control = component as WixControl;
				if (control != null)
				{
					// Only WixControl components contribute rows; the dialog form and any other
					// component are passed over.
					foreach (object child in control.Data.Items)
					{
						ListViewItem item = CreateItem(control.Data, child);
						if (item != null)
						{
							_list.Items.Add(item);
						}
					}
				}
			}
			_list.EndUpdate();
		}

		/// <summary>The row of a child this view lists (its Tag is what the grid shows), or null.</summary>
		protected abstract ListViewItem CreateItem(Serialize.DialogControl control, object child);

		protected static ListViewItem Row(object tag, params string[] texts)
		{
			ListViewItem item = new ListViewItem(texts);
			item.Tag = tag;
			return item;
		}

		void list_SelectedIndexChanged(object sender, EventArgs e)
		{
			List<object> objects = new List<object>();
			foreach (ListViewItem item in _list.SelectedItems)
			{
				objects.Add(item.Tag);
			}
			// An empty selection sends an empty array; no selection service goes with it, unlike
			// the design surface's own selection changes.
			_events.OnSelectionChanged(objects.ToArray(), null);
		}
	}

	/// <summary>The Conditions view: each control's Condition children.</summary>
	public class ControlConditionList : ControlItemList
	{
		public ControlConditionList(IWixDesignerHost host)
			: base(host, "Control", "Action", "Condition")
		{
		}

		protected override ListViewItem CreateItem(Serialize.DialogControl control, object child)
		{
			Serialize.Condition condition = child as Serialize.Condition;
			// The Action column shows the action through ToString.
			return condition == null ? null : Row(condition, control.Id, condition.Action.ToString(), condition.Value);
		}
	}

	/// <summary>The Actions view: the events each control publishes.</summary>
	public class ControlActionList : ControlItemList
	{
		public ControlActionList(IWixDesignerHost host)
			: base(host, "Control", "Event", "Argument", "Condition")
		{
		}

		protected override ListViewItem CreateItem(Serialize.DialogControl control, object child)
		{
			Serialize.Publish publish = child as Serialize.Publish;
			// With no Event, the Event column shows the property in brackets; for example,
			// Property "INSTALLDIR" gives "[INSTALLDIR]", and with neither set it shows "[]".
			return publish == null ? null : Row(new WixPublishEvent(control, publish), control.Id,
				publish.Event ?? "[" + publish.Property + "]", publish.Value, publish.Condition);
		}
	}

	/// <summary>The Subscriptions view: the events each control subscribes to.</summary>
	public class ControlSubscriptionList : ControlItemList
	{
		public ControlSubscriptionList(IWixDesignerHost host)
			: base(host, "Control", "Event", "Attribute")
		{
		}

		protected override ListViewItem CreateItem(Serialize.DialogControl control, object child)
		{
			Serialize.Subscribe subscribe = child as Serialize.Subscribe;
			// The Subscribe data is wrapped so that the grid edits it through WixSubscribeEvent.
			return subscribe == null ? null : Row(new WixSubscribeEvent(control, subscribe), control.Id, subscribe.Event, subscribe.Attribute);
		}
	}
}
