/*
 * Attribute giving a property a display name, either a fixed string or one looked up in the
 * resources of a type's assembly. The type-and-member form tries resource names built from the
 * member name, short type name and full type name, then repeats on base types, and finally falls
 * back to the member name, storing the result in displayName. Static helpers read the attribute
 * from a PropertyDescriptor or a MemberInfo, falling back to the descriptor's DisplayName or the
 * member's Name.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace tortera.Shared.Design
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class DisplayNameAttribute : Attribute
	{
		public static string GetDisplayName(PropertyDescriptor propDesc)
		{
			DisplayNameAttribute attribute = GetDisplayNameAttribute(propDesc);
			if (attribute != null)
			{
				return attribute.DisplayName;
			}
			else
			{
				return propDesc.DisplayName;
			}
		}

		public static string GetDisplayName(MemberInfo memberInfo)
		{
			DisplayNameAttribute displayNameAttribute = null;
			foreach (Attribute attribute in memberInfo.GetCustomAttributes(true))
			{
				// Stops at the first DisplayNameAttribute; inherited attributes count because
				// GetCustomAttributes is passed true.
				if ((displayNameAttribute = attribute as DisplayNameAttribute) != null)
				{
					break;
				}
			}
			if (displayNameAttribute != null)
			{
				return displayNameAttribute.DisplayName;
			}
			else
			{
				return memberInfo.Name;
			}
		}

		public static DisplayNameAttribute GetDisplayNameAttribute(
			PropertyDescriptor propDesc
			)
		{
			DisplayNameAttribute attribute = null;
			foreach (Attribute attr in propDesc.Attributes)
			{
				if ((attribute = attr as DisplayNameAttribute) != null)
				{
					break;
				}
			}

			return attribute;
		}

		public DisplayNameAttribute(string displayName)
		{
			this.displayName = SharedUtil.Trim(displayName);
			this.memberName = string.Empty;
			this.type = null;
		}

		public DisplayNameAttribute(Type type, string memberName)
		{
			if ((this.type = type) == null)
			{
				throw new ArgumentNullException("type");
			}
			SharedUtil.ThrowIfEmpty(this.memberName = memberName, "memberName");
		}

		string[] GetResourceNames()
		{
			// Example for nested type N.Outer+Inner and member Size: Size.DisplayName,
			// Inner.Size.DisplayName, N.Outer+Inner.Size.DisplayName, then
			// N.Outer.Inner.Size.DisplayName, tried in that order.
			string[] names = {
				memberName + '.' + RESOURCENAME_SUFFIX,
				type.Name + '.' + memberName + '.' + RESOURCENAME_SUFFIX,
				type.FullName + '.' + memberName + '.' + RESOURCENAME_SUFFIX,
				type.FullName.Replace('+', '.') + '.' + memberName + '.' + RESOURCENAME_SUFFIX,
			};
			return names;
		}

		public string DisplayName
		{
			get
			{
				// Non-null means resolved, so the resource lookup below runs only until it stores
				// a result.
				if (displayName != null)
				{
					return displayName;
				}

				if (type != null && ! SharedUtil.IsEmpty(memberName))
				{
					try
					{
						ResourceManager rm = SharedUtil.GetResourceManager(type.Assembly);
						string[] rns = GetResourceNames();
						for (int i = 0; i < rns.Length; i++)
						{
							if (! SharedUtil.IsEmpty(displayName = SharedUtil.Trim(SharedUtil.GetString(rm, rns[i]))))
							{
								break;
							}
						}
						if (SharedUtil.IsEmpty(displayName))
						{
							if (type.BaseType == null || type.BaseType == typeof(object))
							{
								displayName = memberName;
							}
							else
							{
								// The base-type attribute repeats the same search with the base
								// type's names and assembly, recursing until the base is object.
								displayName = new DisplayNameAttribute(type.BaseType, memberName).DisplayName;
							}
						}
					}
					catch
					{
						// Any exception during the lookup falls back to the plain member name.
						displayName = memberName;
					}
				}

				return displayName;
			}
		}

		private string displayName = null;
		private readonly string memberName;
		private readonly Type type;
		
		private const string RESOURCENAME_SUFFIX = "DisplayName";
	}
}
