using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml;

namespace Almerex.Design
{
	/// <summary>An element of the WiX document: a view over its Serialize data object.</summary>
	public abstract class WixElement : Component
	{
		internal object _data;
		internal IList _dataOwner;
		internal IElementSection _section;
		internal WixContainer _parent;
		Wix _project;

		protected WixElement(object data, Wix project)
		{
			_data = data;
			_project = project;
		}

		/// <summary>The Serialize data object (or XmlElement) this element stands for.</summary>
		[Browsable(false)]
		public object Data
		{
			get { return _data; }
		}

		[Category("Identity"), Description("The identifier of the element.")]
		public virtual string Id
		{
			get { return DataId; }
			set
			{
				string oldId = DataId;
				if (oldId == value)
				{
					return;
				}
				if (Project != null && HasUniqueId)
				{
					Project.CheckId(this, value);
				}
				if (Project != null && RaisesEvents)
				{
					Project.Rename(this, oldId, value);
				}
				else
				{
					DataId = value;
				}
			}
		}

		/// <summary>Reads or writes the Id in the data object (its "Id" property or attribute).</summary>
		protected internal virtual string DataId
		{
			get { return GetDataValue("Id"); }
			set { SetDataValue("Id", value); }
		}

		[Browsable(false)]
		public Wix Project
		{
			get { return _project; }
			internal set { _project = value; }
		}

		[Browsable(false)]
		public WixElement Parent
		{
			get { return _parent; }
		}

		[Browsable(false)]
		public IElementSection Section
		{
			get { return _section ?? (_parent != null ? _parent.Section : null); }
		}

		/// <summary>False for elements whose changes are not reported (Product, Module).</summary>
		internal virtual bool RaisesEvents
		{
			get { return true; }
		}

		/// <summary>False for elements whose Id is a reference or not an identifier.</summary>
		protected internal virtual bool HasUniqueId
		{
			get { return true; }
		}

		/// <summary>A copy of the data object, for the clipboard.</summary>
		public virtual object Serialize()
		{
			return Wix.Clone(_data);
		}

		/// <summary>Gets a string property or attribute of the data object.</summary>
		protected string GetDataValue(string name)
		{
			XmlElement element = _data as XmlElement;
			if (element != null)
			{
				return element.HasAttribute(name) ? element.GetAttribute(name) : null;
			}
			PropertyInfo property = _data == null ? null : _data.GetType().GetProperty(name);
			return property == null ? null : (string)property.GetValue(_data, null);
		}

		/// <summary>Sets a string property or attribute of the data object (null removes it).</summary>
		protected void SetDataValue(string name, string value)
		{
			XmlElement element = _data as XmlElement;
			if (element != null)
			{
				if (value == null)
				{
					element.RemoveAttribute(name);
				}
				else
				{
					element.SetAttribute(name, value);
				}
				return;
			}
			PropertyInfo property = _data == null ? null : _data.GetType().GetProperty(name);
			if (property != null)
			{
				property.SetValue(_data, value, null);
			}
		}

		/// <summary>Sets a data value and raises ComponentChanging/ComponentChanged for the property.</summary>
		protected void SetValue(string property, string dataName, string value)
		{
			string oldValue = GetDataValue(dataName);
			if (oldValue == value)
			{
				return;
			}
			Change(property, oldValue, value, delegate { SetDataValue(dataName, value); });
		}

		/// <summary>Applies a change, raising ComponentChanging/ComponentChanged through the project.</summary>
		protected void Change(string property, object oldValue, object newValue, Action apply)
		{
			MemberDescriptor member = property == null ? null : TypeDescriptor.GetProperties(this)[property];
			Wix project = RaisesEvents ? Project : null;
			if (project != null)
			{
				project.OnComponentChanging(this, member);
			}
			apply();
			if (project != null)
			{
				project.OnComponentChanged(this, member, oldValue, newValue);
			}
		}

		/// <summary>Removes the element from its parent (Component.Dispose).</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && _parent != null)
			{
				_parent.Remove(this);
			}
			base.Dispose(disposing);
		}

