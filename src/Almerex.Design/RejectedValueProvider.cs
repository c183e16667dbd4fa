/*
 * Wraps a type's description so that every property setter passes through Property.SetValue. The
 * provider hands out a Descriptor, the Descriptor wraps each property in a Property, and each
 * Property forwards its calls to the original descriptor. When a set throws, the grid shows the
 * exception if the edited object is among its selected objects, and the exception is then thrown
 * on.
 */
using System;
using System.ComponentModel;

namespace Almerex.Design
{
	/// <summary>Mono's PropertyGrid drops the exception of a rejected value without a word: under Mono the
	/// properties of the elements and of the designer's dialogs and controls pass through this provider, whose setters show the message in the grid first.</summary>
	sealed class RejectedValueProvider : TypeDescriptionProvider
	{
		readonly WixPropertyGrid _grid;

		/// <summary>
		/// Chains to the provider already in effect for the type, so its descriptors are kept and
		/// only wrapped.
		/// </summary>
		public RejectedValueProvider(WixPropertyGrid grid, Type type) : base(TypeDescriptor.GetProvider(type))
		{
			_grid = grid;
		}

		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			return new Descriptor(base.GetTypeDescriptor(objectType, instance), _grid);
		}

		sealed class Descriptor : CustomTypeDescriptor
		{
			readonly WixPropertyGrid _grid;

			public Descriptor(ICustomTypeDescriptor parent, WixPropertyGrid grid) : base(parent)
			{
				_grid = grid;
			}

			public override PropertyDescriptorCollection GetProperties()
			{
				return Wrap(base.GetProperties());
			}

			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				return Wrap(base.GetProperties(attributes));
			}

			PropertyDescriptorCollection Wrap(PropertyDescriptorCollection properties)
			{
				PropertyDescriptor[] wrapped = new PropertyDescriptor[properties.Count];
				for (int i = 0; i < wrapped.Length; i++)
				{
					wrapped[i] = new Property(properties[i], _grid);
				}
				// The wrapped collection is read-only and keeps the original order.
				return new PropertyDescriptorCollection(wrapped, true);
			}
		}

		sealed class Property : PropertyDescriptor
		{
			readonly PropertyDescriptor _inner;
			readonly WixPropertyGrid _grid;

			/// <summary>
			/// base(inner) copies the name and attributes, so the grid lists the property as
			/// before.
			/// </summary>
			public Property(PropertyDescriptor inner, WixPropertyGrid grid) : base(inner)
			{
				_inner = inner;
				_grid = grid;
			}

			public override Type ComponentType { get { return _inner.ComponentType; } }
			public override bool IsReadOnly { get { return _inner.IsReadOnly; } }
			public override Type PropertyType { get { return _inner.PropertyType; } }
			public override TypeConverter Converter { get { return _inner.Converter; } }
			public override object GetEditor(Type editorBaseType) { return _inner.GetEditor(editorBaseType); }
			public override bool CanResetValue(object component) { return _inner.CanResetValue(component); }
			public override object GetValue(object component) { return _inner.GetValue(component); }
			public override void ResetValue(object component) { _inner.ResetValue(component); }
			public override bool ShouldSerializeValue(object component) { return _inner.ShouldSerializeValue(component); }

			public override void SetValue(object component, object value)
			{
				try
				{
					_inner.SetValue(component, value);
				}
				catch (Exception e)
				{
					// The component matches when it is selected directly, or when a selected
					// WixControlCustomTypeDescriptor has it as Owner; failures on objects the grid
					// doesn't show are not reported.
					if (null != _grid.SelectedObjects && Array.Exists(_grid.SelectedObjects, delegate (object selected)
						{ return selected == component || selected is WixControlCustomTypeDescriptor && ((WixControlCustomTypeDescriptor)selected).Owner == component; }))
					{
						_grid.ShowError(e);
					}
					// Rethrowing lets the caller still see the value as rejected.
					throw;
				}
			}
		}
	}
}
