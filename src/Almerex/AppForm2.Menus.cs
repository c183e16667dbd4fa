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
			// The snapshot is whatever the menu holds on the first call, so that call has to come
			// before any page merges its items.
			if (null == _ownMenuItems)
			{
				_ownMenuItems = new Dictionary<ToolStripItemCollection, ToolStripItem[]>();
				KeepMenuItems(appMenu.Items);
			}
			// Runs before the revert: page items are found as the items not in the snapshot, and
			// after the revert they are no longer in these collections.
			EnablePageMenus(false);
			try
			{
				ToolStripManager.RevertMerge(appMenu);
			}
			catch (ArgumentNullException)
			{
			}
			// Only collections that differ from the snapshot are rebuilt.
			foreach (KeyValuePair<ToolStripItemCollection, ToolStripItem[]> own in _ownMenuItems.Where(o => !o.Key.Cast<ToolStripItem>().SequenceEqual(o.Value)))
			{
				own.Key.Clear();
				own.Key.AddRange(own.Value);
			}
		}

		/// <summary>Mono leaves the page's merged items owned by the page's hidden strips, and hands a shortcut key to an enabled
		/// item of the window whether its strip is shown or not: those strips are enabled only while their items are merged.</summary>
		private void EnablePageMenus(bool enabled)
		{
			foreach (ToolStripItem item in _ownMenuItems.SelectMany(o => o.Key.Cast<ToolStripItem>().Except(o.Value)))
			{
				item.Owner.Enabled = enabled;
			}
		}

		/// <summary>
		/// Stores each collection as an array, so later merges leave the snapshot unchanged.
		/// </summary>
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
