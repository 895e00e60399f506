/*
 * Multi-key dictionary: a key path is walked through nested HashTree levels, one per key except
 * the last, which names the entry in the deepest level. GetDeepHashtable resolves that path,
 * creating missing levels for Add and the indexer setter and returning null for lookups.
 * OnValidate rejects HashTree values so stored data never looks like an inner level, and
 * GetAllValues flattens all levels recursively.
 */
using System;
using System.Collections;

namespace tortera.Shared.Collections
{
	public sealed class HashTree : DictionaryBase
	{
		private void GetAllValues(ArrayList arrayList)
		{
			HashTree deepHashtable;
			foreach (object obj in base.InnerHashtable.Values)
			{
				if ((deepHashtable = obj as HashTree) != null)
				{
					deepHashtable.GetAllValues(arrayList);
				}
				else
				{
					arrayList.Add(obj);
				}
			}
		}

		private HashTree GetDeepHashtable(object[] keys, int index, bool create, out object key)
		{
			if (SharedUtil.IsEmpty(keys))
			{
				throw new ArgumentNullException("keys");
			}
			key = keys[index];
			// Example: keys {"a","b","c"} descend through the child under "a", then its child
			// under "b"; at index 2 that grandchild is returned and key ends as "c".
			if (index == keys.Length - 1)
			{
				return this;
			}
			HashTree hashTree;
			// A key that already holds a plain value gives null here, and with create set Add then
			// throws, since Hashtable.Add rejects an existing key.
			if ((hashTree = (base.InnerHashtable[keys[index]] as HashTree)) == null &&
				create)
			{
				// Goes through InnerHashtable so the HashTree value skips OnValidate, which would
				// reject it.
				base.InnerHashtable.Add(keys[index], hashTree = new HashTree());
			}
			if (hashTree != null)
			{
				return hashTree.GetDeepHashtable(keys, index + 1, create, out key);
			}
			return null;
		}

		protected override void OnValidate(object key, object value)
		{
			if (value is HashTree)
			{
				throw new ArgumentException(null, "value");
			}
			base.OnValidate(key, value);
		}

		public void Add(object value, params object[] keys)
		{
			object obj;
			this.GetDeepHashtable(keys, 0, true, out obj).Dictionary.Add(obj, value);
		}

		public bool Contains(params object[] keys)
		{
			object obj;
			HashTree hashTree = this.GetDeepHashtable(keys, 0, false, out obj);
			return hashTree != null && obj != null && hashTree.Dictionary.Contains(obj);
		}

		public ICollection GetAllValues()
		{
			// Capacity is only a starting guess; nested levels can hold many more values.
			ArrayList arrayList = new ArrayList(base.Count * 2);
			this.GetAllValues(arrayList);
			return arrayList;
		}

		public void Remove(params object[] keys)
		{
			object obj;
			HashTree hashTree = this.GetDeepHashtable(keys, 0, false, out obj);
			if (hashTree != null && obj != null)
			{
				hashTree.Dictionary.Remove(obj);
			}
		}
		
		public object this[params object[] keys]
		{
			get
			{
				object obj;
				HashTree hashTree = this.GetDeepHashtable(keys, 0, false, out obj);
				if (hashTree != null && obj != null)
				{
					return hashTree.InnerHashtable[obj];
				}
				return null;
			}
			set
			{
				object obj;
				this.GetDeepHashtable(keys, 0, true, out obj).Dictionary[obj] = value;
			}
		}
	}
}
