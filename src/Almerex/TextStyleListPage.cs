using System.Windows.Forms;
using Almerex.Design;

namespace Almerex
{
	public class TextStyleListPage : ListPage<WixTextStyle>
	{
		public TextStyleListPage(IWixDesignerHost events, Wix project)
			: base(events, project)
		{
			this.ItemListView.AddColumns(new string[] { "Style", "Face Name", "Size", "Red", "Green", "Blue", "Bold", "Italic", "Underline", "Strike" });
			this.ItemListView.ShowGroups = false;
		}

		protected override ListViewItem Add(WixTextStyle element)
		{
			int imageIndex = this.ItemListView.SmallImageList.Images.IndexOfKey(this.GetImage(element));
			return new ListViewItem(this.GetTexts(element), imageIndex);
		}

		protected override void Update(WixTextStyle element, ref ListViewItem item)
		{
			string[] texts = this.GetTexts(element);
			for (int i = 0; i < texts.Length; i++)
			{
				item.SubItems[i].Text = texts[i];
			}
		}

		private string[] GetTexts(WixTextStyle element)
		{
			return new string[] { element.Id, element.FaceName, element.Size, element.Red, element.Green, element.Blue,
				element.Bold, element.Italic, element.Underline, element.Strike };
		}

		protected override WixTextStyle AddNew(Wix project)
		{
			return new WixTextStyle(new Almerex.Design.Serialize.TextStyle()
			{
				Id = project.CreateUniqueID<WixTextStyle>("TextStyle"),
				FaceName = "Tahoma",
				Size = "8"
			}, project);
		}
	}
}
