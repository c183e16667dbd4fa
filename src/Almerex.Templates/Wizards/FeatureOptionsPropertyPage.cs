/*
 * Builds a single page that edits a feature's title, description and level through
 * IElementTemplatePropertyPage. Load copies the feature's values into the controls and remembers
 * the feature. Validate refuses a blank title. Close writes the controls back to the remembered
 * feature and forgets it, so each Close needs a Load before it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Design;

namespace Almerex.Templates.Wizards
{
	/// <summary>
	/// The Feature template's page: the new feature's title, description and install level.
	/// </summary>
	public class FeatureOptionsPropertyPage : UserControl, IElementTemplatePropertyPage
	{
		private TextBox titleTextBox;
		private TextBox descriptionTextBox;
		private NumericUpDown levelUpDown;
		private WixFeature _feature;

		public FeatureOptionsPropertyPage()
		{
			this.SuspendLayout();
			this.titleTextBox = new TextBox();
			this.titleTextBox.Name = "titleTextBox";
			this.descriptionTextBox = new TextBox();
			this.descriptionTextBox.Name = "descriptionTextBox";
			this.descriptionTextBox.Multiline = true;
			this.levelUpDown = new NumericUpDown();
			this.levelUpDown.Name = "levelUpDown";
			// Caps the spinner at short.MaxValue so the (short) cast in Close cannot overflow. The
			// default minimum of 0 keeps the level non-negative.
			this.levelUpDown.Maximum = short.MaxValue;

			// Each label is 16 pixels tall and its field starts 17 below the label's y. For
			// example, the description at 46 puts its field at 63 to 163, and the next label
			// starts at 168.
			this.AddField("Title:", this.titleTextBox, 0, 20);
			this.AddField("Description:", this.descriptionTextBox, 46, 100);
			this.AddField("Level (0 disables the feature, 1 installs it by default):", this.levelUpDown, 168, 20);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Size = new Size(305, 230);
			this.ResumeLayout(false);
		}

		private void AddField(string text, Control field, int y, int height)
		{
			Label label = new Label();
			label.Text = text;
			label.SetBounds(0, y, 305, 16);
			field.SetBounds(0, y + 17, 305, height);
			this.Controls.Add(label);
			this.Controls.Add(field);
		}

		#region IElementTemplatePropertyPage Members

		string IElementTemplatePropertyPage.Title
		{
			get { return "Feature Options"; }
		}

		System.Drawing.Image IElementTemplatePropertyPage.Image
		{
			get { return null; }
		}

		Control IElementTemplatePropertyPage.Load(WixElement element)
		{
			_feature = (WixFeature)element;
			this.titleTextBox.Text = _feature.Title;
			this.descriptionTextBox.Text = _feature.Description;
			// Value must lie within 0 to short.MaxValue. For a Level outside that range,
			// NumericUpDown throws ArgumentOutOfRangeException.
			this.levelUpDown.Value = _feature.Level;
			return this;
		}

		void IElementTemplatePropertyPage.Activate()
		{
			this.titleTextBox.SelectAll();
		}

		void IElementTemplatePropertyPage.Validate(CancelEventArgs e)
		{
			// Trim makes a title of only spaces count as empty. Setting Cancel tells the caller
			// the page is not accepted.
			if (this.titleTextBox.Text.Trim().Length == 0)
			{
				e.Cancel = true;
				MessageBox.Show(this, "Please enter the feature's title.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		void IElementTemplatePropertyPage.Close()
		{
			// The title is stored as typed, without trimming.
			_feature.Title = this.titleTextBox.Text;
			_feature.Description = this.descriptionTextBox.Text;
			_feature.Level = (short)this.levelUpDown.Value;
			// After this, a second Close without a new Load would throw NullReferenceException.
			_feature = null;
		}

		#endregion
	}
}
