/*
 * Shows WixProperty elements as rows of id, value and three flag texts; a new one gets an id from
 * CreateUniqueID with base "Property" and a placeholder value.
 */
using Almerex.Design;

namespace Almerex
{
	public class PropertyListPage : TextListPage<WixProperty>
	{
		public PropertyListPage(IWixDesignerHost events, Wix project)
			: base(events, project, "Property", "Value", "Secure", "Admin", "Hidden")
		{
		}

		/// <summary>
		/// The order must match the column names passed to the base constructor.
		/// </summary>
		protected override string[] GetTexts(WixProperty element)
		{
			return new string[] { element.Id, element.Value, element.Secure, element.Admin, element.Hidden };
		}

		protected override WixProperty AddNew(Wix project)
		{
			return new WixProperty(project.CreateUniqueID<WixProperty>("Property"), "TODO: Specify property value", project);
		}
	}
}
