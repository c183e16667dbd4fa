/*
 * Shows WixTextStyle elements as rows of id, font, size, colour parts and four style flags; a new
 * style wraps a serialized TextStyle with a CreateUniqueID id based on "TextStyle", the font
 * Tahoma and size 8.
 */
using Almerex.Design;

namespace Almerex
{
	public class TextStyleListPage : TextListPage<WixTextStyle>
	{
		public TextStyleListPage(IWixDesignerHost events, Wix project)
			: base(events, project, "Style", "Face Name", "Size", "Red", "Green", "Blue", "Bold", "Italic", "Underline", "Strike")
		{
		}

		protected override string[] GetTexts(WixTextStyle element)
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
