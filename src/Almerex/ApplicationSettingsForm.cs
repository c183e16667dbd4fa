/*
 * Shows the Options dialog. The constructor builds the controls and fills them from the shared
 * ApplicationSettings.Options. Only the OK click writes the values back and saves the file, so
 * Cancel leaves the shared options untouched. The search-directory box can be typed into or
 * extended with a folder browser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Almerex.Dialogs;
using Almerex.Forms;

namespace Almerex
{
	/// <summary>
	/// Tools > Options: edits <see cref="ApplicationSettings.Options"/> and saves them on OK.
	/// </summary>
	public class ApplicationSettingsForm : Form
	{
		private CheckBox showGridCheckBox;
		private NumericUpDown gridWidthUpDown;
		private NumericUpDown gridHeightUpDown;
		private CheckBox autoResolveCheckBox;
		private TextBox searchDirsTextBox;
		private Button addDirButton;
		private Button okButton;

		public ApplicationSettingsForm()
		{
			this.InitializeComponent();

			ApplicationSettings options = ApplicationSettings.Options;
			this.showGridCheckBox.Checked = options.ShowGrid;
			// The saved size is assigned directly. A width or height outside 1 to 100 in the
			// settings file makes NumericUpDown throw ArgumentOutOfRangeException.
			this.gridWidthUpDown.Value = options.GridSize.Width;
			this.gridHeightUpDown.Value = options.GridSize.Height;
			this.autoResolveCheckBox.Checked = options.AutoResolveReferences;
			this.searchDirsTextBox.Text = options.SearchDirs;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			HeaderPanel header = new HeaderPanel();
			header.Title = "Options";
			header.Description = "Settings kept between runs of " + Properties.Resources.appTitle + ".";
			header.Picture = Properties.Resources.ApplicationSettingsFormBitmap;

			GroupBox designerGroup = new GroupBox();
			designerGroup.Text = "Dialog designer";
			designerGroup.SetBounds(12, 68, 400, 78);
			this.showGridCheckBox = new CheckBox();
			this.showGridCheckBox.Name = "showGridCheckBox";
			this.showGridCheckBox.Text = "Show the grid";
			this.showGridCheckBox.SetBounds(12, 20, 200, 20);
			Label gridLabel = new Label();
			gridLabel.Text = "Grid size (width × height):";
			gridLabel.SetBounds(12, 48, 150, 20);
			this.gridWidthUpDown = this.CreateSizeUpDown("gridWidthUpDown", 170);
			this.gridHeightUpDown = this.CreateSizeUpDown("gridHeightUpDown", 230);
			designerGroup.Controls.AddRange(new Control[] { this.showGridCheckBox, gridLabel, this.gridWidthUpDown, this.gridHeightUpDown });

			GroupBox referenceGroup = new GroupBox();
			referenceGroup.Text = "Missing references";
			referenceGroup.SetBounds(12, 154, 400, 100);
			this.autoResolveCheckBox = new CheckBox();
			this.autoResolveCheckBox.Name = "autoResolveCheckBox";
			this.autoResolveCheckBox.Text = "Load the fragment found in the search directories without asking";
			this.autoResolveCheckBox.SetBounds(12, 20, 380, 20);
			Label dirsLabel = new Label();
			dirsLabel.Text = "Search directories (separated by ';'):";
			dirsLabel.SetBounds(12, 46, 380, 16);
			this.searchDirsTextBox = new TextBox();
			this.searchDirsTextBox.Name = "searchDirsTextBox";
			this.searchDirsTextBox.SetBounds(12, 66, 296, 20);
			this.addDirButton = new Button();
			this.addDirButton.Text = "Add...";
			this.addDirButton.SetBounds(314, 64, 75, 23);
			this.addDirButton.Click += new EventHandler(this.addDirButton_Click);
			referenceGroup.Controls.AddRange(new Control[] { this.autoResolveCheckBox, dirsLabel, this.searchDirsTextBox, this.addDirButton });

			ButtonRow buttons = new ButtonRow();
			Button cancelButton = buttons.AddButton("cancelButton", "Cancel", DialogResult.Cancel);
			this.okButton = buttons.AddButton("okButton", "OK", DialogResult.OK);
			this.okButton.Click += new EventHandler(this.okButton_Click);

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AcceptButton = this.okButton;
			this.CancelButton = cancelButton;
			this.ClientSize = new Size(424, 306);
			this.Controls.AddRange(new Control[] { designerGroup, referenceGroup, buttons, header });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Options";
			this.ResumeLayout(false);
		}

		private NumericUpDown CreateSizeUpDown(string name, int x)
		{
			NumericUpDown upDown = new NumericUpDown();
			upDown.Name = name;
			upDown.Minimum = 1;
			upDown.Maximum = 100;
			upDown.SetBounds(x, 46, 50, 20);
			return upDown;
		}

		private void addDirButton_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				if (DialogResult.OK == dialog.ShowDialog(this))
				{
					string dirs = this.searchDirsTextBox.Text.Trim().TrimEnd(';');
					// Trailing separators are stripped before appending, so no empty entry
					// appears: "a;" plus folder b gives "a;b", and an empty box gives just the new
					// path.
					this.searchDirsTextBox.Text = (dirs.Length == 0) ? dialog.SelectedPath : dirs + ";" + dialog.SelectedPath;
				}
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Empty entries would be searched as the path "", which no file call accepts.
			string dirs = string.Join(";", Array.FindAll(this.searchDirsTextBox.Text.Split(';'),
				delegate(string dir) { return dir.Trim().Length != 0; }));

			// Entries are kept as typed, with their surrounding spaces; only blank ones were
			// dropped, e.g. "a; ;b" becomes "a;b".
			ApplicationSettings options = ApplicationSettings.Options;
			options.ShowGrid = this.showGridCheckBox.Checked;
			options.GridSize = new Size((int)this.gridWidthUpDown.Value, (int)this.gridHeightUpDown.Value);
			options.AutoResolveReferences = this.autoResolveCheckBox.Checked;
			// If every entry was blank, the search falls back to ".", the same as the default.
			options.SearchDirs = (dirs.Length == 0) ? "." : dirs;
			options.Save();
		}
	}
}
