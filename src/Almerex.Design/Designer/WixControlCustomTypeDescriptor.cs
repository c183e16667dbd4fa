using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Almerex.Design.Controls;

namespace Almerex.Design
{
	/// <summary>
	/// What the property grid shows for a dialog control or a dialog: the attributes of its WiX element.
	/// The dialog's Id is WixDialogBase.Id, so that renaming it renames the WixDialog.
	/// </summary>
	public class WixControlCustomTypeDescriptor : ICustomTypeDescriptor
	{
		readonly Control _owner;

		public WixControlCustomTypeDescriptor(Control owner)
		{
			_owner = owner;
		}

		internal Control Owner
		{
			get { return _owner; }
		}

		object Data
		{
			get { return _owner is WixControl ? (object)((WixControl)_owner).Data : ((WixDialogBase)_owner).Owner.DialogData; }
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			List<PropertyDescriptor> properties = new List<PropertyDescriptor>();
			if (_owner is WixDialogBase)
			{
				properties.Add(new OwnerPropertyDescriptor(this, TypeDescriptor.GetProperties(_owner)["Id"]));
			}
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(Data, new Attribute[] { BrowsableAttribute.Yes }))
			{
				if (property.Name != "Id" || _owner is WixControl)
				{
					properties.Add(new DataPropertyDescriptor(this, property));
				}
			}
			return new PropertyDescriptorCollection(properties.ToArray());
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(null);
		}

		/// <summary>The descriptor itself: its properties reach the control whatever component they are given
		/// (Mono's grid puts the owner in place of the selected object, and shows the control's own properties when it refreshes).</summary>
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		public AttributeCollection GetAttributes() { return new AttributeCollection(); }
		public string GetClassName() { return _owner.GetType().Name; }
		public string GetComponentName() { return null; }
		public TypeConverter GetConverter() { return new TypeConverter(); }
		public EventDescriptor GetDefaultEvent() { return null; }
		public PropertyDescriptor GetDefaultProperty() { return null; }
		public object GetEditor(Type editorBaseType) { return null; }
		public EventDescriptorCollection GetEvents() { return EventDescriptorCollection.Empty; }
		public EventDescriptorCollection GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }

		/// <summary>A property shown in place of another one, not resettable.</summary>
		abstract class WrappingPropertyDescriptor : PropertyDescriptor
		{
			protected readonly WixControlCustomTypeDescriptor _descriptor;
			protected readonly PropertyDescriptor _property;

			protected WrappingPropertyDescriptor(WixControlCustomTypeDescriptor descriptor, PropertyDescriptor property)
				: base(property)
			{
				_descriptor = descriptor;
				_property = property;
			}

			public override Type PropertyType { get { return _property.PropertyType; } }
			public override bool CanResetValue(object component) { return false; }
			public override void ResetValue(object component) { }
		}

		/// <summary>A property of the dialog form itself (its Id).</summary>
		class OwnerPropertyDescriptor : WrappingPropertyDescriptor
		{
			public OwnerPropertyDescriptor(WixControlCustomTypeDescriptor descriptor, PropertyDescriptor property)
				: base(descriptor, property)
			{
			}

			public override Type ComponentType { get { return _property.ComponentType; } }
			public override bool IsReadOnly { get { return _property.IsReadOnly; } }
			public override bool ShouldSerializeValue(object component) { return true; }
			public override object GetValue(object component) { return _property.GetValue(_descriptor._owner); }
			public override void SetValue(object component, object value) { _property.SetValue(_descriptor._owner, value); }
		}

		/// <summary>An attribute of the WiX data, edited through the control: the control follows, the designer hears of it.</summary>
		class DataPropertyDescriptor : WrappingPropertyDescriptor
		{
			public DataPropertyDescriptor(WixControlCustomTypeDescriptor descriptor, PropertyDescriptor property)
				: base(descriptor, property)
			{
			}

			public override Type ComponentType { get { return _descriptor._owner.GetType(); } }
			public override bool IsReadOnly { get { return _property.IsReadOnly || Name == "Type"; } }
			public override bool ShouldSerializeValue(object component) { return GetValue(component) != null; }

			public override object GetValue(object component)
			{
				return _property.GetValue(_descriptor.Data);
			}

			public override void SetValue(object component, object value)
			{
				Control owner = _descriptor._owner;
				object oldValue = GetValue(component);
				IComponentChangeService changes = owner.Site == null ? null : (IComponentChangeService)owner.Site.GetService(typeof(IComponentChangeService));
				if (changes != null)
				{
					changes.OnComponentChanging(owner, this);
				}
				_property.SetValue(_descriptor.Data, "".Equals(value) ? null : value);
				if (owner is WixControl)
				{
					((WixControl)owner).LoadData();
				}
				else
				{
					((WixDialogBase)owner).LoadData();
				}
				if (changes != null)
				{
					changes.OnComponentChanged(owner, this, oldValue, value);
				}
				else if (owner is WixDialogBase && ((WixDialogBase)owner).Owner.Project != null)
				{
					WixDialog dialog = ((WixDialogBase)owner).Owner;
					dialog.Project.OnComponentChanged(dialog, null, oldValue, value);
				}
			}
		}
	}
}
