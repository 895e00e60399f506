using System;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// The next move the solver found: a symbol for the cell x, y.
	/// </summary>
	public class NextStep
	{
		/// <summary>
		/// No next step.
		/// </summary>
		public static NextStep Null = null;

		public readonly Symbol Symbol;
		public readonly int X;
		public readonly int Y;

		public NextStep(Symbol symbol, int x, int y)
		{
			this.Symbol = symbol;
			this.X = x;
			this.Y = y;
		}
	}

	/// <summary>
	/// Data of the GameControl.Cheated event: the rule and the move of a step or hint.
	/// </summary>
	public class CheatEventArgs : EventArgs
	{
		public readonly LogicalStep Step;
		public readonly NextStep Next;

		public CheatEventArgs(LogicalStep step, NextStep next)
		{
			this.Step = step;
			this.Next = next;
		}
	}

	public delegate void CheatEventHandler(object sender, CheatEventArgs e);
}
