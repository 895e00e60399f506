using System;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// How hard a puzzle is (the difficulty track bar's 0..2).
	/// </summary>
	public enum Difficulty
	{
		Easy,
		Medium,
		Hard
	}

	/// <summary>
	/// How a new puzzle is made.
	/// </summary>
	public enum Generator
	{
		Search,
		Shuffle
	}

	/// <summary>
	/// The rule of a logical step of the solver.
	/// </summary>
	public enum LogicalStep
	{
		None,
		Step,
		OnlyOneOption,
		OnlyCellInRow,
		OnlyCellInColumn,
		OnlyCellInBox,
		Complete
	}
}
