/*
 * Declares the designer's own command group and the clipboard format for dialog controls, which
 * carries each control as its XML text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Xml.Serialization;

namespace Almerex.Design
{
	/// <summary>The dialog designer's own commands.</summary>
	public static class AppCommands
	{
		public static readonly Guid DialogMenu = new Guid("6f1b2a47-3c1e-4f0b-9a51-2d6c8e7b4a10");
		/// <summary>
		/// Registered by the design surface's AddCommands, where it opens the z-order form.
		/// </summary>
		public static readonly CommandID ZOrder = new CommandID(DialogMenu, 1);
	}

	/// <summary>Dialog controls on the clipboard: the XML of each &lt;Control&gt;.</summary>
	[Serializable]
	public class WixControlList
	{
		/// <summary>
		/// Created on first use and then shared by every list.
		/// </summary>
		static XmlSerializer _serializer;
		readonly List<string> _controls = new List<string>();

		static XmlSerializer Serializer
		{
			get { return _serializer ?? (_serializer = new XmlSerializer(typeof(Serialize.DialogControl))); }
		}

		internal void Add(Serialize.DialogControl control)
		{
			StringWriter xml = new StringWriter();
			Serializer.Serialize(xml, control);
			_controls.Add(xml.ToString());
		}

		internal IEnumerable<Serialize.DialogControl> GetControls()
		{
			foreach (string xml in _controls)
			{
				// Each call deserializes new objects, so pasting the same list twice gives
				// independent controls.
				yield return (Serialize.DialogControl)Serializer.Deserialize(new StringReader(xml));
			}
		}
	}
}
