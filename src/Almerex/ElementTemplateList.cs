/*
 * Shows element templates as tiles grouped by Category, with a read-only box describing the
 * selection. Fill clears the items and adds one per template; each item's Tag holds its template,
 * its group is found or created by category name, and its image sits in one shared ImageList keyed
 * by category and display name. SelectedTemplate reads the selected item's Tag, or selects the
 * item whose Tag is the given template. List events update the description and are passed on as
 * TemplateSelected and TemplateActivated.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Almerex.Design;
using System.ComponentModel.Design;

namespace Almerex
{
    public partial class ElementTemplateList : UserControl
    {
        /// <summary>
        /// Handlers can receive null when no item is selected.
        /// </summary>
        public delegate void TemplateSelectedEventHandler(IElementTemplate template);

        public ElementTemplateList()
        {
            InitializeComponent();

            // We need both large and small image lists
            // in order to show tiles.
            this.templateListView.LargeImageList =
                this.templateListView.SmallImageList = new ImageList();

            // The large and small lists are one ImageList object, so this 16x16, 24-bit setting
            // also sizes the tile images.
            this.templateListView.SmallImageList.ImageSize = new Size(16, 16);
            this.templateListView.SmallImageList.ColorDepth = ColorDepth.Depth24Bit;
        }

        #region Events
        public event TemplateSelectedEventHandler TemplateSelected;

        public event TemplateSelectedEventHandler TemplateActivated;
        #endregion

        #region Public Members
        /// <summary>
        /// Groups and images are not cleared, so those made by an earlier Fill are reused by name
        /// or key.
        /// </summary>
        public void Fill(IElementTemplate[] templates)
        {
            this.templateListView.Items.Clear();

            // Loop through every template we've been
            // given and add it to the list.
            foreach (IElementTemplate template in templates)
            {
                ListViewItem plugInListViewItem = this.CreateItem(template);

                this.templateListView.Items.Add(plugInListViewItem);
            }
        }

        /// <summary>
        /// Returns the first selected item's template, which is the only one since MultiSelect is
        /// off, or null when nothing is selected.
        /// </summary>
        public IElementTemplate SelectedTemplate
        {
            get
            {
                // Return the selected template.
                foreach (ListViewItem item in this.templateListView.SelectedItems)
                {
                    return (IElementTemplate)item.Tag;
                }

                return null;
            }

            // Throws ArgumentException when no item holds this exact template, including for null.
            set
            {
                ListViewItem item = this.FindTemplate(value);

                if (null != item)
                {
                    item.Selected = true;
                }
                else
                {
                    throw new System.ArgumentException("Template not found.");
                }
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Compares by reference, because == on an interface type does not call any overloaded
        /// equality.
        /// </summary>
        private ListViewItem FindTemplate(IElementTemplate template)
        {
            foreach (ListViewItem item in this.templateListView.Items)
            {
                if (item.Tag == template)
                {
                    return item;
                }
            }

            return null;
        }

        private ListViewItem CreateItem(IElementTemplate template)
        {
            return new ListViewItem
                { Tag = template, 
                  Text = template.DisplayName,
                  ImageIndex = GetTemplateImageIndex(template), // Index of the image from the template
                  Group = GetTemplateGroup(template) 
                };
        }

        /// <summary>
        /// A group's Name and header are both the category text; the first template of a new
        /// category adds its group.
        /// </summary>
        private ListViewGroup GetTemplateGroup(IElementTemplate template)
        {
            ListViewGroup group = null;

            foreach (ListViewGroup g in this.templateListView.Groups)
            {
                if (g.Name == template.Category)
                {
                    group = g;
                    break;
                }
            }

            if (group == null)
            {
                group = this.templateListView.Groups.Add(template.Category, template.Category);
            }

            return group;
        }

        /// <summary>
        /// Returns the index of the template's image in the image list,
        /// adding the image if it is not there yet.
        /// </summary>
        private int GetTemplateImageIndex(IElementTemplate template)
        {
            // Stays -1 for templates without an image, which leaves the item without an icon.
            int index = -1;

            // Templates without an image get no image index.
            if (template.Image != null)
            {
                // For Category "A" and DisplayName "B" the key is "A/B"; templates sharing both
                // values share one image.
                string key = template.Category + "/" + template.DisplayName;

                // Search our image collection for the template image.
                for (int i = 0; i < this.templateListView.SmallImageList.Images.Count; i++)
                {
                    // Use keys to search the image list: its indexer returns a copy, without the Tag.
                    if (this.templateListView.SmallImageList.Images.Keys[i] == key)
                    {
                        index = i;
                        break;
                    }
                }

                // we haven't already added this yet.
                if (index == -1)
                {
                    // Add returns the new image's index, which the key is then attached to.
                    index = this.templateListView.SmallImageList.Images.Add(template.Image, template.ImageTransparentColor);

                    this.templateListView.SmallImageList.Images.SetKeyName(index, key);
                }
            }

            return index;
        }
        #endregion

        private void templateListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            IElementTemplate template = this.SelectedTemplate;
            // With no selection the box shows "Select a template", and TemplateSelected still
            // fires with null.
            this.templateDescription.Text = (template != null) ? template.Description : "Select a template";

            if (this.TemplateSelected != null)
            {
                this.TemplateSelected(template);
            }
        }

        /// <summary>
        /// Activation passes on the current selection, which may be null.
        /// </summary>
        private void templateListView_ItemActivate(object sender, EventArgs e)
        {
            IElementTemplate template = this.SelectedTemplate;

            if (this.TemplateActivated != null)
            {
                this.TemplateActivated(template);
            }
        }
    }
}
