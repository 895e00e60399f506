/*
 * Names the possible results of checking a move on the grid.
 */
namespace tortera.Games.SuDoku.Mobile
{
	public enum MoveValidity
	{
		CellContainsSymbol,
		ColumnContainsSymbol,
		Invalid,
		RowContainsSymbol,
		Valid,
	}
}
