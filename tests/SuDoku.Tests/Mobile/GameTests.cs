/*
 * Checks Game's move rules on a hand-made 4×4 board. It also checks that new puzzles (numbers at
 * dimension 3, characters at dimension 2) hold hints matching a complete solution, with User
 * sharing Template's references.
 */
using System;
using tortera.Games.SuDoku.Mobile;
using Xunit;

namespace tortera.Tests.Mobile
{
	public class GameTests
	{
		[Fact]
		public void IsValidAnswersForRowColumnBoxAndFilledCell()
		{
			// Dimension 2 gives a 4×4 board, so the hand-made board has the game's size; the
			// game's own template is not used.
			Game game = new Game(typeof(Symbol.Number), 2);
			SymbolProvider numbers = game.SymbolProvider;
			Symbol[,] board = new Symbol[4, 4];
			board[0, 0] = numbers[1];

			// (3, 0) shares only row 0 with the 1 at (0, 0), (0, 3) shares only column 0, and (1,
			// 1) shares only the top-left 2×2 box.
			Assert.Equal(MoveValidity.RowContainsSymbol, game.IsValid(board, 3, 0, numbers[1], false));
			Assert.Equal(MoveValidity.ColumnContainsSymbol, game.IsValid(board, 0, 3, numbers[1], false));
			Assert.Equal(MoveValidity.CellContainsSymbol, game.IsValid(board, 1, 1, numbers[1], false));
			Assert.Equal(MoveValidity.Valid, game.IsValid(board, 2, 2, numbers[1], false));
			Assert.Equal(MoveValidity.Invalid, game.IsValid(board, 0, 0, numbers[2], false));
			Assert.Equal(MoveValidity.Invalid, game.IsValid(board, 2, 2, null, false));
			// a filled cell is checked against the others only
			Assert.Equal(MoveValidity.Valid, game.IsValid(board, 0, 0, numbers[1], true));
		}

		[Fact]
		public void ANewGamesTemplateAgreesWithItsFirstSolution()
		{
			foreach (object[] kind in new object[][] { new object[] { typeof(Symbol.Number), 3 }, new object[] { typeof(Symbol.Character), 2 } })
			{
				Game game = new Game((Type) kind[0], (int) kind[1]);
				int size = game.Dimensions * game.Dimensions;
				Symbol[,] solution = game.AllSolutions[0] as Symbol[,];
				int hints = 0;

				Assert.Same(SymbolProvider.Get((Type) kind[0]), game.SymbolProvider);
				Assert.Equal(size, solution.GetLength(0));
				Assert.NotSame(game.Template, game.User);
				for (int x = 0; x < size; x++)
					for (int y = 0; y < size; y++)
					{
						// Passing true judges each solution cell against all the others, so every
						// row, column and box is checked.
						Assert.Equal(MoveValidity.Valid, game.IsValid(solution, x, y, solution[x, y], true));
						Assert.Same(game.Template[x, y], game.User[x, y]);
						if (game.Template[x, y] != null)
						{
							Assert.Same(game.Template[x, y], solution[x, y]);
							hints++;
						}
					}
				// There must be at least one hint and at least one empty cell.
				Assert.InRange(hints, 1, size * size - 1);
			}
			// Dimension 4 is above what numbers allow, so the constructor's range check throws.
			Assert.Throws<ArgumentException>(() => new Game(typeof(Symbol.Number), 4));
		}
	}
}
