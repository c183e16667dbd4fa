/*
 * Element template, filed under "Other Templates", that creates a property with an ID from
 * CreateUniqueID seeded with "Property" and a placeholder value.
 */
using Almerex.Design;

namespace Almerex.Templates
{
    public class Property : WixElementTemplate<WixProperty>
    {
        public override string Category
        {
            get { return "Other Templates"; }
        }

        public override WixElement CreateElement(Wix project)
        {
            return new WixProperty(project.CreateUniqueID<WixProperty>("Property"),
                "TODO: Specify property value", project);
        }

        public override void AddToProject(WixProperties project, WixElement newElement)
        {
            // The new element goes into the Project of the WixProperties argument.
            project.Project.Add(newElement);
        }
    }
}
