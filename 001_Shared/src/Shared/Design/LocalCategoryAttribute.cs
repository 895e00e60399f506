/*
 * Category attribute whose text is localized from the resources of a given type's assembly.
 * CategoryAttribute calls GetLocalizedString; this override ignores its argument, tries two
 * resource names built from the category, then the base type's category, and caches the outcome so
 * the search runs once.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace tortera.Shared.Design
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LocalCategoryAttribute : CategoryAttribute
	{
		public LocalCategoryAttribute(Type type, string category)
			: base(category)
		{
			this.category = SharedUtil.Trim(category);
			SharedUtil.ThrowIfNull(this.type = type, "type");
		}

		string[] GetResourceNames()
		{
			// For category Layout these are Layout.Category and Category.Layout.
			string[] names = {
								 category + '.'+ RESOURCENAME_SUFFIX,
								 RESOURCENAME_SUFFIX + '.' + category
							 };
			return names;
		}

		protected override string GetLocalizedString(string value)
		{
			string rn = category;
			if (! this.loaded)
			{
				try
				{
					ResourceManager rm = SharedUtil.GetResourceManager(type.Assembly);
					string[] rns = GetResourceNames();
					for (int i = 0; i < rns.Length; i++)
					{
						if (! SharedUtil.IsEmpty(rn = SharedUtil.Trim(SharedUtil.GetString(rm, rns[i]))))
						{
							break;
						}
					}
					if (SharedUtil.IsEmpty(rn) && this.type.BaseType != null && this.type.BaseType != typeof(object))
					{
						rn = new LocalCategoryAttribute(this.type.BaseType, category).Category;
					}
				}
				catch
				{
				}
				finally
				{
					if (SharedUtil.IsEmpty(rn))
					{
						rn = category;
					}
					else
					{
						// A successful lookup replaces category, so later calls return the
						// localized text without searching again.
						category = rn;
					}
					loaded = true;
				}
			}
			return rn;
		}
		private string category = string.Empty;
		private bool loaded = false;
		
		private readonly Type type;

		private const string RESOURCENAME_SUFFIX = "Category";
	}
}
