/*
 * Supplies the Dialog Templates entry that creates either an empty dialog, parsed from the inline
 * XML, or a copy of an existing project dialog obtained by serializing it. In both cases the new
 * dialog gets an Id that is unique in the project, based on "Dialog" or on the source's Id, before
 * it is built. Adding it puts it straight into the project.
 */
using Almerex.Design;
using Serialize = Almerex.Design.Serialize;

namespace Almerex.Templates
{
	/// <summary>
	/// A new dialog: an empty one, or a copy of a dialog of the project.
	/// </summary>
	public class Dialog : WixElementTemplate<WixDialog>
	{
		private const string EmptyDialog =
			"<Dialog xmlns='http://schemas.microsoft.com/wix/2006/wi' Width='370' Height='270' Title='[ProductName] Setup'>" +
			"<Control Id='Close' Type='PushButton' X='304' Y='243' Width='56' Height='17' Default='yes' Cancel='yes' Text='Close'>" +
			"<Publish Event='EndDialog' Value='Return'>1</Publish></Control></Dialog>";

		private WixDialog _source;

		public Dialog()
		{
		}

		public Dialog(WixDialog source)
		{
			_source = source;
		}

		public override string Category
		{
			get { return "Dialog Templates"; }
		}

		public override string DisplayName
		{
			get { return (null == _source) ? "Dialog" : _source.Id; }
		}

		public override string Description
		{
			get { return (null == _source) ? "Creates an empty dialog." : "Creates a copy of the dialog " + _source.Id + "."; }
		}

		public override WixElement CreateElement(Wix project)
		{
			Serialize.Dialog data = (null == _source) ? Deserialize<Serialize.Dialog>(EmptyDialog) : (Serialize.Dialog)_source.Serialize();
			// The Id is replaced for a copy too, so the new dialog never keeps the source's Id.
			// The source Id only serves as the base for CreateUniqueID.
			data.Id = project.CreateUniqueID<WixDialog>((null == _source) ? "Dialog" : _source.Id);
			return new WixDialog(data, project);
		}

		public override void AddToProject(WixProperties project, WixElement newElement)
		{
			project.Project.Add(newElement);
		}
	}
}
