/*
 * Lists the given controls in a list box where the user moves the selected one up or down, then
 * closes with OK or Cancel; afterwards Order reads the list back in the order it now shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Design.Controls;

namespace Almerex.Design
{
	/// <summary>Reorders the controls of a dialog, front first.</summary>
	class ZOrderForm : Form
	{
		readonly ListBox _list = new ListBox();

		public ZOrderForm(List<WixControl> controls)
		{
			Text = "Z-Order";
			ClientSize = new Size(320, 260);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			_list.Bounds = new Rectangle(8, 8, 216, 244);
			// Items keep the order of the given list, and each shows as the control's ToString.
			_list.Items.AddRange(controls.ToArray());
			Controls.Add(_list);
			AddButton("Move &Up", 8, delegate { Move(-1); });
			AddButton("Move &Down", 40, delegate { Move(1); });
			AcceptButton = AddButton("OK", 188, delegate { DialogResult = DialogResult.OK; });
			CancelButton = AddButton("Cancel", 220, delegate { DialogResult = DialogResult.Cancel; });
		}

		/// <summary>
		/// Stacks a button in the column to the right of the list; each caller passes its top edge.
		/// </summary>
		Button AddButton(string text, int top, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.Bounds = new Rectangle(232, top, 80, 24);
			button.Click += click;
			Controls.Add(button);
			return button;
		}

		void Move(int offset)
		{
			int index = _list.SelectedIndex;
			// No selection (-1), or a move past either end, does nothing: index 0 with offset -1
			// gives -1 and is skipped.
			if (index >= 0 && index + offset >= 0 && index + offset < _list.Items.Count)
			{
				object item = _list.Items[index];
				_list.Items.RemoveAt(index);
				_list.Items.Insert(index + offset, item);
				// Reselecting the moved item lets repeated clicks keep moving it.
				_list.SelectedIndex = index + offset;
			}
		}

		/// <summary>The controls in their new order, front first.</summary>
		public List<WixControl> Order
		{
			get
			{
				List<WixControl> order = new List<WixControl>();
				foreach (WixControl control in _list.Items)
				{
					order.Add(control);
				}
				return order;
			}
		}
	}
}
