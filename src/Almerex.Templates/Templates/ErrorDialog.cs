/*
 * Offers a Dialog Templates entry that builds a dialog from the ErrorDialog text resource,
 * deserialized anew on each CreateElement call, and adds it directly to the project.
 */
using Almerex.Design;
using Almerex.Properties;
using Serialize = Almerex.Design.Serialize;

namespace Almerex.Templates
{
	/// <summary>
	/// The dialog Windows Installer shows error messages in (the ErrorDialog resource).
	/// </summary>
	public class ErrorDialog : WixElementTemplate<WixDialog>
	{
		public override string Category
		{
			get { return "Dialog Templates"; }
		}

		public override string DisplayName
		{
			get { return "Error Dialog"; }
		}

		public override string Description
		{
			get { return "Creates the dialog that shows the installer's error messages."; }
		}

		public override WixElement CreateElement(Wix project)
		{
			// Unlike the Dialog template, no unique Id is generated: the Id is whatever the
			// resource holds.
			return new WixDialog(Deserialize<Serialize.Dialog>(Resources.ErrorDialog), project);
		}

		public override void AddToProject(WixProperties project, WixElement newElement)
		{
			project.Project.Add(newElement);
		}
	}
}
