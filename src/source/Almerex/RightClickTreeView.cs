using System.Windows.Forms;

namespace Almerex
{
    class RightClickTreeView : TreeView
    {
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.SelectedNode = e.Node;
            }
            base.OnNodeMouseClick(e);
        }
    }

}
