/*
 * Static helpers for string resources, string and collection tests, argument checks, cultures and
 * error text. GetResourceManager caches one ResourceManager per assembly in a locked Hashtable,
 * built from the first manifest resource ending in ".Strings.resources". GetString(name, args)
 * reads through it for the calling assembly. ReleaseAllResources empties the cache so that later
 * calls rebuild it. ReportError formats the chained exception messages into a resource string and
 * shows them in a message box.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace tortera.Shared
{
	public sealed class SharedUtil
	{
		private SharedUtil()
		{
		}

		#region Resources
		public static ResourceManager GetResourceManager(Assembly assembly)
		{
			ThrowIfNull(assembly, "assembly");
			// The lock guards the shared cache, so two threads never build and store a manager for
			// one assembly at once.
			lock (resourceManagers)
			{
				ResourceManager rm = resourceManagers[assembly] as ResourceManager;
				// An assembly with no matching resource is not cached, so each call scans its
				// names again and returns null.
				if (rm == null)
				{
					foreach (string name in assembly.GetManifestResourceNames())
					{
						if (name.EndsWith(RESOURCES_SUFFIX))
						{
							// Strips only ".resources" and keeps ".Strings", e.g.
							// "App.Strings.resources" becomes the base name "App.Strings".
							rm = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly);
							resourceManagers[assembly] = rm;
							break;
						}
					}
				}
				return rm;
			}
		}

		public static string GetString(ResourceManager rm, string name)
		{
			return rm == null ? null : rm.GetString(name);
		}

		/// <summary>
		/// NoInlining keeps GetCallingAssembly pointing at the caller of GetString, whose own
		/// resources are read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string name, params object[] args)
		{
			string value = GetString(GetResourceManager(Assembly.GetCallingAssembly()), name);
			if (value != null && args != null && args.Length > 0)
			{
				value = string.Format(value, args);
			}
			return value;
		}

		public static void ReleaseAllResources()
		{
			lock (resourceManagers)
			{
				foreach (ResourceManager rm in resourceManagers.Values)
				{
					rm.ReleaseAllResources();
				}
				resourceManagers.Clear();
			}
		}

		private static readonly Hashtable resourceManagers = new Hashtable();

		private const string RESOURCES_SUFFIX = ".Strings.resources";
		#endregion

		#region Strings
		public static bool IsEmpty(string value)
		{
			return value == null || value.Length == 0;
		}

		public static bool IsEmpty(ref string value)
		{
			// Trims through the ref, so the caller's variable ends up trimmed and never null, even
			// when the result is false.
			return (value = Trim(value)).Length == 0;
		}

		public static bool IsEmpty(ICollection collection)
		{
			return collection == null || collection.Count == 0;
		}

		public static string Trim(string value)
		{
			return value == null ? string.Empty : value.Trim();
		}

		public static string Join(string separator, object[] values)
		{
			// A null array gives an empty result and null elements become empty strings, e.g. {1,
			// null, "a"} with "," gives "1,,a".
			string[] strings = new string[values == null ? 0 : values.Length];
			for (int i = 0; i < strings.Length; i++)
			{
				strings[i] = values[i] == null ? string.Empty : values[i].ToString();
			}
			return string.Join(separator, strings);
		}
		#endregion

		#region Arguments
		public static void ThrowIfEmpty(string value, string name)
		{
			ThrowIfNull(value, name);
			if (IsEmpty(value))
			{
				throw new ArgumentException(null, name);
			}
		}

		public static void ThrowIfNull(object value, string name)
		{
			if (value == null)
			{
				throw new ArgumentNullException(name);
			}
		}
		#endregion

		#region Collections
		public static void Clear(Stack stack)
		{
			if (stack != null)
			{
				stack.Clear();
			}
		}
		#endregion

		#region Cultures
		public static CultureInfo GetCultureInfo(string name)
		{
			return GetCultureInfo(true, name);
		}

		public static CultureInfo GetCultureInfo(bool useUserOverride, string name)
		{
			try
			{
				return new CultureInfo(name, useUserOverride);
			}
			catch (ArgumentException)
			{
				return null;
			}
		}
		#endregion

		#region Exceptions
		public static string GetTypeTitle(Type type)
		{
			string name = type.Name;
			StringBuilder title = new StringBuilder(name.Length + 8);
			// E.g. "XMLParserError" gets a space before P (next is lower) and before E (previous
			// is lower), giving "XML Parser Error".
			for (int i = 0; i < name.Length; i++)
			{
				// a word starts at an upper case letter after a lower case one, or before one
				if (i > 0 && char.IsUpper(name[i]) &&
					(char.IsLower(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1]))))
				{
					title.Append(' ');
				}
				title.Append(name[i]);
			}
			return title.ToString();
		}

		public static string GetExceptionMessages(Exception exception)
		{
			StringBuilder messages = new StringBuilder();
			for (Exception ex = exception; ex != null; ex = ex.InnerException)
			{
				if (messages.Length > 0)
				{
					messages.Append(Environment.NewLine);
				}
				messages.Append(ex.Message);
			}
			return messages.ToString();
		}

		public static void ReportError(string product, string supportAddress, Exception exception)
		{
			// The resource text receives the product as {0}, the support address as {1} and the
			// joined messages as {2}.
			MessageBox.Show(GetString("SharedUtil.ReportError", product, supportAddress, GetExceptionMessages(exception)), product, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		#endregion
	}
}
