/*
 * Reads and writes the five WiX sequence elements, whose children are named after arbitrary
 * actions and so can't be mapped with fixed XmlElement names. SequenceBase handles the XML itself
 * through IXmlSerializable: ReadXml keeps the element's attributes as XmlAttribute nodes and turns
 * each child into a Custom, a Show, an ActionModuleSequenceType named after the element, or,
 * outside the Wix namespace, an XmlElement; WriteXml writes them back in list order. Each typed
 * child goes through an XmlSerializer whose root is the element name, cached per type and name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Almerex.Design.Serialize
{
	/// <summary>An action in a sequence, written as an element named after the action
	/// (e.g. &lt;CostInitialize Sequence="800"/&gt;).</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix)]
	public class ActionSequenceType : WixItem
	{
		/// <summary>The action (= element) name; set it before the action is saved.</summary>
		[XmlIgnore, Browsable(false)] public string Name { get; set; }

		[XmlAttribute] public string Sequence { get; set; }
		[XmlAttribute] public string Suppress { get; set; }

		/// <summary>The condition (element text).</summary>
		[XmlText] public string Value { get; set; }
	}

	/// <summary>A standard action that may be placed relative to another one.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix)]
	public class ActionModuleSequenceType : ActionSequenceType
	{
		[XmlAttribute] public string Before { get; set; }
		[XmlAttribute] public string After { get; set; }
		[XmlAttribute] public string Overridable { get; set; }
	}

	/// <summary>&lt;Show&gt;: shows a dialog in a UI sequence.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Show : WixItem
	{
		[XmlAttribute] public string Dialog { get; set; }
		[XmlAttribute] public string Sequence { get; set; }
		[XmlAttribute] public string Before { get; set; }
		[XmlAttribute] public string After { get; set; }
		[XmlAttribute] public string OnExit { get; set; }
		[XmlAttribute] public string Overridable { get; set; }
		[XmlText] public string Value { get; set; }
	}

	/// <summary>&lt;Custom&gt;: schedules a custom action.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Custom : WixItem
	{
		[XmlAttribute] public string Action { get; set; }
		[XmlAttribute] public string Sequence { get; set; }
		[XmlAttribute] public string Before { get; set; }
		[XmlAttribute] public string After { get; set; }
		[XmlAttribute] public string OnExit { get; set; }
		[XmlAttribute] public string Overridable { get; set; }
		[XmlText] public string Value { get; set; }
	}

	/// <summary>Base of the five sequence elements. Items holds, in document order,
	/// Custom, Show, ActionSequenceType (Name = element name; read as ActionModuleSequenceType)
	/// and XmlElement (anything else).</summary>
	[Serializable]
	public abstract class SequenceBase : IXmlSerializable, ISerializable
	{
		protected SequenceBase()
		{
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			XmlForm.Write(this, info);
		}

		[Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();

		[Browsable(false)]
		public List<XmlAttribute> AnyAttr { get; set; } = new List<XmlAttribute>();

		/// <summary>
		/// Static and shared across threads, hence the lock. The framework does not cache
		/// serializers built with an XmlRootAttribute, so without this cache every action read or
		/// written would generate a new one.
		/// </summary>
		static readonly Dictionary<string, XmlSerializer> _serializers = new Dictionary<string, XmlSerializer>();

		static XmlSerializer GetSerializer(Type type, string name)
		{
			// Reading <CostInitialize/> gives the key ActionModuleSequenceType:CostInitialize, so
			// there is one entry per distinct action name.
			string key = type.Name + ":" + name;
			lock (_serializers)
			{
				XmlSerializer serializer;
				if (!_serializers.TryGetValue(key, out serializer))
				{
					serializer = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = Xmlns.Wix });
					_serializers[key] = serializer;
				}
				return serializer;
			}
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			XmlDocument doc = new XmlDocument();
			// Taken while the reader still sits on the element; after the attributes are visited
			// and the start tag is read, the answer is gone.
			bool empty = reader.IsEmptyElement;
			while (reader.MoveToNextAttribute())
			{
				// Namespace declarations are not kept. Every other attribute, prefixed ones
				// included, is saved in AnyAttr and written back first.
				if (reader.NamespaceURI != "http://www.w3.org/2000/xmlns/")
				{
					AnyAttr.Add((XmlAttribute)doc.ReadNode(reader));
				}
			}
			reader.MoveToElement();
			reader.ReadStartElement();
			if (empty)
			{
				return;
			}
			reader.MoveToContent();
			while (reader.NodeType != XmlNodeType.EndElement)
			{
				// MoveToContent has already skipped comments, whitespace and processing
				// instructions; any text left between children is skipped here and not kept.
				if (reader.NodeType != XmlNodeType.Element)
				{
					reader.Read();
				}
				else
				{
					// ReadNode copies the whole child subtree and leaves the reader after its end
					// tag, so the loop goes on with the next sibling.
					XmlElement element = (XmlElement)doc.ReadNode(reader);
					Items.Add(Convert(element));
				}
				reader.MoveToContent();
			}
			reader.ReadEndElement();
		}

		static object Convert(XmlElement element)
		{
			if (element.NamespaceURI != Xmlns.Wix)
			{
				return element;
			}
			using (XmlNodeReader nodeReader = new XmlNodeReader(element))
			{
				switch (element.LocalName)
				{
					case "Custom":
						return GetSerializer(typeof(Custom), "Custom").Deserialize(nodeReader);
					case "Show":
						return GetSerializer(typeof(Show), "Show").Deserialize(nodeReader);
					// Any other Wix name is taken as an action: <InstallFiles Sequence="4000"/>
					// becomes an ActionModuleSequenceType with Sequence "4000" and Name
					// InstallFiles. Name is XmlIgnore, so it is set here, after deserializing.
					default:
						ActionSequenceType action = (ActionSequenceType)GetSerializer(typeof(ActionModuleSequenceType), element.LocalName).Deserialize(nodeReader);
						action.Name = element.LocalName;
						return action;
				}
			}
		}

		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			// The start tag is already open, so AnyAttr must be written before any child content.
			foreach (XmlAttribute attribute in AnyAttr)
			{
				attribute.WriteTo(writer);
			}
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			// Maps the empty prefix to the Wix namespace, so children are written unprefixed and
			// without the serializer's default xsi and xsd declarations.
			namespaces.Add("", Xmlns.Wix);
			foreach (object item in Items)
			{
				XmlElement element = item as XmlElement;
				if (element != null)
				{
					element.WriteTo(writer);
				}
				else
				{
					// Items may hold only XmlElement, Custom, Show or ActionSequenceType; an
					// action is written under its Name.
					string name = item is Custom ? "Custom" : item is Show ? "Show" : ((ActionSequenceType)item).Name;
					GetSerializer(item.GetType(), name).Serialize(writer, item, namespaces);
				}
			}
		}
	}

	/// <summary>
	/// The root name comes from the class name, so each subclass reads and writes as the sequence
	/// element of that name.
	/// </summary>
	[Serializable, XmlRoot(Namespace = Xmlns.Wix)]
	public class InstallExecuteSequence : SequenceBase { }

	[Serializable, XmlRoot(Namespace = Xmlns.Wix)]
	public class InstallUISequence : SequenceBase { }

	[Serializable, XmlRoot(Namespace = Xmlns.Wix)]
	public class AdminExecuteSequence : SequenceBase { }

	[Serializable, XmlRoot(Namespace = Xmlns.Wix)]
	public class AdminUISequence : SequenceBase { }

	[Serializable, XmlRoot(Namespace = Xmlns.Wix)]
	public class AdvertiseExecuteSequence : SequenceBase { }
}
