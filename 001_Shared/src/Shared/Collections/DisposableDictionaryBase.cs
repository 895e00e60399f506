/*
 * Disposes a dictionary's contents: Dispose walks every entry, disposes each value that implements
 * IDisposable, then hands off to the overridable Dispose(bool) hook.
 */
using System;
using System.Collections;

namespace tortera.Shared.Collections
{
	public abstract class DisposableDictionaryBase : DictionaryBase, IDisposable
	{
		protected virtual void Dispose(bool disposing)
		{
		}

		#region IDisposable Members
		public void Dispose()
		{
			IDisposable disposable;
			IDictionaryEnumerator enumerator = base.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry entry = (DictionaryEntry) enumerator.Current;
					if ((disposable = entry.Value as IDisposable) != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				IDisposable enumeratorDisposable = enumerator as IDisposable;
				if (enumeratorDisposable != null)
				{
					enumeratorDisposable.Dispose();
				}
			}
			// Runs after the values are disposed, and the entries are never removed, so an
			// override still sees them, already disposed.
			Dispose(true);
		}
		#endregion
	}
}