		public override string ToString()
		{
			return Id ?? GetType().Name.Substring(3);
		}
	}

	/// <summary>An element with child elements.</summary>
	public abstract class WixContainer : WixElement
	{
		internal readonly List<WixElement> _children = new List<WixElement>();

		protected WixContainer(object data, Wix project)
			: base(data, project)
		{
		}

		[Browsable(false)]
		public ComponentCollection Components
		{
			get { return new WixComponentCollection(_children); }
		}

		/// <summary>The children that are (derive from) the given type, indexable by Id.</summary>
		public ComponentCollection this[Type elementType]
		{
			get { return new WixComponentCollection(_children.FindAll(delegate (WixElement e) { return elementType.IsInstanceOfType(e); })); }
		}

		/// <summary>Adds a child element (its data goes into this element's data) and raises ComponentAdded.</summary>
		public virtual void Add(IComponent component)
		{
			WixElement element = (WixElement)component;
			if (element._parent != null)
			{
				element._parent.Remove(element);
			}
			if (element.Project == null)
			{
				element.Project = Project;
			}
			if (Project != null)
			{
				Project.BeforeAdd(element);
			}
			Attach(element, DataListFor(element), true);
			if (Project != null)
			{
				Project.OnComponentAdded(element);
			}
		}

		/// <summary>Puts a child in place: in the children, and its data in the given data list.</summary>
		internal void Attach(WixElement element, IList dataList, bool insertData)
		{
			element._parent = this;
			_children.Add(element);
			if (dataList != null)
			{
				element._dataOwner = dataList;
				if (insertData && element._data != null && !dataList.Contains(element._data))
				{
					dataList.Add(element._data);
				}
			}
			OnAttached(element);
		}

		/// <summary>The data list a new child's data is added to (null: the data is not kept).</summary>
		protected internal virtual IList DataListFor(WixElement child)
		{
			return DataItems;
		}

		/// <summary>The Items list of this element's data, if any.</summary>
		[Browsable(false)]
		protected internal IList DataItems
		{
			get
			{
				PropertyInfo property = _data == null ? null : _data.GetType().GetProperty("Items");
				return property == null ? null : property.GetValue(_data, null) as IList;
			}
		}

		/// <summary>Called after a child was attached (loaded or added).</summary>
		protected internal virtual void OnAttached(WixElement child)
		{
		}

		/// <summary>Removes a child and its data, then raises ComponentRemoving (Parent still set) and ComponentRemoved.</summary>
		internal void Remove(WixElement element)
		{
			if (!_children.Contains(element))
			{
				return;
			}
			_children.Remove(element);
			if (element._dataOwner != null)
			{
				element._dataOwner.Remove(element._data);
			}
			if (Project != null)
			{
				Project.OnComponentRemoving(element);
			}
			element._parent = null;
			element._dataOwner = null;
			if (Project != null)
			{
				Project.OnComponentRemoved(element);
			}
		}

		/// <summary>Removes an element (anywhere below this one) from the document.</summary>
		public virtual void Destroy(WixElement element)
		{
			element.Dispose();
		}
	}

	/// <summary>A ComponentCollection of elements, indexable by element Id.</summary>
	public class WixComponentCollection : ComponentCollection
	{
		public WixComponentCollection(IEnumerable<WixElement> elements)
			: base(new List<WixElement>(elements).ToArray())
		{
		}

		public override IComponent this[string name]
		{
			get
			{
				foreach (WixElement element in InnerList)
				{
					if (element.Id == name)
					{
						return element;
					}
				}
				return null;
			}
		}
	}

	/// <summary>Elements of one type, indexable by Id (null when absent).</summary>
	public class WixElementCollection<T> : IEnumerable<T> where T : WixElement
	{
		readonly WixContainer _owner;

		internal WixElementCollection(WixContainer owner)
		{
			_owner = owner;
		}

		public T this[string id]
		{
			get
			{
				foreach (T element in this)
				{
					if (element.Id == id)
					{
						return element;
					}
				}
				return null;
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			foreach (WixElement element in _owner._children)
			{
				if (element is T)
				{
					yield return (T)element;
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>Clipboard and drag-and-drop token naming an element.</summary>
	[Serializable]
	public class WixElementId
	{
		[NonSerialized]
		readonly WixElement _element;
		readonly string _id;
		readonly string _typeName;

		public WixElementId(WixElement element)
		{
			_element = element;
			_id = element.Id;
			_typeName = element.GetType().FullName;
		}

		public string Id
		{
			get { return _id; }
		}

		public string TypeName
		{
			get { return _typeName; }
		}

		internal WixElement Element
		{
			get { return _element; }
		}
	}

	/// <summary>WiX YesNoType.</summary>
	public enum WixBoolean
	{
		No,
		Yes
	}
}
