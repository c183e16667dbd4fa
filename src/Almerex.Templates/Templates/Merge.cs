using Almerex.Design;
using Almerex.Templates.Wizards;

namespace Almerex.Templates
{
	/// <summary>
	/// A merge module (.msm) placed in a directory.
	/// </summary>
	public class Merge : WixElementTemplate<WixMerge>
	{
		private SourceFilePropertyPage _filePage = new SourceFilePropertyPage("Merge module:", "Merge modules (*.msm)|*.msm|All files (*.*)|*.*");
		private ParentDirectoryPropertyPage _directoryPage = new ParentDirectoryPropertyPage();

		/// <summary>
		/// The directory the module goes to; preset by the caller, chosen on the second page.
		/// </summary>
		public WixDirectory SelectedDirectory
		{
			get { return _directoryPage.SelectedDirectory; }
			set { _directoryPage.SelectedDirectory = value; }
		}

		public override string Category
		{
			get { return "Other Templates"; }
		}

		public override string DisplayName
		{
			get { return "Merge Module"; }
		}

		public override bool GetPropertyPagesSupported()
		{
			return true;
		}

		public override IElementTemplatePropertyPage[] GetPropertyPages()
		{
			return new IElementTemplatePropertyPage[] { _filePage, _directoryPage };
		}

		public override WixElement CreateElement(Wix project)
		{
			return new WixMerge(project.CreateUniqueID<WixMerge>("Merge"), null, project);
		}

		public override void AddToProject(WixProperties project, WixElement newElement)
		{
			((WixMerge)newElement).SourceFile = _filePage.FileName;
			this.SelectedDirectory.Add(newElement);
		}
	}
}
