/*
 * Subclasses supply the column names and GetTexts; this class builds each row from those texts
 * plus the image named by GetImage, and on update rewrites the texts in place.
 */
using System.Windows.Forms;
using Almerex.Design;

namespace Almerex
{
	/// <summary>A list page without groups whose columns show texts of each element.</summary>
	public abstract class TextListPage<T> : ListPage<T> where T : WixElement
	{
		protected TextListPage(IWixDesignerHost events, Wix project, params string[] columns)
			: base(events, project)
		{
			this.ItemListView.AddColumns(columns);
			this.ItemListView.ShowGroups = false;
		}

		protected abstract string[] GetTexts(T element);

		protected override ListViewItem Add(T element)
		{
			// IndexOfKey gives -1 for an unknown key, which leaves the item without an image.
			int imageIndex = this.ItemListView.SmallImageList.Images.IndexOfKey(this.GetImage(element));
			return new ListViewItem(this.GetTexts(element), imageIndex);
		}

		protected override void Update(T element, ref ListViewItem item)
		{
			string[] texts = this.GetTexts(element);
			for (int i = 0; i < texts.Length; i++)
			{
				item.SubItems[i].Text = texts[i];
			}
		}
	}
}
