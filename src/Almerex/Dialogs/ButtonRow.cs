using System.Windows.Forms;

namespace Almerex.Dialogs
{
	/// <summary>
	/// The row of buttons at the bottom of a dialog, laid out from the right in the order they are added.
	/// </summary>
	internal class ButtonRow : FlowLayoutPanel
	{
		public ButtonRow()
		{
			this.Dock = DockStyle.Bottom;
			this.FlowDirection = FlowDirection.RightToLeft;
			this.Height = 41;
			this.Padding = new Padding(6, 8, 6, 6);
		}

		public Button AddButton(string name, string text, DialogResult result)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.DialogResult = result;
			button.Size = new System.Drawing.Size(75, 23);
			this.Controls.Add(button);
			return button;
		}
	}
}
