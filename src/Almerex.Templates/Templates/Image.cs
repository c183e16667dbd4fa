using Almerex.Design;
using Almerex.Templates.Wizards;

namespace Almerex.Templates
{
	/// <summary>
	/// A &lt;Binary&gt; resource holding a picture (bitmap, icon) for the dialogs.
	/// </summary>
	public class Image : WixElementTemplate<WixImage>
	{
		private SourceFilePropertyPage _filePage = new SourceFilePropertyPage("Picture for the dialogs:",
			"Pictures (*.bmp;*.ico;*.jpg;*.png)|*.bmp;*.ico;*.jpg;*.jpeg;*.png|All files (*.*)|*.*");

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
			return new WixImage(project.CreateUniqueID<WixBinary>("Image"), null, project);
		}

		public override void AddToProject(WixProperties project, WixElement newElement)
		{
			((WixImage)newElement).FileName = _filePage.FileName;
			project.Project.Add(newElement);
		}
	}
}
