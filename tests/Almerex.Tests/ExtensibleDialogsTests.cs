using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace Almerex.Tests
{
	// The ExtensibleDialogs.OpenFileDialog stand-in, driven as "Add Existing Fragment" and the missing-element prompt use it.
	public class ExtensibleDialogsTests : IDisposable
	{
		const string Filter = "WiX Files (*.wxs)\0*.wxs\0All Files (*.*)\0*.*\0\0";
		readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public ExtensibleDialogsTests()
		{
			Directory.CreateDirectory(Path.Combine(dir, "sub"));
			foreach (string name in new[] { "a.wxs", "b.wxs", "C.WXS", "notes.txt", "README" })
				File.WriteAllText(Path.Combine(dir, name), "<Wix/>");
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		// Shows the dialog and runs act on it once it is open; a failure inside, or a dialog left open, closes it and throws.
		static bool Run(ExtensibleDialogs.OpenFileDialog dialog, Control panel, Action<Form> act)
		{
			Exception error = null;
			Timer watchdog = new Timer { Interval = 10000, Enabled = true };
			watchdog.Tick += delegate
			{
				watchdog.Stop();
				error = error ?? new TimeoutException("the dialog stayed open");
				foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToArray())
					open.Close();
			};
			Timer start = new Timer { Interval = 20, Enabled = true };
			start.Tick += delegate
			{
				Form form = panel.FindForm();
				if (null == form || !form.Visible)
					return;
				start.Stop();
				try { act(form); }
				catch (Exception e) { error = e; form.Close(); }
			};
			bool result = dialog.Show();
			start.Dispose();
			watchdog.Dispose();
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
			return result;
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		static string[] Names(Form form)
		{
			return Find<ListView>(form, "files").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
		}

		[Fact]
		public void ListsTheFoldersAndTheFilesOfTheChosenFilter()
		{
			UserControl panel = new UserControl();
			ExtensibleDialogs.OpenFileDialog dialog = new ExtensibleDialogs.OpenFileDialog(IntPtr.Zero, "wxs", dir, Filter, panel);
			string[] wix = null, all = null;

			bool ok = Run(dialog, panel, form =>
			{
				wix = Names(form);
				Find<ComboBox>(form, "filter").SelectedIndex = 1;
				all = Names(form);
				((Button)form.CancelButton).PerformClick();
			});

			Assert.False(ok);
			Assert.Equal(new[] { "..", "sub", "a.wxs", "b.wxs", "C.WXS" }, wix);
			Assert.Equal(new[] { "..", "sub", "a.wxs", "b.wxs", "C.WXS", "notes.txt", "README" }, all);
			Assert.Null(dialog.SelectedPath);
		}

		[Fact]
		public void RaisesSelectionChangedForEachNewFileAndConfirmsTheLast()
		{
			UserControl panel = new UserControl();
			string a = Path.Combine(dir, "a.wxs"), b = Path.Combine(dir, "b.wxs");
			ExtensibleDialogs.OpenFileDialog dialog = new ExtensibleDialogs.OpenFileDialog(IntPtr.Zero, "wxs", a, Filter, panel);
			List<string> raised = new List<string>();
			dialog.SelectionChanged += delegate(string path) { raised.Add(path); };

			bool ok = Run(dialog, panel, form =>
			{
				Assert.Equal(new[] { a }, raised); // the initial file, while the dialog is open
				ListView list = Find<ListView>(form, "files");
				list.Items[1].Selected = true; // the folder: no event
				list.Items[2].Selected = true; // a.wxs again: no event
				Assert.Equal(new[] { a }, raised);
				Find<TextBox>(form, "fileName").Text = "b"; // the default extension is added
				((IButtonControl)form.AcceptButton).PerformClick(); // how the caller's "simulate OK" reaches it
			});

			Assert.True(ok);
			Assert.Equal(new[] { a, b }, raised);
			Assert.Equal(b, dialog.SelectedPath);
			Assert.False(panel.IsDisposed); // the missing-element panel is reused
		}
	}
}
