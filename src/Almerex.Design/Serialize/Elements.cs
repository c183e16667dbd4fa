/*
 * Defines the data classes that XmlSerializer maps to WiX elements in the Wix namespace, from
 * features, directories and components down to files, registry entries, binaries, properties,
 * conditions and custom actions. Nearly every attribute is held as a string, so values pass
 * through exactly as read, and a null attribute is left out when writing. Where a class takes
 * child elements, they go into one Items list: names listed with XmlElement become typed objects,
 * and any other element is kept as an XmlElement in its place, so unmodelled content is written
 * back in its original order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Almerex.Design.Serialize
{
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Feature : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Title { get; set; }
		[XmlAttribute] public string Description { get; set; }
		[XmlAttribute] public string Level { get; set; }
		[XmlAttribute] public string Display { get; set; }
		/// <summary>
		/// Holds a Directory Id as plain text; when a directory is renamed, Wix.Rename compares
		/// this text with the old Id to find the features it must repoint.
		/// </summary>
		[XmlAttribute] public string ConfigurableDirectory { get; set; }
		[XmlAttribute] public string Absent { get; set; }
		[XmlAttribute] public string AllowAdvertise { get; set; }
		[XmlAttribute] public string InstallDefault { get; set; }
		[XmlAttribute] public string TypicalDefault { get; set; }

		/// <summary>
		/// A Wix-namespace child named Feature, ComponentRef or MergeRef becomes that class, and
		/// any other child lands here as an XmlElement. On write, each item's runtime type picks
		/// its element name, so only these three types or XmlElement may be added. Browsable(false)
		/// keeps the list out of the property grid.
		/// </summary>
		[XmlElement("Feature", typeof(Feature))]
		[XmlElement("ComponentRef", typeof(ComponentRef))]
		[XmlElement("MergeRef", typeof(MergeRef))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	/// <summary>&lt;FeatureRef&gt;: adds children to a feature defined elsewhere.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class FeatureRef : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string IgnoreParent { get; set; }

		/// <summary>
		/// Same child set as Feature.Items, so children added under a reference are written inside
		/// the FeatureRef element itself.
		/// </summary>
		[XmlElement("Feature", typeof(Feature))]
		[XmlElement("ComponentRef", typeof(ComponentRef))]
		[XmlElement("MergeRef", typeof(MergeRef))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class ComponentRef : WixItem
	{
		/// <summary>
		/// Names a Component by its Id; Wix.Rename rewrites matching references when that Id
		/// changes, and Wix.Destroy disposes them when the component is deleted.
		/// </summary>
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Primary { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class MergeRef : WixItem
	{
		/// <summary>
		/// Matched against a Merge's Id in the same way: renaming or destroying the merge updates
		/// or removes these references.
		/// </summary>
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Primary { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Directory : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Name { get; set; }
		[XmlAttribute] public string LongName { get; set; }
		[XmlAttribute] public string ShortName { get; set; }
		[XmlAttribute] public string SourceName { get; set; }
		[XmlAttribute] public string FileSource { get; set; }
		[XmlAttribute] public string DiskId { get; set; }

		[XmlElement("Directory", typeof(Directory))]
		[XmlElement("Component", typeof(Component))]
		[XmlElement("Merge", typeof(Merge))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	/// <summary>&lt;DirectoryRef&gt;: adds children to a directory defined elsewhere.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class DirectoryRef : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string FileSource { get; set; }
		[XmlAttribute] public string DiskId { get; set; }

		[XmlElement("Directory", typeof(Directory))]
		[XmlElement("Component", typeof(Component))]
		[XmlElement("Merge", typeof(Merge))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Component : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Guid { get; set; }
		[XmlAttribute] public string DiskId { get; set; }
		[XmlAttribute] public string KeyPath { get; set; }
		[XmlAttribute] public string Directory { get; set; }
		[XmlAttribute] public string Win64 { get; set; }
		[XmlAttribute] public string Permanent { get; set; }
		[XmlAttribute] public string SharedDllRefCount { get; set; }
		[XmlAttribute] public string NeverOverwrite { get; set; }
		[XmlAttribute] public string Transitive { get; set; }
		[XmlAttribute] public string Location { get; set; }

		/// <summary>
		/// The three registry names map to separate subclasses of RegistryBase, so each entry is
		/// read as, and written back under, its own element name.
		/// </summary>
		[XmlElement("Condition", typeof(Condition))]
		[XmlElement("File", typeof(File))]
		[XmlElement("CreateFolder", typeof(CreateFolder))]
		[XmlElement("Registry", typeof(Registry))]
		[XmlElement("RegistryKey", typeof(RegistryKey))]
		[XmlElement("RegistryValue", typeof(RegistryValue))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class File : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Name { get; set; }
		[XmlAttribute] public string LongName { get; set; }
		[XmlAttribute] public string ShortName { get; set; }
		[XmlAttribute] public string Source { get; set; }
		/// <summary>
		/// Source and src are independent attributes: each is read and written on its own, and
		/// neither fills the other.
		/// </summary>
		[XmlAttribute] public string src { get; set; }
		[XmlAttribute] public string KeyPath { get; set; }
		[XmlAttribute] public string DiskId { get; set; }
		[XmlAttribute] public string Vital { get; set; }
		[XmlAttribute] public string ReadOnly { get; set; }
		[XmlAttribute] public string Hidden { get; set; }

		/// <summary>
		/// File has no modelled children, so every child element stays an XmlElement and is written
		/// back unchanged.
		/// </summary>
		[XmlAnyElement, Browsable(false)]
		public List<XmlElement> Items { get; set; } = new List<XmlElement>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class CreateFolder : WixItem
	{
		[XmlAttribute] public string Directory { get; set; }

		[XmlAnyElement, Browsable(false)]
		public List<XmlElement> Items { get; set; } = new List<XmlElement>();
	}

	/// <summary>Common part of &lt;Registry&gt;, &lt;RegistryKey&gt; and &lt;RegistryValue&gt;.</summary>
	[Serializable]
	public abstract class RegistryBase : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Root { get; set; }
		[XmlAttribute] public string Key { get; set; }
		[XmlAttribute] public string Name { get; set; }
		[XmlAttribute] public string Value { get; set; }
		[XmlAttribute] public string Type { get; set; }
		[XmlAttribute] public string Action { get; set; }
		[XmlAttribute] public string KeyPath { get; set; }

		/// <summary>
		/// Registry entries nest: an entry may hold further Registry, RegistryKey or RegistryValue
		/// items, each read as its own subclass by element name.
		/// </summary>
		[XmlElement("Registry", typeof(Registry))]
		[XmlElement("RegistryKey", typeof(RegistryKey))]
		[XmlElement("RegistryValue", typeof(RegistryValue))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	/// <summary>
	/// The subclass only supplies the element name: XmlSerializer takes the name Registry from the
	/// class, and the XmlElement mappings select the class by that name.
	/// </summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Registry : RegistryBase { }

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class RegistryKey : RegistryBase { }

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class RegistryValue : RegistryBase { }

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Merge : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Language { get; set; }
		[XmlAttribute] public string SourceFile { get; set; }
		[XmlAttribute] public string src { get; set; }
		[XmlAttribute] public string DiskId { get; set; }
		[XmlAttribute] public string FileCompression { get; set; }

		[XmlAnyElement, Browsable(false)]
		public List<XmlElement> Items { get; set; } = new List<XmlElement>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Binary : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string SourceFile { get; set; }
		[XmlAttribute] public string src { get; set; }

		[XmlAnyElement, Browsable(false)]
		public List<XmlElement> Items { get; set; } = new List<XmlElement>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Property : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		/// <summary>
		/// The Value attribute and the element Text are kept apart, so a property written either
		/// way is saved back the same way.
		/// </summary>
		[XmlAttribute] public string Value { get; set; }
		[XmlAttribute] public string Admin { get; set; }
		[XmlAttribute] public string Hidden { get; set; }
		[XmlAttribute] public string Secure { get; set; }

		/// <summary>Value given as element text (older sources).</summary>
		[XmlText] public string Text { get; set; }

		[XmlAnyElement, Browsable(false)]
		public List<XmlElement> Items { get; set; } = new List<XmlElement>();
	}

	public enum ConditionAction
	{
		[XmlEnum("default")] @default,
		enable,
		disable,
		hide,
		show
	}

	/// <summary>&lt;Condition&gt;: launch, component, feature or control condition.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Condition : WixItem
	{
		[XmlAttribute] public string Message { get; set; }
		[XmlAttribute] public ConditionAction Action { get; set; }
		/// <summary>
		/// XmlSerializer sets this to true when Action is present on read, and writes Action only
		/// while it is true, so a condition without the attribute is saved without it.
		/// </summary>
		[XmlIgnore, Browsable(false)] public bool ActionSpecified { get; set; }
		[XmlAttribute] public string Level { get; set; }

		[XmlText] public string Value { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class CustomAction : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string BinaryKey { get; set; }
		[XmlAttribute] public string FileKey { get; set; }
		[XmlAttribute] public string Property { get; set; }
		[XmlAttribute] public string Directory { get; set; }
		[XmlAttribute] public string DllEntry { get; set; }
		[XmlAttribute] public string ExeCommand { get; set; }
		[XmlAttribute] public string Value { get; set; }
		[XmlAttribute] public string Execute { get; set; }
		[XmlAttribute] public string Return { get; set; }
		[XmlAttribute] public string Impersonate { get; set; }

		/// <summary>
		/// Inline script body when the custom action carries its code as element text; null
		/// otherwise.
		/// </summary>
		[XmlText] public string Script { get; set; }
	}
}
