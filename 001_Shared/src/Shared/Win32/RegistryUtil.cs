/*
 * Stores settings as strings under the current user's Software\company\product key. Each setter
 * turns its value into a string, mostly through the invariant-culture type converter. GetValue
 * reverses this with the converter of the default value's type, so the default must be non-null
 * and of the stored type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace tortera.Shared.Win32
{
	public sealed class RegistryUtil
	{
		private RegistryUtil()
		{
		}

		private static string KeyName
		{
			get
			{
				return @"Software\" + Application.CompanyName + @"\" + Application.ProductName;
			}
		}

		public static string GetString(string name, string defaultValue)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
			{
				object value = key == null ? null : key.GetValue(name);
				// A missing key or value gives the default; whatever type is stored is read back
				// through ToString.
				return value == null ? defaultValue : value.ToString();
			}
		}

		#region GetValue
		public static object GetValue(string name, object defaultValue)
		{
			string value = GetString(name, null);
			// The default's converter decides the parse, e.g. a Color default makes the stored
			// text come back as a Color.
			return value == null ? defaultValue : TypeDescriptor.GetConverter(defaultValue).ConvertFromInvariantString(value);
		}
		#endregion

		#region SetValue
		public static void SetValue(string name, string value)
		{
			// CreateSubKey opens the key, or creates it if it does not exist yet.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				// A null value removes the entry instead of storing an empty string, and a missing
				// entry is no error.
				if (value == null)
				{
					key.DeleteValue(name, false);
				}
				else
				{
					key.SetValue(name, value);
				}
			}
		}

		public static void SetValue(string name, bool value)
		{
			SetValue(name, value.ToString());
		}

		public static void SetValue(string name, int value)
		{
			SetValue(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetValue(string name, Enum value)
		{
			SetValue(name, value == null ? null : value.ToString());
		}

		public static void SetValue(string name, Font value)
		{
			SetValue(name, ToString(value));
		}

		public static void SetValue(string name, Color value)
		{
			SetValue(name, ToString(value));
		}

		public static void SetValue(string name, Size value)
		{
			SetValue(name, ToString(value));
		}

		public static void SetValue(string name, Point value)
		{
			SetValue(name, ToString(value));
		}

		private static string ToString(object value)
		{
			return value == null ? null : TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
		}
		#endregion
	}
}
