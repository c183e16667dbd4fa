using System.Drawing;
using System.Windows.Forms;

namespace Almerex
{
	/// <summary>
	/// The panel beside the file list of 'Add Existing Fragment': the fragments of the selected file, to pick from.
	/// </summary>
	public class WixFragmentSelectionBox : UserControl
	{
		public FragmentListBox fragmentList;

		public WixFragmentSelectionBox()
		{
			this.SuspendLayout();
			Label label = new Label();
			label.Text = "Fragments to insert:";
			label.Dock = DockStyle.Top;
			label.Height = 18;

			this.fragmentList = new FragmentListBox();
			this.fragmentList.Name = "fragmentList";
			this.fragmentList.Dock = DockStyle.Fill;

			this.Controls.AddRange(new Control[] { this.fragmentList, label });
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Size = new Size(180, 120);
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// A list of fragments, each shown as its first element; all of them selected as they are added.
	/// </summary>
	public class FragmentListBox : ListBox
	{
		public FragmentListBox()
		{
			this.SelectionMode = SelectionMode.MultiExtended;
			this.HorizontalScrollbar = true;
		}

		public void AddFragment(Almerex.Design.Serialize.Fragment fragment)
		{
			this.SetSelected(this.Items.Add(fragment), true);
		}
	}
}
