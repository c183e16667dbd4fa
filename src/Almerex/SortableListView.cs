/*
 * Sorts by the clicked column: each click records the column and the direction, marks that header
 * with an arrow image and installs a new ColumnComparer. The comparer compares the column's texts
 * as numbers when both parse, and as case-insensitive text otherwise.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Almerex
{
	/// <summary>
	/// A list view sorted by the column whose header is clicked; a second click on it reverses the order.
	/// </summary>
	public class SortableListView : ListView
	{
		private const string AscendingKey = "SortAscending";
		private const string DescendingKey = "SortDescending";

		private int _sortColumn = -1;
		private bool _ascending = true;

		public void AddColumns(string[] columnNames)
		{
			foreach (string name in columnNames)
			{
				this.Columns.Add(name, name, 150);
			}
		}

		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			base.OnColumnClick(e);

			// Example: with _sortColumn at -1, a first click on column 2 gives ascending; a second
			// click on 2 flips to descending; a click on column 0 then resets to ascending.
			_ascending = (e.Column != _sortColumn) || !_ascending;
			_sortColumn = e.Column;

			this.ShowSortImage();
			this.ListViewItemSorter = new ColumnComparer(_sortColumn, _ascending);
			this.Sort();
		}

		private void ShowSortImage()
		{
			// The image list is created on first use, and one already set by the owner is reused;
			// the two arrow images are added to it only once.
			if (null == this.SmallImageList)
			{
				this.SmallImageList = new ImageList();
				this.SmallImageList.ColorDepth = ColorDepth.Depth24Bit;
				this.SmallImageList.TransparentColor = Color.Magenta;
			}
			if (!this.SmallImageList.Images.ContainsKey(AscendingKey))
			{
				this.SmallImageList.Images.Add(AscendingKey, Properties.Resources.SortAscending);
				this.SmallImageList.Images.Add(DescendingKey, Properties.Resources.SortDescending);
			}

			foreach (ColumnHeader column in this.Columns)
			{
				column.ImageKey = (column.Index != _sortColumn) ? string.Empty : (_ascending ? AscendingKey : DescendingKey);
			}
		}

		private class ColumnComparer : IComparer
		{
			private int _column;
			private int _sign;

			public ColumnComparer(int column, bool ascending)
			{
				_column = column;
				_sign = ascending ? 1 : -1;
			}

			public int Compare(object x, object y)
			{
				string a = this.GetText((ListViewItem)x);
				string b = this.GetText((ListViewItem)y);
				double numberA, numberB;

				// Numbers (error numbers, font sizes) sort by value, the rest by text.
				int result = (double.TryParse(a, out numberA) && double.TryParse(b, out numberB))
					? numberA.CompareTo(numberB)
					: string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);

				return _sign * result;
			}

			private string GetText(ListViewItem item)
			{
				// An item with fewer subitems than the column index compares as empty text.
				return (_column < item.SubItems.Count) ? item.SubItems[_column].Text : string.Empty;
			}
		}
	}
}
