/*
 * Shows WixUIText elements as id and text rows; a new one wraps a serialized UIText with a
 * CreateUniqueID id based on "UIText" and placeholder text.
 */
using Almerex.Design;

namespace Almerex
{
	public class UITextListPage : TextListPage<WixUIText>
	{
		public UITextListPage(IWixDesignerHost events, Wix project)
			: base(events, project, "Id", "Text")
		{
		}

		protected override string[] GetTexts(WixUIText element)
		{
			return new string[] { element.Id, element.Value };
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
