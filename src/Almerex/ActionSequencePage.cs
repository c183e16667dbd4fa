using System.ComponentModel.Design;
using System.Windows.Forms;
using Almerex.Design;
using Almerex.Design.Serialize;

namespace Almerex
{
	public partial class ActionSequencePage : UserControl, IElementPage
	{
	}
}
