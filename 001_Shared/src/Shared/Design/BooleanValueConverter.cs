/*
 * Type converter for BooleanValue used by property grids and the designer: strings are parsed
 * culture-aware through BooleanValue.Parse, and bools are wrapped. A BooleanValue converts back to
 * string, bool, or an InstanceDescriptor naming its bool constructor, so designer serialization
 * can emit a constructor call. The standard values offered are the true and false instances.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace tortera.Shared.Design
{
	public sealed class BooleanValueConverter : TypeConverter
	{
		#region TypeConverter Members
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return
				sourceType == typeof(string) ||
				sourceType == typeof(bool) ||
				base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return
				destinationType == typeof(string) ||
				destinationType == typeof(bool) ||
				destinationType == typeof(InstanceDescriptor) ||
				base.CanConvertTo(context, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				return BooleanValue.Parse(value as string, culture);
			}
			if (value is bool)
			{
				return new BooleanValue((bool) value);
			}
			return base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Only BooleanValue inputs take the custom paths; anything else, a plain bool
			// included, goes to the base converter.
			if (value is BooleanValue)
			{
				if (destinationType == typeof(string))
				{
					return ((BooleanValue) value).ToString(culture);
				}
				else if (destinationType == typeof(bool))
				{
					return ((BooleanValue) value).Value;
				}
				else if (destinationType == typeof(InstanceDescriptor))
				{
					// The descriptor names the BooleanValue(bool) constructor with the current
					// Value as its only argument; the true flag marks it complete, which
					// DesignerSerializerHelper.GetExpression needs before turning it into new
					// BooleanValue(value).
					ConstructorInfo ci = typeof(BooleanValue).GetConstructor(new Type[] { typeof(bool) });
					return new InstanceDescriptor(ci, new bool[] { ((BooleanValue) value).Value }, true);
				}
				else
				{
					return base.ConvertTo(context, culture, value, destinationType);
				}
			}
			else
			{
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(
				new BooleanValue[] {
					new BooleanValue(true),
					new BooleanValue(false),
				}
			);
		}
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		#endregion
	}
}
