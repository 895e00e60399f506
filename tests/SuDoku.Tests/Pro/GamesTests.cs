/*
 * Tests the Game model on its own: generation, the logical solver, move checks, timeout text, the
 * property grid view, and saving through XML and binary serialization. Most tests load the same
 * 4×4 puzzle, whose open cells are (2,0), (3,0) and (2,1), through the long constructor with the
 * Search generator. Played and AssertSameGame work as a pair: the first builds a game with a move,
 * a pencil mark, a solution and seven minutes, and the second checks that a copy kept all of them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using tortera.Games.SuDokuPro;
using MoveValidity = tortera.Games.SuDoku.Mobile.MoveValidity;
using Xunit;

namespace tortera.Tests.Pro
{
	public class GamesTests
	{
		// a solved 4x4 board, row by row, and the puzzle with three cells open
		const string Solution = "1234341221434321";
		const string Puzzle = "12__34_221434321";

		static SymbolProvider Numbers
		{
			get { return SymbolProvider.Get(typeof(Symbol.Number)); }
		}

		static Game Load(string template)
		{
			return new Game(1, 1, null, typeof(Symbol.Number), 2, Difficulty.Hard, false, true, Symbol.FromString(Numbers, 2, template), null, null, 0, 0, string.Empty, Generator.Search, TimeSpan.Zero);
		}

		[Theory]
		[InlineData(Generator.Shuffle, 3, Difficulty.Easy)]
		[InlineData(Generator.Search, 2, Difficulty.Hard)]
		[InlineData(Generator.Search, 2, Difficulty.Easy)]
		public void GeneratedTemplateAgreesWithItsFirstSolution(Generator generator, int dimensions, Difficulty difficulty)
		{
			// The board holds dimensions² × dimensions² cells, which is 16 for 2 and 81 for 3.
			Game game = new Game(1, 1, null, typeof(Symbol.Number), dimensions, difficulty, true, false, null, null, null, 0, 1, string.Empty, generator, TimeSpan.Zero);
			Symbol[,] solution = (Symbol[,]) game.AllSolutions[0];
			int given = 0;

			for (int x = 0; x < dimensions * dimensions; x++)
				for (int y = 0; y < dimensions * dimensions; y++)
				{
					// Passing true makes IsValid ignore the cell's own symbol, so every solution
					// cell passes.
					Assert.Equal(MoveValidity.Valid, game.IsValid(solution, x, y, solution[x, y], true));
					if (game.Template[x, y] != null)
					{
						Assert.Equal(solution[x, y], game.Template[x, y]);
						given++;
					}
				}

			// There must be at least one given and at least one open cell: 1 to 15 givens on a 4×4
			// board, and 1 to 80 on a 9×9 board.
			Assert.InRange(given, 1, dimensions * dimensions * dimensions * dimensions - 1);
			// A new game's user board starts as its template.
			Assert.Equal(game.TemplateString, Symbol.ToString(dimensions, game.User));
		}

		[Fact]
		public void SolveStepFindsTheNextLogicalStepAndItsRule()
		{
			Game game = Load(Puzzle);
			LogicalStep step = LogicalStep.Step;
			NextStep next = null;

			// Solve works on a clone and returns false here, and with step set to Step it reports
			// one step and its rule. Cell (2,0) misses 3 and 4 on row 0, and column 2 holds 4, so
			// only 3 fits.
			Assert.False(game.Solve(4, 4, null, (Symbol[,]) game.User.Clone(), 0, DateTime.Now, ref step, ref next));
			Assert.Equal(LogicalStep.OnlyOneOption, step);
			Assert.Equal(new object[] { Numbers[3], 2, 0 }, new object[] { next.Symbol, next.X, next.Y });
			// The game's own board is untouched.
			Assert.Null(game.User[2, 0]);

			// a full board has no next step: the step stays as asked
			step = LogicalStep.Step;
			next = null;
			game.Solve(4, 4, null, Symbol.FromString(Numbers, 2, Solution), 0, DateTime.Now, ref step, ref next);
			Assert.Equal(LogicalStep.Step, step);
			Assert.Null(next);
		}

		[Fact]
		public void IsValidNamesWhatAMoveCollidesWith()
		{
			Game game = Load(Puzzle);
			Symbol[,] board = game.User;
			Symbol[,] solution = Symbol.FromString(Numbers, 2, Solution);

			// (0,0) is a given and null is no symbol, so both are Invalid. 1 is already in row 0,
			// and 4 is in column 2 further down.
			Assert.Equal(MoveValidity.Invalid, game.IsValid(board, 0, 0, Numbers[3]));
			Assert.Equal(MoveValidity.Invalid, game.IsValid(board, 2, 0, null));
			Assert.Equal(MoveValidity.RowContainsSymbol, game.IsValid(board, 2, 0, Numbers[1]));
			Assert.Equal(MoveValidity.ColumnContainsSymbol, game.IsValid(board, 2, 0, Numbers[4]));
			// A 1 at (0,0) and a 1 at (1,1) share only the top-left box.
			Assert.Equal(MoveValidity.CellContainsSymbol, game.IsValid(Symbol.FromString(Numbers, 2, "1_______________"), 1, 1, Numbers[1]));
			Assert.Equal(MoveValidity.Valid, game.IsValid(board, 2, 0, Numbers[3]));

			// ignoring the cell's own symbol
			Assert.Equal(MoveValidity.Valid, game.IsValid(solution, 1, 1, solution[1, 1], true));
			// In the solution, a 1 at (1,1) collides with row 1, with column 1 and with the box,
			// and the column is the one reported.
			Assert.Equal(MoveValidity.ColumnContainsSymbol, game.IsValid(solution, 1, 1, solution[0, 0], true));
		}

		[Fact]
		public void SetRefusesWhatIsNoValidMove()
		{
			Game game = Load(Puzzle);
			Symbol[,] board = game.User;

			// A given cell, and the valid move with the flag false, both throw ArgumentException.
			// Collisions instead throw a plain Exception that names the row, column or box.
			Assert.Throws<ArgumentException>(() => game.Set(board, 0, 0, true, Numbers[3]));
			Assert.Throws<ArgumentException>(() => game.Set(board, 2, 0, false, Numbers[3]));
			Assert.Equal("Row 0 already holds '1'.", Assert.Throws<Exception>(() => game.Set(board, 2, 0, true, Numbers[1])).Message);
			Assert.Equal("Column 2 already holds '4'.", Assert.Throws<Exception>(() => game.Set(board, 2, 0, true, Numbers[4])).Message);
			Assert.Equal("The box already holds '1'.", Assert.Throws<Exception>(() => game.Set(Symbol.FromString(Numbers, 2, "1_______________"), 1, 1, true, Numbers[1])).Message);

			game.Set(board, 2, 0, true, Numbers[3]);
			Assert.Equal(Numbers[3], board[2, 0]);
		}

		[Fact]
		public void TimeoutsConvertBothWaysAndABadOneIsRefused()
		{
			Game game = new Game();

			// Empty text means zero, which prints as Automatic, while MaxValue prints as None.
			Assert.Equal(TimeSpan.Zero, game.StringToTimeout(string.Empty));
			foreach (TimeSpan timeout in new TimeSpan[] { TimeSpan.Zero, TimeSpan.MaxValue, TimeSpan.FromDays(2), TimeSpan.FromHours(3), TimeSpan.FromMinutes(5), TimeSpan.FromSeconds(7), TimeSpan.FromMilliseconds(250) })
				Assert.Equal(timeout, game.StringToTimeout(Game.TimeoutToString(timeout)));
			Assert.Equal(new string[] { "Automatic", "None", "3h", "250ms" }, new string[] { Game.TimeoutToString(TimeSpan.Zero), Game.TimeoutToString(TimeSpan.MaxValue), Game.TimeoutToString(TimeSpan.FromHours(3)), Game.TimeoutToString(TimeSpan.FromMilliseconds(250)) });
			// " 5M " reads as five minutes, so surrounding spaces and an upper-case unit are
			// accepted.
			Assert.Equal(TimeSpan.FromMinutes(5), game.StringToTimeout(" 5M "));

			// A unit with no number gives ArgumentException, and a number that is not numeric
			// gives FormatException.
			Assert.Throws<ArgumentException>(() => game.StringToTimeout("s"));
			Assert.Throws<FormatException>(() => game.StringToTimeout("xs"));
		}

		[Fact]
		public void PropertiesShowWhatTheCursorsColumnRowAndBoxMiss()
		{
			Game game = Load(Puzzle);
			// The cursor counts from 1, so column 3, row 1 is cell (2,0), which lies in the
			// top-right box, numbered 2.
			game.CurrentCol = 3;
			game.CurrentRow = 1;

			ArrayList shown = new ArrayList();
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(game))
			{
				Assert.True(property.IsReadOnly);
				shown.Add(property.Category + " | " + property.Name + " | " + property.GetValue(game));
			}

			// Column x = 2 holds _,_,4,2 and misses 1 and 3. Row 0 holds 1 and 2 and misses 3 and
			// 4. The top-right box holds only the 2. Each of the three free cells needs one of 1,
			// 3 and 4.
			Assert.Equal(new object[] {
				"Status | Column 3 misses | 1, 3",
				"Status | Row 1 misses | 3, 4",
				"Status | Box 2 misses | 1, 3, 4",
				"Still missing (3 cells free) | '1' | 1×",
				"Still missing (3 cells free) | '3' | 1×",
				"Still missing (3 cells free) | '4' | 1×" }, shown.ToArray());
		}

		static Game Played()
		{
			Game game = Load(Puzzle);
			game.User[2, 0] = Numbers[3];
			// The marks grid is 8×8 for this board, so 7 is its last column.
			game.PencilMarks[7, 1] = Numbers[4];
			game.AllSolutions = new ArrayList(new object[] { Symbol.FromString(Numbers, 2, Solution) });
			game.PrevTime = TimeSpan.FromMinutes(7);
			game.SerializeUser = true;
			return game;
		}

		static void AssertSameGame(Game game, Game copy)
		{
			// This is set before the strings are read, as Played sets it on the original.
			copy.SerializeUser = true;
			Assert.Equal(Puzzle, copy.TemplateString);
			Assert.Equal("123_34_221434321", copy.UserString);
			Assert.Equal(game.MarkString, copy.MarkString);
			Assert.Equal(Numbers[4], copy.PencilMarks[7, 1]);
			Assert.Equal(new string[] { Solution }, copy.KnownSolutions);
			// The seven minutes come back as TimeTaken in ticks.
			Assert.Equal(TimeSpan.FromMinutes(7).Ticks, copy.TimeTaken);
			Assert.Equal(Difficulty.Hard, copy.Difficulty);
		}

		// the unfinished game as OnClosed stores it and OnLoad reads it back
		static Game Stored(Game game)
		{
			MemoryStream stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, game);
			stream.Position = 0;
			return (Game) new BinaryFormatter().Deserialize(stream);
		}

		[Fact]
		public void XmlSerializerRoundTripKeepsTheGameAndTheOpenedGameIsStoredAgain()
		{
			Game game = Played();
			// Symbol.Number is given as an extra type so the serializer knows the derived symbol
			// type it meets in the cells.
			XmlSerializer serializer = new XmlSerializer(typeof(Game), new Type[] { typeof(Symbol.Number) });
			StringWriter writer = new StringWriter();
			serializer.Serialize(writer, game);

			Game opened = (Game) serializer.Deserialize(new StringReader(writer.ToString()));
			AssertSameGame(game, opened);
			// A game opened from XML is then stored and read back in binary as well.
			AssertSameGame(game, Stored(opened));
		}

		[Fact]
		public void BinaryFormatterRoundTripKeepsTheUnfinishedGame()
		{
			Game game = Played();
			AssertSameGame(game, Stored(game));
		}
	}
}
