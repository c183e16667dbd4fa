using System.Windows.Forms;

namespace Almerex
{
    class RightClickTreeView : TreeView
    {
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            // Windows Forms does not select a node on a right click; selecting it here lets the
            // context menu act on the clicked node.
            if (e.Button == MouseButtons.Right)
            {
                this.SelectedNode = e.Node;
            }
            base.OnNodeMouseClick(e);
        }

        // Mono opens the context menu before NodeMouseClick: select the node under the right button first.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && null != GetNodeAt(e.Location))
            {
                this.SelectedNode = GetNodeAt(e.Location);
            }
            base.OnMouseDown(e);
        }
    }

}
