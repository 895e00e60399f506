/*
 * Description attribute whose text is either fixed or looked up in the resources of a type's
 * assembly by member name. The lookup tries six resource names, from most to least qualified, with
 * and without a Description suffix, then repeats on base types up to object, and falls back to the
 * member name. GetLocalDescription applies this to an enum value, keyed by the enum type and the
 * value's name.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace tortera.Shared.Design
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LocalDescriptionAttribute : DescriptionAttribute
	{
		public LocalDescriptionAttribute(string description)
			: base(description)
		{
			this.description = SharedUtil.Trim(description);
			this.memberName = string.Empty;
			this.type = null;
		}

		public LocalDescriptionAttribute(Type type, string memberName)
		{
			if ((this.type = type) == null)
			{
				throw new ArgumentNullException("type");
			}
			this.memberName = SharedUtil.Trim(memberName);
		}

		string[] GetResourceNames()
		{
			// Example for type N.Color and member Red: N.Color.Red.Description,
			// Color.Red.Description, Red.Description, N.Color.Red, Color.Red, then Red.
			string[] names = {
								 type.FullName.Replace('+', '.') + '.' + memberName + '.' + RESOURCENAME_SUFFIX,
								 type.Name + '.' + memberName + '.' + RESOURCENAME_SUFFIX,
								 memberName + '.' + RESOURCENAME_SUFFIX,
								 type.FullName.Replace('+', '.') + '.' + memberName,
								 type.Name + '.' + memberName,
								 memberName,
							 };
			return names;
		}

		public override string Description
		{
			get
			{
				// Non-empty means already resolved, whether fixed or found earlier.
				if (! SharedUtil.IsEmpty(description))
				{
					return description;
				}

				if (type != null && ! SharedUtil.IsEmpty(memberName))
				{
					try
					{
						ResourceManager rm = SharedUtil.GetResourceManager(type.Assembly);
						string[] rns = GetResourceNames();
						for (int i = 0; i < rns.Length; i++)
						{
							if (! SharedUtil.IsEmpty(description = SharedUtil.Trim(SharedUtil.GetString(rm, rns[i]))))
							{
								break;
							}
						}
						if (SharedUtil.IsEmpty(description))
						{
							if (type.BaseType == null || type.BaseType == typeof(object))
							{
								description = memberName;
							}
							else
							{
								description = new LocalDescriptionAttribute(type.BaseType, memberName).Description;
							}
						}
					}
					catch
					{
						description = memberName;
					}
				}

				return description;
			}
		}

		public static string GetLocalDescription(Enum member) {
			// Passes the value's name, e.g. Red, so resources are found by enum type plus value
			// name.
			var a = new LocalDescriptionAttribute(member.GetType(), member.ToString());
			var desc = a.Description;
			if (!SharedUtil.IsEmpty(ref desc)) return desc;
			// fallback: stringified value
			return member.ToString();
		}

		private string description = string.Empty;
		private readonly string memberName;
		
		private readonly Type type;
		
		private const string RESOURCENAME_SUFFIX = "Description";
	}
}
