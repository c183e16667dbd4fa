/*
 * Tests the Wix document model end to end: loading a file into typed elements, saving it back,
 * placing new elements, resolving, inserting or removing cross-file references, raising change
 * events, copying through clipboard data and looking elements up. Each test runs on a fresh
 * instance whose constructor creates a uniquely named temporary folder and whose Dispose deletes
 * it, so files written by one test never reach another. Write puts XML into that folder and Load
 * builds a model from it. Canonical and CanonicalFile reduce documents to a string that ignores
 * attribute order, namespace declarations and surrounding whitespace, so a saved file can be
 * compared with its source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Almerex.Design;
using Serialize = Almerex.Design.Serialize;
using Xunit;

namespace Almerex.Tests
{
	public class ModelTests : IDisposable
	{
		/// <summary>
		/// Shared prologue for every test document: the XML declaration, a comment and the opening
		/// Wix tag with the default and util namespaces; each constant appends its body and closes
		/// with &lt;/Wix&gt;.
		/// </summary>
		const string Head = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<!-- top -->\n<Wix xmlns=\"http://schemas.microsoft.com/wix/2006/wi\" xmlns:util=\"http://schemas.microsoft.com/wix/UtilExtension\">";

		/// <summary>
		/// A document that reaches many element kinds. It has a define and an include processing
		/// instruction, comments, three nested directories, and a component whose children include
		/// an extension element and an unknown attribute. A feature references two components, and
		/// "Other" is defined only in the trailing Fragment. The tests also count on two Binary
		/// entries, one root feature and a launch condition at Product level.
		/// </summary>
		const string Product = Head + @"
<?define Version = ""1.0.0.0"" ?>
<Product Id='*' Name='Test' Language='1033' Version='1.0.0.0' Manufacturer='Acme' UpgradeCode='{11111111-2222-3333-4444-555555555555}'>
  <Package InstallerVersion='200' Compressed='yes' />
  <!-- a comment --><?include common.wxi ?>
  <Media Id='1' Cabinet='a.cab' EmbedCab='yes' />
  <Directory Id='TARGETDIR' Name='SourceDir'>
    <Directory Id='ProgramFilesFolder'>
      <Directory Id='INSTALLDIR' Name='Test'>
        <Component Id='Main' Guid='{11111111-2222-3333-4444-555555555556}' Custom='x'>
          <Condition>VersionNT</Condition>
          <File Id='App' Source='app.exe' KeyPath='yes'><Shortcut Id='s' Name='App' Directory='ProgramMenuFolder' /></File>
          <util:User Id='U' Name='bob' />
          <RemoveFolder Id='rf' On='uninstall' />
          <RegistryValue Root='HKCU' Key='Software\Acme' Name='x' Value='1' Type='string' />
        </Component>
      </Directory>
    </Directory>
  </Directory>
  <Feature Id='Complete' Title='Complete' Level='1' util:Extra='e'>
    <ComponentRef Id='Main' />
    <ComponentRef Id='Other' />
  </Feature>
  <Property Id='P1' Value='v' />
  <Condition Message='NT only'>VersionNT</Condition>
  <Binary Id='Logo' SourceFile='logo.bmp' />
  <Binary Id='Dll' SourceFile='ca.dll' />
  <UI>
    <TextStyle Id='Font' FaceName='Tahoma' Size='8' />
    <Dialog Id='Welcome' Width='370' Height='270' Title='Welcome'>
      <Control Id='Next' Type='PushButton' X='1' Y='2' Width='56' Height='17' Text='Next' Default='yes'>
        <Publish Event='EndDialog' Value='Return'>1</Publish>
      </Control>
      <Control Id='Title' Type='Text' X='1' Y='2' Width='56' Height='17'><Text>Long</Text></Control>
    </Dialog>
    <ProgressText Action='InstallFiles' Template='File: [1]'>Copying</ProgressText>
  </UI>
  <InstallExecuteSequence>
    <Custom Action='CA' After='InstallFiles'>NOT Installed</Custom>
    <RemoveExistingProducts After='InstallValidate' />
  </InstallExecuteSequence>
</Product>
<Fragment Id='Frag'>
  <DirectoryRef Id='INSTALLDIR'>
    <Component Id='Other' Guid='{11111111-2222-3333-4444-555555555557}'><File Id='F2' Source='b.txt' /></Component>
  </DirectoryRef>
</Fragment>
</Wix>";

		/// <summary>
		/// The "N" format gives 32 hex digits without dashes, so each instance gets its own folder
		/// even when tests run in parallel.
		/// </summary>
		readonly string _dir = Path.Combine(Path.GetTempPath(), "ModelTests" + Guid.NewGuid().ToString("N"));

		public ModelTests()
		{
			Directory.CreateDirectory(_dir);
		}

		public void Dispose()
		{
			// Recursive delete also removes the main.wxs, saved.wxs and lib.wxs files the tests
			// left behind.
			Directory.Delete(_dir, true);
		}

		/// <summary>
		/// Writes UTF-8 text into the test folder and returns the full path; writing the same name
		/// again overwrites the earlier file.
		/// </summary>
		string Write(string name, string xml)
		{
			string path = Path.Combine(_dir, name);
			File.WriteAllText(path, xml, Encoding.UTF8);
			return path;
		}

		/// <summary>
		/// The handler has to be attached before Load because UnresolvedReference is raised while
		/// the file is read; the lambda passes only the event args on to the test callback.
		/// </summary>
		Wix Load(string xml, Action<Wix.UnresolvedReferenceEventArgs> onUnresolved = null)
		{
			Wix wix = new Wix();
			if (onUnresolved != null)
			{
				wix.UnresolvedReference += (s, e) => onUnresolved(e);
			}
			wix.Load(Write("main.wxs", xml));
			return wix;
		}

		/// <summary>Elements, attributes (sorted, without xmlns declarations), text, comments and processing instructions.</summary>
		static string Canonical(XNode node)
		{
			// Text nodes are trimmed so indentation differences vanish, while comments and
			// processing instructions compare by their full markup. For example, <A b='2' a='1'> x
			// </A> becomes "<A a=1 b=2>x</>".
			XElement e = node as XElement;
			if (e == null)
			{
				return node is XText ? ((XText)node).Value.Trim() : node.ToString();
			}
			// Attribute names print in expanded form with the namespace in braces, so dropping the
			// xmlns declarations still keeps prefixed attributes apart. Sorting the "name=value"
			// strings makes attribute order irrelevant.
			var attributes = e.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => a.Name + "=" + a.Value).OrderBy(a => a);
			// Every element closes with a bare "</>", which still keeps nesting unambiguous
			// because each opening has exactly one close.
			return "<" + e.Name + " " + string.Join(" ", attributes) + ">" + string.Concat(e.Nodes().Select(Canonical)) + "</>";
		}

		static string CanonicalFile(string path)
		{
			// The XML declaration is not a node, so only the leading comment and the root element
			// are compared.
			return string.Concat(XDocument.Load(path).Nodes().Select(Canonical));
		}

		[Fact]
		public void LoadBuildsTheTreeAndSaveKeepsEveryElementAndAttribute()
		{
			// The handler on BeforeInitialize asserts that no element has been initialized yet,
			// which checks the order of the events, not just their count.
			int before = 0, elements = 0, initialized = 0;
			Wix wix = new Wix();
			wix.BeforeInitialize += n => { before++; Assert.Equal(0, elements); };
			wix.ElementInitialized += (s, e) => { Assert.IsAssignableFrom<WixElement>(s); elements++; };
			wix.Initialized += (s, e) => initialized++;
			string path = Write("main.wxs", Product);
			wix.Load(path);

			Assert.Equal(1, before);
			Assert.Equal(1, initialized);
			Assert.True(elements > 10);
			Assert.True(wix.IsProduct);
			Assert.False(wix.IsModule);
			Assert.Equal(path, wix.FileName);

			WixFeature feature = wix.RootFeatures.Single();
			// Components come in ComponentRef order, and "Other" resolves from the Fragment in the
			// same file without any UnresolvedReference handler.
			Assert.Equal(new[] { "Main", "Other" }, feature.GetComponents().Select(c => c.Id).ToArray());
			WixComponent other = wix.Find<WixComponent>("Other");
			Assert.Equal("INSTALLDIR", other.Directory.Id);
			// The target path starts from the ProgramFilesFolder system folder and appends
			// INSTALLDIR's Name "Test". The source path instead resolves against the folder of the
			// loaded file.
			Assert.Equal("[ProgramFilesFolder]Test\\", other.Directory.TargetPath);
			Assert.Equal(Path.Combine(_dir, "Test"), other.Directory.srcPath);
			Assert.True(other.Directory.Directory.IsSystemFolder);
			// "Other" carries no Condition element, so either a null or an empty condition text is
			// accepted.
			Assert.Equal("", other.Condition.Condition ?? "");

			WixComponent main = wix.Find<WixComponent>("Main");
			Assert.Equal("VersionNT", main.Condition.Condition);
			// The type indexer on a component yields its item children in document order.
			// Condition and RemoveFolder are not among them, and the Shortcut nested in File is
			// not listed on its own.
			Assert.Equal(new[] { "File", "User", "Registry" }, main[typeof(WixComponent.WixComponentItem)].Cast<WixComponent.WixComponentItem>().Select(i => i.ElementType).ToArray());
			Assert.Equal("Tahoma", ((WixTextStyle)wix[typeof(WixTextStyle)]["Font"]).FaceName);
			Assert.Equal("Copying", ((WixProgressText)wix[typeof(WixProgressText)]["InstallFiles"]).Value);
			// This is the Product-level Condition with a Message, which is kept apart from the
			// component's Condition checked above.
			Assert.Equal("NT only", ((WixLaunchCondition)wix[typeof(WixLaunchCondition)].Cast<WixElement>().Single()).Message);
			Assert.NotNull(wix.Find<WixDialog>("Welcome"));

			string saved = Path.Combine(_dir, "saved.wxs");
			// Save redirects FileName to the new path.
			wix.Save(saved);
			Assert.Equal(saved, wix.FileName);
			// Equal canonical forms show that the unknown Custom attribute, the util:Extra
			// attribute, the comments and the processing instructions all survive the round trip.
			Assert.Equal(CanonicalFile(path), CanonicalFile(saved));
		}

		[Fact]
		public void NewElementsAreWrittenIntoTheirSection()
		{
			Wix wix = Load(Product);
			// CreateUniqueID returns "Feature1" here (checked in
			// LookupsFilterByIsAAndFindDropData). The constructor takes the id, level 1, the title
			// and the description.
			wix.Add(new WixFeature(wix.CreateUniqueID<WixFeature>("Feature"), 1, "New", "Desc", wix));
			wix.Add(new WixTextStyle(new Serialize.TextStyle { Id = "Big", FaceName = "Arial", Size = "12" }, wix));
			WixDirectory installDir = wix.Find<WixDirectory>("INSTALLDIR");
			WixComponent component = new WixComponent(wix);
			installDir.Add(component);
			// Referencing the new component from the first root feature lets the test find its
			// ComponentRef after saving.
			wix.RootFeatures.First().Add(new WixComponentRef(component.Id, wix));

			string saved = Path.Combine(_dir, "saved.wxs");
			wix.Save(saved);
			XNamespace ns = Serialize.Xmlns.Wix;
			XElement product = XDocument.Load(saved).Root.Element(ns + "Product");
			// Each new element must land in its own section: the feature directly under Product,
			// the text style inside UI, the component inside the INSTALLDIR Directory element and
			// a single matching ComponentRef.
			Assert.Equal("New", product.Elements(ns + "Feature").Single(f => (string)f.Attribute("Id") == "Feature1").Attribute("Title").Value);
			Assert.Equal("Arial", product.Element(ns + "UI").Elements(ns + "TextStyle").Single(t => (string)t.Attribute("Id") == "Big").Attribute("FaceName").Value);
			Assert.Single(product.Descendants(ns + "Directory").Single(d => (string)d.Attribute("Id") == "INSTALLDIR").Elements(ns + "Component"), c => (string)c.Attribute("Id") == component.Id);
			Assert.Single(product.Descendants(ns + "ComponentRef"), r => (string)r.Attribute("Id") == component.Id);
		}

		/// <summary>
		/// The feature references "Ext", which this file never defines, so loading it raises
		/// UnresolvedReference.
		/// </summary>
		const string Referencing = Head + @"
<Product Id='*' Name='R' Language='1033' Version='1.0' Manufacturer='A' UpgradeCode='{11111111-2222-3333-4444-555555555555}'>
  <Directory Id='TARGETDIR' Name='SourceDir' />
  <Feature Id='F' Level='1'><ComponentRef Id='Ext' /></Feature>
</Product></Wix>";

		/// <summary>
		/// Only the "Lib" fragment defines "Ext"; "Unrelated" defines property X, which must not be
		/// pulled in with it.
		/// </summary>
		const string Library = Head + @"
<Fragment Id='Unrelated'><Property Id='X' Value='1' /></Fragment>
<Fragment Id='Lib'>
  <DirectoryRef Id='TARGETDIR'><Component Id='Ext' Guid='{11111111-2222-3333-4444-555555555558}'><File Id='E' Source='e.txt' /></Component></DirectoryRef>
</Fragment></Wix>";

		[Fact]
		public void ResolvedLoadsTheFragmentFromTheNamedFile()
		{
			string library = Write("lib.wxs", Library);
			List<string> asked = new List<string>();
			// The handler records every request and answers each one by pointing it at the library
			// file.
			Wix wix = Load(Referencing, e =>
			{
				asked.Add(e.ReferenceType.Name + ":" + e.ReferenceId);
				e.FileName = library;
				e.Action = Wix.UnresolvedReferenceAction.Resolved;
			});

			// Exactly one request is expected, naming the reference type and id.
			Assert.Equal(new[] { "Component:Ext" }, asked);
			WixComponent ext = wix.Find<WixComponent>("Ext");
			Assert.Equal("TARGETDIR", ext.Directory.Id);
			Assert.Same(ext, wix.RootFeatures.Single().GetComponents().Single());
			// Only the fragment that satisfies the reference is loaded, so property X from the
			// other fragment stays out of the model.
			Assert.Null(wix.Find<WixProperty>("X"));

			// the fragment stays in its file: saved there when changed, not copied into the main file
			ext.Guid = "{11111111-2222-3333-4444-555555555559}";
			string saved = Path.Combine(_dir, "saved.wxs");
			wix.Save(saved);
			// The ComponentRef text is removed first, so any remaining "Ext\"" would mean the
			// component definition was copied into the main file.
			Assert.DoesNotContain("Ext\"", File.ReadAllText(saved).Replace("ComponentRef Id=\"Ext\"", ""));
			Assert.Contains("555555555559", File.ReadAllText(library));
			// Rewriting the library on save keeps its other fragments.
			Assert.Contains("Unrelated", File.ReadAllText(library));
		}

		[Fact]
		public void InsertedFragmentsJoinTheDocument()
		{
			string library = Write("lib.wxs", Library);
			Wix wix = Load(Product);
			List<string> added = new List<string>();
			wix.ComponentAdded += (s, e) => added.Add(((WixElement)e.Component).Id);
			// FragmentHelper.Load lists the fragments of a file and the filter keeps only "Lib".
			// ComponentAdded fires for each element the insert builds.
			wix.InsertFileFragments(library, Serialize.FragmentHelper.Load(library).Where(f => f.Id == "Lib").ToArray());

			Assert.Equal(new[] { "Ext" }, added);
			Assert.Equal("TARGETDIR", wix.Find<WixComponent>("Ext").Directory.Id);
			wix.InsertFileFragments(library, Serialize.FragmentHelper.Load(library).Where(f => f.Id == "Unrelated").ToArray());
			Assert.Equal(new[] { "Ext", "X" }, added); // a second insert announces only what it built
			string saved = Path.Combine(_dir, "saved.wxs");
			wix.Save(saved);
			// Unlike a resolved reference, an inserted fragment is written into the main file.
			Assert.Contains("<Fragment Id=\"Lib\">", File.ReadAllText(saved));
		}

		[Fact]
		public void RemoveDropsTheReferenceFromTheModelOnly()
		{
			// Remove drops the reference from the feature, and the reference indexer then returns
			// null for that id.
			Wix wix = Load(Referencing, e => e.Action = Wix.UnresolvedReferenceAction.Remove);
			Assert.Null(wix.RootFeatures.Single().ComponentReferences["Ext"]);
			string saved = Path.Combine(_dir, "saved.wxs");
			wix.Save(saved);
			// The ComponentRef still appears in the saved text, so Remove changes only the
			// in-memory model.
			Assert.Contains("ComponentRef Id=\"Ext\"", File.ReadAllText(saved));
		}

		[Fact]
		public void AbortAndBadReferencesStopTheLoad()
		{
			// Abort surfaces as OperationCanceledException out of Load.
			Assert.Throws<OperationCanceledException>(() => Load(Referencing, e => e.Action = Wix.UnresolvedReferenceAction.Abort));

			// Pointing the reference at a file whose only fragment lacks "Ext" makes Load throw
			// InvalidOperationException.
			string wrong = Write("wrong.wxs", Head + "<Fragment><Property Id='Y' Value='1' /></Fragment></Wix>");
			Assert.Throws<InvalidOperationException>(() => Load(Referencing, e =>
			{
				e.FileName = wrong;
				e.Action = Wix.UnresolvedReferenceAction.Resolved;
			}));
		}

		[Fact]
		public void AFileThatIsNotWixIsRefused()
		{
			// A root that is not Wix, or a Wix root in an older namespace, is refused with
			// FormatException, while FragmentHelper.Load on text that is not XML returns an empty
			// result instead of throwing.
			Assert.Throws<FormatException>(() => new Wix().Load(Write("x.xml", "<Project xmlns='http://schemas.microsoft.com/developer/msbuild/2003' />")));
			Assert.Throws<FormatException>(() => new Wix().LoadXml("<Wix xmlns='http://schemas.microsoft.com/wix/2003/01/wi'><Product /></Wix>"));
			Assert.Empty(Serialize.FragmentHelper.Load(Write("y.txt", "not xml")));
		}

		[Fact]
		public void ChangesAddsRemovesAndRenamesRaiseTheEvents()
		{
			Wix wix = Load(Product);
			List<string> events = new List<string>();
			wix.ComponentAdded += (s, e) => events.Add("added " + ((WixElement)e.Component).Id);
			wix.ComponentRemoving += (s, e) => events.Add("removing " + ((WixElement)e.Component).Id);
			wix.ComponentChanged += (s, e) => events.Add("changed " + ((WixElement)e.Component).Id + "." + e.Member.Name + "=" + e.NewValue);
			wix.ComponentRename += (s, e) => events.Add("rename " + e.OldName + ">" + e.NewName);

			WixFeature feature = wix.RootFeatures.Single();
			// Renaming to an Id another component already uses is rejected, and so is an Id
			// beginning with a digit.
			Assert.Throws<ArgumentException>(() => wix.Find<WixComponent>("Main").Id = "Other");
			Assert.Throws<ArgumentException>(() => feature.Id = "1st");
			feature.Title = "All";
			// Renaming raises a rename event and then a change event, and feature references
			// follow the new name.
			wix.Find<WixComponent>("Main").Id = "Core";
			WixProperty property = new WixProperty("P2", "2", wix);
			wix.Add(property);
			property.Dispose();
			wix.Destroy(wix.Find<WixComponent>("Other"));

			// As asserted, the rename pair and the removal of "Other" each appear twice; disposing
			// the added property raises its removing event.
			Assert.Equal(new[] {
				"changed Complete.Title=All",
				"rename Main>Core", "changed Core.Id=Core",
				"rename Main>Core", "changed Core.Id=Core",
				"added P2", "removing P2",
				"removing Other", "removing Other" }, events);
			// The feature's reference indexer follows the rename and returns null for the
			// destroyed component.
			Assert.Equal("Core", feature.ComponentReferences["Core"].Id);
			Assert.Null(feature.ComponentReferences["Other"]);
			Assert.Null(wix[typeof(WixProperty)]["P2"]);
		}

		[Fact]
		public void ClipboardDataMakesANewElementWithAFreeId()
		{
			Wix wix = Load(Product);
			// For each type, the first element of that type is serialized, passed through
			// BinaryFormatter and rebuilt as a copy under the same parent.
			foreach (Type type in new[] { typeof(WixFeature), typeof(WixDirectory), typeof(WixDialog) })
			{
				WixElement original = wix.Enum<WixElement>().First(e => e.GetType() == type);
				// Serialize must return a new data object rather than the element's own Data, or
				// the copy would share state with the original.
				object data = original.Serialize();
				Assert.NotSame(original.Data, data);
				// the X11 clipboard of Mono passes data through binary serialization
				BinaryFormatter formatter = new BinaryFormatter();
				MemoryStream stream = new MemoryStream();
				formatter.Serialize(stream, data);
				stream.Position = 0;
				data = formatter.Deserialize(stream);
				// Each element type is expected to have a constructor taking the data object and
				// the owning Wix.
				WixElement copy = (WixElement)Activator.CreateInstance(type, data, wix);
				((WixContainer)original.Parent).Add(copy);
				// Adding the copy to the original's parent has to give it a free Id.
				Assert.NotEqual(original.Id, copy.Id);
				// Stripping every Id attribute before comparing leaves the Ids as the only
				// permitted difference between the original and the copy.
				Func<WixElement, string> withoutIds = e => System.Text.RegularExpressions.Regex.Replace(Wix.ConvertToXml(e.Serialize()), " Id=\"[^\"]*\"", "");
				Assert.Equal(withoutIds(original), withoutIds(copy));
			}
			// the pasted directory's components got free Ids too
			Assert.Equal(new[] { "Main", "Main1", "Other" }, wix.Enum<WixComponent>().Select(c => c.Id).OrderBy(i => i).ToArray());

			// Passing the section makes ConvertToXml wrap the element in its section, and "Other"
			// lives in Fragment "Frag".
			string xml = Wix.ConvertToXml(wix.Find<WixComponent>("Other").Serialize(), wix.Find<WixComponent>("Other").Section);
			Assert.StartsWith("<Fragment Id=\"Frag\"", xml);
		}

		[Fact]
		public void LookupsFilterByIsAAndFindDropData()
		{
			Wix wix = Load(Product);
			// The type indexer returns Binary entries in document order and includes subclasses:
			// "Logo" comes back as a WixImage.
			Assert.Equal(new[] { "Logo", "Dll" }, wix[typeof(WixBinary)].Cast<WixElement>().Select(b => b.Id).ToArray());
			Assert.IsType<WixImage>(wix[typeof(WixBinary)]["Logo"]);
			// The three counted directories are TARGETDIR, ProgramFilesFolder and INSTALLDIR; the
			// fragment's DirectoryRef does not count.
			Assert.Equal(3, wix.Enum<WixDirectory>().Count());
			// A number is appended even when the base is free ("Feature" becomes "Feature1"), and
			// the taken "Main" becomes "Main1".
			Assert.Equal("Feature1", wix.CreateUniqueID<WixFeature>("Feature"));
			Assert.Equal("Main1", wix.CreateUniqueID<WixComponent>("Main"));

			WixDialog dialog = wix.Find<WixDialog>("Welcome");
			// A DataObject holding a WixElementId resolves to the same element, while a plain text
			// DataObject yields null.
			Assert.Same(dialog, wix[new DataObject(new WixElementId(dialog))]);
			Assert.Null(wix[new DataObject("text")]);
		}
	}
}
