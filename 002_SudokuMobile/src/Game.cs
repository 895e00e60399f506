/*
 * Builds a random Sudoku puzzle of Dimensions² by Dimensions² cells and answers whether a symbol
 * may go into a cell. The constructor gets the symbol provider and calls CreateTemplate.
 * CreateTemplate places random hints and runs Solve on a copy until a solution turns up, after
 * which the hint references are copied into User. Boards are indexed [x, y], and every check
 * compares symbols by reference. Solve fills cells with one possible symbol and symbols with one
 * possible cell, then branches on the cell with the fewest choices, filling the array it is given
 * in place.
 */
namespace tortera.Games.SuDoku.Mobile
{
	using System;
	using System.Collections;

	public class Game
	{
		/// <summary>
		/// Provides objects and information about the used symbol-type.
		/// </summary>
		public SymbolProvider SymbolProvider;

		/// <summary>
		/// Box side length: the board is Dimensions² cells each way and each box is Dimensions by
		/// Dimensions, so 3 gives a 9×9 board with 3×3 boxes.
		/// </summary>
		public int Dimensions;

		/// <summary>
		/// The hints, with null marking an empty cell; assigned only by CreateTemplate.
		/// </summary>
		public Symbol[,] Template;
		/// <summary>
		/// The player's board, starting as the same Symbol references as Template.
		/// </summary>
		public Symbol[,] User;

		/// <summary>
		/// After construction this holds exactly one solved board, because Solve adds nothing once
		/// the list has an entry and CreateTemplate retries until it has one.
		/// </summary>
		public ArrayList AllSolutions = null;

		private Random rnd = new Random();

		public Game(Type symbolType, int dimensions)
		{
			// The range check and the provider lookup happen in one expression: with dimensions
			// below 2, the || stops before SymbolProvider is assigned, so the field is still null
			// when the exception is thrown.
			if (dimensions < 2 || dimensions > (this.SymbolProvider = SymbolProvider.Get(symbolType)).MaximumDimension)
				throw new ArgumentException(null, "dimensions");

			this.Dimensions = dimensions;

			this.User = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];

			CreateTemplate();

			// Array.Copy goes element by element in row-major order and both arrays have the same
			// shape, so User[x, y] is the same instance as Template[x, y].
			System.Array.Copy(this.Template, this.User, this.Template.Length);
		}

