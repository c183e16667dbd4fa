using System.ComponentModel;

namespace Almerex.Design
{
	/// <summary>The designer side of a dialog: the form the dialog designer edits.</summary>
	public partial class WixDialog
	{
		WixDialogBase _dialog;

		/// <summary>The dialog's form (a new one once a closed designer has disposed the last).</summary>
		[Browsable(false)]
		public WixDialogBase Dialog
		{
			get
			{
				if (_dialog == null || _dialog.IsDisposed)
				{
					_dialog = new WixDialogBase(this);
				}
				return _dialog;
			}
		}

		/// <summary>What the property grid shows for the dialog.</summary>
		[Browsable(false)]
		public object Properties
		{
			get { return new WixControlCustomTypeDescriptor(Dialog); }
		}
	}
}
