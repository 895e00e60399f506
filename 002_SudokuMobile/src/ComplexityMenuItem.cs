/*
 * Menu item for a grid size that keeps its dimension; e.g. 3 shows as "9x9".
 */
namespace tortera.Games.SuDoku.Mobile
{
	using System;
	using System.Windows.Forms;

	public class ComplexityMenuItem : MenuItem
	{
		public readonly int Dimensions;

		public ComplexityMenuItem(int dimensions, EventHandler click) : base(string.Format("{0}x{0}", dimensions * dimensions), click)
		{
			this.Dimensions = dimensions;
		}
	}
}
