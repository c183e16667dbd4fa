using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Almerex
{
	partial class AppForm2
	{
		private Dictionary<ToolStripItemCollection, ToolStripItem[]> _ownMenuItems;

		/// <summary>Takes the page's items out of the main menu. Mono's RevertMerge throws when nothing is merged and does not
		/// put back the items a page replaced: the main menu's own items, kept at the first call, are put back.</summary>
		private void RevertMenuMerge()
		{
			if (null == _ownMenuItems)
			{
				_ownMenuItems = new Dictionary<ToolStripItemCollection, ToolStripItem[]>();
				KeepMenuItems(appMenu.Items);
			}
			try
			{
				ToolStripManager.RevertMerge(appMenu);
			}
			catch (ArgumentNullException)
			{
			}
			foreach (KeyValuePair<ToolStripItemCollection, ToolStripItem[]> own in _ownMenuItems.Where(o => !o.Key.Cast<ToolStripItem>().SequenceEqual(o.Value)))
			{
				own.Key.Clear();
				own.Key.AddRange(own.Value);
			}
		}

		private void KeepMenuItems(ToolStripItemCollection items)
		{
			_ownMenuItems[items] = items.Cast<ToolStripItem>().ToArray();
			foreach (ToolStripDropDownItem item in items.OfType<ToolStripDropDownItem>())
			{
				KeepMenuItems(item.DropDownItems);
			}
		}
	}
}
