/*
 * A generic base for templates that each create one kind of WixElement. Subclasses supply the
 * category, the construction of the element and where it is placed in the project. The base
 * derives the display name, description and icon from the element type, and it offers static
 * helpers that deserialize XML into any class with a parameterless constructor.
 */
using System;

using Almerex.Design;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing;
using Almerex.Properties;

namespace Almerex.Templates
{
    public abstract class WixElementTemplate<elementType> : IElementTemplate
        where elementType : WixElement
    {
        private bool _enabled;

        public abstract string Category { get; }
        public abstract WixElement CreateElement(Wix project);
        public abstract void AddToProject(WixProperties project, WixElement newElement);


        public WixElementTemplate()
        {
            _enabled = true;
        }

        /// <summary>
        /// Deserializes the xml.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <returns>a deserialized object</returns>
        public static T Deserialize<T>(string xml) where T : class, new()
        {
            using (XmlTextReader xtr = new XmlTextReader(new StringReader(xml)))
            {
                // With no resolver, external entities and DTD references in the string are not
                // fetched while the XML is read.
                xtr.XmlResolver = null;
                return Deserialize<T>(xtr);
            }
        }

        /// <summary>
        /// Deserializes a reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <returns>deserialized object</returns>
        public static T Deserialize<T>(XmlTextReader xmlReader) where T : class, new()
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));

            // CanDeserialize checks that the reader's current element matches the root expected
            // for T. A mismatch becomes a FormatException naming the type, before Deserialize is
            // attempted.
            if (!xs.CanDeserialize(xmlReader))
            {
                throw new FormatException("Unexpected " + typeof(T).Name + " XML format.");
            }

            return (T)xs.Deserialize(xmlReader);
        }

        public virtual string DisplayName
        {
            // Drops the first three characters of the type name, so WixFeature gives "Feature" and
            // Description gives "Creates new Feature.". A type name shorter than three characters
            // makes Substring throw.
            get { return typeof(elementType).Name.Substring(3); }
        }

        public virtual string Description
        {
            get { return string.Format("Creates new {0}.", DisplayName); }
        }

        public virtual System.Drawing.Image Image
        {
            get
            {
                // The first match wins; image and binary share one icon, and any type not listed
                // gets the new-document icon.
                if (ElementType == typeof(WixImage)) return Resources.VSProject_resourcefile;
                if (ElementType == typeof(WixBinary)) return Resources.VSProject_resourcefile;

                if (ElementType == typeof(WixComponent)) return Resources.mComponent;
                if (ElementType == typeof(WixCustomAction)) return Resources.Script;
                if (ElementType == typeof(WixDialog)) return Resources.UI;
                if (ElementType == typeof(WixDirectory)) return Resources.NewFolder;
                if (ElementType == typeof(WixError)) return Resources.Error;
                if (ElementType == typeof(WixFeature)) return Resources.Feature;
                if (ElementType == typeof(WixLaunchCondition)) return Resources.Task;
                if (ElementType == typeof(WixMerge)) return Resources.MergeModule;
                if (ElementType == typeof(WixProgressText)) return Resources.ProgressText;
                if (ElementType == typeof(WixTextStyle)) return Resources.VSProject_css;
                if (ElementType == typeof(WixUIText)) return Resources.UIText;
                if (ElementType == typeof(WixProperty)) return Resources.Properties;
                return Resources.NewDocument;
            }
        }

        /// <summary>
        /// Gets the color of the image transparent.
        /// </summary>
        /// <value>The color of the image transparent.</value>
        public virtual Color ImageTransparentColor
        {
            get { return Color.Magenta; }
        }

        public Type ElementType
        {
            get { return typeof(elementType); }
        }

        public virtual IElementTemplatePropertyPage[] GetPropertyPages()
        {
            // The base throws, so callers should check GetPropertyPagesSupported first, which
            // returns false here; Feature overrides both together.
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual bool GetPropertyPagesSupported()
        {
            return false;
        }

        public bool Enabled
        {
            // Starts true from the constructor.
            get { return _enabled; }
            set { _enabled = value; }
        }


    }
}
