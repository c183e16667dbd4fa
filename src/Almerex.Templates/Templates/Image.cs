using Almerex.Design;

namespace Almerex.Templates
{
	/// <summary>
	/// A &lt;Binary&gt; resource holding a picture (bitmap, icon) for the dialogs.
	/// </summary>
	public class Image : BinaryTemplate<WixImage>
	{
		public Image()
			: base("Picture for the dialogs:", "Pictures (*.bmp;*.ico;*.jpg;*.png)|*.bmp;*.ico;*.jpg;*.jpeg;*.png|All files (*.*)|*.*")
		{
		}

		public override WixElement CreateElement(Wix project)
		{
			return new WixImage(project.CreateUniqueID<WixBinary>("Image"), null, project);
		}
	}
}
