using System;
using System.Windows.Forms;
using Almerex.Design;

namespace Almerex
{
	public partial class AppForm2
	{
		/// <summary>An explorer node renamed in place (the Rename commands) renames its element:
		/// a feature's title, a directory's name, a component's or dialog's Id. A rejected name is reported and undone.</summary>
		private void explorerTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			if (null == e.Label)
			{
				return;
			}
			try
			{
				if (e.Node.Tag is WixFeature)
				{
					((WixFeature)e.Node.Tag).Title = e.Label;
				}
				else if (e.Node.Tag is WixDirectory)
				{
					((WixDirectory)e.Node.Tag).Name = e.Label;
				}
				else if (e.Node.Tag is WixComponent)
				{
					((WixComponent)e.Node.Tag).Id = e.Label;
				}
				else if (e.Node.Tag is WixDialog)
				{
					((WixDialog)e.Node.Tag).Id = e.Label;
				}
			}
			catch (ArgumentException ex)
			{
				e.CancelEdit = true;
				MessageBox.Show(this, ex.Message, "Rename", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
