/*
 * Services handed to the dialog's DesignSurface: a toolbox service holding the one tool picked
 * from the tool strip, grid options, and component naming. The toolbox slot is filled by a drop or
 * a click on the tool strip, read by PlaceTool, and emptied by SelectedToolboxItemUsed once the
 * tool is placed. Only the selection and clipboard-format members of the toolbox do any work; the
 * rest return empty collections or do nothing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Almerex.Design
{
	/// <summary>The toolbox of the dialog designer: holds the tool the user picked until it is placed.</summary>
	class WixToolboxService : IToolboxService
	{
		/// <summary>
		/// The single selected tool, or null when none is picked.
		/// </summary>
		ToolboxItem _selected;

		public ToolboxItem GetSelectedToolboxItem() { return _selected; }
		public ToolboxItem GetSelectedToolboxItem(IDesignerHost host) { return _selected; }
		public void SetSelectedToolboxItem(ToolboxItem toolboxItem) { _selected = toolboxItem; }
		/// <summary>
		/// Emptying the slot stops the next click on the surface from placing the same tool again.
		/// </summary>
		public void SelectedToolboxItemUsed() { _selected = null; }

		public bool SetCursor()
		{
			if (_selected == null)
			{
				// No cross cursor without a selected tool, and false lets the surface keep its own
				// cursor.
				return false;
			}
			Cursor.Current = Cursors.Cross;
			return true;
		}

		/// <summary>
		/// The item travels in a DataObject under the ToolboxItem type's full name, which
		/// DeserializeToolboxItem reads back.
		/// </summary>
		public object SerializeToolboxItem(ToolboxItem toolboxItem) { return new DataObject(typeof(ToolboxItem).FullName, toolboxItem); }
		public ToolboxItem DeserializeToolboxItem(object serializedObject) { return DeserializeToolboxItem(serializedObject, null); }

		public ToolboxItem DeserializeToolboxItem(object serializedObject, IDesignerHost host)
		{
			IDataObject data = serializedObject as IDataObject;
			// Anything that is not a data object, or holds no ToolboxItem under that format, gives
			// null.
			return data == null ? null : data.GetData(typeof(ToolboxItem).FullName) as ToolboxItem;
		}

		/// <summary>
		/// The designer's DragOver uses this to accept only toolbox drags.
		/// </summary>
		public bool IsToolboxItem(object serializedObject) { return DeserializeToolboxItem(serializedObject) != null; }
		public bool IsToolboxItem(object serializedObject, IDesignerHost host) { return IsToolboxItem(serializedObject); }
		public bool IsSupported(object serializedObject, IDesignerHost host) { return IsToolboxItem(serializedObject); }
		/// <summary>
		/// Host and filter attributes are ignored; any toolbox item is supported.
		/// </summary>
		public bool IsSupported(object serializedObject, ICollection filterAttributes) { return IsToolboxItem(serializedObject); }

		// The toolbox itself is DialogPage's tool strip: no categories, items or creators here.
		public CategoryNameCollection CategoryNames { get { return new CategoryNameCollection(new string[0]); } }
		/// <summary>
		/// The setter discards the value, so the category stays null.
		/// </summary>
		public string SelectedCategory { get { return null; } set { } }
		public void AddCreator(ToolboxItemCreatorCallback creator, string format) { }
		public void AddCreator(ToolboxItemCreatorCallback creator, string format, IDesignerHost host) { }
		public void AddLinkedToolboxItem(ToolboxItem toolboxItem, IDesignerHost host) { }
		public void AddLinkedToolboxItem(ToolboxItem toolboxItem, string category, IDesignerHost host) { }
		public void AddToolboxItem(ToolboxItem toolboxItem) { }
		public void AddToolboxItem(ToolboxItem toolboxItem, string category) { }
		public ToolboxItemCollection GetToolboxItems() { return new ToolboxItemCollection(new ToolboxItem[0]); }
		public ToolboxItemCollection GetToolboxItems(IDesignerHost host) { return GetToolboxItems(); }
		public ToolboxItemCollection GetToolboxItems(string category) { return GetToolboxItems(); }
		public ToolboxItemCollection GetToolboxItems(string category, IDesignerHost host) { return GetToolboxItems(); }
		public void Refresh() { }
		public void RemoveCreator(string format) { }
		public void RemoveCreator(string format, IDesignerHost host) { }
		public void RemoveToolboxItem(ToolboxItem toolboxItem) { }
		public void RemoveToolboxItem(ToolboxItem toolboxItem, string category) { }
	}

	/// <summary>The grid of the design surface (Tools > Options).</summary>
	class DesignerOptions : IDesignerOptionService
	{
		readonly Size _gridSize;
		readonly bool _showGrid;

		public DesignerOptions(Size gridSize, bool showGrid)
		{
			_gridSize = gridSize;
			_showGrid = showGrid;
		}

		public object GetOptionValue(string pageName, string valueName)
		{
			// Only the value name is looked at; the page name is ignored.
			switch (valueName)
			{
				case "GridSize":
					return _gridSize;
				case "ShowGrid":
				case "DrawGrid":
					// ShowGrid and DrawGrid both give the project's grid setting.
					return _showGrid;
				case "SnapToGrid":
					// Snapping is always on.
					return true;
			}
			// Any other option is unknown and gives null.
			return null;
		}

		/// <summary>
		/// Options are fixed when the form is built; setting one has no effect.
		/// </summary>
		public void SetOptionValue(string pageName, string valueName, object value)
		{
		}
	}

	/// <summary>Names of the components on the surface: the control type and a number.</summary>
	class DesignerNames : INameCreationService
	{
		public string CreateName(IContainer container, Type dataType)
		{
			// Drops a leading "Wix" from the type name; for example, WixPushButton gives
			// PushButton1, or PushButton2 when PushButton1 is taken.
			string name = dataType.Name.StartsWith("Wix") ? dataType.Name.Substring(3) : dataType.Name;
			int i = 1;
			// With no container the first number, 1, is always returned.
			while (container != null && container.Components[name + i] != null)
			{
				i++;
			}
			return name + i;
		}

		public bool IsValidName(string name)
		{
			// Any non-empty name passes; uniqueness is left to the container.
			return !string.IsNullOrEmpty(name);
		}

		public void ValidateName(string name)
		{
			if (!IsValidName(name))
			{
				throw new ArgumentException("Invalid name: " + name);
			}
		}
	}
}
