using System.Windows.Forms;
using Almerex.Design;

namespace Almerex
{
	public class UITextListPage : ListPage<WixUIText>
	{
		public UITextListPage(IWixDesignerHost events, Wix project)
			: base(events, project)
		{
			this.ItemListView.AddColumns(new string[] { "Id", "Text" });
			this.ItemListView.ShowGroups = false;
		}

		protected override ListViewItem Add(WixUIText element)
		{
			int imageIndex = this.ItemListView.SmallImageList.Images.IndexOfKey(this.GetImage(element));
			return new ListViewItem(new string[] { element.Id, element.Value }, imageIndex);
		}

		protected override void Update(WixUIText element, ref ListViewItem item)
		{
			item.SubItems[0].Text = element.Id;
			item.SubItems[1].Text = element.Value;
		}

		protected override WixUIText AddNew(Wix project)
		{
			return new WixUIText(new Almerex.Design.Serialize.UIText()
			{
				Id = project.CreateUniqueID<WixUIText>("UIText"),
				Value = "TODO: Specify the text."
			}, project);
		}
	}
}
