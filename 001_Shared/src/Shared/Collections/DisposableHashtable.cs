/*
 * Exposes Hashtable-style members over the disposable dictionary base, forwarding each call to the
 * base Dictionary view or InnerHashtable, so disposing the table also disposes its disposable
 * values.
 */
using System;
using System.Collections;

namespace tortera.Shared.Collections
{
	public class DisposableHashtable : DisposableDictionaryBase
	{
		public virtual void Add(object key, object value)
		{
			base.Dictionary.Add(key, value);
		}
		/// <summary>
		/// Forwards to ContainsKey, so an override of ContainsKey also changes Contains.
		/// </summary>
		public bool Contains(object key)
		{
			return this.ContainsKey(key);
		}
		public virtual bool ContainsKey(object key)
		{
			return base.Dictionary.Contains(key);
		}
		public virtual bool ContainsValue(object value)
		{
			// Reads InnerHashtable directly because the IDictionary view offers no ContainsValue.
			return base.InnerHashtable.ContainsValue(value);
		}
		public virtual void Remove(object key)
		{
			base.Dictionary.Remove(key);
		}
		public virtual ICollection Keys
		{
			get
			{
				return base.Dictionary.Keys;
			}
		}
		public virtual object SyncRoot
		{
			get
			{
				return base.Dictionary.SyncRoot;
			}
		}
		public virtual object this[object key]
		{
			get
			{
				return base.Dictionary[key];
			}
			set
			{
				base.Dictionary[key] = value;
			}
		}
	}
}
