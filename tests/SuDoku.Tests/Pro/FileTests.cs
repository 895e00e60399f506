/*
 * Drives the main form through its save, open and print paths and checks the files and pages that
 * come out. Each test starts a form with TrialTests.Start, reaches private controls and members by
 * name, and closes the form itself. Files go to a fresh path from TrialTests.NewFile, and that
 * path's directory is deleted after use. The save counter on MainForm is static, so a test resets
 * it before it clicks Save.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using tortera.Games.SuDokuPro;
using Xunit;

namespace tortera.Tests.Pro
{
	public class FileTests
	{
		[Fact]
		public void SavedPuzzleOpensAgainWithItsBoardMovesAndTime()
		{
			string file = TrialTests.NewFile(".puz");
			using (MainForm form = TrialTests.Start())
			{
				GameControl gameControl = TrialTests.Get<GameControl>(form, "gameControl");
				Game game = gameControl.Game;
				// Walks the cells row by row, assuming four columns, so i = 5 is column 1, row 1.
				// The first empty template cell gets the first solution's symbol, which makes the
				// saved user board differ from the template.
				int i = 0;
				while (game.Template[i % 4, i / 4] != null)
					i++;
				gameControl.MakeMove(i % 4, i / 4, ((Symbol[,]) game.AllSolutions[0])[i % 4, i / 4]);
				game.PrevTime = TimeSpan.FromMinutes(3);

				// save, keeping the moves (the question answered yes), then open
				MainForm.SaveCount = 0;
				TrialTests.Click(form, "saveButton", file, 1);
				// Clearing the game first lets the later NotSame prove that the board was read
				// from the file.
				gameControl.Game = null;
				TrialTests.Click(form, "openButton", file, 1);
				// The folder is deleted before the asserts, so a failing assert leaves no folder
				// behind.
				Directory.Delete(Path.GetDirectoryName(file), true);

				Assert.NotSame(game, gameControl.Game);
				Assert.Equal(game.TemplateString, gameControl.Game.TemplateString);
				Assert.Equal(Symbol.ToString(2, game.User), Symbol.ToString(2, gameControl.Game.User));
				Assert.NotEqual(game.TemplateString, Symbol.ToString(2, gameControl.Game.User));
				// Only a lower bound is checked, since the time read back may exceed the three
				// minutes set.
				Assert.True(gameControl.Game.PrevTime >= TimeSpan.FromMinutes(3));
				form.Close();
			}
		}

		[Fact]
		public void PictureIsTheBoardInTheChosenFormat()
		{
			using (MainForm form = TrialTests.Start())
			{
				GameControl gameControl = TrialTests.Get<GameControl>(form, "gameControl");
				MainForm.SaveCount = 0;
				foreach (ImageFormat format in new ImageFormat[] { ImageFormat.Jpeg, ImageFormat.Png })
				{
					string file = TrialTests.NewFile(format == ImageFormat.Png ? ".png" : ".jpg");
					// The last argument picks the dialog's filter: 2 saves JPEG and 3 saves PNG.
					TrialTests.Click(form, "saveButton", file, format == ImageFormat.Png ? 3 : 2);

					// a square as large as the control allows: the board's frame in its margin, white cells
					using (Bitmap image = new Bitmap(file))
					{
						// For a 200-pixel image the margin is 4. The first pixel check then reads
						// (66, 4) on the frame, and the second reads (10, 10) inside the top-left
						// cell.
						int margin = Math.Max(2, image.Width / 50);
						Assert.Equal(format.Guid, image.RawFormat.Guid);
						Assert.Equal(Math.Min(gameControl.Width, gameControl.Height), image.Width);
						Assert.Equal(image.Width, image.Height);
						Assert.True(image.GetPixel(image.Width / 3, margin).GetBrightness() < 0.5f);
						Assert.True(image.GetPixel(margin + image.Width / 32, margin + image.Width / 32).GetBrightness() > 0.9f);
					}
					Directory.Delete(Path.GetDirectoryName(file), true);
				}
				form.Close();
			}
		}

		[Fact]
		public void PrintPageLaysSeveralPuzzlesOnAPageAndCountsThePages()
		{
			using (MainForm form = TrialTests.Start())
			{
				Game[] games = new Game[12];
				for (int i = 0; i < games.Length; i++)
					games[i] = new Game(1, 1, null, typeof(Symbol.Number), 2, Difficulty.Easy, false, false, null, null, null, 1, 1, string.Empty, Generator.Shuffle, TimeSpan.Zero);
				TrialTests.Get<RadioButton>(form, "printManyRadioButton").Checked = true;
				TrialTests.Get<CheckBox>(form, "instructCheckBox").Checked = true;
				TrialTests.Get<NumericUpDown>(form, "printPuzzlesUpDown").Value = games.Length;
				// Twelve 4×4 games go into the private list. gameIndex starts at -1, and by the
				// end it must have reached 11 or 12.
				typeof(MainForm).GetField("games", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, games);
				typeof(MainForm).GetField("gameIndex", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, -1);
				// PageCount is static, so it is set to a known value before the pages are compared
				// with it.
				PrintPreviewForm.PageCount = 1;

				// page after page as the document asks for them, as many puzzles on each as fit within the margins
				MethodInfo printPage = typeof(MainForm).GetMethod("printDocument_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
				PrintPageEventArgs e;
				Rectangle margins = new Rectangle(200, 200, 427, 769);
				Rectangle board = margins;
				int pages = 0;
				using (Bitmap page = new Bitmap(827, 1169))
				using (Graphics g = Graphics.FromImage(page))
				{
					// Paints once with the margins as bounds. OnPaint shrinks board, passed by
					// ref, to the space one puzzle takes, and that size drives the per-page count
					// below.
					TrialTests.Get<GameControl>(form, "gameControl").OnPaint(g, Rectangle.Empty, false, false, false, false, ref board);
					// Calls the handler once per page while HasMorePages is set, as a print run
					// would. The loop is capped at the number of games.
					do
					{
						e = new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 827, 1169), null);
						printPage.Invoke(form, new object[] { null, e });
						pages++;
					}
					while (e.HasMorePages && pages < games.Length);
				}

				// Counts the columns times the rows that fit. For example, a 200×300 board gives 2
				// × 2 = 4 per page, so twelve games take 3 pages.
				int perPage = (margins.Width / board.Width) * (margins.Height / board.Height);
				Assert.InRange(perPage, 2, games.Length / 2);
				Assert.Equal((games.Length + perPage - 1) / perPage, pages);
				Assert.Equal(pages, PrintPreviewForm.PageCount);
				Assert.InRange(TrialTests.Get<int>(form, "gameIndex"), games.Length - 1, games.Length);
				form.Close();
			}
		}
	}
}
