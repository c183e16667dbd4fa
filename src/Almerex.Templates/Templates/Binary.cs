using Almerex.Design;
using Almerex.Templates.Wizards;

namespace Almerex.Templates
{
	/// <summary>
	/// A &lt;Binary&gt; resource holding a file the user picks.
	/// </summary>
	public class Binary : BinaryTemplate<WixBinary>
	{
		public Binary()
			: base("File to store in the installer:", "All files (*.*)|*.*")
		{
		}

		public override WixElement CreateElement(Wix project)
		{
			return new WixBinary(project.CreateUniqueID<WixBinary>("Binary"), null, project);
		}
	}

	/// <summary>
	/// A &lt;Binary&gt; element whose file is picked on a property page.
	/// </summary>
	public abstract class BinaryTemplate<T> : WixElementTemplate<T>
		where T : WixBinary
	{
		private SourceFilePropertyPage _filePage;

		protected BinaryTemplate(string caption, string filter)
		{
			_filePage = new SourceFilePropertyPage(caption, filter);
		}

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

		public override void AddToProject(WixProperties project, WixElement newElement)
		{
			((WixBinary)newElement).FileName = _filePage.FileName;
			project.Project.Add(newElement);
		}
	}
}
