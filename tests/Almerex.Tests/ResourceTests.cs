/*
 * Checks the application's embedded resources. One test matches designer resource sets against the
 * keys their source code actually reads. The other checks that the XML templates for new products,
 * new modules and the error dialog hold the structure they need. Resources are reached through the
 * application assembly, by reflection on the static non-public properties of its Resources class.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Almerex.Tests
{
	public class ResourceTests
	{
		/// <summary>
		/// Any public type from the application assembly works as an anchor to locate its manifest
		/// resources.
		/// </summary>
		static readonly Assembly App = typeof(TransparentLabel).Assembly;
		const string WixNs = "http://schemas.microsoft.com/wix/2006/wi";

		static object Resource(string name)
		{
			// GetValue(null) is used because the properties are static.
			return App.GetType("Almerex.Properties.Resources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		}

		// Each designer resource set holds every key its InitializeComponent reads, image lists with as many images as it names.
		[Theory]
		[InlineData("Almerex.AppForm2", "Almerex/AppForm2.Designer.cs")]
		[InlineData("Almerex.ActionSequencePage", "Almerex/ActionSequencePage.Designer.cs")]
		[InlineData("Almerex.ComponentPage", "Almerex/ComponentPage.cs")]
		[InlineData("Almerex.DialogPage", "Almerex/DialogPage.cs")]
		[InlineData("Almerex.FeaturePage", "Almerex/FeaturePage.Designer.cs")]
		[InlineData("Almerex.Templates.Wizards.ParentDirectoryPropertyPage", "Almerex/ParentDirectoryPropertyPage.Designer.cs")]
		public void DesignerResourcesHoldEveryKeyTheCodeReads(string baseName, string source)
		{
			// Walks up from the test output folder until it reaches the folder holding
			// Almerex.sln, then reads the designer source under src.
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "Almerex.sln")))
				dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
			string code = File.ReadAllText(Path.Combine(dir, "src", source));
			ResourceManager resources = new ResourceManager(baseName, App);

			// Collects the string keys of every resources.GetObject("...") call in the source.
			// NotEmpty keeps a pattern that matches nothing from passing the test vacuously.
			string[] keys = Regex.Matches(code, @"resources\.GetObject\(\s*""([^""]+)""").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
			Assert.NotEmpty(keys);
			foreach (string key in keys)
			{
				object value = resources.GetObject(key);
				if (key == "$this.Icon")
					Assert.IsType<Icon>(value);
				else if (key.EndsWith(".ImageStream"))
				{
					// For "imageList1.ImageStream" the list name is "imageList1". Its SetKeyName
					// calls are counted and compared with the number of images the stored streamer
					// loads.
					string list = key.Substring(0, key.Length - ".ImageStream".Length);
					int named = Regex.Matches(code, @"this\." + list + @"\.Images\.SetKeyName\(").Count;
					ImageList images = new ImageList();
					images.ImageStream = (ImageListStreamer)value;
					Assert.Equal(named, images.Images.Count);
				}
				else
					Assert.True(value is Image, key);
			}
		}

		[Fact]
		public void NewDocumentsAndErrorDialogAreWixXml()
		{
			// XPath needs a prefix for the WiX namespace, so "w" is bound to it.
			XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
			ns.AddNamespace("w", WixNs);

			XmlDocument product = new XmlDocument();
			product.LoadXml((string)Resource("NewProduct"));
			// A new product must have Package, a TARGETDIR Directory and a Feature; the module
			// template below is checked the same way except for Feature.
			Assert.NotNull(product.SelectSingleNode("/w:Wix/w:Product[w:Package and w:Directory[@Id='TARGETDIR'] and w:Feature]", ns));

			XmlDocument module = new XmlDocument();
			module.LoadXml((string)Resource("NewModule"));
			Assert.NotNull(module.SelectSingleNode("/w:Wix/w:Module[w:Package and w:Directory[@Id='TARGETDIR']]", ns));

			XmlDocument dialog = new XmlDocument();
			dialog.LoadXml((string)Resource("ErrorDialog"));
			// The dialog must be marked as the error dialog and hold an icon control plus a text
			// control.
			Assert.NotNull(dialog.SelectSingleNode("/w:Dialog[@Id='ErrorDialog' and @ErrorDialog='yes' and w:Control[@Id='ErrorIcon' and @Type='Icon']]/w:Control[@Id='ErrorText' and @Type='Text']", ns));
			// Each of these button Ids must end the dialog through a Publish EndDialog event.
			foreach (string button in new[] { "Y", "N", "A", "C", "I", "O", "R" })
				Assert.NotNull(dialog.SelectSingleNode("/w:Dialog/w:Control[@Id='" + button + "']/w:Publish[@Event='EndDialog']", ns));
		}
	}
}
