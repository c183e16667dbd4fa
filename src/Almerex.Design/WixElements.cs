/*
 * Wraps each kind of WiX source element in a designer component that reads and writes its
 * Serialize data object by attribute name, through the base class's GetDataValue and SetValue, so
 * property-grid edits raise change events through the project. Each internal three-argument
 * constructor wraps the given data as is. For the containers (feature, directory, component) it
 * also builds child wrappers from the data's Items list with Attach and insertData false, so the
 * data objects stay where they are and each child records that list as its owner. The public
 * constructors that take a data object pass it through Wix.Clone first. Features resolve their
 * component and merge references through the project, directories derive target and source paths
 * by walking up their parent directories, and a component keeps one condition child whose data
 * sits in its Items only while it has text. Product and Module turn off RaisesEvents, so their
 * edits skip change notification and project renaming.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace Almerex.Design
{
	/// <summary>
	/// A feature of the feature tree; its wrapped children are subfeatures, component references
	/// and merge references.
	/// </summary>
	public class WixFeature : WixContainer
	{
		public enum FeatureType
		{
			defaultFeature = 1
		}

		/// <summary>
		/// Builds fresh Feature data from the arguments; the level is stored as its decimal string,
		/// e.g. 2 becomes "2".
		/// </summary>
		public WixFeature(string id, int level, string title, string description, Wix project)
			: this(new Serialize.Feature { Id = id, Level = level.ToString(), Title = title, Description = description }, project, false)
		{
		}

		/// <summary>
		/// Hands the result of Wix.Clone to the internal constructor, which also wraps the child
		/// items of that result.
		/// </summary>
		public WixFeature(Serialize.Feature data, Wix project)
			: this((Serialize.Feature)Wix.Clone(data), project, false)
		{
		}

		/// <summary>
		/// The third argument only selects this overload; the data object is wrapped without
		/// cloning, and its Items must be non-null because the loop below walks them.
		/// </summary>
		internal WixFeature(Serialize.Feature data, Wix project, bool unused)
			: base(data, project)
		{
			// Items of any other type get no wrapper: they stay in the data and are saved, but
			// never appear among the children.
			foreach (object item in data.Items)
			{
				if (item is Serialize.Feature)
				{
					// Built with the internal constructor so the child wraps the very object in
					// data.Items; insertData is false because it is already there, while passing
					// the list still makes it the owner that Remove deletes from.
					Attach(new WixFeature((Serialize.Feature)item, project, false), data.Items, false);
				}
				else if (item is Serialize.ComponentRef)
				{
					Attach(new WixComponentRef((Serialize.ComponentRef)item, project, false), data.Items, false);
				}
				else if (item is Serialize.MergeRef)
				{
					Attach(new WixMergeRef((Serialize.MergeRef)item, project, false), data.Items, false);
				}
			}
		}

		[Category("Feature"), Description("Short text shown in the feature selection tree.")]
		public string Title
		{
			get { return GetDataValue("Title"); }
			set { SetValue("Title", "Title", value); }
		}

		[Category("Feature"), Description("Longer text shown when the feature is selected.")]
		public string Description
		{
			get { return GetDataValue("Description"); }
			set { SetValue("Description", "Description", value); }
		}

		/// <summary>
		/// Reads a missing or unparsable Level as 1: absent, "abc" or "70000" (outside the short
		/// range) all give 1, while "0" gives 0.
		/// </summary>
		[Category("Feature"), Description("Install level: 0 disables the feature; 1 installs it by default.")]
		public short Level
		{
			get
			{
				short level;
				return short.TryParse(GetDataValue("Level"), out level) ? level : (short)1;
			}
			// The short is written back as its decimal string, so a value read as 1 by default
			// becomes an explicit "1" once set.
			set { SetValue("Level", "Level", value.ToString()); }
		}

		[Category("Feature"), Description("collapse, expand, hidden or a display order number.")]
		public string Display
		{
			get { return GetDataValue("Display"); }
			set { SetValue("Display", "Display", value); }
		}

		[Category("Feature"), Description("allow or disallow: whether the user may make the feature absent.")]
		public string Absent
		{
			get { return GetDataValue("Absent"); }
			set { SetValue("Absent", "Absent", value); }
		}

		[Category("Feature"), Description("followParent, local or source.")]
		public string InstallDefault
		{
			get { return GetDataValue("InstallDefault"); }
			set { SetValue("InstallDefault", "InstallDefault", value); }
		}

		[Category("Feature"), Description("advertise or install.")]
		public string TypicalDefault
		{
			get { return GetDataValue("TypicalDefault"); }
			set { SetValue("TypicalDefault", "TypicalDefault", value); }
		}

		[Category("Feature"), Description("no, system, yes or disallow.")]
		public string AllowAdvertise
		{
			get { return GetDataValue("AllowAdvertise"); }
			set { SetValue("AllowAdvertise", "AllowAdvertise", value); }
		}

		/// <summary>The directory the user may change when selecting the feature.</summary>
		[Browsable(false)]
		public WixDirectory ConfigurableDirectory
		{
			get
			{
				// The attribute holds a directory Id; with no attribute or no project the result
				// is null, otherwise the project's Find decides.
				string id = GetDataValue("ConfigurableDirectory");
				return id == null || Project == null ? null : Project.Find<WixDirectory>(id);
			}
			// Stores the directory's Id; a null directory passes null, which removes the attribute
			// on an XmlElement.
			set { SetValue("ConfigurableDirectory", "ConfigurableDirectory", value == null ? null : value.Id); }
		}

		/// <summary>The parent feature (null for a root feature).</summary>
		[Browsable(false)]
		public WixFeature Feature
		{
			// Null both for a root feature and for a feature whose parent is any other kind of
			// container.
			get { return Parent as WixFeature; }
		}

		[Browsable(false)]
		public IEnumerable<WixFeature> FeatureElements
		{
			// Each of these collections is a live view: WixElementCollection filters _children on
			// every enumeration, so later adds and removes show up.
			get { return new WixElementCollection<WixFeature>(this); }
		}

		[Browsable(false)]
		public WixElementCollection<WixComponentRef> ComponentReferences
		{
			get { return new WixElementCollection<WixComponentRef>(this); }
		}

		[Browsable(false)]
		public WixElementCollection<WixMergeRef> ModuleReferences
		{
			get { return new WixElementCollection<WixMergeRef>(this); }
		}

		/// <summary>The components the feature references.</summary>
		public IEnumerable<WixComponent> GetComponents()
		{
			// Enumerated lazily; a reference that the project does not resolve to a WixComponent
			// is skipped, so fewer components than references can come back, and none without a
			// project.
			foreach (WixComponentRef reference in ComponentReferences)
			{
				WixComponent component = Project == null ? null : Project.FindComponentByRef(reference.Id) as WixComponent;
				if (component != null)
				{
					yield return component;
				}
			}
		}

		/// <summary>The merge modules the feature references.</summary>
		public IEnumerable<WixMerge> GetModules()
		{
			foreach (WixMergeRef reference in ModuleReferences)
			{
				// Same lookup as GetComponents, through FindMergeByRef; unresolved merge
				// references are skipped.
				WixMerge merge = Project == null ? null : Project.FindMergeByRef(reference.Id) as WixMerge;
				if (merge != null)
				{
					yield return merge;
				}
			}
		}
	}

	/// <summary>
	/// A directory of the install tree; its wrapped children are subdirectories, components and
	/// merge modules.
	/// </summary>
	public class WixDirectory : WixContainer
	{
		/// <summary>
		/// Ids treated as standard folders; IsSystemFolder matches them exactly and
		/// case-sensitively against Id.
		/// </summary>
		static readonly string[] _systemFolders = {
			"AdminToolsFolder", "AppDataFolder", "CommonAppDataFolder", "CommonFiles64Folder", "CommonFilesFolder",
			"DesktopFolder", "FavoritesFolder", "FontsFolder", "LocalAppDataFolder", "MyPicturesFolder", "NetHoodFolder",
			"PersonalFolder", "PrintHoodFolder", "ProgramFiles64Folder", "ProgramFilesFolder", "ProgramMenuFolder",
			"RecentFolder", "SendToFolder", "StartMenuFolder", "StartupFolder", "System16Folder", "System64Folder",
			"SystemFolder", "TempFolder", "TemplateFolder", "WindowsFolder", "WindowsVolume" };

		/// <summary>
		/// A new directory takes an Id generated by the project from "Directory" and uses that same
		/// string as its Name.
		/// </summary>
		public WixDirectory(Wix project)
			: this(NewData(project), project, false)
		{
		}

		public WixDirectory(Serialize.Directory data, Wix project)
			: this((Serialize.Directory)Wix.Clone(data), project, false)
		{
		}

		internal WixDirectory(Serialize.Directory data, Wix project, bool unused)
			: base(data, project)
		{
			AttachItems(this, data.Items, project);
		}

		/// <summary>
		/// Needs a non-null project, since the Id comes from project.CreateUniqueID.
		/// </summary>
		static Serialize.Directory NewData(Wix project)
		{
			string id = project.CreateUniqueID<WixDirectory>("Directory");
			return new Serialize.Directory { Id = id, Name = id };
		}

		/// <summary>Builds the Directory, Component and Merge children found in a data list.</summary>
		internal static void AttachItems(WixContainer directory, IList items, Wix project)
		{
			// Static and typed on WixContainer so any container can build these children from a
			// list; each child records items as its data owner, and other item types are left
			// unwrapped.
			foreach (object item in items)
			{
				if (item is Serialize.Directory)
				{
					directory.Attach(new WixDirectory((Serialize.Directory)item, project, false), items, false);
				}
				else if (item is Serialize.Component)
				{
					directory.Attach(new WixComponent((Serialize.Component)item, project, false), items, false);
				}
				else if (item is Serialize.Merge)
				{
					directory.Attach(new WixMerge((Serialize.Merge)item, project, false), items, false);
				}
			}
		}

		[Category("Directory"), Description("The name of the directory.")]
		public string Name
		{
			get { return GetDataValue("Name"); }
			set { SetValue("Name", "Name", value); }
		}

		[Category("Directory"), Description("The long name of the directory (WiX v2 sources).")]
		public string LongName
		{
			get { return GetDataValue("LongName"); }
			set { SetValue("LongName", "LongName", value); }
		}

		[Category("Directory"), Description("The name of the directory in the source image, when it differs from Name.")]
		public string SourceName
		{
			get { return GetDataValue("SourceName"); }
			set { SetValue("SourceName", "SourceName", value); }
		}

		[Category("Directory"), Description("The folder the files of this directory are taken from.")]
		public string FileSource
		{
			get { return GetDataValue("FileSource"); }
			set { SetValue("FileSource", "FileSource", value); }
		}

		[Category("Directory"), Description("The disk (Media) the files of this directory go to.")]
		public string DiskId
		{
			get { return GetDataValue("DiskId"); }
			set { SetValue("DiskId", "DiskId", value); }
		}

		public string GetDirectoryName()
		{
			// Prefers LongName over Name and falls back to Id, so a directory with only an Id
			// still has a display name.
			return LongName ?? Name ?? Id;
		}

		/// <summary>The parent directory (null for a root directory).</summary>
		[Browsable(false)]
		public WixDirectory Directory
		{
			get { return Parent as WixDirectory; }
		}

		[Browsable(false)]
		public bool IsRootDirectory
		{
			// True whenever the parent is not a directory, including when there is no parent at
			// all.
			get { return Directory == null; }
		}

		/// <summary>A standard Windows Installer folder (ProgramFilesFolder, SystemFolder, ...).</summary>
		[Browsable(false)]
		public bool IsSystemFolder
		{
			get { return Array.IndexOf(_systemFolders, Id) >= 0; }
		}

		/// <summary>A system folder or a folder below one; the Program Files trees count as application folders.</summary>
		[Browsable(false)]
		public bool IsSystemDescendantFolder
		{
			get
			{
				// Walks from this directory up through its parents; the nearest system folder
				// decides: under ProgramFilesFolder or ProgramFiles64Folder the answer is false,
				// under SystemFolder or AppDataFolder it is true. With no system folder on the way
				// up it is false.
				for (WixDirectory directory = this; directory != null; directory = directory.Directory)
				{
					if (directory.IsSystemFolder)
					{
						return !directory.Id.StartsWith("ProgramFiles");
					}
				}
				return false;
			}
		}

		/// <summary>The installed location, e.g. [ProgramFilesFolder]Company\Product\.</summary>
		[Category("Location"), Description("The target location of the directory.")]
		public string TargetPath
		{
			get
			{
				// Roots and system folders are written as the installer property "[Id]", and every
				// deeper path is built on one of them.
				if (IsRootDirectory || IsSystemFolder)
				{
					return "[" + Id + "]";
				}
				string name = GetDirectoryName();
				int bar = name.IndexOf('|');
				// Appends the part after '|' and a backslash to the parent's path:
				// ProgramFilesFolder > "CO|Company" > "Product" gives
				// "[ProgramFilesFolder]Company\Product\". The parent exists here because roots
				// returned above.
				return Directory.TargetPath + (bar >= 0 ? name.Substring(bar + 1) : name) + "\\";
			}
		}

		/// <summary>The folder on disk the directory's files come from, resolved against the .wxs location.</summary>
		[Category("Location"), Description("The source folder of the directory's files.")]
		public string srcPath
		{
			get
			{
				// Relative sources are resolved against the folder of the project file, or the
				// process's current directory when the project has no file name.
				string baseDir = Project != null && Project.FileName != null ? Path.GetDirectoryName(Project.FileName) : Environment.CurrentDirectory;
				string fileSource = FileSource;
				// A FileSource wins over all names and parents; Path.Combine keeps an absolute
				// FileSource as it is.
				if (fileSource != null)
				{
					return Path.GetFullPath(Path.Combine(baseDir, fileSource));
				}
				// SourceName is preferred, then LongName, then Name, and only the part after '|'
				// is used, as in TargetPath.
				string name = SourceName ?? LongName ?? Name;
				if (name != null && name.IndexOf('|') >= 0)
				{
					name = name.Substring(name.IndexOf('|') + 1);
				}
				if (IsRootDirectory)
				{
					// A root named "SourceDir", or with no name, maps to the base folder itself;
					// any other root name becomes a subfolder of it.
					return name == null || name == "SourceDir" ? baseDir : Path.Combine(baseDir, name);
				}
				// Recurses up the parents: base C:\src, root "SourceDir", child "bin" gives
				// C:\src\bin; a name of "." or no name reuses the parent's folder unchanged.
				return name == null || name == "." ? Directory.srcPath : Path.Combine(Directory.srcPath, name);
			}
		}

		[Browsable(false)]
		public IEnumerable<WixDirectory> DirectoryElements
		{
			get { return new WixElementCollection<WixDirectory>(this); }
		}

		[Browsable(false)]
		public IEnumerable<WixMerge> MergeElements
		{
			get { return new WixElementCollection<WixMerge>(this); }
		}

		[Browsable(false)]
		public IEnumerable<WixComponent> ComponentElements
		{
			get { return new WixElementCollection<WixComponent>(this); }
		}
	}

	/// <summary>
	/// A component: a unit of install content placed in a directory, with one condition and its
	/// File, Registry and other items as children.
	/// </summary>
	public class WixComponent : WixContainer
	{
		/// <summary>
		/// Never null after construction: the constructor either wraps the first Condition in the
		/// data or makes an empty one.
		/// </summary>
		WixCondition _condition;

		/// <summary>
		/// A new component gets a project-generated Id and a new GUID in braced, upper-case form,
		/// such as "{0A1B...}".
		/// </summary>
		public WixComponent(Wix project)
			: this(new Serialize.Component { Id = project.CreateUniqueID<WixComponent>("Component"), Guid = System.Guid.NewGuid().ToString("B").ToUpperInvariant() }, project, false)
		{
		}

		public WixComponent(Serialize.Component data, Wix project)
			: this((Serialize.Component)Wix.Clone(data), project, false)
		{
		}

		internal WixComponent(Serialize.Component data, Wix project, bool unused)
			: base(data, project)
		{
			foreach (object item in data.Items)
			{
				if (item is Serialize.Condition)
				{
					// Only the first Condition is wrapped; any later Condition items stay in the
					// data without a wrapper.
					if (_condition == null)
					{
						_condition = new WixCondition((Serialize.Condition)item, project, false);
						Attach(_condition, data.Items, false);
					}
				}
				else if (WixComponentItem.TypeOf(item) != null)
				{
					// Recognized items are wrapped in place through the public WixComponentItem
					// constructor, which does not clone.
					Attach(new WixComponentItem(item, project), data.Items, false);
				}
			}
			if (_condition == null)
			{
				// The empty condition is attached with a null data list, so its data is not in
				// Items until SyncCondition puts it there.
				_condition = new WixCondition(new Serialize.Condition(), project, false);
				Attach(_condition, null, false);
			}
		}

		/// <summary>The component's condition (always present; its text is empty when there is none).</summary>
		[Category("Component"), Description("The condition under which the component is installed."), TypeConverter(typeof(ExpandableObjectConverter))]
		public WixCondition Condition
		{
			get { return _condition; }
		}

		/// <summary>The directory the component is installed to.</summary>
		[Browsable(false)]
		public WixDirectory Directory
		{
			get { return Parent as WixDirectory; }
		}

		[Category("Component"), Description("The component's GUID.")]
		public string Guid
		{
			get { return GetDataValue("Guid"); }
			set { SetValue("Guid", "Guid", value); }
		}

		[Category("Component"), Description("The disk (Media) the component's files go to.")]
		public string DiskId
		{
			get { return GetDataValue("DiskId"); }
			set { SetValue("DiskId", "DiskId", value); }
		}

		[Category("Component"), Description("yes: the component's directory is its key path.")]
		public string KeyPath
		{
			get { return GetDataValue("KeyPath"); }
			set { SetValue("KeyPath", "KeyPath", value); }
		}

		[Category("Component"), Description("yes: the component is never uninstalled.")]
		public string Permanent
		{
			get { return GetDataValue("Permanent"); }
			set { SetValue("Permanent", "Permanent", value); }
		}

		[Category("Component"), Description("yes: the component is 64-bit.")]
		public string Win64
		{
			get { return GetDataValue("Win64"); }
			set { SetValue("Win64", "Win64", value); }
		}

		/// <summary>Keeps the condition's data in the component exactly when it has text.</summary>
		internal void SyncCondition()
		{
			// Keeps the data in step with the condition text: the condition's data is present in
			// Items exactly when the text is non-empty, and _dataOwner follows, so a later Remove
			// deletes from the right list. Raises no change events itself.
			Serialize.Component data = (Serialize.Component)_data;
			bool present = data.Items.Contains(_condition._data);
			bool wanted = !string.IsNullOrEmpty(_condition.Condition);
			if (wanted && !present)
			{
				// Inserted at index 0, so the Condition comes first among the component's data
				// items.
				data.Items.Insert(0, _condition._data);
				_condition._dataOwner = data.Items;
			}
			else if (!wanted && present)
			{
				data.Items.Remove(_condition._data);
				_condition._dataOwner = null;
			}
		}

		/// <summary>A child of a component: File, CreateFolder, Registry, User, WebApp, SqlDatabase.</summary>
		public class WixComponentItem : WixElement
		{
			/// <summary>
			/// The order matters to TypeOf: only entries from index 3 on (User, WebApp,
			/// SqlDatabase) are recognized from XmlElement names, while the first three come from
			/// typed Serialize classes.
			/// </summary>
			static readonly string[] _types = { "File", "CreateFolder", "Registry", "User", "WebApp", "SqlDatabase" };

			public WixComponentItem(object data, Wix project)
				: base(data, project)
			{
			}

			/// <summary>The item kinds (the ComponentPage groups and image keys).</summary>
			public static string[] Types
			{
				// Returns a copy, so callers cannot change the array TypeOf relies on.
				get { return (string[])_types.Clone(); }
			}

			/// <summary>The kind of an item's data, or null when it isn't a component item.</summary>
			internal static string TypeOf(object data)
			{
				if (data is Serialize.File) return "File";
				if (data is Serialize.CreateFolder) return "CreateFolder";
				// Any class deriving from RegistryBase counts as a Registry item.
				if (data is Serialize.RegistryBase) return "Registry";
				XmlElement element = data as XmlElement;
				// An XmlElement named "File" has index 0 here and so is not an item; only typed
				// File data is.
				if (element != null && Array.IndexOf(_types, element.LocalName) >= 3)
				{
					return element.LocalName;
				}
				return null;
			}

			[Category("Identity"), Description("The kind of the item.")]
			public string ElementType
			{
				get { return TypeOf(_data); }
			}

			/// <summary>The item's data, for the property grid.</summary>
			[Browsable(false)]
			public object ElementData
			{
				get { return _data; }
			}

			protected internal override string DataId
			{
				// Falls back through Id, Name, Key and Directory for a display id; the setter
				// always writes "Id", even when the value shown came from another attribute.
				get { return GetDataValue("Id") ?? GetDataValue("Name") ?? GetDataValue("Key") ?? GetDataValue("Directory"); }
				set { SetDataValue("Id", value); }
			}

			protected internal override bool HasUniqueId
			{
				// Only an explicit Id attribute counts, so renaming an item named by Name, Key or
				// Directory skips the project's uniqueness check.
				get { return GetDataValue("Id") != null; }
			}
		}
	}

	/// <summary>A feature's reference to a component; its Id is the component's Id.</summary>
	public class WixComponentRef : WixElement
	{
		/// <summary>
		/// Cloned public wrapper; the internal constructor below wraps the data as is.
		/// </summary>
		public WixComponentRef(Serialize.ComponentRef data, Wix project)
			: this((Serialize.ComponentRef)Wix.Clone(data), project, false)
		{
		}

		public WixComponentRef(string id, Wix project)
			: this(new Serialize.ComponentRef { Id = id }, project, false)
		{
		}

		internal WixComponentRef(Serialize.ComponentRef data, Wix project, bool unused)
			: base(data, project)
		{
		}

		/// <summary>
		/// The Id repeats a component's Id, so changing it must not be rejected by the uniqueness
		/// check.
		/// </summary>
		protected internal override bool HasUniqueId
		{
			get { return false; }
		}
	}

	/// <summary>A feature's reference to a merge module; its Id is the merge's Id.</summary>
	public class WixMergeRef : WixElement
	{
		public WixMergeRef(Serialize.MergeRef data, Wix project)
			: this((Serialize.MergeRef)Wix.Clone(data), project, false)
		{
		}

		public WixMergeRef(string id, Wix project)
			: this(new Serialize.MergeRef { Id = id }, project, false)
		{
		}

		internal WixMergeRef(Serialize.MergeRef data, Wix project, bool unused)
			: base(data, project)
		{
		}

		/// <summary>
		/// Same as for component references: the Id names a merge that already has it.
		/// </summary>
		protected internal override bool HasUniqueId
		{
			get { return false; }
		}
	}

	/// <summary>A merge module placed in a directory.</summary>
	public class WixMerge : WixElement
	{
		/// <summary>
		/// New merge data defaults to Language "1033" and DiskId "1".
		/// </summary>
		public WixMerge(string id, string sourceFile, Wix project)
			: this(new Serialize.Merge { Id = id, SourceFile = sourceFile, Language = "1033", DiskId = "1" }, project, false)
		{
		}

		public WixMerge(Serialize.Merge data, Wix project)
			: this((Serialize.Merge)Wix.Clone(data), project, false)
		{
		}

		internal WixMerge(Serialize.Merge data, Wix project, bool unused)
			: base(data, project)
		{
		}

		[Category("Merge"), Description("The .msm file.")]
		public string SourceFile
		{
			// Reads SourceFile, falling back to the "src" attribute.
			get { return GetDataValue("SourceFile") ?? GetDataValue("src"); }
			// Writes back to "src" only when the data has src and no SourceFile, keeping the
			// attribute the source used; the change event always names the SourceFile property.
			set { SetValue("SourceFile", GetDataValue("SourceFile") == null && GetDataValue("src") != null ? "src" : "SourceFile", value); }
		}

		[Category("Merge"), Description("The language of the merge module.")]
		public string Language
		{
			get { return GetDataValue("Language"); }
			set { SetValue("Language", "Language", value); }
		}

		[Category("Merge"), Description("The disk (Media) the module's files go to.")]
		public string DiskId
		{
			get { return GetDataValue("DiskId"); }
			set { SetValue("DiskId", "DiskId", value); }
		}

		public string GetFileName()
		{
			string file = SourceFile;
			// Only the file name of the path, e.g. "lib\x.msm" gives "x.msm"; with no source file
			// the Id stands in.
			return file == null ? Id : Path.GetFileName(file);
		}

		[Browsable(false)]
		public WixDirectory Directory
		{
			get { return Parent as WixDirectory; }
		}
	}

	/// <summary>A &lt;Binary&gt; resource.</summary>
	public class WixBinary : WixElement
	{
		public WixBinary(string id, string fileName, Wix project)
			: this(new Serialize.Binary { Id = id, SourceFile = fileName }, project, false)
		{
		}

		public WixBinary(Serialize.Binary data, Wix project)
			: this((Serialize.Binary)Wix.Clone(data), project, false)
		{
		}

		internal WixBinary(Serialize.Binary data, Wix project, bool unused)
			: base(data, project)
		{
		}

		/// <summary>An image file (bitmap, icon, ...) by its extension.</summary>
		internal static bool IsImageFile(string fileName)
		{
			// Null gives the empty extension, which matches nothing; case is ignored, so
			// "Logo.PNG" matches ".png".
			string ext = fileName == null ? "" : Path.GetExtension(fileName).ToLowerInvariant();
			// A file without an extension yields "" and is not an image.
			return Array.IndexOf(new string[] { ".bmp", ".ico", ".jpg", ".jpeg", ".png", ".gif", ".dib" }, ext) >= 0;
		}

		[Category("Binary"), Description("The file stored in the Binary table.")]
		public string FileName
		{
			get { return GetDataValue("SourceFile") ?? GetDataValue("src"); }
			// Same SourceFile-or-src choice as WixMerge, but the change event names the FileName
			// property.
			set { SetValue("FileName", GetDataValue("SourceFile") == null && GetDataValue("src") != null ? "src" : "SourceFile", value); }
		}
	}

	/// <summary>A &lt;Binary&gt; resource that is an image.</summary>
	public class WixImage : WixBinary
	{
		/// <summary>
		/// Adds no members; the distinct type alone marks a binary as an image.
		/// </summary>
		public WixImage(string id, string fileName, Wix project)
			: base(id, fileName, project)
		{
		}

		public WixImage(Serialize.Binary data, Wix project)
			: base(data, project)
		{
		}

		internal WixImage(Serialize.Binary data, Wix project, bool unused)
			: base(data, project, false)
		{
		}
	}

	/// <summary>A &lt;Condition&gt; (of a component, or a launch condition).</summary>
	public class WixCondition : WixElement
	{
		public WixCondition(Serialize.Condition data, Wix project)
			: this((Serialize.Condition)Wix.Clone(data), project, false)
		{
		}

		internal WixCondition(Serialize.Condition data, Wix project, bool unused)
			: base(data, project)
		{
		}

		[Category("Requirement"), Description("The condition expression.")]
		public string Condition
		{
			// The text lives in the data's "Value" attribute.
			get { return GetDataValue("Value"); }
			set
			{
				// Empty text is stored as null, so the getter returns null, never "".
				// SyncCondition runs afterwards even when SetValue found no change, putting the
				// data in or taking it out of the component's Items.
				SetValue("Condition", "Value", string.IsNullOrEmpty(value) ? null : value);
				if (Parent is WixComponent)
				{
					((WixComponent)Parent).SyncCondition();
				}
			}
		}

		/// <summary>
		/// Overridden only to hide Id from the property grid; reading and writing behave as in the
		/// base.
		/// </summary>
		[Browsable(false)]
		public override string Id
		{
			get { return base.Id; }
			set { base.Id = value; }
		}

		protected internal override bool HasUniqueId
		{
			// A condition's Id is not an identifier that must be unique, so no check runs.
			get { return false; }
		}

		public override string ToString()
		{
			// Shows an empty string for no condition, instead of the base's fallback to the type
			// name.
			return Condition ?? "";
		}
	}

	/// <summary>A launch condition: a &lt;Condition&gt; with a message in the Product or Module.</summary>
	public class WixLaunchCondition : WixCondition
	{
		/// <summary>
		/// Wraps the given data through the WixCondition public constructor, so it is cloned too.
		/// </summary>
		public WixLaunchCondition(Serialize.Condition data, Wix project)
			: base(data, project)
		{
		}

		internal WixLaunchCondition(Serialize.Condition data, Wix project, bool unused)
			: base(data, project, false)
		{
		}

		[Category("Requirement"), Description("The text shown when the condition is false.")]
		public string Message
		{
			get { return GetDataValue("Message"); }
			set { SetValue("Message", "Message", value); }
		}
	}

	public class WixProperty : WixElement
	{
		public WixProperty(string id, string value, Wix project)
			: this(new Serialize.Property { Id = id, Value = value }, project, false)
		{
		}

		public WixProperty(Serialize.Property data, Wix project)
			: this((Serialize.Property)Wix.Clone(data), project, false)
		{
		}

		internal WixProperty(Serialize.Property data, Wix project, bool unused)
			: base(data, project)
		{
		}

		[Category("Property"), Description("The value of the property.")]
		public string Value
		{
			// Falls back to "Text" when there is no "Value".
			get { return GetDataValue("Value") ?? GetDataValue("Text"); }
			// Writes to "Text" only when the data has Text and no Value, so the original form is
			// kept; the event names Value either way.
			set { SetValue("Value", GetDataValue("Value") == null && GetDataValue("Text") != null ? "Text" : "Value", value); }
		}

		[Category("Property"), Description("yes: the property may be passed to the server side.")]
		public string Secure
		{
			get { return GetDataValue("Secure"); }
			set { SetValue("Secure", "Secure", value); }
		}

		[Category("Property"), Description("yes: the value is not written to the log.")]
		public string Hidden
		{
			get { return GetDataValue("Hidden"); }
			set { SetValue("Hidden", "Hidden", value); }
		}

		[Category("Property"), Description("yes: the property is kept for administrative installs.")]
		public string Admin
		{
			get { return GetDataValue("Admin"); }
			set { SetValue("Admin", "Admin", value); }
		}
	}

	/// <summary>A &lt;ProgressText&gt;; its Id is the action name.</summary>
	public class WixProgressText : WixElement
	{
		public WixProgressText(Serialize.ProgressText data, Wix project)
			: this((Serialize.ProgressText)Wix.Clone(data), project, false)
		{
		}

		internal WixProgressText(Serialize.ProgressText data, Wix project, bool unused)
			: base(data, project)
		{
		}

		/// <summary>
		/// The Id of a progress text is its Action attribute, so renaming it changes the action it
		/// applies to.
		/// </summary>
		protected internal override string DataId
		{
			get { return GetDataValue("Action"); }
			set { SetDataValue("Action", value); }
		}

		protected internal override bool HasUniqueId
		{
			// An action name may repeat across elements, so no uniqueness check runs.
			get { return false; }
		}

		[Category("Progress Text"), Description("The template of the action data, e.g. File: [1].")]
		public string Template
		{
			get { return GetDataValue("Template"); }
			set { SetValue("Template", "Template", value); }
		}

		[Category("Progress Text"), Description("The text shown while the action runs.")]
		public string Value
		{
			get { return GetDataValue("Value"); }
			set { SetValue("Value", "Value", value); }
		}
	}

	public class WixTextStyle : WixElement
	{
		public WixTextStyle(Serialize.TextStyle data, Wix project)
			: this((Serialize.TextStyle)Wix.Clone(data), project, false)
		{
		}

		internal WixTextStyle(Serialize.TextStyle data, Wix project, bool unused)
			: base(data, project)
		{
		}

		/// <summary>
		/// Font and color values are kept as raw strings; nothing here parses or checks them.
		/// </summary>
		[Category("Font")] public string FaceName { get { return GetDataValue("FaceName"); } set { SetValue("FaceName", "FaceName", value); } }
		[Category("Font")] public string Size { get { return GetDataValue("Size"); } set { SetValue("Size", "Size", value); } }
		[Category("Font")] public string Bold { get { return GetDataValue("Bold"); } set { SetValue("Bold", "Bold", value); } }
		[Category("Font")] public string Italic { get { return GetDataValue("Italic"); } set { SetValue("Italic", "Italic", value); } }
		[Category("Font")] public string Underline { get { return GetDataValue("Underline"); } set { SetValue("Underline", "Underline", value); } }
		[Category("Font")] public string Strike { get { return GetDataValue("Strike"); } set { SetValue("Strike", "Strike", value); } }
		[Category("Color")] public string Red { get { return GetDataValue("Red"); } set { SetValue("Red", "Red", value); } }
		[Category("Color")] public string Green { get { return GetDataValue("Green"); } set { SetValue("Green", "Green", value); } }
		[Category("Color")] public string Blue { get { return GetDataValue("Blue"); } set { SetValue("Blue", "Blue", value); } }
	}

	public class WixUIText : WixElement
	{
		public WixUIText(Serialize.UIText data, Wix project)
			: this((Serialize.UIText)Wix.Clone(data), project, false)
		{
		}

		internal WixUIText(Serialize.UIText data, Wix project, bool unused)
			: base(data, project)
		{
		}

		[Category("UI Text"), Description("The localizable text.")]
		public string Value
		{
			get { return GetDataValue("Value"); }
			set { SetValue("Value", "Value", value); }
		}
	}

	public class WixError : WixElement
	{
		public WixError(Serialize.Error data, Wix project)
			: this((Serialize.Error)Wix.Clone(data), project, false)
		{
		}

		internal WixError(Serialize.Error data, Wix project, bool unused)
			: base(data, project)
		{
		}

		[Category("Error"), Description("The error message template.")]
		public string Value
		{
			get { return GetDataValue("Value"); }
			set { SetValue("Value", "Value", value); }
		}
	}

	public class WixCustomAction : WixElement
	{
		public WixCustomAction(Serialize.CustomAction data, Wix project)
			: this((Serialize.CustomAction)Wix.Clone(data), project, false)
		{
		}

		internal WixCustomAction(Serialize.CustomAction data, Wix project, bool unused)
			: base(data, project)
		{
		}

		/// <summary>
		/// Each setter writes the attribute of the same name and raises the change events; values
		/// are not validated.
		/// </summary>
		[Category("Custom Action")] public string BinaryKey { get { return GetDataValue("BinaryKey"); } set { SetValue("BinaryKey", "BinaryKey", value); } }
		[Category("Custom Action")] public string FileKey { get { return GetDataValue("FileKey"); } set { SetValue("FileKey", "FileKey", value); } }
		[Category("Custom Action")] public string Property { get { return GetDataValue("Property"); } set { SetValue("Property", "Property", value); } }
		[Category("Custom Action")] public string Directory { get { return GetDataValue("Directory"); } set { SetValue("Directory", "Directory", value); } }
		[Category("Custom Action")] public string DllEntry { get { return GetDataValue("DllEntry"); } set { SetValue("DllEntry", "DllEntry", value); } }
		[Category("Custom Action")] public string ExeCommand { get { return GetDataValue("ExeCommand"); } set { SetValue("ExeCommand", "ExeCommand", value); } }
		[Category("Custom Action")] public string Value { get { return GetDataValue("Value"); } set { SetValue("Value", "Value", value); } }
		[Category("Custom Action")] public string Execute { get { return GetDataValue("Execute"); } set { SetValue("Execute", "Execute", value); } }
		[Category("Custom Action")] public string Return { get { return GetDataValue("Return"); } set { SetValue("Return", "Return", value); } }
	}

	/// <summary>The Product section's attributes, for the property grid.</summary>
	public class WixProduct : WixElement
	{
		/// <summary>
		/// The section data is wrapped without cloning, so edits go straight into the Product
		/// element.
		/// </summary>
		internal WixProduct(Serialize.Product data, Wix project)
			: base(data, project)
		{
		}

		/// <summary>
		/// With this false, Change raises no ComponentChanging or ComponentChanged, and setting Id
		/// writes DataId directly without Project.Rename.
		/// </summary>
		internal override bool RaisesEvents
		{
			get { return false; }
		}

		[Category("Product")] public string Name { get { return GetDataValue("Name"); } set { SetValue("Name", "Name", value); } }
		[Category("Product")] public string Manufacturer { get { return GetDataValue("Manufacturer"); } set { SetValue("Manufacturer", "Manufacturer", value); } }
		[Category("Product")] public string Version { get { return GetDataValue("Version"); } set { SetValue("Version", "Version", value); } }
		[Category("Product")] public string Language { get { return GetDataValue("Language"); } set { SetValue("Language", "Language", value); } }
		[Category("Product")] public string UpgradeCode { get { return GetDataValue("UpgradeCode"); } set { SetValue("UpgradeCode", "UpgradeCode", value); } }
		[Category("Product")] public string Codepage { get { return GetDataValue("Codepage"); } set { SetValue("Codepage", "Codepage", value); } }
	}

	/// <summary>The Module section's attributes, for the property grid.</summary>
	public class WixModule : WixElement
	{
		/// <summary>
		/// Same as WixProduct: the Module data is wrapped directly.
		/// </summary>
		internal WixModule(Serialize.Module data, Wix project)
			: base(data, project)
		{
		}

		internal override bool RaisesEvents
		{
			// Turns off change events and renaming, as for the product.
			get { return false; }
		}

		[Category("Module")] public string Version { get { return GetDataValue("Version"); } set { SetValue("Version", "Version", value); } }
		[Category("Module")] public string Language { get { return GetDataValue("Language"); } set { SetValue("Language", "Language", value); } }
		[Category("Module")] public string Guid { get { return GetDataValue("Guid"); } set { SetValue("Guid", "Guid", value); } }
		[Category("Module")] public string Codepage { get { return GetDataValue("Codepage"); } set { SetValue("Codepage", "Codepage", value); } }
	}
}
