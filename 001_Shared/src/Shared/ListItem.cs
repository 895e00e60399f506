/*
 * Pairs a display string with any object; ToString returns the text, so a list shows it while the
 * code keeps the item.
 */
using System;

namespace tortera.Shared
{
	public class ListItem
	{
		public ListItem(string text, object item)
		{
			this.text = text;
			this.item = item;
		}

		public object Item
		{
			get
			{
				return this.item;
			}
		}

		public string Text
		{
			get
			{
				return this.text;
			}
		}

		public override string ToString()
		{
			return this.text;
		}

		private readonly string text;
		private readonly object item;
	}
}
