using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Almerex.Design.Serialize
{
	/// <summary>The WiX v3 source namespace.</summary>
	public static class Xmlns
	{
		public const string Wix = "http://schemas.microsoft.com/wix/2006/wi";
	}

	/// <summary>Base of the WiX data classes: keeps the attributes no member models.
	/// Binary serialization (the clipboard) goes through the object's XML (XmlForm).</summary>
	[Serializable]
	public abstract class WixItem : ISerializable
	{
		/// <summary>
		/// Collects the attributes that no property maps, so they are written back; hidden from the
		/// grid.
		/// </summary>
		[XmlAnyAttribute, Browsable(false)]
		public XmlAttribute[] AnyAttr { get; set; }

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			XmlForm.Write(this, info);
		}
	}

	/// <summary>Stands in for a data object in a binary stream: its type and XML.</summary>
	[Serializable]
	sealed class XmlForm : ISerializable, IObjectReference
	{
		readonly string _type;
		readonly string _xml;
		readonly string _name;

		XmlForm(SerializationInfo info, StreamingContext context)
		{
			_type = info.GetString("Type");
			_xml = info.GetString("Xml");
			_name = info.GetString("Name");
		}

		internal static void Write(object data, SerializationInfo info)
		{
			// SetType makes the formatter record XmlForm instead of the data type; reading the
			// stream then builds an XmlForm and calls GetRealObject to get the real object.
			info.SetType(typeof(XmlForm));
			info.AddValue("Type", data.GetType().FullName);
			info.AddValue("Xml", Wix.ToXml(data, null));
			// The action name is carried beside the XML and put back by GetRealObject after
			// FromXml; it is null for other data.
			info.AddValue("Name", data is ActionSequenceType ? ((ActionSequenceType)data).Name : null);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An XmlForm exists only while a stream is read; writing one throws.
			throw new NotSupportedException();
		}

		object IObjectReference.GetRealObject(StreamingContext context)
		{
			// Looks the type up by full name in this assembly; throwOnError true makes an unknown
			// name throw.
			Type type = typeof(XmlForm).Assembly.GetType(_type, true);
			object data = Wix.FromXml(type, _xml);
			if (data is ActionSequenceType)
			{
				((ActionSequenceType)data).Name = _name;
			}
			return data;
		}
	}

	/// <summary>The &lt;Wix&gt; root element.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot("Wix", Namespace = Xmlns.Wix)]
	public class WixDocument : WixItem
	{
		/// <summary>
		/// Keeps the namespace prefixes declared on the root so they are written back.
		/// </summary>
		[XmlNamespaceDeclarations, Browsable(false)]
		public XmlSerializerNamespaces Namespaces { get; set; }

		/// <summary>Comments and processing instructions before the root element.</summary>
		[XmlIgnore, Browsable(false)]
		public List<XmlNode> Prolog { get; set; } = new List<XmlNode>();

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
					// Takes the type name and Id of the first modelled item, skipping raw
					// XmlElements. With no Id this ends in a space that Trim drops. With Id null
					// and a Directory INSTALLDIR first, the result is "Fragment (Directory
					// INSTALLDIR)".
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
			// Any failure (a missing file, bad XML or the wrong root) returns the fragments
			// collected so far, usually none.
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
			// The serializer is costly to build, so it is made on first use and then reused.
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
			// With no resolver on the reader or the document, external DTDs and entities are not
			// fetched.
			reader.XmlResolver = null;
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(reader);
			XmlElement root = doc.DocumentElement;
			// A root named Wix in another namespace fails here as well.
			if (root.LocalName != "Wix" || root.NamespaceURI != Xmlns.Wix)
			{
				throw new FormatException("Not a WiX v3 source: the root element is <" + root.Name + "> in namespace '" + root.NamespaceURI + "', expected <Wix> in '" + Xmlns.Wix + "'.");
			}
			// Keep must run before deserializing because XmlSerializer skips comments and
			// processing instructions; once they are elements, they reach the XmlAnyElement lists.
			Keep(root);
			WixDocument document = (WixDocument)Serializer.Deserialize(new XmlNodeReader(root));
			// Nodes before the root sit at document level, which Keep never visits; the XML
			// declaration and doctype are other node types and are not collected.
			for (XmlNode node = doc.FirstChild; node != root; node = node.NextSibling)
			{
				if (node is XmlComment || node is XmlProcessingInstruction)
				{
					document.Prolog.Add(node);
				}
			}
			return document;
		}

		/// <summary>The namespace of the elements that stand for comments and processing instructions
		/// (&lt;?include?&gt;, &lt;?define?&gt;, ...) in the data, so that they keep their place.</summary>
		internal const string KeptNs = "urn:almerex:kept";

		/// <summary>Replaces the comments and processing instructions below the node by stand-in elements.</summary>
		static void Keep(XmlNode parent)
		{
			// Iterates over a copy, since ReplaceChild changes ChildNodes during the loop.
			foreach (XmlNode node in new List<XmlNode>(parent.ChildNodes.Cast<XmlNode>()))
			{
				if (node is XmlElement)
				{
					Keep(node);
				}
				else if (node is XmlComment || node is XmlProcessingInstruction)
				{
					// <?include common.wxi?> becomes a pi element with target="include" and the
					// text common.wxi; a comment becomes a comment element holding its text.
					XmlElement stand = parent.OwnerDocument.CreateElement(node is XmlComment ? "comment" : "pi", KeptNs);
					if (node is XmlProcessingInstruction)
					{
						stand.SetAttribute("target", node.Name);
					}
					stand.InnerText = node.Value;
					parent.ReplaceChild(stand, node);
				}
			}
		}

		/// <summary>Puts the comments and processing instructions back in place of their stand-ins.</summary>
		internal static void Restore(XmlNode parent)
		{
			// Again iterates over a copy, because children are replaced in the loop; text and
			// other non-element nodes are skipped.
			foreach (XmlNode node in new List<XmlNode>(parent.ChildNodes.Cast<XmlNode>()))
			{
				XmlElement element = node as XmlElement;
				if (element == null)
				{
					continue;
				}
				// Only elements outside KeptNs are visited recursively.
				if (element.NamespaceURI != KeptNs)
				{
					Restore(element);
				}
				else if (element.LocalName == "comment")
				{
					parent.ReplaceChild(parent.OwnerDocument.CreateComment(element.InnerText), element);
				}
				else
				{
					// Any KeptNs element other than comment is taken as a processing instruction,
					// with its target taken from the attribute.
					parent.ReplaceChild(parent.OwnerDocument.CreateProcessingInstruction(element.GetAttribute("target"), element.InnerText), element);
				}
			}
		}
	}
}
