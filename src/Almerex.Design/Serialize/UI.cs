/*
 * Defines the data classes for a WiX UI section: dialogs and their controls, text styles, UI and
 * progress texts, error messages and control events. UI.Items gathers these together with
 * properties, Publish elements and the two UI sequences, which read and write themselves through
 * SequenceBase; any child not listed stays an XmlElement in document order. A Dialog holds
 * DialogControl items, and each control holds its Text, Condition, Publish and Subscribe children.
 * Attributes, including coordinates and sizes, are kept as the strings read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Almerex.Design.Serialize
{
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class UI : WixItem
	{
		/// <summary>
		/// Wix.DataListFor adds new dialogs, text styles, UI texts, progress texts and errors to
		/// the first UI in the main section, and creates one when none exists.
		/// </summary>
		[XmlAttribute] public string Id { get; set; }

		/// <summary>
		/// Because the two UI sequences are mapped here, sequences nested in a UI are parsed like
		/// section-level ones instead of being kept as raw XML.
		/// </summary>
		[XmlElement("Dialog", typeof(Dialog))]
		[XmlElement("DialogRef", typeof(DialogRef))]
		[XmlElement("TextStyle", typeof(TextStyle))]
		[XmlElement("UIText", typeof(UIText))]
		[XmlElement("ProgressText", typeof(ProgressText))]
		[XmlElement("Error", typeof(Error))]
		[XmlElement("Property", typeof(Property))]
		[XmlElement("Publish", typeof(Publish))]
		[XmlElement("InstallUISequence", typeof(InstallUISequence))]
		[XmlElement("AdminUISequence", typeof(AdminUISequence))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class DialogRef : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Dialog : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string X { get; set; }
		[XmlAttribute] public string Y { get; set; }
		/// <summary>
		/// Geometry stays text: Width="370" is held as the string "370", so any arithmetic needs a
		/// conversion first.
		/// </summary>
		[XmlAttribute] public string Width { get; set; }
		[XmlAttribute] public string Height { get; set; }
		[XmlAttribute] public string Title { get; set; }
		[XmlAttribute] public string Hidden { get; set; }
		/// <summary>
		/// Flags such as this one hold the attribute text, are null when absent, and are written
		/// only when set.
		/// </summary>
		[XmlAttribute] public string Modeless { get; set; }
		[XmlAttribute] public string NoMinimize { get; set; }
		[XmlAttribute] public string SystemModal { get; set; }
		[XmlAttribute] public string KeepModeless { get; set; }
		[XmlAttribute] public string TrackDiskSpace { get; set; }
		[XmlAttribute] public string CustomPalette { get; set; }
		[XmlAttribute] public string RightToLeft { get; set; }
		[XmlAttribute] public string RightAligned { get; set; }
		[XmlAttribute] public string LeftScroll { get; set; }
		[XmlAttribute] public string ErrorDialog { get; set; }

		/// <summary>The dialog's &lt;Control&gt; elements (DialogControl) and unmodelled children, in order.</summary>
		[XmlElement("Control", typeof(DialogControl))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	/// <summary>A dialog's &lt;Control&gt; element.</summary>
	[Serializable, XmlType("Control", Namespace = Xmlns.Wix), XmlRoot("Control", Namespace = Xmlns.Wix)]
	public class DialogControl : WixItem
	{
		/// <summary>
		/// The class is named DialogControl, but its XmlType and XmlRoot make it read and write as
		/// &lt;Control&gt;, which matches the Control mapping in Dialog.Items.
		/// </summary>
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string Type { get; set; }
		[XmlAttribute] public string X { get; set; }
		[XmlAttribute] public string Y { get; set; }
		[XmlAttribute] public string Width { get; set; }
		[XmlAttribute] public string Height { get; set; }
		/// <summary>
		/// Text may also come as a Text child in Items; the attribute and the child are kept
		/// independently, just as they were read.
		/// </summary>
		[XmlAttribute] public string Text { get; set; }
		[XmlAttribute] public string Property { get; set; }
		[XmlAttribute] public string Default { get; set; }
		[XmlAttribute] public string Cancel { get; set; }
		[XmlAttribute] public string Disabled { get; set; }
		[XmlAttribute] public string Hidden { get; set; }
		[XmlAttribute] public string TabSkip { get; set; }
		[XmlAttribute] public string Sunken { get; set; }
		[XmlAttribute] public string Transparent { get; set; }
		[XmlAttribute] public string NoPrefix { get; set; }
		[XmlAttribute] public string NoWrap { get; set; }
		[XmlAttribute] public string Multiline { get; set; }
		[XmlAttribute] public string Password { get; set; }
		[XmlAttribute] public string Indirect { get; set; }
		[XmlAttribute] public string Integer { get; set; }
		[XmlAttribute] public string Bitmap { get; set; }
		[XmlAttribute] public string Icon { get; set; }
		[XmlAttribute] public string Image { get; set; }
		[XmlAttribute] public string FixedSize { get; set; }
		[XmlAttribute] public string IconSize { get; set; }
		[XmlAttribute] public string HasBorder { get; set; }
		[XmlAttribute] public string ProgressBlocks { get; set; }
		[XmlAttribute] public string CheckBoxValue { get; set; }
		[XmlAttribute] public string ComboList { get; set; }
		[XmlAttribute] public string Sorted { get; set; }
		[XmlAttribute] public string RightToLeft { get; set; }
		[XmlAttribute] public string RightAligned { get; set; }
		[XmlAttribute] public string LeftScroll { get; set; }
		[XmlAttribute] public string ToolTip { get; set; }
		[XmlAttribute] public string Help { get; set; }

		/// <summary>Text, Condition, Publish, Subscribe children and unmodelled ones, in order.</summary>
		[XmlElement("Text", typeof(Text))]
		[XmlElement("Condition", typeof(Condition))]
		[XmlElement("Publish", typeof(Publish))]
		[XmlElement("Subscribe", typeof(Subscribe))]
		[XmlAnyElement, Browsable(false)]
		public List<object> Items { get; set; } = new List<object>();
	}

	/// <summary>A control's &lt;Text&gt; child (text too long for the attribute).</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Text : WixItem
	{
		/// <summary>
		/// The text may come from the file named here or from the element text in Value; both are
		/// kept.
		/// </summary>
		[XmlAttribute] public string SourceFile { get; set; }
		[XmlText] public string Value { get; set; }
	}

	/// <summary>&lt;Publish&gt;: a control event; the element text is its condition.</summary>
	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Publish : WixItem
	{
		[XmlAttribute] public string Dialog { get; set; }
		[XmlAttribute] public string Control { get; set; }
		[XmlAttribute] public string Event { get; set; }
		[XmlAttribute] public string Property { get; set; }
		[XmlAttribute] public string Value { get; set; }
		[XmlAttribute] public string Order { get; set; }
		/// <summary>
		/// The element text is held in a string property named Condition, not in the Condition
		/// class used for children elsewhere.
		/// </summary>
		[XmlText] public string Condition { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Subscribe : WixItem
	{
		[XmlAttribute] public string Event { get; set; }
		[XmlAttribute] public string Attribute { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class TextStyle : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlAttribute] public string FaceName { get; set; }
		[XmlAttribute] public string Size { get; set; }
		/// <summary>
		/// The colour components are held as text, for example Red="255"; no range check is done
		/// here.
		/// </summary>
		[XmlAttribute] public string Red { get; set; }
		[XmlAttribute] public string Green { get; set; }
		[XmlAttribute] public string Blue { get; set; }
		[XmlAttribute] public string Bold { get; set; }
		[XmlAttribute] public string Italic { get; set; }
		[XmlAttribute] public string Strike { get; set; }
		[XmlAttribute] public string Underline { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class UIText : WixItem
	{
		[XmlAttribute] public string Id { get; set; }
		[XmlText] public string Value { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class ProgressText : WixItem
	{
		[XmlAttribute] public string Action { get; set; }
		[XmlAttribute] public string Template { get; set; }
		/// <summary>
		/// The progress message comes from the element text; Template is a separate attribute kept
		/// alongside it.
		/// </summary>
		[XmlText] public string Value { get; set; }
	}

	[Serializable, XmlType(Namespace = Xmlns.Wix), XmlRoot(Namespace = Xmlns.Wix)]
	public class Error : WixItem
	{
		/// <summary>
		/// An error's Id is its number: Wix.CheckId accepts only digits for a WixError, so 2501
		/// passes and E1 is rejected.
		/// </summary>
		[XmlAttribute] public string Id { get; set; }
		[XmlText] public string Value { get; set; }
	}
}
