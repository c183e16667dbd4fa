/*
 * Lists the project's progress-text elements in three columns; the ListPage base calls Add, Update
 * and AddNew to build rows, refresh them and create new entries.
 */
using System;
using System.Windows.Forms;
using Almerex.Design;
using Almerex.Design.Controls;
using Almerex.Properties;

namespace Almerex
{
    public class ProgressTextListPage : ListPage<WixProgressText>
    {
        public ProgressTextListPage(IWixDesignerHost events, Wix project)
            : base(events, project)
        {
            ItemListView.AddColumns(new string[] { "Action", "Template", "Message" });
            ItemListView.ShowGroups = false;
        }

        protected override ListViewItem Add(WixProgressText element)
        {
            // IndexOfKey returns -1 when the image key is missing, and the item is then shown
            // without an icon.
            int index = ItemListView.SmallImageList.Images.IndexOfKey(GetImage(element));
            return new ListViewItem(new string[] { element.Id, element.Template, element.Value }, index);
        }

        protected override void Update(WixProgressText element, ref ListViewItem item)
        {
            // The sub-item indexes follow the column order set in the constructor and in Add.
            item.SubItems[0].Text = element.Id;
            item.SubItems[1].Text = element.Template;
            item.SubItems[2].Text = element.Value;
        }

        protected override WixProgressText AddNew(Wix project)
        {
            // A new entry starts with Action "(none)", no template and a placeholder message for
            // the user to replace.
            return new WixProgressText(new Almerex.Design.Serialize.ProgressText() { Action = "(none)", Template = null, Value = "TODO: Specify the progress message." }, project);
        }
    }
}
