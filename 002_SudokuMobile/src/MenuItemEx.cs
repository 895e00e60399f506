/*
 * Menu item that carries any extra objects in Tags alongside its text and click handler.
 */
namespace tortera.Games.SuDoku.Mobile
{
	using System;
	using System.Windows.Forms;

	public class MenuItemEx : MenuItem
	{
		public readonly object[] Tags;

		public MenuItemEx(string text, EventHandler click, params object[] tags) : base(text, click)
		{
			this.Tags = tags;
		}
	}
}