		// random hints, then a solve that collects the solutions; again until the hints have one
		protected virtual void CreateTemplate()
		{
			ArrayList allSolutions;
			// Cap on hints per box, with Math.Round rounding half to even: dimension 3 gives 9 / 2
			// = 4.5, which rounds to 4, and dimension 2 gives 2.
			int maxHintsPerBox = (int)System.Math.Round(((float)this.Dimensions * this.Dimensions) / 2);

			// For dimension 3, maxHints is 27 + 9 = 36 and minHints is 27 − 9 = 18; for dimension
			// 4 the factor scales 80 and 48 to 120 and 72.
			int maxHints = this.Dimensions * this.Dimensions * this.Dimensions + this.Dimensions * this.Dimensions;
			int minHints = this.Dimensions * this.Dimensions * this.Dimensions - this.Dimensions * this.Dimensions;
			float factor = this.Dimensions == 4 ? 1.5f : 1f;
			maxHints = (int)(maxHints * factor);
			minHints = (int)(minHints * factor);
			int symCount = this.SymbolProvider.GetMaximumCount(this.Dimensions);
			do
			{
				this.Template = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];
				// The upper bound is exclusive, so dimension 3 draws 18 to 23 hints (Next(18, 24))
				// and dimension 2 draws 4 or 5.
				int number = rnd.Next(minHints, minHints + (maxHints - minHints) / 3);

				for (int row, col, i = 0; i < number; i++)
				{
					Symbol s;
					// Draws cells until one has a box below the cap and the random symbol is Valid
					// there, which also needs the cell to be empty; s is drawn only when the box
					// check passes.
					do
					{
						row = rnd.Next(this.Dimensions * this.Dimensions);
						col = rnd.Next(this.Dimensions * this.Dimensions);
					}
					while (GetCellCount(this.Template, row, col) >= maxHintsPerBox || IsValid(this.Template, row, col, s = this.SymbolProvider[rnd.Next(1, symCount + 1)], false) != MoveValidity.Valid);
					this.Template[row, col] = s;
				}

				allSolutions = new ArrayList();

				// GetCellCount gives the total for a cell's box, so this finds the fewest hints in
				// any box.
				int min = -1;
				for (int x = 0; x < this.Dimensions * this.Dimensions; x++)
				{
					for (int y = 0; y < this.Dimensions * this.Dimensions; y++)
					{
						int v;
						if ((v = GetCellCount(this.Template, x, y)) < min || min < 0)
							min = v;
					}
				}

				// Each box needs at least Dimensions/2 + Dimensions − 2 hints (integer division):
				// 2 for dimension 3, 1 for 2 and 4 for 4. Otherwise the template is dropped
				// without solving.
				if (min >= this.Dimensions / 2 + (this.Dimensions - 2))
				{
					// Next comes the fewest hints in any column or row, which must reach
					// Dimensions/2, that is 1 for dimensions 2 and 3.
					min = -1;
					for (int x = 0; x < this.Dimensions * this.Dimensions; x++)
					{
						int v;
						if ((v = this.Dimensions * this.Dimensions - this.GetFreeCellsInColumn(this.Template, x)) < min || min < 0)
							min = v;
					}
					for (int y = 0; y < this.Dimensions * this.Dimensions; y++)
					{
						int v;
						if ((v = this.Dimensions * this.Dimensions - this.GetFreeCellsInRow(this.Template, y)) < min || min < 0)
							min = v;
					}

					if (min >= this.Dimensions / 2)
					{
						// Solve fills the array it gets in place, so it works on a copy and
						// Template keeps only the hints.
						Symbol[,] copy = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];
						System.Array.Copy(this.Template, copy, this.Template.Length);
						// The start time is passed down the recursion, so the whole search is
						// capped at Dimensions² seconds. On a timeout or a dead end the list stays
						// empty and a new template is drawn.
						Solve(this.Dimensions * this.Dimensions, symCount, allSolutions, copy, DateTime.Now);
					}
				}
			}
			while (allSolutions.Count == 0);

			this.AllSolutions = allSolutions;
		}

		/// <summary>
		/// Number of filled cells in the box holding (x, y).
		/// </summary>
		protected int GetCellCount(Symbol[,] game, int x, int y)
		{
			return this.Dimensions * this.Dimensions - GetFreeCellsInCell(game, x, y);
		}

		protected int GetFreeCellsInCell(Symbol[,] game, int x, int y)
		{
			// Integer division rounds down to the box's first index: x = 5 with dimension 3 gives
			// 5 / 3 * 3 = 3, so the box spans 3 to 5.
			int cx = x / this.Dimensions * this.Dimensions;
			int cy = y / this.Dimensions * this.Dimensions;
			int count = 0;
			for (int a = cx; a < cx + this.Dimensions; a++)
				for (int b = cy; b < cy + this.Dimensions; b++)
					if (game[a, b] == null)
						count++;
			return count;
		}

		/// <summary>
		/// Empty cells with this x, over all y.
		/// </summary>
		protected int GetFreeCellsInColumn(Symbol[,] game, int x)
		{
			int count = 0;
			for (int i = 0; i < this.Dimensions * this.Dimensions; i++)
				if (game[x, i] == null)
					count++;
			return count;
		}

		/// <summary>
		/// Empty cells with this y, over all x.
		/// </summary>
		protected int GetFreeCellsInRow(Symbol[,] game, int y)
		{
			int count = 0;
			for (int i = 0; i < this.Dimensions * this.Dimensions; i++)
				if (game[i, y] == null)
					count++;
			return count;
		}

		// the providers hand out one instance per symbol: cells are compared by reference
		protected bool IsInCell(Symbol[,] game, int x, int y, Symbol symbol, bool ignoreExisting)
		{
			int cx = x / this.Dimensions * this.Dimensions;
			int cy = y / this.Dimensions * this.Dimensions;
			// With ignoreExisting, every box cell sharing x or y with (x, y) is skipped, not only
			// (x, y) itself; IsInColumn and IsInRow cover those cells.
			for (int a = cx; a < cx + this.Dimensions; a++)
				for (int b = cy; b < cy + this.Dimensions; b++)
					if (game[a, b] == symbol && (!ignoreExisting || a != x && b != y))
						return true;
			return false;
		}

		/// <summary>
		/// The y argument is the one index skipped; IsValid passes -1, which skips none, unless the
		/// existing symbol is ignored.
		/// </summary>
		protected bool IsInColumn(Symbol[,] game, int x, Symbol symbol, int y)
		{
			for (int i = 0; i < this.Dimensions * this.Dimensions; i++)
				if (game[x, i] == symbol && y != i)
					return true;
			return false;
		}

		protected bool IsInRow(Symbol[,] game, int y, Symbol symbol, int x)
		{
			for (int i = 0; i < this.Dimensions * this.Dimensions; i++)
				if (game[i, y] == symbol && i != x)
					return true;
			return false;
		}

		public MoveValidity IsValid(Symbol[,] game, int x, int y, Symbol symbol, bool ignoreExisting)
		{
			// The checks run in this order and the first hit is returned, so a symbol that clashes
			// in both its column and its box reports ColumnContainsSymbol.
			if (symbol == null || game[x, y] != null && !ignoreExisting)
				return MoveValidity.Invalid;
			else if (IsInColumn(game, x, symbol, ignoreExisting ? y : -1))
				return MoveValidity.ColumnContainsSymbol;
			else if (IsInRow(game, y, symbol, ignoreExisting ? x : -1))
				return MoveValidity.RowContainsSymbol;
			else if (IsInCell(game, x, y, symbol, ignoreExisting))
				return MoveValidity.CellContainsSymbol;
			return MoveValidity.Valid;
		}

		// places each symbol that fits only one cell of the area; true if a symbol is missing there and fits none of its cells
		protected bool PlaceHiddenSingles(Symbol[,] template, int maxSymbol, int left, int top, int width, int height, ref int hints)
		{
			// Symbols are tried in turn, and a symbol placed here is seen by the later symbols of
			// the same call.
			for (int s = 1; s <= maxSymbol; s++)
			{
				int[] cell = null;
				int count = 0;
				// count becomes -1 once the symbol is found in the area and stays there. Otherwise
				// it counts the empty cells where the symbol is Valid, and the post-increment
				// records the first such cell.
				for (int x = left; x < left + width; x++)
					for (int y = top; y < top + height; y++)
						if (template[x, y] == this.SymbolProvider[s])
							count = -1;
						else if (count >= 0 && template[x, y] == null && IsValid(template, x, y, this.SymbolProvider[s], false) == MoveValidity.Valid && count++ == 0)
							cell = new int[] { x, y };

				// The symbol is absent and has no place left, so the board cannot be solved and
				// the caller stops.
				if (count == 0)
					return true;
				// With exactly one place the cell is filled. Two or more places, or a symbol
				// already present (-1), leave the area as it is.
				if (count == 1)
				{
					template[cell[0], cell[1]] = this.SymbolProvider[s];
					hints++;
				}
			}
			return false;
		}

		// fills what only one symbol fits and where a symbol fits only one cell of a row, column or box, then tries every symbol on the cell with the fewest choices;
		// stops at the first solution, or when none has been found in dimensions² seconds
		protected void Solve(int bounds, int maxSymbol, ArrayList list, Symbol[,] template, DateTime start)
		{
			Symbol[,] copy;
			Symbol symbol;
			int hints;
			int options;
			int fewestOptions;
			int gridCol = -1, gridRow = -1;

			// Nothing more is searched once any branch has stored a solution.
			if (list.Count > 0 || DateTime.Now.Subtract(start) > TimeSpan.FromSeconds(this.Dimensions * this.Dimensions))
				return;

			do
			{
				// Repeats until a whole pass places nothing, so fewestOptions, gridCol and gridRow
				// describe the board as it now stands.
				hints = 0;
				// This starts above any real count of choices.
				fewestOptions = maxSymbol + 1;
				for (int x = 0; x < bounds; x++)
					for (int y = 0; y < bounds; y++)
						if (template[x, y] == null)
						{
							options = 0;
							symbol = null;
							for (int s = 1; s <= maxSymbol; s++)
								if (IsValid(template, x, y, this.SymbolProvider[s], false) == MoveValidity.Valid)
								{
									symbol = this.SymbolProvider[s];
									options++;
								}
							// A cell with one choice is filled at once. A cell with no choice
							// means an earlier guess was wrong, so this branch returns with
							// nothing added.
							if (options == 1)
							{
								template[x, y] = symbol;
								hints++;
							}
							else if (options == 0)
								return;
							else if (options < fewestOptions)
							{
								fewestOptions = options;
								gridCol = x; gridRow = y;
							}
						}

				// For each i this checks row y = i, column x = i and box i, whose corner is (i / D
				// * D, i % D * D); for example, i = 5 with D = 3 gives (3, 6). A true result ends
				// the branch.
				for (int i = 0; i < bounds; i++)
					if (PlaceHiddenSingles(template, maxSymbol, 0, i, bounds, 1, ref hints) || PlaceHiddenSingles(template, maxSymbol, i, 0, 1, bounds, ref hints) ||
						PlaceHiddenSingles(template, maxSymbol, i / this.Dimensions * this.Dimensions, i % this.Dimensions * this.Dimensions, this.Dimensions, this.Dimensions, ref hints))
						return;
			}
			while (hints > 0);

			// In the last pass every empty cell had at least two choices and would have lowered
			// fewestOptions. A value still above maxSymbol therefore means the board is full, and
			// the filled array itself is stored.
			if (fewestOptions > maxSymbol)
			{
				list.Add(template);
				return;
			}

			// Each valid symbol gets its own fresh copy. Once one branch stores a solution, the
			// remaining calls return at their first check.
			for (int s = 1; s <= maxSymbol; s++)
				if (IsValid(template, gridCol, gridRow, symbol = this.SymbolProvider[s], false) == MoveValidity.Valid)
				{
					copy = new Symbol[bounds, bounds];
					System.Array.Copy(template, copy, template.Length);
					copy[gridCol, gridRow] = symbol;
					Solve(bounds, maxSymbol, list, copy, start);
				}
		}
	}
}
