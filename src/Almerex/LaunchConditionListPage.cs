/*
 * List page for launch conditions with Condition and Message columns and no grouping. Add builds a
 * row from an element, Update rewrites both cells of an existing row in place, and AddNew creates
 * a condition with Value "1" and a placeholder message.
 */
using System.Windows.Forms;
using Almerex.Design;
using Almerex.Design.Serialize;

namespace Almerex
{
    public class LaunchConditionListPage : ListPage<WixLaunchCondition>
    {
        public LaunchConditionListPage(IWixDesignerHost events, Wix project) 
            : base(events, project)
        {
            this.ItemListView.AddColumns(new string[] { "Condition", "Message" });
            this.ItemListView.ShowGroups = false;
        }

        /// <summary>
        /// IndexOfKey returns -1 when GetImage's key is not in the list, so the row then has no
        /// icon.
        /// </summary>
        protected override ListViewItem Add(WixLaunchCondition element)
        {
            // get the image index
            int imageIndex = this.ItemListView.SmallImageList.Images.IndexOfKey(this.GetImage(element));

            return new ListViewItem(
                new string[] { element.Condition, element.Message},
                imageIndex);
        }

        protected override void Update(WixLaunchCondition element, ref ListViewItem item)
        {
            // SubItems[0] is the item's own text, shown in the Condition column.
            item.SubItems[0].Text = element.Condition;
            item.SubItems[1].Text = element.Message;
        }

        protected override WixLaunchCondition AddNew(Wix project)
        {
            // The new condition sets only Message and Value; ActionSpecified false keeps Action
            // out of it.
            return new WixLaunchCondition(new Almerex.Design.Serialize.Condition()
            {
                ActionSpecified = false,
                Message = "TODO: Specify the text to display when condition isn't true.",
                Value = "1"
            }, project);
        }
    }
}
