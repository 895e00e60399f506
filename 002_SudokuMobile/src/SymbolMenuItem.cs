/*
 * Menu item titled by a symbol provider's ToString, keeping that provider in a field.
 */
namespace tortera.Games.SuDoku.Mobile
{
	using System;
	using System.Windows.Forms;

	public class SymbolMenuItem : MenuItem
	{
		public readonly SymbolProvider SymbolProvider;

		public SymbolMenuItem(SymbolProvider provider, EventHandler click) : base(provider.ToString(), click)
		{
			this.SymbolProvider = provider;
		}
	}
}
