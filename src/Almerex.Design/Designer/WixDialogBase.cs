using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Design.Controls;

namespace Almerex.Design
{
	/// <summary>The form the dialog designer edits: a WiX &lt;Dialog&gt; (its title, size and controls).</summary>
	public class WixDialogBase : Form
	{
		// Windows Installer dialog units at the default 8 pt font: 1 unit is 1.5 pixels both ways.
		public static int ConvertPixelToDLU(int pixels)
		{
			return (int)Math.Round(pixels * 2 / 3.0, MidpointRounding.AwayFromZero);
		}

		public static int ConvertDLUToPixel(int dlu)
		{
			return (int)Math.Round(dlu * 1.5, MidpointRounding.AwayFromZero);
		}

		/// <summary>Pixels of a WiX dimension (0 when it is not a number).</summary>
		internal static int ToPixel(string dlu)
		{
			int value;
			return int.TryParse(dlu, out value) ? ConvertDLUToPixel(value) : 0;
		}

		/// <summary>The WiX dimension for pixels: the value as written when it still gives these pixels (a control is at least 1 pixel).</summary>
		internal static string FromPixel(string dlu, int pixels)
		{
			int written = ToPixel(dlu);
			return dlu != null && (written == pixels || written <= 1 && pixels <= 1) ? dlu : ConvertPixelToDLU(pixels).ToString();
		}

		readonly WixDialog _owner;
		bool _isOpen;

		internal WixDialogBase(WixDialog owner)
		{
			_owner = owner;
			Font = new Font("Tahoma", 8.25f);
			LoadData();
		}

		internal WixDialog Owner
		{
			get { return _owner; }
		}

		Serialize.Dialog Data
		{
			get { return _owner.DialogData; }
		}

		/// <summary>The dialog's Id; setting it renames the WixDialog (Mono's property grid reports no old value to AppForm2).</summary>
		[Category("Identity"), Description("The identifier of the dialog.")]
		public string Id
		{
			get { return Data.Id; }
			set { _owner.Id = value; }
		}

		[Browsable(false)]
		public WixBoolean ErrorDialog
		{
			get { return Data.ErrorDialog == "yes" ? WixBoolean.Yes : WixBoolean.No; }
		}

		[Browsable(false)]
		public bool IsOpen
		{
			get { return _isOpen; }
			internal set { _isOpen = value; }
		}

		/// <summary>Title and size from the data.</summary>
		internal void LoadData()
		{
			Text = Data.Title ?? "";
			ClientSize = new Size(ToPixel(Data.Width), ToPixel(Data.Height));
		}

		/// <summary>Writes the designer's changes into the data: title, size, and the controls in their order.</summary>
		internal void SaveData(Control removed)
		{
			if (Text != (Data.Title ?? ""))
			{
				Data.Title = Text;
			}
			Data.Width = FromPixel(Data.Width, ClientSize.Width);
			Data.Height = FromPixel(Data.Height, ClientSize.Height);

			// the back control first
			Queue<Serialize.DialogControl> controls = new Queue<Serialize.DialogControl>();
			for (int i = Controls.Count - 1; i >= 0; i--)
			{
				WixControl wixControl = Controls[i] as WixControl;
				if (wixControl != null && wixControl != removed)
				{
					wixControl.SaveData();
					controls.Enqueue(wixControl.Data);
				}
			}
			// controls take the places of the controls; other children stay where they are
			List<object> items = new List<object>();
			foreach (object item in Data.Items)
			{
				if (!(item is Serialize.DialogControl))
				{
					items.Add(item);
				}
				else if (controls.Count > 0)
				{
					items.Add(controls.Dequeue());
				}
			}
			items.AddRange(controls);
			Data.Items.Clear();
			Data.Items.AddRange(items);
		}
	}
}
