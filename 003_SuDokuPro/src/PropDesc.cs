/*
 * Describes one fixed, read-only value under a named category so a property grid can show it. The
 * value is captured at construction, and GetValue returns it whatever component is passed, while
 * setting and resetting do nothing.
 */
using System;
using System.ComponentModel;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// A read-only property of the game's status shown in the Properties tab.
	/// </summary>
	public class PropDesc : PropertyDescriptor
	{
		private readonly string category;
		private readonly object value;

		public PropDesc(string category, string name, object value)
			: base(name, null)
		{
			this.category = category;
			this.value = value;
		}

		public override string Category
		{
			get { return this.category; }
		}

		public override Type ComponentType
		{
			get { return typeof(Game); }
		}

		public override bool IsReadOnly
		{
			get { return true; }
		}

		public override Type PropertyType
		{
			// A null value has no type of its own, so it is reported as a string.
			get { return this.value == null ? typeof(string) : this.value.GetType(); }
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override object GetValue(object component)
		{
			return this.value;
		}

		public override void ResetValue(object component)
		{
		}

		public override void SetValue(object component, object value)
		{
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}
}
