using System.Windows.Forms;
using Almerex.Design;

namespace Almerex
{
	public class PropertyListPage : ListPage<WixProperty>
	{
		public PropertyListPage(IWixDesignerHost events, Wix project)
			: base(events, project)
		{
			this.ItemListView.AddColumns(new string[] { "Property", "Value", "Secure", "Admin", "Hidden" });
			this.ItemListView.ShowGroups = false;
		}

		protected override ListViewItem Add(WixProperty element)
		{
			int imageIndex = this.ItemListView.SmallImageList.Images.IndexOfKey(this.GetImage(element));
			return new ListViewItem(this.GetTexts(element), imageIndex);
		}

		protected override void Update(WixProperty element, ref ListViewItem item)
		{
			string[] texts = this.GetTexts(element);
			for (int i = 0; i < texts.Length; i++)
			{
				item.SubItems[i].Text = texts[i];
			}
		}

		private string[] GetTexts(WixProperty element)
		{
			return new string[] { element.Id, element.Value, element.Secure, element.Admin, element.Hidden };
		}

		protected override WixProperty AddNew(Wix project)
		{
			return new WixProperty(project.CreateUniqueID<WixProperty>("Property"), "TODO: Specify property value", project);
		}
	}
}
