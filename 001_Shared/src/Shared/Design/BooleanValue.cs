/*
 * A bool wrapper whose text comes from localized resource strings, with BooleanValueConverter as
 * its type converter. Parse trims the input and compares it, ignoring case, with the culture's yes
 * and no texts from GetText. Anything else falls back to bool.Parse, so "True" still parses.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace tortera.Shared.Design
{
	[Serializable, TypeConverter(typeof(BooleanValueConverter))]
	public struct BooleanValue
	{
		public BooleanValue(bool value)
		{
			this.value = value;
		}

		public bool Value
		{
			get
			{
				return this.value;
			}
		}

		public static BooleanValue Parse(string value, CultureInfo culture)
		{
			value = SharedUtil.Trim(value);
			if (string.Compare(value, GetText(true, culture), true) == 0)
			{
				return new BooleanValue(true);
			}
			if (string.Compare(value, GetText(false, culture), true) == 0)
			{
				return new BooleanValue(false);
			}
			return new BooleanValue(bool.Parse(value));
		}

		public override string ToString()
		{
			// A null culture lets the resource manager use the current UI culture.
			return this.ToString(null);
		}

		public string ToString(CultureInfo culture)
		{
			return GetText(this.value, culture);
		}

		private static string GetText(bool value, CultureInfo culture)
		{
			return SharedUtil.GetResourceManager(typeof(BooleanValue).Assembly).GetString(value ? "BooleanValue.Yes" : "BooleanValue.No", culture);
		}

		private readonly bool value;
	}
}
