using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Almerex.Design.Serialize
{
	/// <summary>The WiX v3 source namespace.</summary>
	public static class Xmlns
	{
		public const string Wix = "http://schemas.microsoft.com/wix/2006/wi";
	}

	/// <summary>Base of the WiX data classes: keeps the attributes no member models.</summary>
	[Serializable]
	public abstract class WixItem
	{
		[XmlAnyAttribute, Browsable(false)]
		public XmlAttribute[] AnyAttr { get; set; }
	}

	/// <summary>The &lt;Wix&gt; root element.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot("Wix", Namespace = Xmlns.Wix)]
	public class WixDocument : WixItem
	{
		[XmlNamespaceDeclarations, Browsable(false)]
		public XmlSerializerNamespaces Namespaces { get; set; }

		[XmlElement("Product", typeof(Product))]
		[XmlElement("Module", typeof(Module))]
		[XmlElement("Fragment", typeof(Fragment))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	/// <summary>A section (Product, Module or Fragment) of a WiX source.</summary>
	[Serializable]
	public abstract class Section : WixItem, IElementSection
	{
		[XmlAttribute]
		public string Id { get; set; }

		[XmlElement("Feature", typeof(Feature))]
		[XmlElement("FeatureRef", typeof(FeatureRef))]
		[XmlElement("Directory", typeof(Directory))]
		[XmlElement("DirectoryRef", typeof(DirectoryRef))]
		[XmlElement("Property", typeof(Property))]
		[XmlElement("Binary", typeof(Binary))]
		[XmlElement("Condition", typeof(Condition))]
		[XmlElement("CustomAction", typeof(CustomAction))]
		[XmlElement("UI", typeof(UI))]
		[XmlElement("InstallExecuteSequence", typeof(InstallExecuteSequence))]
		[XmlElement("InstallUISequence", typeof(InstallUISequence))]
		[XmlElement("AdminExecuteSequence", typeof(AdminExecuteSequence))]
		[XmlElement("AdminUISequence", typeof(AdminUISequence))]
		[XmlElement("AdvertiseExecuteSequence", typeof(AdvertiseExecuteSequence))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Product : Section
	{
		[XmlAttribute] public string Name { get; set; }
		[XmlAttribute] public string Language { get; set; }
		[XmlAttribute] public string Version { get; set; }
		[XmlAttribute] public string Manufacturer { get; set; }
		[XmlAttribute] public string UpgradeCode { get; set; }
		[XmlAttribute] public string Codepage { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Module : Section
	{
		[XmlAttribute] public string Language { get; set; }
		[XmlAttribute] public string Version { get; set; }
		[XmlAttribute] public string Guid { get; set; }
		[XmlAttribute] public string Codepage { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Fragment : Section
	{
		/// <summary>The file the fragment was read from (set by FragmentHelper.Load).</summary>
		[XmlIgnore, Browsable(false)]
		public string FileName { get; set; }

		public override string ToString()
		{
			string first = null;
			foreach (object item in Items)
			{
				if (!(item is XmlElement))
				{
					first = item.GetType().Name + " " + (item.GetType().GetProperty("Id") != null ? item.GetType().GetProperty("Id").GetValue(item, null) : null);
					break;
				}
			}
			return (Id ?? "Fragment") + (first != null ? " (" + first.Trim() + ")" : "");
		}
	}

	/// <summary>Reads the fragments of a WiX source file.</summary>
	public static class FragmentHelper
	{
		/// <summary>The fragments of a .wxs file; none if it isn't a WiX source.</summary>
		public static IEnumerable<Fragment> Load(string fileName)
		{
			List<Fragment> fragments = new List<Fragment>();
			try
			{
				foreach (object item in Read(fileName).Items)
				{
					Fragment fragment = item as Fragment;
					if (fragment != null)
					{
						fragment.FileName = fileName;
						fragments.Add(fragment);
					}
				}
			}
			catch (Exception)
			{
			}
			return fragments;
		}

		static XmlSerializer _serializer;

		internal static XmlSerializer Serializer
		{
			get { return _serializer ?? (_serializer = new XmlSerializer(typeof(WixDocument))); }
		}

		/// <summary>Reads a WiX source; throws FormatException when it isn't one.</summary>
		internal static WixDocument Read(string fileName)
		{
			using (XmlTextReader reader = new XmlTextReader(fileName))
			{
				return Read(reader);
			}
		}

		internal static WixDocument Read(XmlTextReader reader)
		{
			reader.XmlResolver = null;
			reader.MoveToContent();
			if (reader.LocalName != "Wix" || reader.NamespaceURI != Xmlns.Wix)
			{
				throw new FormatException("Not a WiX v3 source: the root element is <" + reader.Name + "> in namespace '" + reader.NamespaceURI + "', expected <Wix> in '" + Xmlns.Wix + "'.");
			}
			return (WixDocument)Serializer.Deserialize(reader);
		}
	}
}
