using System;
using System.IO;
using System.Windows.Forms;
using Almerex.Design;
using Xunit;

namespace Almerex.Tests
{
	/// <summary>The main window's tasks, driven as a user does.</summary>
	public partial class AppTests
	{
		/// <summary>
		/// Path of a file under the TestData folder beside the test output; callers pass only the
		/// file name.
		/// </summary>
		static string Data(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", name); // not Location: xunit shadow-copies the assembly
		}

		[Fact]
		public void StartShowsANewProductInTheExplorers()
		{
			using (AppHarness app = new AppHarness())
			{
				// A fresh start opens a product, not a module, and fills the project, feature and
				// UI explorers.
				Assert.True(app.Wix.IsProduct);
				Assert.NotNull(AppHarness.Node(app.Field<TreeView>("projectTreeView"), "SourceDir"));
				Assert.NotEmpty(app.Field<TreeView>("featuresTreeView").Nodes);
				Assert.NotEmpty(app.Field<TreeView>("uiTreeView").Nodes);
			}

			// Before a project is loaded (the layout restored at start may change the active tab), a tab change fails nothing.
			using (AppForm2 form = new AppForm2())
				Of<TD.SandDock.DockControl>(form, "startPage").Close();
		}
	}
}
