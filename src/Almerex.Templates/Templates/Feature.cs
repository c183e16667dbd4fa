/*
 * Template that creates a new WixFeature with a project-unique ID based on "Feature", the default
 * feature type and placeholder text. AddToProject then nests the feature under the feature chosen
 * on the parent page, or adds it at project level when none is chosen.
 */
using Almerex.Design;
using Almerex.Templates.Wizards;

namespace Almerex.Templates
{
    public class Feature : WixElementTemplate<WixFeature>
    {
        FeatureParentPropertyPage _featureParentPage;
        FeatureOptionsPropertyPage _featureOptionsPage;
        IElementTemplatePropertyPage[] _propertyPages;

        public Feature()
        {
            _featureParentPage = new FeatureParentPropertyPage();
            _featureOptionsPage = new FeatureOptionsPropertyPage();
            // Options come before parent in this order, and GetPropertyPages returns this same
            // array instance on every call.
            _propertyPages = new IElementTemplatePropertyPage[] { _featureOptionsPage, _featureParentPage };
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
            return _propertyPages;
        }

        public override WixElement CreateElement(Wix project)
        {   
            return new WixFeature(project.CreateUniqueID<WixFeature>("Feature"),
                                  (int)WixFeature.FeatureType.defaultFeature,
                                  "New Feature",
                                  "TODO: Describe the new feature", project);
        }

        public override void AddToProject(WixProperties project, WixElement newElement)
        {
            // A null selection means the feature goes at the top level of the project.
            WixFeature parentFeature = _featureParentPage.SelectedFeature;
            if (parentFeature != null)
            {
                parentFeature.Add(newElement);
            }
            else
            {
                project.Project.Add(newElement);
            }
        }
    }
}
