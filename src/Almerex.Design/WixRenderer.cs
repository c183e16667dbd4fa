using System.Drawing;
using System.Windows.Forms;

namespace Almerex.Design
{
	/// <summary>
	/// Colours the captions and tab strips of the docking windows like the application's tool bars.
	/// </summary>
	public class WixRenderer : TD.SandDock.Rendering.Office2003Renderer
	{
		public override Color StripColor
		{
			get { return ProfessionalColors.ToolStripGradientBegin; }
		}

		public override Color StripGradientColor
		{
			get { return ProfessionalColors.ToolStripGradientEnd; }
		}
	}
}
