using System.Windows.Forms;
using Almerex.Design;

namespace Almerex
{
	public class ErrorListPage : ListPage<WixError>
	{
		// Error numbers from 25000 on are left to the installer's own messages.
		private const int FirstCustomError = 25000;

		public ErrorListPage(IWixDesignerHost events, Wix project)
			: base(events, project)
		{
			this.ItemListView.AddColumns(new string[] { "Error", "Message" });
			this.ItemListView.ShowGroups = false;
		}

		protected override ListViewItem Add(WixError element)
		{
			int imageIndex = this.ItemListView.SmallImageList.Images.IndexOfKey(this.GetImage(element));
			return new ListViewItem(new string[] { element.Id, element.Value }, imageIndex);
		}

		protected override void Update(WixError element, ref ListViewItem item)
		{
			item.SubItems[0].Text = element.Id;
			item.SubItems[1].Text = element.Value;
		}

		protected override WixError AddNew(Wix project)
		{
			int number = FirstCustomError;
			foreach (WixError error in ((WixContainer)project)[typeof(WixError)])
			{
				int used;
				if (int.TryParse(error.Id, out used) && used >= number)
				{
					number = used + 1;
				}
			}

			return new WixError(new Almerex.Design.Serialize.Error()
			{
				Id = number.ToString(),
				Value = "TODO: Specify the error message."
			}, project);
		}
	}
}
