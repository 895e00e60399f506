/*
 * Exercises the board control directly: moves, keys, pencil marks, undo and redo, events, and
 * painting on and off screen. A nested subclass reaches the protected key and paint handlers. Each
 * board is a 4×4 game whose template doubles as the user board and whose one known solution is the
 * constant below. Two tests go through the main form instead: one for the Go button's generation
 * and one for the Solve limit, which, like the step, hint, undo and redo limits, is held in static
 * counters on MainForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using tortera.Games.SuDokuPro;
using Xunit;

namespace tortera.Tests.Pro
{
	public class GameControlTests
	{
		// 4×4 (rows): 1234 3412 2143 4321
		const string Solution = "1234341221434321";

		class Board : GameControl
		{
			public void Key(Keys key)
			{
				OnKeyUp(new KeyEventArgs(key));
			}

			/// <summary>
			/// Paints onto an 850×1100 bitmap. With screen false, the bounds are the area to print
			/// into, and the returned rectangle is whatever OnPaint left in them through ref.
			/// </summary>
			public Rectangle Draw(bool screen, Rectangle clip, Rectangle bounds)
			{
				using (Bitmap image = new Bitmap(850, 1100))
				using (Graphics g = Graphics.FromImage(image))
					OnPaint(g, clip, screen, true, false, false, ref bounds);
				return bounds;
			}
		}

		/// <summary>
		/// The template string is also loaded as the user board, so given and played cells start
		/// out alike.
		/// </summary>
		static Game Create(string template)
		{
			Game game = new Game();
			game.Dimensions = 2;
			game.SymbolProvider = SymbolProvider.Get(typeof(Symbol.Number));
			game.TemplateString = template;
			game.UserString = template;
			game.KnownSolutions = new string[] { Solution };
			return game;
		}

		static Board Start(string template)
		{
			Board control = new Board();
			control.Size = new Size(200, 200);
			control.Game = Create(template);
			return control;
		}

		static Symbol Number(int value)
		{
			return SymbolProvider.Get(typeof(Symbol.Number))[value];
		}

		[Fact]
		public void GoMakesAGameInTheProgressDialogUnlessCancelled()
		{
			using (MainForm form = TrialTests.Start())
			{
				MethodInfo go = typeof(MainForm).GetMethod("goButton_Click", BindingFlags.Instance | BindingFlags.NonPublic);
				GameControl gameControl = TrialTests.Get<GameControl>(form, "gameControl");
				gameControl.Game = null;
				TrialTests.Get<ComboBox>(form, "symbolComboBox").SelectedIndex = 0;
				form.Complexity = 2;
				// Complexity 2 yields a board of dimension 2, checked below, and the status bar
				// shows the generation message.
				go.Invoke(form, new object[] { null, EventArgs.Empty });
				Assert.Equal(2, gameControl.Game.Dimensions);
				Assert.Equal(MainForm.GetString("GenerationStatus", 2, 1, 4), TrialTests.Get<StatusBarPanel>(form, "statusBarPanel").Text);

				// its Cancel button stops the generation
				form.Complexity = 3;
				// A Forms timer ticks only while a message loop runs on this thread. Because
				// go.Invoke blocks, the tick is delivered while Go is still running with the
				// progress dialog open, and it presses that dialog's Cancel button.
				using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
				{
					timer.Interval = 50;
					timer.Tick += delegate
					{
						foreach (Form open in Application.OpenForms)
							if (open is ProgressForm)
							{
								// The timer is stopped before the click, so a later tick cannot
								// press Cancel on another dialog.
								timer.Stop();
								((ProgressForm) open).CancelButton.PerformClick();
								break;
							}
					};
					timer.Start();
					go.Invoke(form, new object[] { null, EventArgs.Empty });
				}
				// The cancelled run leaves no game, not even the one the first Go made.
				Assert.Null(gameControl.Game);
				Assert.Equal(MainForm.GetString("GenerationCancelled"), TrialTests.Get<StatusBarPanel>(form, "statusBarPanel").Text);
				form.Close();
			}
		}

		[Fact]
		public void PictureAndPageTakeTheBoardsBounds()
		{
			using (Board control = Start("12_434_2_14_4_2_"))
			{
				// a picture shrinks to the square board
				control.Size = new Size(300, 200);
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.FileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
				dialog.FilterIndex = 3;
				typeof(GameControl).GetMethod("SaveImage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { dialog });
				using (Image image = Image.FromFile(dialog.FileName))
					Assert.Equal(new Size(200, 200), image.Size);
				File.Delete(dialog.FileName);

				// a page: the board at the margins' corner, the instructions under it, the next one as big
				Rectangle first = control.Draw(false, Rectangle.Empty, new Rectangle(100, 100, 650, 900));
				Assert.Equal(new Point(100, 100), first.Location);
				Assert.True(first.Width < 650 && first.Height > first.Width);
				// Drawn again at the right of the first with the same size, the bounds come back
				// unchanged.
				Rectangle second = control.Draw(false, Rectangle.Empty, new Rectangle(first.Right, first.Top, first.Width, first.Height));
				Assert.Equal(new Rectangle(first.Right, first.Top, first.Width, first.Height), second);
				control.ShowInstructions = false;
				// Without instructions the height shrinks to the width, because the board alone is
				// square.
				Assert.Equal(first.Width, control.Draw(false, Rectangle.Empty, first).Height);
			}
		}

		[Fact]
		public void InvalidMoveAndPuzzleSolvedAreRaisedOnce()
		{
			using (Board control = Start("1234341221434___"))
			{
				List<string> raised = new List<string>();
				control.InvalidMove += delegate { raised.Add("InvalidMove"); };
				control.PuzzleSolved += delegate { raised.Add("PuzzleSolved"); };

				// Column 1 already holds 1, so this move is invalid, and the two draws after it
				// check that InvalidMove is not raised twice. Row 3 of the solution is 4321, so 3,
				// 2 and 1 then finish the board.
				control.MakeMove(1, 3, Number(1));
				control.Draw(true, Rectangle.Empty, Rectangle.Empty);
				control.Draw(true, Rectangle.Empty, Rectangle.Empty);
				control.MakeMove(1, 3, Number(3));
				control.MakeMove(2, 3, Number(2));
				control.Draw(true, Rectangle.Empty, Rectangle.Empty);
				Assert.False(control.Solved);
				control.MakeMove(3, 3, Number(1));
				control.Draw(true, Rectangle.Empty, Rectangle.Empty);
				control.Draw(true, Rectangle.Empty, Rectangle.Empty);

				// Each event appears exactly once and in this order, even though the board was
				// drawn several times after each state.
				Assert.Equal(new string[] { "InvalidMove", "PuzzleSolved" }, raised.ToArray());
				Assert.True(control.Solved);
			}
		}

		[Fact]
		public void KeysMoveTheCursorAndEnterSymbols()
		{
			using (Board control = Start("1_3_3_1_2_4_4_2_"))
			{
				control.KeyControl = true;
				// Before any key the cursor is at column 1, row 1, the top-left cell, because
				// CurrentCol and CurrentRow count from 1.
				control.Draw(true, Rectangle.Empty, Rectangle.Empty);
				Assert.Equal(new int[] { 1, 1 }, new int[] { control.Game.CurrentCol, control.Game.CurrentRow });

				// Right moves to column 2, and D2 enters 2 in cell (1,0). Down moves to row 2, and
				// the number pad enters 4 in cell (1,1). Back clears that cell, which leaves three
				// undo entries.
				control.Key(Keys.Right);
				control.Key(Keys.D2);
				control.Key(Keys.Down);
				control.Key(Keys.NumPad4);
				Assert.Equal("123_", Symbol.ToString(2, control.Game.User).Substring(0, 4));
				Assert.Equal(Number(4), control.Game.User[1, 1]);
				control.Key(Keys.Back);
				Assert.Null(control.Game.User[1, 1]);
				Assert.Equal(3, control.UndoStack.Count);

				// a given cell takes nothing, the cursor wraps round the board
				control.Key(Keys.Left);
				control.Key(Keys.D4);
				control.Key(Keys.Left);
				control.Draw(true, Rectangle.Empty, Rectangle.Empty);
				Assert.Equal(Number(3), control.Game.User[0, 1]);
				Assert.Equal(new int[] { 4, 2 }, new int[] { control.Game.CurrentCol, control.Game.CurrentRow });
			}
		}

		[Fact]
		public void PencilMarksFillTheCellsGridBesideTheBoard()
		{
			using (Board control = Start("1_3_3_1_2_4_4_2_"))
			{
				control.PencilMode = true;
				control.MakeMove(3, 1, Number(2));
				control.MakeMove(2, 0, Number(4));
				// The marks grid is 8×8 for a 4×4 board, and each mark is stored at the move's own
				// x and y.
				Assert.Equal(new int[] { 8, 8 }, new int[] { control.Game.PencilMarks.GetLength(0), control.Game.PencilMarks.GetLength(1) });
				Assert.Equal(new Symbol[] { Number(4), Number(2) }, new Symbol[] { control.Game.PencilMarks[2, 0], control.Game.PencilMarks[3, 1] });
				// Pencil moves leave the user board alone and push nothing onto the undo stack.
				Assert.Null(control.Game.User[1, 0]);
				Assert.Empty(control.UndoStack);

				// Symbol.Empty removes a mark, leaving null.
				control.MakeMove(3, 1, Symbol.Empty);
				Assert.Null(control.Game.PencilMarks[3, 1]);
			}
		}

		[Fact]
		public void UndoAndRedoOfferTheValidChoicesOfTheBoardTheyLeave()
		{
			using (Board control = Start("1__4_4__2__3___1"))
			{
				// This private table maps "x_y" keys to the symbols still valid in that cell.
				System.Collections.Hashtable symbols = (System.Collections.Hashtable) typeof(GameControl).GetField("symbols", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
				MainForm.UndoCount = MainForm.RedoCount = 0;
				control.HideInvalidChoices = true;
				// The rows are 1__4, _4__, 2__3 and ___1. Cell (1,0) can take 2 or 3 until 3 goes
				// into (2,0) on the same row, and undo and redo recompute the list for the board
				// they restore.
				control.MakeMove(2, 0, Number(3));
				Assert.Equal(new object[] { Number(2) }, ((System.Collections.ArrayList) symbols["1_0"]).ToArray());

				control.Undo();
				Assert.Equal(new object[] { Number(2), Number(3) }, ((System.Collections.ArrayList) symbols["1_0"]).ToArray());
				control.Redo();
				Assert.Equal(new object[] { Number(2) }, ((System.Collections.ArrayList) symbols["1_0"]).ToArray());
			}
		}

		[Fact]
		public void TheSixthStepHintUndoRedoOrSolveIsRefused()
		{
			using (Board control = Start("1__4_4__2__3___1"))
			{
				// With each count at 4, one more of each is allowed, and the next one throws
				// TrialException.
				MainForm.StepCount = MainForm.HintCount = MainForm.UndoCount = MainForm.RedoCount = 4;
				control.Hint();
				// Ten cells were empty and a hint fills none. Cheat then fills one, leaving nine.
				Assert.Equal(10, control.Game.GetSymbolCount(Symbol.Empty));
				control.Cheat();
				Assert.Equal(9, control.Game.GetSymbolCount(Symbol.Empty));
				control.Undo();
				control.Redo();
				// After undo and redo, Cheat's move is the single undo entry.
				Assert.Single(control.UndoStack);

				Assert.Throws<TrialException>(() => control.Cheat());
				Assert.Throws<TrialException>(() => control.Hint());
				Assert.Throws<TrialException>(() => control.Undo());
				Assert.Throws<TrialException>(() => control.Redo());
				// The refused calls leave the undo stack as it was.
				Assert.Single(control.UndoStack);
			}

			using (MainForm form = TrialTests.Start())
			{
				GameControl gameControl = TrialTests.Get<GameControl>(form, "gameControl");
				gameControl.Game = Create("1__4_4__2__3___1");
				MainForm.SolveCount = 4;
				// The first Solve click gives an empty result and solves the board; the second
				// gives one entry.
				Assert.Empty(TrialTests.Click(form, "solveButton", null, 0));
				Assert.Equal(Solution, Symbol.ToString(2, gameControl.Game.User));
				Assert.Single(TrialTests.Click(form, "solveButton", null, 0));
				form.Close();
			}
		}
	}
}
