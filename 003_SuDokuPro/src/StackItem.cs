using System;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// One move on the undo and redo stacks.
	/// </summary>
	public class StackItem
	{
		public readonly int X;
		public readonly int Y;
		public readonly Symbol OldSymbol;
		public readonly Symbol NewSymbol;

		public StackItem(int x, int y, Symbol oldSymbol, Symbol newSymbol)
		{
			this.X = x;
			this.Y = y;
			this.OldSymbol = oldSymbol;
			this.NewSymbol = newSymbol;
		}
	}
}
