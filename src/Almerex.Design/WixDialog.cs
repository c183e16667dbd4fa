using System.ComponentModel;

namespace Almerex.Design
{
	/// <summary>A &lt;Dialog&gt; of the UI. The dialog designer adds its designer side (Dialog, Properties) in another part.</summary>
	public partial class WixDialog : WixElement
	{
		public WixDialog(Serialize.Dialog data, Wix project)
			: this((Serialize.Dialog)Wix.Clone(data), project, false)
		{
		}

		internal WixDialog(Serialize.Dialog data, Wix project, bool unused)
			: base(data, project)
		{
		}

		/// <summary>The dialog's data: attributes and Control elements.</summary>
		[Browsable(false)]
		public Serialize.Dialog DialogData
		{
			get { return (Serialize.Dialog)_data; }
		}
	}
}
