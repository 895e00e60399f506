/*
 * Wraps another PropertyDescriptor and forwards most members to it, adding BooleanValue handling
 * and localized display names. For BooleanValue properties, SetValue wraps incoming bools,
 * ResetValue writes a bool DefaultValueAttribute back through that path, and ShouldSerializeValue
 * compares the current Value with that default. DisplayName comes from a DisplayNameAttribute
 * built from the component type and property name, falls back to the name, and is cached.
 */
using System;
using System.ComponentModel;

namespace tortera.Shared.Design
{
	public class CustomPropertyDescriptor : PropertyDescriptor
	{
		public CustomPropertyDescriptor(PropertyDescriptor propertyDescriptor)
			: base(propertyDescriptor)
		{
			if ((this.myBase = propertyDescriptor) == null)
			{
				throw new ArgumentNullException("propertyDescriptor");
			}
		}
		public override bool CanResetValue(object component)
		{
			return myBase.CanResetValue(component);
		}
		public override object GetValue(object component)
		{
			return myBase.GetValue(component);
		}
		public override void ResetValue(object component)
		{
			// DefaultValueAttribute holds a bool rather than a BooleanValue, so the reset goes
			// through SetValue, which wraps it.
			if (this.PropertyType == typeof(BooleanValue))
			{
				DefaultValueAttribute attribute = this.Attributes[typeof(DefaultValueAttribute)] as DefaultValueAttribute;
				if (attribute != null && attribute.Value is bool)
				{
					SetValue(component, attribute.Value);
					return;
				}
			}
			myBase.ResetValue(component);
		}

		public override void SetValue(object component, object value)
		{
			if (this.PropertyType == typeof(BooleanValue) &&
				value is bool)
			{
				myBase.SetValue(component, new BooleanValue((bool) value));
			}
			else
			{
				myBase.SetValue(component, value);
			}
		}

		public override bool ShouldSerializeValue(object component)
		{
			if (this.PropertyType == typeof(BooleanValue))
			{
				DefaultValueAttribute defVal = this.Attributes[typeof(DefaultValueAttribute)] as DefaultValueAttribute;
				if (defVal != null && defVal.Value is bool)
				{
					object val;
					if ((val = this.GetValue(component)) is BooleanValue)
					{
						// Example: default false and current BooleanValue(true) give true, so the
						// value is serialized; a value that isn't a BooleanValue leaves the
						// decision to the wrapped descriptor.
						return (((BooleanValue) val).Value != (bool) defVal.Value);
					}
				}
			}
			return myBase.ShouldSerializeValue(component);
		}

		public override Type ComponentType
		{
			get
			{
				return myBase.ComponentType;
			}
		}
		public override string DisplayName
		{
			get
			{
				// Empty means not yet resolved; once filled, later reads return the cached string.
				if (! SharedUtil.IsEmpty(displayNameCached))
				{
					return displayNameCached;
				}
				DisplayNameAttribute dnatt = new DisplayNameAttribute(this.ComponentType, this.Name);
				if (! SharedUtil.IsEmpty(displayNameCached = dnatt.DisplayName))
				{
					return displayNameCached;
				}
				return displayNameCached = this.Name;
			}
		}
		public override bool IsReadOnly
		{
			get
			{
				return myBase.IsReadOnly;
			}
		}
		public override Type PropertyType
		{
			get
			{
				return myBase.PropertyType;
			}
		}

		protected readonly PropertyDescriptor myBase;

		private string displayNameCached = string.Empty;
	}
}
