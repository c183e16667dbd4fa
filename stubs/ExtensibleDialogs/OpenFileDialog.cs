// Stands in for ExtensibleDialogs.OpenFileDialog, an outside library's open-file dialog that shows the
// caller's panel beside the file list. Written from Almerex's two callers in plain Windows Forms, so it runs under Mono.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ExtensibleDialogs
{
	public delegate void SelectionChangedHandler(string path);

	public class OpenFileDialog
	{
		private IntPtr parentHandle;
		private string defaultExtension;
		private string fileName;
		private Control userControl;
		private List<KeyValuePair<string, Regex>> filters = new List<KeyValuePair<string, Regex>>();
		private string selectedPath;
		private string folder;

		private Form form;
		private Label folderLabel;
		private ListView list;
		private TextBox nameBox;
		private ComboBox filterBox;

		public event SelectionChangedHandler SelectionChanged;

		/// <param name="filter">Description/pattern pairs separated by '\0', ended by "\0\0"; a pattern may join several with ';'.</param>
		public OpenFileDialog(IntPtr parentHandle, string defaultExtension, string fileName, string filter, Control userControl)
		{
			this.parentHandle = parentHandle;
			this.defaultExtension = defaultExtension;
			this.fileName = fileName;
			this.userControl = userControl;

			string[] parts = filter.Split('\0');
			for (int i = 0; i + 1 < parts.Length && parts[i].Length != 0; i += 2)
			{
				List<string> globs = new List<string>();
				foreach (string glob in parts[i + 1].Split(';'))
				{
					string g = glob.Trim() == "*.*" ? "*" : glob.Trim();
					globs.Add(Regex.Escape(g).Replace(@"\*", ".*").Replace(@"\?", "."));
				}
				filters.Add(new KeyValuePair<string, Regex>(parts[i],
					new Regex("^(?:" + String.Join("|", globs.ToArray()) + ")$", RegexOptions.IgnoreCase)));
			}
		}

		/// <summary>The file last selected or confirmed; always the path last passed to SelectionChanged.</summary>
		public string SelectedPath
		{
			get { return selectedPath; }
		}

		/// <summary>Shows the dialog modally; true when the user confirms a file.</summary>
		public bool Show()
		{
			BuildForm();
			try
			{
				Control owner = Control.FromHandle(parentHandle);
				return (owner != null ? form.ShowDialog(owner) : form.ShowDialog()) == DialogResult.OK;
			}
			finally
			{
				form.Controls.Remove(userControl); // the caller keeps its panel
				form.Dispose();
				form = null;
			}
		}

		private void BuildForm()
		{
			form = new Form();
			form.Text = "Open";
			form.StartPosition = FormStartPosition.CenterParent;
			form.MinimizeBox = form.MaximizeBox = false;
			form.ShowInTaskbar = false;
			form.ClientSize = new Size(400 + userControl.Width, Math.Max(280, userControl.Height) + 94);

			ImageList icons = new ImageList();
			icons.ColorDepth = ColorDepth.Depth32Bit;
			icons.Images.Add(Glyph(Color.Goldenrod, 1, 3, 14, 11));
			icons.Images.Add(Glyph(Color.White, 3, 1, 10, 14));

			list = new ListView();
			list.Name = "files";
			list.View = View.Details;
			list.MultiSelect = false;
			list.HideSelection = false;
			list.FullRowSelect = true;
			list.SmallImageList = icons;
			list.Columns.Add("Name", 290);
			list.Columns.Add("Size", 90, HorizontalAlignment.Right);
			list.Dock = DockStyle.Fill;
			list.SelectedIndexChanged += delegate
			{
				ListViewItem item = list.SelectedItems.Count == 1 ? list.SelectedItems[0] : null;
				if (item != null && item.ImageIndex == 1)
				{
					nameBox.Text = item.Text;
					Select((string)item.Tag);
				}
			};
			list.ItemActivate += delegate { Confirm(); };

			folderLabel = new Label();
			folderLabel.Dock = DockStyle.Top;
			folderLabel.Height = 24;
			folderLabel.AutoEllipsis = true;
			folderLabel.TextAlign = ContentAlignment.MiddleLeft;

			userControl.Dock = DockStyle.Right;

			Panel bottom = new Panel();
			int width = form.ClientSize.Width;
			bottom.SetBounds(0, 0, width, 70); // before the anchored children
			bottom.Dock = DockStyle.Bottom;

			nameBox = new TextBox();
			nameBox.Name = "fileName";
			nameBox.SetBounds(100, 10, width - 200, 22);
			nameBox.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;

			filterBox = new ComboBox();
			filterBox.Name = "filter";
			filterBox.DropDownStyle = ComboBoxStyle.DropDownList;
			filterBox.SetBounds(100, 40, width - 200, 22);
			filterBox.Anchor = nameBox.Anchor;
			foreach (KeyValuePair<string, Regex> f in filters)
				filterBox.Items.Add(f.Key);
			filterBox.SelectedIndexChanged += delegate { Fill(folder); };

			Button ok = new Button();
			ok.Text = "&Open";
			ok.SetBounds(width - 88, 9, 80, 24);
			ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ok.Click += delegate { Confirm(); };

			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(width - 88, 39, 80, 24);
			cancel.Anchor = ok.Anchor;

			bottom.Controls.AddRange(new Control[] { Caption("File &name:", 12), nameBox, ok, Caption("Files of &type:", 42), filterBox, cancel });
			form.Controls.AddRange(new Control[] { list, userControl, folderLabel, bottom });
			form.AcceptButton = ok;
			form.CancelButton = cancel;
			form.Load += delegate { Start(); };
		}

		private void Start()
		{
			folder = Environment.CurrentDirectory;
			string name = null;
			if (!String.IsNullOrEmpty(fileName))
			{
				string full = Path.GetFullPath(fileName);
				if (Directory.Exists(full))
					folder = full;
				else if (Directory.Exists(Path.GetDirectoryName(full)))
				{
					folder = Path.GetDirectoryName(full);
					name = nameBox.Text = Path.GetFileName(full);
				}
			}
			if (filterBox.Items.Count != 0)
				filterBox.SelectedIndex = 0; // fills the list
			else
				Fill(folder);

			foreach (ListViewItem item in list.Items)
			{
				if (item.ImageIndex == 1 && String.Equals(item.Text, name, StringComparison.OrdinalIgnoreCase))
				{
					item.Selected = item.Focused = true;
					item.EnsureVisible();
				}
			}
			list.Focus();
		}

		private void Fill(string path)
		{
			DirectoryInfo dir = new DirectoryInfo(path);
			List<ListViewItem> items = new List<ListViewItem>();
			try
			{
				if (dir.Parent != null)
					items.Add(Item("..", dir.Parent.FullName, 0, ""));
				foreach (DirectoryInfo d in Sorted(dir.GetDirectories()))
					items.Add(Item(d.Name, d.FullName, 0, ""));

				Regex match = filterBox.SelectedIndex >= 0 ? filters[filterBox.SelectedIndex].Value : null;
				foreach (FileInfo f in Sorted(dir.GetFiles()))
				{
					if (match == null || match.IsMatch(f.Name))
						items.Add(Item(f.Name, f.FullName, 1, (f.Length + 1023) / 1024 + " KB"));
				}
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				MessageBox.Show(form, e.Message, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			folder = dir.FullName;
			folderLabel.Text = "Look in: " + folder;
			list.BeginUpdate();
			list.Items.Clear();
			list.Items.AddRange(items.ToArray());
			list.EndUpdate();
		}

		private void Confirm()
		{
			ListViewItem item = list.SelectedItems.Count == 1 ? list.SelectedItems[0] : null;
			if (item != null && item.ImageIndex == 0 && (list.Focused || nameBox.Text.Trim().Length == 0))
			{
				Fill((string)item.Tag);
				return;
			}
			string text = nameBox.Text.Trim();
			if (text.Length == 0)
				return;

			string path = Path.Combine(folder, text);
			if (Directory.Exists(path))
			{
				Fill(path);
				nameBox.Text = "";
				return;
			}
			if (!File.Exists(path) && Path.GetExtension(path).Length == 0 && !String.IsNullOrEmpty(defaultExtension))
				path += "." + defaultExtension;
			if (!File.Exists(path))
			{
				MessageBox.Show(form, path + "\nFile not found.", form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Select(Path.GetFullPath(path));
			form.DialogResult = DialogResult.OK;
		}

		private void Select(string path)
		{
			if (path == selectedPath)
				return;
			selectedPath = path;
			if (SelectionChanged != null)
				SelectionChanged(path);
		}

		private IEnumerable<T> Sorted<T>(T[] entries) where T : FileSystemInfo
		{
			Array.Sort(entries, delegate(T a, T b) { return String.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase); });
			foreach (T e in entries)
			{
				if ((e.Attributes & FileAttributes.Hidden) == 0)
					yield return e;
			}
		}

		private static ListViewItem Item(string name, string path, int image, string size)
		{
			ListViewItem item = new ListViewItem(new string[] { name, size }, image);
			item.Tag = path;
			return item;
		}

		private static Label Caption(string text, int top)
		{
			Label label = new Label();
			label.Text = text;
			label.SetBounds(8, top + 2, 90, 20);
			return label;
		}

		private static Bitmap Glyph(Color color, int x, int y, int w, int h)
		{
			Bitmap bitmap = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.FillRectangle(new SolidBrush(color), x, y, w, h);
				g.DrawRectangle(Pens.DimGray, x, y, w, h);
			}
			return bitmap;
		}
	}
}
