using System.Windows.Forms;

namespace Almerex.Design
{
	/// <summary>
	/// Renders the application's menus and tool bars: square corners, and no border around the tool bars,
	/// which sit flush in the tool strip panels of the main window and the pages.
	/// </summary>
	public class WixToolStripProfessionalRenderer : ToolStripProfessionalRenderer
	{
		public WixToolStripProfessionalRenderer()
		{
			this.RoundedEdges = false;
		}

		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
			if (e.ToolStrip is ToolStripDropDown)
			{
				base.OnRenderToolStripBorder(e);
			}
		}
	}
}
