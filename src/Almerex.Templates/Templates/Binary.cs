using Almerex.Design;
using Almerex.Templates.Wizards;

namespace Almerex.Templates
{
	/// <summary>
	/// A &lt;Binary&gt; resource holding a file the user picks.
	/// </summary>
	public class Binary : WixElementTemplate<WixBinary>
	{
		private SourceFilePropertyPage _filePage = new SourceFilePropertyPage("File to store in the installer:", "All files (*.*)|*.*");

		public override string Category
		{
			get { return "Other Templates"; }
		}

		public override bool GetPropertyPagesSupported()
		{
			return true;
		}

		public override IElementTemplatePropertyPage[] GetPropertyPages()
		{
			return new IElementTemplatePropertyPage[] { _filePage };
		}

		public override WixElement CreateElement(Wix project)
		{
			return new WixBinary(project.CreateUniqueID<WixBinary>("Binary"), null, project);
		}

		public override void AddToProject(WixProperties project, WixElement newElement)
		{
			((WixBinary)newElement).FileName = _filePage.FileName;
			project.Project.Add(newElement);
		}
	}
}
