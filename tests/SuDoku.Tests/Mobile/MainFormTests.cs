/*
 * Drives the program's MainForm on Mono's Windows Forms without a user. The tests open the window
 * at 240×320, click menus and toolbar buttons, and raise the protected mouse, paint and button
 * handlers by reflection. Private fields such as the undo and redo stacks are read the same way.
 * Message boxes are answered by a timer (Answering).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using tortera.Games.SuDoku.Mobile;
using Xunit;

namespace tortera.Tests.Mobile
{
	[Collection("MainForm")]
	public class MainFormTests
	{
		/// <summary>
		/// Reaches private and protected members, whether static or instance.
		/// </summary>
		const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;

		// the program's window as the device shows it: 240×320, numbers, invalid moves shown
		static MainForm Start()
		{
			// With no UI language (an empty culture name), English is used, so menu texts such as
			// "Numbers" and "Undo (1)" match.
			if (CultureInfo.CurrentUICulture.Name.Length == 0)
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			MainForm form = new MainForm(0, true);
			form.ClientSize = new Size(240, 320);
			form.Show();
			return form;
		}

		static T Find<T>(Control owner)
		{
			// Returns the first child of that type; LINQ's First throws if there is none.
			return owner.Controls.OfType<T>().First();
		}

		static Menu.MenuItemCollection Menu(MainForm form, int button)
		{
			// Drop-down items of toolbar button n. For button 0 the tests use 0 as new game, 1 as
			// stop, 3 as invalid moves, 4 as solve, 6 as language and 7 as exit; button 1 holds
			// Undo and Redo.
			return Find<ToolBar>(form).Buttons[button].DropDownMenu.MenuItems;
		}

		static void Call(object owner, Type type, string method, params object[] args)
		{
			// A MethodInfo taken from a base class such as Control still dispatches virtually when
			// invoked, so it reaches the control's own override.
			type.GetMethod(method, Hidden).Invoke(owner, args);
		}

		// the board as the control draws it
		static Bitmap Paint(GameControl board)
		{
			// Sized to the control and drawn through its protected OnPaint, as on screen.
			Bitmap image = new Bitmap(board.Width, board.Height);
			using (Graphics g = Graphics.FromImage(image))
				Call(board, typeof(GameControl), "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, board.Width, board.Height)));
			return image;
		}

		// a point inside cell (x, y), near its top left corner
		static Point Cell(GameControl board, int x, int y)
		{
			// Cell side comes from the shorter edge less 8 pixels of margin, divided over
			// Dimensions² cells. With a 240-pixel edge and a 9×9 board that is 232 / 9 ≈ 25.8, so
			// cell (2, 3) gives (59, 85), 4 pixels in from its corner.
			float cell = (float) (Math.Min(board.Width, board.Height) - 8) / (board.Game.Dimensions * board.Game.Dimensions);
			return new Point((int) (4 + cell * x + 4), (int) (4 + cell * y + 4));
		}

		static int[] Counts(GameControl board)
		{
			// Sizes of the private undoStack and redoStack, as { undo, redo }.
			return new[] { ((Stack) typeof(GameControl).GetField("undoStack", Hidden).GetValue(board)).Count, ((Stack) typeof(GameControl).GetField("redoStack", Hidden).GetValue(board)).Count };
		}

		static void Tap(GameControl board, Point point)
		{
			// The cursor is moved to the point, which is also passed in the event as a single
			// left-button release.
			Cursor.Position = board.PointToScreen(point);
			Call(board, typeof(Control), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
		}

		// taps the cell and picks the symbol in the combo box; returns the symbols offered
		static List<Symbol> Enter(GameControl board, int x, int y, Symbol symbol)
		{
			// The board is painted before the tap, as it would be on screen.
			Paint(board).Dispose();
			Tap(board, Cell(board, x, y));
			ComboBox combo = Find<ComboBox>(board);
			Assert.True(combo.Visible);
			// The items are copied before the pick, which hides the box.
			List<Symbol> offered = combo.Items.Cast<Symbol>().ToList();
			// Picking the item enters the symbol, which goes onto the undo stack.
			combo.SelectedItem = symbol;
			return offered;
		}

		static Point Empty(Game game)
		{
			// Scans column by column from x = 0. The outer loop has no bound, so a template
			// without an empty cell ends in an index exception.
			for (int x = 0; ; x++)
				for (int y = 0; y < game.Dimensions * game.Dimensions; y++)
					if (game.Template[x, y] == null)
						return new Point(x, y);
		}

		// runs the action while each message box it shows is answered with the named button; returns their captions
		static List<string> Answering(string button, Action action)
		{
			List<string> captions = new List<string>();
			// A Windows Forms timer ticks on the UI thread, also inside a message box's modal
			// loop. Every 100 ms it finds the open modal forms, notes each caption and clicks the
			// button with that text; First throws if no button has it.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 100;
				timer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
					{
						captions.Add(open.Text);
						open.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
					}
				};
				timer.Start();
				action();
			}
			return captions;
		}

		[Fact]
		public void M1_MainRefusesASystemThatIsNotWindowsCE()
		{
			Assert.NotEqual(PlatformID.WinCE, Environment.OSVersion.Platform);
			// Outside Windows CE, Main shows only one message box, with this caption, and opens no
			// MainForm.
			Assert.Equal(new[] { "Pocket SuDoku" }, Answering("OK", () => Call(null, typeof(MainForm), "Main")));
			Assert.Empty(Application.OpenForms.OfType<MainForm>());
		}

		[Fact]
		public void M2_InfoScreenScrollsByItsStripsAndAsksToPlay()
		{
			using (MainForm form = Start())
			{
				GameControl board = Find<GameControl>(form);
				FieldInfo scroll = typeof(GameControl).GetField("scroll", Hidden);

				Assert.Null(board.Game);
				// Before a game the board is an info screen. A tap 5 pixels above the bottom
				// scrolls down by 20, one 5 pixels from the top scrolls back, and one in between
				// starts a game.
				Call(board, typeof(Control), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, board.Height - 5, 0));
				Assert.Equal(20, scroll.GetValue(board));
				Call(board, typeof(Control), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 5, 0));
				Assert.Equal(0, scroll.GetValue(board));
				Call(board, typeof(Control), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
				Assert.NotNull(board.Game);
			}
		}

		[Fact]
		public void M3_SymbolMenuPicksTheSetAndRebuildsTheComplexityMenu()
		{
			using (MainForm form = Start())
			{
				MenuItem symbols = form.Menu.MenuItems[0], complexity = form.Menu.MenuItems[1];
				Assert.Equal("Numbers", symbols.Text);
				// Numbers offer dimensions 2 and 3 only.
				Assert.Equal(new[] { "4x4", "9x9" }, complexity.MenuItems.Cast<MenuItem>().Select(item => item.Text));

				// Characters add 16x16 and move the choice to 9x9, also in the static
				// MainForm.Dimensions.
				symbols.MenuItems[1].PerformClick();
				Assert.Equal("Characters", symbols.Text);
				Assert.True(symbols.MenuItems[1].Checked && !symbols.MenuItems[0].Checked);
				Assert.Equal(new[] { "4x4", "9x9", "16x16" }, complexity.MenuItems.Cast<MenuItem>().Select(item => item.Text));
				Assert.Equal("9x9", complexity.Text);
				Assert.Equal(3, MainForm.Dimensions);
			}
		}

		[Fact]
		public void M4_ComplexityMenuPicksTheBoardSize()
		{
			using (MainForm form = Start())
			{
				MenuItem complexity = form.Menu.MenuItems[1];
				complexity.MenuItems[0].PerformClick();
				Assert.Equal("4x4", complexity.Text);
				Assert.True(complexity.MenuItems[0].Checked && !complexity.MenuItems[1].Checked);

				// Starts a new game from the game menu at the chosen 4×4.
				Menu(form, 0)[0].PerformClick();
				GameControl board = Find<GameControl>(form);
				Assert.Equal(2, board.Game.Dimensions);

				// the size picked for the next game leaves the running board as it is
				complexity.MenuItems[1].PerformClick();
				// Scans backwards from the bottom-right cell (3, 3) for an empty one: i = 1 gives
				// (3, 2) and i = 4 gives (2, 3).
				Point cell = Enumerable.Range(0, 16).Select(i => new Point(3 - i / 4, 3 - i % 4)).First(p => board.Game.Template[p.X, p.Y] == null);
				// Four symbols plus Empty is the 4×4 set.
				Assert.Equal(5, Enter(board, cell.X, cell.Y, Symbol.Empty).Count);
			}
		}

		[Fact]
		public void M5_GoButtonPlaysANewPuzzleOfThatSetAndSize()
		{
			using (MainForm form = Start())
			{
				ToolBar toolBar = Find<ToolBar>(form);
				form.Menu.MenuItems[0].MenuItems[1].PerformClick();
				// With no game running, button 1, stop and solve are disabled.
				Assert.False(toolBar.Buttons[1].Enabled || Menu(form, 0)[1].Enabled || Menu(form, 0)[4].Enabled);

				// Button 0 starts a game with the chosen set and size.
				Call(toolBar, typeof(ToolBar), "OnButtonClick", new ToolBarButtonClickEventArgs(toolBar.Buttons[0]));
				Game game = Find<GameControl>(form).Game;
				Assert.Equal(typeof(Symbol.Character), game.SymbolProvider.SymbolType);
				Assert.Equal(3, game.Dimensions);
				Assert.True(Symbol.IsFull(3, game.AllSolutions[0] as Symbol[,]));
				Assert.True(toolBar.Buttons[1].Enabled && Menu(form, 0)[1].Enabled && Menu(form, 0)[4].Enabled);
			}
		}

		[Fact]
		public void M6_TappedEmptyCellTakesASymbolOntoTheUndoStack()
		{
			using (MainForm form = Start())
			{
				Menu(form, 0)[0].PerformClick();
				GameControl board = Find<GameControl>(form);
				Point cell = Empty(board.Game);
				Symbol one = board.Game.SymbolProvider[1];

				List<Symbol> offered = Enter(board, cell.X, cell.Y, one);
				// With invalid moves shown, all nine symbols are offered, followed by Empty last.
				Assert.Equal(10, offered.Count);
				Assert.Same(Symbol.Empty, offered[9]);
				Assert.Same(one, board.Game.User[cell.X, cell.Y]);
				Assert.False(Find<ComboBox>(board).Visible);
				Assert.Equal("Undo (1)", Menu(form, 1)[0].Text);

				// a given cell offers nothing
				Point given = Enumerable.Range(0, 81).Select(i => new Point(i / 9, i % 9)).First(p => board.Game.Template[p.X, p.Y] != null);
				Tap(board, Cell(board, given.X, given.Y));
				Assert.False(Find<ComboBox>(board).Visible);
			}
		}

		[Fact]
		public void M7_InvalidEntryShowsRedAndAFullValidBoardIsSolved()
		{
			using (MainForm form = Start())
			{
				Menu(form, 0)[0].PerformClick();
				GameControl board = Find<GameControl>(form);
				Game game = board.Game;
				Point cell = Empty(game);
				// The first symbol that IsValid rejects in that empty cell.
				Symbol wrong = Enumerable.Range(1, 9).Select(i => game.SymbolProvider[i]).First(s => game.IsValid(game.User, cell.X, cell.Y, s, false) != MoveValidity.Valid);
				Enter(board, cell.X, cell.Y, wrong);
				// The point near the cell's corner is drawn red.
				using (Bitmap image = Paint(board))
					Assert.Equal(Color.Red.ToArgb(), image.GetPixel(Cell(board, cell.X, cell.Y).X, Cell(board, cell.X, cell.Y).Y).ToArgb());

				// Writes the first solution straight into User. The next paint finds the board
				// solved, shows a single "Solved" box and disables solve, and the undo count then
				// reads 0.
				Array.Copy(game.AllSolutions[0] as Symbol[,], game.User, game.User.Length);
				Assert.Equal(new[] { "Solved" }, Answering("OK", () => Paint(board).Dispose()));
				Assert.False(Menu(form, 0)[4].Enabled);
				Assert.Equal("Undo (0)", Menu(form, 1)[0].Text);
			}
		}

		[Fact]
		public void M8_UndoAndRedoFromTheDropDownWithTheirCounts()
		{
			using (MainForm form = Start())
			{
				Menu(form, 0)[0].PerformClick();
				GameControl board = Find<GameControl>(form);
				ToolBar toolBar = Find<ToolBar>(form);
				Point cell = Empty(board.Game);
				Symbol one = board.Game.SymbolProvider[1];
				Enter(board, cell.X, cell.Y, one);
				Enter(board, cell.X, cell.Y, board.Game.SymbolProvider[2]);

				// Undo from the menu takes back the second entry.
				Menu(form, 1)[0].PerformClick();
				Assert.Same(one, board.Game.User[cell.X, cell.Y]);
				Assert.Equal(new[] { "Undo (1)", "Redo (1)" }, Menu(form, 1).Cast<MenuItem>().Select(item => item.Text));
				// the button does what was picked last
				Call(toolBar, typeof(ToolBar), "OnButtonClick", new ToolBarButtonClickEventArgs(toolBar.Buttons[1]));
				Assert.Null(board.Game.User[cell.X, cell.Y]);
				Assert.Equal(new[] { "Undo (0)", "Redo (2)" }, Menu(form, 1).Cast<MenuItem>().Select(item => item.Text));

				// Redo from the menu puts the second entry back; button 1 then redoes the first
				// one.
				Menu(form, 1)[1].PerformClick();
				Assert.Same(one, board.Game.User[cell.X, cell.Y]);
				Call(toolBar, typeof(ToolBar), "OnButtonClick", new ToolBarButtonClickEventArgs(toolBar.Buttons[1]));
				Assert.Equal(new[] { "Undo (2)", "Redo (0)" }, Menu(form, 1).Cast<MenuItem>().Select(item => item.Text));
			}
		}

		[Fact]
		public void UndoAndRedoRestoreTheBoardAndTheStacks()
		{
			using (MainForm form = Start())
			{
				Menu(form, 0)[0].PerformClick();
				GameControl board = Find<GameControl>(form);
				Game game = board.Game;
				Point[] cells = Enumerable.Range(0, 81).Select(i => new Point(i / 9, i % 9)).Where(p => game.Template[p.X, p.Y] == null).Take(2).ToArray();
				Symbol one = game.SymbolProvider[1], two = game.SymbolProvider[2];
				Enter(board, cells[0].X, cells[0].Y, one);
				Enter(board, cells[0].X, cells[0].Y, two);
				Enter(board, cells[1].X, cells[1].Y, one);

				// Two undos take back the third entry and then the second.
				board.Undo();
				board.Undo();
				Assert.Same(one, game.User[cells[0].X, cells[0].Y]);
				Assert.Null(game.User[cells[1].X, cells[1].Y]);
				// The redo top is the second entry: at cells[0], one replaced by two.
				StackItem top = (StackItem) ((Stack) typeof(GameControl).GetField("redoStack", Hidden).GetValue(board)).Peek();
				Assert.Equal(new object[] { cells[0].X, cells[0].Y, one, two }, new object[] { top.X, top.Y, top.OldSymbol, top.NewSymbol });
				Assert.Equal(new[] { 1, 2 }, Counts(board));

				board.Redo();
				Assert.Same(two, game.User[cells[0].X, cells[0].Y]);
				Assert.Equal(new[] { 2, 1 }, Counts(board));

				// a new move drops what could be redone
				Enter(board, cells[1].X, cells[1].Y, two);
				Assert.Equal(new[] { 3, 0 }, Counts(board));
				// Redo with an empty redo stack and the fourth undo with an empty undo stack
				// change nothing: three undos empty both cells and leave { 0, 3 }.
				board.Redo();
				board.Undo();
				board.Undo();
				board.Undo();
				board.Undo();
				Assert.Null(game.User[cells[0].X, cells[0].Y]);
				Assert.Equal(new[] { 0, 3 }, Counts(board));
			}
		}

		[Fact]
		public void M9_SolveShowsTheSolutionAndStopEndsTheGame()
		{
			using (MainForm form = Start())
			{
				Menu(form, 0)[0].PerformClick();
				GameControl board = Find<GameControl>(form);
				Game game = board.Game;

				// Solve fills User with the first solution.
				Menu(form, 0)[4].PerformClick();
				Assert.True(Symbol.Equals(3, game.AllSolutions[0] as Symbol[,], game.User));
				Assert.False(Menu(form, 0)[4].Enabled);

				// Stop ends the game and disables button 1 and stop again.
				Menu(form, 0)[1].PerformClick();
				Assert.Null(board.Game);
				Assert.False(Find<ToolBar>(form).Buttons[1].Enabled || Menu(form, 0)[1].Enabled);
			}
		}

		[Fact]
		public void M10_HiddenInvalidMovesLeaveOnlyValidSymbolsToPick()
		{
			using (MainForm form = Start())
			{
				Menu(form, 0)[0].PerformClick();
				GameControl board = Find<GameControl>(form);
				Game game = board.Game;
				Point cell = Empty(game);

				// Turns invalid moves off; the second click below turns them back on.
				Menu(form, 0)[3].PerformClick();
				Assert.False(board.ShowInvalidMoves || Menu(form, 0)[3].Checked);
				List<Symbol> offered = Enter(board, cell.X, cell.Y, Symbol.Empty);
				List<Symbol> valid = Enumerable.Range(1, 9).Select(i => game.SymbolProvider[i]).Where(s => game.IsValid(game.User, cell.X, cell.Y, s, false) == MoveValidity.Valid).ToList();
				// Only the valid symbols are offered, in symbol order, followed by Empty.
				Assert.Equal(valid.Concat(new[] { Symbol.Empty }), offered);
				// CreateTemplate puts at least one hint in every row, so at least one symbol is
				// ruled out.
				Assert.True(valid.Count < 9);

				Menu(form, 0)[3].PerformClick();
				Assert.True(board.ShowInvalidMoves && Menu(form, 0)[3].Checked);
			}
		}

		// Exit ends the application (Application.Exit closes every window and quits the loop): it runs in a domain of its own
		public class Device : MarshalByRefObject
		{
			public object[] ChooseGermanThenExit()
			{
				using (MainForm form = Start())
				{
					// Opens the language submenu. Its third item is chosen and the question it
					// raises is answered No.
					MenuItem culture = Menu(form, 0)[6];
					List<string> asked = Answering("No", () => culture.MenuItems[2].PerformClick());
					// Read after choosing; the test expects the language menu to be disabled by
					// then.
					bool enabled = culture.Enabled;
					// Picks characters, turns invalid moves off, then chooses Exit, which writes
					// the settings file.
					form.Menu.MenuItems[0].MenuItems[1].PerformClick();
					Menu(form, 0)[3].PerformClick();
					Menu(form, 0)[7].PerformClick();
					// Read and deleted inside the domain, so the next run starts without it.
					byte[] settings = File.ReadAllBytes("\\sudoku.pro");
					File.Delete("\\sudoku.pro");
					return new object[] { asked.Single(), enabled, settings, form.IsDisposed };
				}
			}
		}

		[Fact]
		public void M11_CultureAsksToRestartAndExitSavesTheSettings()
		{
			// the domain stays loaded: unloading it under Mono's Windows Forms may take the process down
			AppDomain domain = AppDomain.CreateDomain("Device", null, AppDomain.CurrentDomain.SetupInformation);
			// Device derives from MarshalByRefObject, so this is a proxy and the call runs inside
			// the new domain; the result array comes back by value.
			object[] result = ((Device) domain.CreateInstanceAndUnwrap(typeof(Device).Assembly.FullName, typeof(Device).FullName)).ChooseGermanThenExit();
			Assert.Equal("SuDoku", result[0]);
			Assert.False((bool) result[1]);
			using (BinaryReader reader = new BinaryReader(new MemoryStream((byte[]) result[2])))
			{
				// Settings layout: Int32 symbol set (1, characters), then Boolean invalid moves
				// shown (false), then Int32 LCID of the language (German).
				Assert.Equal(1, reader.ReadInt32());
				Assert.False(reader.ReadBoolean());
				Assert.Equal(new CultureInfo("de").LCID, reader.ReadInt32());
			}
			// Exit has disposed the form.
			Assert.True((bool) result[3]);
		}
	}
}
