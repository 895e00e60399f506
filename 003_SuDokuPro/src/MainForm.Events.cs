/*
 * Handles the main window's user-interface events and provides static helpers that other forms
 * also call. The static members build shop addresses from a language-dependent affiliate code and
 * open them in the default browser. Errors from the handlers go through HandleException, which
 * turns a TrialException into the buy dialog and anything else into a message box. Game-control
 * events keep the toolbar, property grid, status bar and timer panel in step with the current
 * game. Printing loads puzzles into gameControl one after another, lays several on each page, and
 * then puts the player's game back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

using tortera.Shared;
using tortera.Shared.Win32;
using tortera.Shared.Drawing;
using tortera.Shared.Security;
using tortera.Shared.Reflection;

using tortera.Games.SuDokuPro.MailerService;

namespace tortera.Games.SuDokuPro
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region designer

		#region Dispose

		/// <summary>
		/// Disposes the logo and about images whether or not disposing is true, and nulls them so a
		/// second call skips them. Designer components are disposed only when disposing is true.
		/// Shared resources are released before the base form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			#region dispose stuff

			if (Logo != null)
			{
				Logo.Dispose();
				Logo = null;
			}

			if (AboutImage != null)
			{
				AboutImage.Dispose();
				AboutImage = null;
			}

			#endregion

			if (disposing)
			{
				if( components != null)
					components.Dispose();
			}

			#region release resources

			SharedUtil.ReleaseAllResources();

			#endregion

			base.Dispose( disposing );
		}
		#endregion	

		#endregion

		#region static

		#region BuyUrl

		public static string BuyUrl
		{
			get
			{
				// Built through GetUrl, so the purchase link carries the same affiliate segment as
				// the other shop links.
				return GetUrl("get.purchase");
			}
		}
		#endregion

		#region BuyNow

		public static void BuyNow(IWin32Window owner)
		{
			MainForm.GoTo(owner, MainForm.BuyUrl);
		}
		#endregion

		#region Culture

		public static string Culture
		{
			get
			{
				// For an installed UI culture starting with de, es, nl or fr, returns the native
				// name of its parent culture. For example, "fr-FR" yields the neutral French name
				// rather than French (France). Any other installed culture reports the English
				// display name from SharedUtil.
				if (CultureInfo.InstalledUICulture.Name.StartsWith("de") ||
					CultureInfo.InstalledUICulture.Name.StartsWith("es") ||
					CultureInfo.InstalledUICulture.Name.StartsWith("nl") ||
					CultureInfo.InstalledUICulture.Name.StartsWith("fr"))
				{
					if (CultureInfo.InstalledUICulture.Parent != null)
						return CultureInfo.InstalledUICulture.Parent.NativeName;
					else
						return CultureInfo.InstalledUICulture.NativeName;
				}
				else
					return SharedUtil.GetCultureInfo("en").DisplayName;
			}
		}
		#endregion

		#region MainUrl

		public static string MainUrl
		{
			get
			{
				return GetUrl("index");
			}
		}
		#endregion

		#region GetString

		public static string GetString(string name, params object[] args)
		{
			return SharedUtil.GetString(name, args);
		}
		#endregion

		#region GetUrl

		/// <summary>
		/// Takes the affiliate code from the current UI culture, with a fixed code each for
		/// Spanish, Dutch and French. Otherwise it reads the AffInfo registry value, defaulting to
		/// empty. With a code the page becomes "s,&lt;code&gt;.&lt;path&gt;.html"; without one it
		/// is "&lt;path&gt;.html" under the same site root, so GetUrl("index") gives the plain
		/// index page.
		/// </summary>
		public static string GetUrl(string path)
		{
			string affiliate =
				CultureInfo.CurrentUICulture.Name.StartsWith("es") ? "AFFILIATE_ID_ES" :
				CultureInfo.CurrentUICulture.Name.StartsWith("nl") ? "AFFILIATE_ID_NL" :
				CultureInfo.CurrentUICulture.Name.StartsWith("fr") ? "AFFILIATE_ID_FR" :
				RegistryUtil.GetString("AffInfo", string.Empty);
			if (!SharedUtil.IsEmpty(affiliate))
				return "http://www.game-shop.example/s," + affiliate + "." + path + ".html";
			else
				return "http://www.game-shop.example/" + path + ".html";
		}
		#endregion 

		#region GoTo

		public static void GoTo(IWin32Window owner, string url)
		{
			try
			{
				// Process.Start hands the URL to the shell's default handler. The returned
				// Process, which can be null, is disposed at once only to release its handle, not
				// to wait for the browser.
				using (Process process = Process.Start(url))
				{
				}
			}
			catch (Exception exception)
			{
				// A launch failure is wrapped in the localized NoBrowser message naming the URL,
				// with the original failure kept as the inner exception.
				HandleException(owner, new Exception(GetString("NoBrowser", url), exception));
			}
		}
		#endregion

		#region HandleException

		/// <summary>
		/// Shows an error to the user, parented on owner when one is given. A TrialException opens
		/// the buy dialog instead of a message. While that dialog is open, the owner's timer is
		/// stopped if owner is the main form, and it is restarted afterwards only if it had been
		/// running. Other exceptions get a message box titled from the exception type, with a
		/// warning icon for WarningException and a stop icon otherwise.
		/// </summary>
		public static void HandleException(IWin32Window owner, Exception ex)
		{
			string message = SharedUtil.GetExceptionMessages(ex);

			if (ex is TrialException)
			{
				// handle timer
				bool run = owner is MainForm && ((MainForm) owner).timer.Enabled;
				if (owner is MainForm)
					((MainForm) owner).timer.Stop();

				// show buy box
				using (BuyForm buy = new BuyForm(expires, false))
				{
					if (owner == null)
						buy.ShowDialog();
					else
						buy.ShowDialog(owner);
				}

				// handle timer
				if (run)
					((MainForm) owner).timer.Start();
			}
			else
			{
				if (owner == null)
					MessageBox.Show(message, SharedUtil.GetTypeTitle(ex.GetType()), MessageBoxButtons.OK, ex is WarningException ? MessageBoxIcon.Warning : MessageBoxIcon.Stop);
				else
					MessageBox.Show(owner, message, SharedUtil.GetTypeTitle(ex.GetType()), MessageBoxButtons.OK, ex is WarningException ? MessageBoxIcon.Warning : MessageBoxIcon.Stop);
			}
		}
		#endregion

		#endregion  

		#region events

		#region aboutPage_Paint

		/// <summary>
		/// The image is drawn at natural size, 10 pixels from the left, when the page is at least
		/// 20 pixels wider than the image. Otherwise it is scaled by DrawingUtil.GetScaledSize
		/// against the page size less 20 pixels each way. For example, a 400-pixel-wide image on a
		/// 380-pixel page is scaled against a width of 360.
		/// </summary>
		private void aboutPage_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// clear
			e.Graphics.Clear(aboutPage.BackColor);

			// size in bounds
			if (AboutImage != null)
			{
				if (aboutPage.Width >= AboutImage.Width + 20)
					e.Graphics.DrawImage(AboutImage, 10, 0);
				else
					e.Graphics.DrawImage(AboutImage, new Rectangle(new Point(10, 0), DrawingUtil.GetScaledSize(AboutImage.Size, new Size(aboutPage.Width - 20, aboutPage.Height - 20))));
			}
		}
		#endregion

		#region difficultyTrackBar_ValueChanged

		private void difficultyTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			// The tooltip text is the localized string whose resource key is the name of the
			// current Difficulty value.
			toolTip.SetToolTip(this.difficultyTrackBar, GetString(this.Difficulty.ToString()));
		}
		#endregion

		#region eulaButton_Click

		private void eulaButton_Click(object sender, System.EventArgs e)
		{
			// Opens the help file from helpProvider at the topic registered as the button's help
			// keyword.
			Help.ShowHelp(sender as Control, helpProvider.HelpNamespace, HelpNavigator.Topic, helpProvider.GetHelpKeyword(sender as Control));
		}
		#endregion

		#region funStuffItem_Click

		private void funStuffItem_Click(object sender, System.EventArgs e)
		{
			// Stays null unless the user accepts an update, so the browser opens only after the
			// mailer is disposed and outside the try block.
			string downloadUrl = null;

			RotateItem(sender as MenuItem);

			try
			{
				#region funRecommendItem

				if (sender == funRecommendItem)
				{
					using (MailForm form = new MailForm(null, null))
					{
						form.ShowDialog(this);
					}
				}
				#endregion
				#region funCheckItem
				else if (sender == funCheckItem)
				{
					#region check

					// Asks the mailer web service for the newest version string. A failed call or
					// an unparsable string throws into the catch below and is shown through
					// HandleException.
					using (tortera.Games.SuDokuPro.MailerService.Mailer mailer = new tortera.Games.SuDokuPro.MailerService.Mailer())
					{
						mailer.Url = "http://www.game-shop.example/Mailer.asmx";
						
						Version latest = new Version(mailer.GetVersion());
						Version current = AssemblyUtil.GetVersion(this.GetType().Assembly);
						if (latest <= current)
							MessageBox.Show(this, GetString("UpdateNo"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						else if (MessageBox.Show(this, GetString("UpdateYes", current, latest), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							downloadUrl = GetUrl("get.download");
					}
					#endregion
				}
				#endregion
				#region funWhyItem
				else if (sender == funWhyItem)
				{
					// A TrialException is raised here only to reuse HandleException's path to the
					// buy dialog.
					HandleException(this, new TrialException());
				}
				#endregion
			}
			catch (Exception exception)
			{
				HandleException(this, exception);
			}
				
			#region go to download
			if (downloadUrl != null)
				MainForm.GoTo(this, downloadUrl);
			#endregion
		}
		#endregion

		#region gameControl_Cheated

		private void gameControl_Cheated(object sender, CheatEventArgs e)
		{
			// Column and row are shown one-based, and boxes are numbered left to right, then top
			// to bottom. With Dimensions 3 and zero-based cell X 4, Y 7, this reads column 5, row
			// 8, box 4/3 + 7/3*3 + 1 = 8. The second part names the solving step, with "?" when
			// the step has no symbol. Nothing is shown once the puzzle is solved.
			if (!gameControl.Solved)
				this.statusBarPanel.Text = string.Format("{0} {1}",
					GetString("Cheat", e.Next.X + 1, e.Next.Y + 1, e.Next.X / gameControl.Game.Dimensions + e.Next.Y / gameControl.Game.Dimensions * gameControl.Game.Dimensions + 1),
					GetString(e.Step.ToString(), e.Next.Symbol == null ? "?" : e.Next.Symbol.ToString()));
			RotateItem();
		}
		#endregion

		#region gameControl_GameChanged

		private void gameControl_GameChanged(object sender, System.EventArgs e)
		{
			RotateItem();

			// check game
			if (e == null)
				hintButton.Enabled = cheatButton.Enabled = false;
			else
			{
				// update ui
				printButton.Enabled = printPreviewButton.Enabled = printManyRadioButton.Checked || gameControl.Game != null;
                
				// select game
				propGrid.SelectedObject = gameControl.Game;

				// clear stacks
				undoButton.Enabled = redoButton.Enabled = false;

				// control buttons
				statusGroupBox.Visible = newButton.Enabled = solveButton.Enabled = highlightButton.Enabled = hintButton.Enabled = cheatButton.Enabled = saveButton.Enabled = pauseButton.Enabled = mailButton.Enabled = pencilButton.Enabled = propGridTimer.Enabled = 
					!(ControlsEnabled = gameControl.Game == null);

				// symbol set
				if (gameControl.Game != null)
				{
					// ... symboltype
					foreach (ListItem item in symbolComboBox.Items)
					{
						// Selects the combo entry whose item equals the game's symbol type; if
						// none matches, the previous selection stays.
						if (object.Equals(item.Item, gameControl.Game.SymbolProvider.SymbolType))
						{
							symbolComboBox.SelectedItem = item;
							break;
						}
					}

					// complexity
					this.Complexity = gameControl.Game.Dimensions;

					// difficulty
					this.Difficulty = gameControl.Game.Difficulty;
				}

				// toggle
				tabControl.SelectedTab = propPage;
			}

			// timer panel
			timerPanel.Text = string.Empty;
		}
		#endregion

		#region gameControl_InvalidMove

		private void gameControl_InvalidMove(object sender, System.EventArgs e)
		{
			if (configSoundsItem.Checked)
			{
				try
				{
					// The media folder is taken as a sibling of the system folder, so
					// C:\Windows\System32 gives C:\Windows\Media\notify.wav. A missing file is
					// skipped, and any error is swallowed so a sound problem does not interrupt
					// play.
					string file = Path.Combine(Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.System)), @"Media\notify.wav");
					if (File.Exists(file))
						PlaySound(file, IntPtr.Zero, 1);
				}
				catch {}
			}
			RotateItem();
		}
		#endregion

		#region gameControl_PuzzleSolved

		private void gameControl_PuzzleSolved(object sender, System.EventArgs e)
		{
			// disable controls
			pauseButton.Enabled = pencilButton.Enabled = pencilButton.Pushed = solveButton.Enabled = highlightButton.Enabled = hintButton.Enabled = cheatButton.Enabled = false;
			// Assigned inside the MessageBox call so the same text can go to the status bar. The
			// first argument is Dimensions squared (9 for Dimensions 3). The time is padded to
			// hh:mm:ss, so 1 h 5 min 3 s shows 01:05:03. The title key gets a suffix from 1 to 5,
			// because Random.Next excludes its upper bound.
			string message = null;

			// play sound
			if (configSoundsItem.Checked)
			{
				try
				{
					string file = Path.Combine(Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.System)), @"Media\tada.wav");
					if (File.Exists(file))
						PlaySound(file, IntPtr.Zero, 0);
				}
				catch {}
			}

			// message
			MessageBox.Show(this, message = GetString("UserPuzzleSolved", gameControl.Game.Dimensions*gameControl.Game.Dimensions,
				string.Format("{0}:{1}:{2}",
					gameControl.TimeTaken.Hours.ToString().Length == 1 ? "0" + gameControl.TimeTaken.Hours.ToString() : gameControl.TimeTaken.Hours.ToString(),
					gameControl.TimeTaken.Minutes.ToString().Length == 1 ? "0" + gameControl.TimeTaken.Minutes.ToString() : gameControl.TimeTaken.Minutes.ToString(),
					gameControl.TimeTaken.Seconds.ToString().Length == 1 ? "0" + gameControl.TimeTaken.Seconds.ToString() : gameControl.TimeTaken.Seconds.ToString())),
				GetString("UserPuzzleSolvedTitle" + gameControl.Game.Rnd.Next(1, 6)), MessageBoxButtons.OK, MessageBoxIcon.Information);
			// The status bar shows a single line, so line breaks become spaces. The TrialException
			// that follows brings up the buy dialog after every solved puzzle.
			statusBarPanel.Text = message.Replace("\r", " ").Replace("\n", " ");

			// update
			HandleException(this, new TrialException());
			RotateItem();
		}
		#endregion			

		#region gameControl_StacksChanged

		private void gameControl_StacksChanged(object sender, System.EventArgs e)
		{
			// Undo and redo are enabled only while their stacks hold entries.
			undoButton.Enabled = gameControl.UndoStack.Count > 0;
			redoButton.Enabled = gameControl.RedoStack.Count > 0;
			RotateItem();
		}
		#endregion

		#region goButton_Click

		private void goButton_Click(object sender, System.EventArgs e)
		{
			// gIndex and gCount give the dialog the position within a print batch; after any batch
			// both are reset to 1.
			Game game = null;

			// generate
			using (ProgressForm form = new ProgressForm(gIndex, gCount, SelectedType, Complexity, Difficulty, 0, 1, string.Empty, Generator.Shuffle, true))
			{
				form.ShowDialog(this);
				// A cancelled generation leaves game null. It is still assigned, so the control is
				// left without a game and the status reports the cancellation. Otherwise the
				// status shows the complexity and the first and last symbols of the provider's
				// range.
				game = form.DoCancel ? null : form.Game;
			}
			
			// set
			gameControl.Game = game;
			
			// status
			statusBarPanel.Text = gameControl.Game == null ? GetString("GenerationCancelled") : GetString("GenerationStatus", Complexity, this.SymbolProvider[1], this.SymbolProvider[this.SymbolProvider.GetMaximumCount(Complexity)]);
		}
		#endregion

		#region helpAboutItem_Click

		/// <summary>
		/// Switching through the property and print pages before the about page, with DoEvents
		/// after each switch, lets pending layout and paint messages run for each tab. The about
		/// page is then fully drawn when it appears.
		/// </summary>
		private void helpAboutItem_Click(object sender, System.EventArgs e)
		{
			// switch for repaint
			tabControl.SelectedTab = propPage;
			Application.DoEvents();
			this.Invalidate(true);

			tabControl.SelectedTab = printPage;
			Application.DoEvents();
			this.Invalidate(true);

			// switch
			tabControl.SelectedTab = aboutPage;
			Application.DoEvents();
			this.Invalidate(true);
		}
		#endregion

		#region helpHelpItem_Click

		private void helpHelpItem_Click(object sender, System.EventArgs e)
		{
			// Raises the form's help request as if it came from the current mouse position.
			OnHelpRequested(new HelpEventArgs(Cursor.Position));
		}
		#endregion

		#region helpPocketItem_Click

		private void helpPocketItem_Click(object sender, System.EventArgs e)
		{
			GoTo(this, GetUrl("mobile"));
		}
		#endregion

		#region helpReadmeItem_Click

		private void helpReadmeItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The readme is first sought under the file name localized for the current UI
				// culture in the application folder. If starting it fails, the invariant-culture
				// name is tried, and only that second failure is reported.
				using (Process process = Process.Start(Path.Combine(Application.StartupPath, GetString("Readme") + ".htm")))
				{
				}
			}
			catch
			{
				try
				{
					using (Process process = Process.Start(Path.Combine(Application.StartupPath, SharedUtil.GetResourceManager(typeof(MainForm).Assembly).GetString("Readme", CultureInfo.InvariantCulture) + ".htm")))
					{
					}
				}
				catch (Exception exception)
				{
					HandleException(this, exception);
				}
			}
		}
		#endregion

		#region helpSecretItem_Click

		private void helpSecretItem_Click(object sender, System.EventArgs e)
		{
			GoTo(this, "http://www.game-forum.example/forum.html");
		}
		#endregion

		#region helpSupportItem_Click

		private void helpSupportItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				using (Process process = Process.Start(GetUrl("misc.contact")))
				{
				}
			}
			catch (Exception exception)
			{
				HandleException(this, new Exception(GetString("NoBrowser", MainUrl), exception));
			}
		}
		#endregion

		#region highlightItem_Click

		private void highlightItem_Click(object sender, System.EventArgs e)
		{
			// check
			MenuItem item = sender as MenuItem;
			// Toggles the clicked entry. When it becomes checked, the highlight is the symbol at
			// the entry's position plus one, because the menu lists symbols from index 1; when it
			// becomes unchecked, highlighting is cleared.
			if (item != null && gameControl.Game != null)
				gameControl.Highlight = (item.Checked = !item.Checked) ? gameControl.Game.SymbolProvider[highlightMenu.MenuItems.IndexOf(item)+1] : null;
		}
		#endregion

		#region highlightMenu_Popup

		private void highlightMenu_Popup(object sender, System.EventArgs e)
		{
			// Rebuilt on every popup, so the entries match the current game's symbol count and
			// only the symbol equal to gameControl.Highlight is checked. With no game the menu
			// stays empty.
			highlightMenu.MenuItems.Clear();

			if (gameControl.Game != null)
			{
				// add
				EventHandler click = new EventHandler(highlightItem_Click);
				// Adds one entry per symbol, from 1 up to the maximum the provider allows for the
				// game's Dimensions.
				for (int i = 1; i <= gameControl.Game.SymbolProvider.GetMaximumCount(gameControl.Game.Dimensions); i++)
					highlightMenu.MenuItems.Add(gameControl.Game.SymbolProvider[i].ToString(), click).Checked = (gameControl.Highlight != null) && gameControl.Highlight.Equals(gameControl.Game.SymbolProvider[i]);
			}
		}
		#endregion
 
		#region instructCheckBox_CheckedChanged

		private void instructCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			gameControl.ShowInstructions = instructCheckBox.Checked;
		}
		#endregion

		#region modeComboBox_SelectedIndexChanged

		private void modeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// toggle
			if (!(advancedPanel.Visible = modeComboBox.SelectedIndex == 2))
			{
				// default
				Difficulty = Difficulty.Medium;
				// Mode index 2 shows the advanced panel and keeps the current settings. Indexes 0
				// and 1 reset to medium difficulty, with complexity 2 or 3 respectively.
				Complexity = modeComboBox.SelectedIndex == 0 ? 2 : 3;
			}
		}
		#endregion

		#region printButton_Click

		private void printButton_Click(object sender, System.EventArgs e)
		{
			// reset
			PrintPreviewForm.PageCount = 1;
			// -1 makes the first PrintPage call advance to puzzle 0. The cached batch in games is
			// dropped when printing only the current puzzle, or when the count, symbol provider,
			// complexity or difficulty differs from those it was made with. Otherwise the same
			// puzzles are printed again.
			gameIndex = -1;

			// check
			if (printThisRadioButton.Checked || ((games != null) && (games.Length != (int) printPuzzlesUpDown.Value || ! (this.SymbolProvider == lastSymbolProvider && this.Complexity == lastComplexity && this.Difficulty == lastDifficulty))))
				games = null; 

			// save
			lastGame = gameControl.Game;
			
			// print
			try
			{
				// PrintPage loads each batch puzzle into gameControl. The finally block therefore
				// restores the saved game whether printing succeeds, fails or is cancelled.
				if (printDialog.ShowDialog(this) == DialogResult.OK)
				{
					// count pages
					printPreview = false;

					// check printing
					DateTime check = new DateTime(long.Parse(RegistryUtil.GetString(@"CheckSum", (DateTime.Now - TimeSpan.FromDays(1)).Ticks.ToString())));
					// The CheckSum registry value holds the ticks of the last print and defaults
					// to one day ago, so a first print passes. A batch of more than six puzzles,
					// or a second print on the same calendar day, shows PrintNag and throws a
					// TrialException, which the catch turns into the buy dialog. For example,
					// printing at 09:00 and again at 17:00 the same day stops at the second print.
					if ((games != null && games.Length > 6) || (printManyRadioButton.Checked && printPuzzlesUpDown.Value > 6) || (check.Year == DateTime.Now.Year && check.Month == DateTime.Now.Month && check.Day == DateTime.Now.Day))
					{
						MessageBox.Show(this, GetString("PrintNag", 1, 6), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						throw new TrialException();
					}
					// The time is recorded only after the checks pass, just before the document is
					// sent.
					RegistryUtil.SetValue(@"CheckSum", DateTime.Now.Ticks.ToString());

					// print (Mono takes the paper's orientation from the default page settings only)
					printDocument.DefaultPageSettings.Landscape = printLandscapeRadioButton.Checked;
					// Print raises QueryPageSettings and PrintPage for each page.
					printDocument.Print();
				}
			}
			catch (Exception exception)
			{
				HandleException(this, exception);
			}
			finally
			{
				gameControl.Game = lastGame;
			}
		}
		#endregion

		#region printDocument_PrintPage

		/// <summary>
		/// Called once per page. On the first page of a print-many job, it generates the whole
		/// batch by driving the New and Go handlers, then remembers the settings used. Each page
		/// paints puzzles from gameIndex onward into slots as large as the area gameControl.OnPaint
		/// reports through clip. Slots fill to the right, then start a new row at the left margin,
		/// until the margins are full. Without a batch, it paints the current game alone, or
		/// cancels the page when there is none.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				// Mono places text on paper in points whatever the page unit: paint in points there
				if (!printPreview && Type.GetType("Mono.Runtime") != null)
				{
					e.Graphics.PageUnit = GraphicsUnit.Point;
					// Printer page units here are hundredths of an inch and a point is a
					// seventy-second of an inch, so a scale of 0.72 maps the same layout onto
					// points. The scaling is skipped in preview, which draws to the screen.
					e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
				}

				// check print many
				if (this.printManyRadioButton.Checked && games == null)
				{
					// generate once
					games = new Game[(int) printPuzzlesUpDown.Value];

					// reset
					gameIndex = -1;

					// progress
					gCount = games.Length;
					// Each puzzle is produced as if the user clicked New (when it is enabled) and
					// then Go, so the progress dialog shows gIndex of gCount. Cancelling any one
					// puzzle drops the whole batch.
					for (int i = 0; i < games.Length; i++)
					{
						// progress
						if (newButton.Enabled)
							toolBar_ButtonClick(toolBar, new ToolBarButtonClickEventArgs(newButton));
						gIndex = i+1;
						goButton_Click(goButton, EventArgs.Empty);

						// fail
						if (gameControl.Game == null)
						{
							// With games null, the code below prints gameControl.Game, which is
							// null after a cancel, so the page is cancelled.
							games = null;
							break;
						}

						// add
						games[i] = gameControl.Game;
					}

					// remember
					if (games != null)
					{
						// Recorded so the next print or preview can reuse this batch while the
						// settings stay the same.
						lastComplexity = this.Complexity;
						lastDifficulty = this.Difficulty;
						lastSymbolProvider = this.SymbolProvider;
					}
				}

				// reset
				gIndex = gCount = 1;

				// check print many
				if (games != null)
				{
					// next game
					if ((++gameIndex) < games.Length)
					{
						// paint all games
						Rectangle clip = e.MarginBounds;
						// Trace with four puzzles and two slots per page. Page one advances
						// gameIndex to 0, paints puzzle 0, finds room to the right and moves to 1.
						// It paints 1, finds no room right or below, and stops at 1; since 1 < 3,
						// another page follows. Page two paints 2 and 3 and ends at 3, so
						// HasMorePages is false.
						do
						{
							// reset
							Rectangle next = Rectangle.Empty;
                        
							// set game
							gameControl.Game = games[gameIndex];
                        
							// print covering next
							gameControl.OnPaint(e.Graphics, Rectangle.Empty, false, printMovesCheckBox.Checked, printBlackWhiteCheckBox.Checked, printPreview, ref clip);

							// try right
							if (next == Rectangle.Empty)
							{
								// The next slot sits directly right of the painted area with the
								// same size. It is rejected when its right edge passes the right
								// margin.
								next = new Rectangle(clip.Left + clip.Width, clip.Top, clip.Width, clip.Height);
								if (next.Left + next.Width > e.MarginBounds.Right) 
									next = Rectangle.Empty;
							}

							// try bottom
							if (next == Rectangle.Empty)
							{
								// Failing that, a new row starts at the left margin below the
								// painted area. Overflowing the bottom margin ends this page.
								next = new Rectangle(e.MarginBounds.Left, clip.Top + clip.Height, clip.Width, clip.Height);
								if (next.Top + next.Height > e.MarginBounds.Bottom) 
									next = Rectangle.Empty;
							}

							// set
							if ((clip = next) != Rectangle.Empty)
								gameIndex++;

							// continue
						} while (clip != Rectangle.Empty && gameIndex < games.Length);

						// multiple pages
						e.HasMorePages = gameIndex < games.Length-1;
					}
					else
					{
						// Reached when gameIndex is already past the last batch puzzle; only the
						// puzzle currently in gameControl is printed.
						if (gameControl.Game != null)
						{
							// paint only last
							Rectangle clip = e.MarginBounds;
							gameControl.OnPaint(e.Graphics, Rectangle.Empty, false, printMovesCheckBox.Checked, printBlackWhiteCheckBox.Checked, printPreview, ref clip);

							// no more
							e.HasMorePages = false;
						}
						else
						{
							// no game
							e.Cancel = true;
							// Cancelling stops the job when there is nothing to print.
							e.HasMorePages = false;
						}
					}
				}
				else if (gameControl.Game != null)
				{
					// one page
					Rectangle clip = e.MarginBounds;
					gameControl.OnPaint(e.Graphics, Rectangle.Empty, false, printMovesCheckBox.Checked, printBlackWhiteCheckBox.Checked, printPreview, ref clip);

					// no more
					e.HasMorePages = false;
				}
				else
				{
					// no game
					e.Cancel = true;
					e.HasMorePages = false;
				}
			}
			catch (Exception exception)
			{
				// Errors are shown, and the finally block still updates the page count. It stays
				// at 1 without a batch and otherwise grows by one each time another page is
				// announced.
				HandleException(this, exception);
			}
			finally
			{
				// count
				PrintPreviewForm.PageCount = games == null ? 1 : PrintPreviewForm.PageCount + (e.HasMorePages ? 1 : 0);
			}
		}
		#endregion

		#region printDocument_QueryPageSettings

		private void printDocument_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
		{
			// Colour is turned off for black-and-white output. Margins are in hundredths of an
			// inch, so 100 on each side gives the one-inch margins that e.MarginBounds reflects in
			// PrintPage.
			e.PageSettings.Color = !printBlackWhiteCheckBox.Checked;
			e.PageSettings.Landscape = printLandscapeRadioButton.Checked;
			e.PageSettings.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
			e.Cancel = false;
		}
		#endregion

		#region printPreviewButton_Click

		private void printPreviewButton_Click(object sender, System.EventArgs e)
		{
			// reset
			PrintPreviewForm.PageCount = 1;
			gameIndex = -1;

			// check
			if (printThisRadioButton.Checked || ((games != null) && (games.Length != (int) printPuzzlesUpDown.Value || ! (this.SymbolProvider == lastSymbolProvider && this.Complexity == lastComplexity && this.Difficulty == lastDifficulty))))
				games = null; 

			// print
			try
			{
				// save game
				lastGame = gameControl.Game;
				// Tells PrintPage to skip the Mono point scaling while the preview renders.
				printPreview = true;

				#region preview

				using (PrintPreviewForm form = new PrintPreviewForm(printDocument, imageList))
				{
					// Choosing print in the preview posts printButton_Click with BeginInvoke. It
					// therefore runs only after this handler has restored the game, cleared
					// printPreview and disposed the preview form. The batch generated for preview
					// is reused when the settings are unchanged.
					if (form.ShowDialog(this) == DialogResult.OK)
						BeginInvoke(new EventHandler(printButton_Click), new object[] { sender, e });
				}

				#endregion
			}
			catch (Exception exception)
			{
				HandleException(this, exception);
			}
			finally
			{
				// restore game
				gameControl.Game = lastGame;
				printPreview = false;
			}
		}
		#endregion
             
		#region printRadioButton_CheckedChanged

		/// <summary>
		/// Printing is possible whenever a batch will be generated or a current game exists; the
		/// puzzle count matters only for batches.
		/// </summary>
		private void printRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// toggle
			printButton.Enabled = printPreviewButton.Enabled = printManyRadioButton.Checked || gameControl.Game != null;
			printPuzzlesUpDown.Enabled = printManyRadioButton.Checked;
		}
		#endregion

		#region propGridTimer_Tick

		private void propGridTimer_Tick(object sender, System.EventArgs e)
		{
			// pause button
			if (gameControl.Paused && !pauseButton.Pushed)
				pauseButton.Pushed = true;
			else if (!gameControl.Paused && pauseButton.Pushed)
				pauseButton.Pushed = false;

			// check
			try
			{
				// On ticks whose seconds value is divisible by ten, the assembly is checked with
				// SecurityUtil against token, and the process is ended when the check returns
				// false. Exceptions from the check are ignored.
				if (DateTime.Now.Second % 10 == 0 && !SecurityUtil.IsAssemblySecure(token))
					Process.GetCurrentProcess().Kill();
			}
			catch {}

			// paused time
			if (gameControl.Paused)
			{
				// Paused time grows by one second per tick, which assumes this timer fires once a
				// second. Returning here keeps the clock text and board repaints frozen while
				// paused.
				gameControl.pausedTime = gameControl.PausedTime + TimeSpan.FromSeconds(1);
				return;
			}

			// timer
			if (!gameControl.Solved)
				timerPanel.Text = string.Format("{0}:{1}:{2}",
					gameControl.TimeTaken.Hours.ToString().Length == 1 ? "0" + gameControl.TimeTaken.Hours.ToString() : gameControl.TimeTaken.Hours.ToString(), 
					gameControl.TimeTaken.Minutes.ToString().Length == 1 ? "0" + gameControl.TimeTaken.Minutes.ToString() : gameControl.TimeTaken.Minutes.ToString(),
					gameControl.TimeTaken.Seconds.ToString().Length == 1 ? "0" + gameControl.TimeTaken.Seconds.ToString() : gameControl.TimeTaken.Seconds.ToString());

			// still alive?
			if (gameControl.Game != null && ! gameControl.Game.Getting)
			{
				// forget
				timerFail = 0;

				// invalidate
				gameControl.Repaint();
				// With a game loaded and not being generated, the board and property grid refresh
				// every tick and timerFail resets. Otherwise timerFail counts up from 0 to 4 and
				// the board repaints only on the next tick, so once every five ticks.
				propGrid.Refresh();
			}
			else
			{
				// show?
				if (timerFail > 3)
				{
					// forget
					timerFail = 0;

					// invalidate
					gameControl.Repaint();
				}
				else
					timerFail++;
			}
		}
		#endregion

		#region purchaseButton_Click

		private void purchaseButton_Click(object sender, System.EventArgs e)
		{
			BuyNow(this);
		}
		#endregion

		#region settingsItem_Click

		/// <summary>
		/// One handler serves every settings menu item. Each toggle flips its item and passes the
		/// new state to gameControl, and any sender not matched by the earlier branches is treated
		/// as a language item.
		/// </summary>
		private void settingsItem_Click(object sender, System.EventArgs e)
		{
			#region autofont

			if (sender == configAutoFontItem)
				gameControl.AutoFontSize = configAutoFontItem.Checked = ! configAutoFontItem.Checked;
			#endregion
			#region sounds

			else if (sender == configSoundsItem)
				configSoundsItem.Checked = ! configSoundsItem.Checked;
			#endregion
			#region configInvalidItem_Click

			else if (sender == configInvalidItem)
				gameControl.HideInvalidChoices = configInvalidItem.Checked = !configInvalidItem.Checked;
			#endregion
			#region guideItem

			else if (sender == configGuideItem)
				gameControl.ShadedGuiders = configGuideItem.Checked = !configGuideItem.Checked;
			#endregion
			#region fontItem

			else if (sender == configFontItem)
			{
				fontDialog.Color = gameControl.ForeColor;
				fontDialog.Font = gameControl.Font;
				if (fontDialog.ShowDialog(this) == DialogResult.OK)
				{
					// A font that is bold, struck out or red is refused. Retry reopens the dialog
					// by calling this handler again with the same sender, and Cancel keeps the
					// current font.
					if (fontDialog.Font.Strikeout || fontDialog.Font.Bold || fontDialog.Color == Color.Red)
					{
						#region INVALIDFONT
						switch (MessageBox.Show(this, GetString("InvalidFont"), GetString("TryAgain"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning))
						{
							case DialogResult.Retry:
								this.settingsItem_Click(sender, e);
								return;
						}
						#endregion
					}
					else
					{
						gameControl.ForeColor = fontDialog.Color;
						gameControl.Font = fontDialog.Font;
					}
				}
			}
			#endregion
			#region language

			else
			{
				// reset
				foreach (MenuItem item in configLangMenu.MenuItems)
				{
					// Only the chosen language stays checked, and every language item is disabled,
					// so the language can be changed once per session.
					item.Checked = item == sender;
					item.Enabled = false;
				}

				// remember
				if (sender == configLangAutoItem)
					cultureName = null;
				else if (sender == configLangEnglishItem)
					cultureName = "en";
				else if (sender == configLangFrenchItem)
					cultureName = "fr";
				else if (sender == configLangGermanItem)
					cultureName = "de";
				else if (sender == configLangSpanishItem)
					cultureName = "es";
				else if (sender == configLangDutchItem)
					cultureName = "nl";

				// restart
				if (loaded)
				{
					// Cleared so the restart question appears at most once. A null cultureName
					// means automatic selection.
					loaded = false;
					if (MessageBox.Show(this, 
						"Changing the Language setting takes effect the next time SuDoku Pro TRIAL VERSION is started. Would you like to restart SuDoku Pro TRIAL VERSION now?" +
						"\r\n\r\n" +
						"Das Ändern der Spracheinstellung wird beim nächsten Start von SuDoku Pro TRIAL VERSION wirksam. Soll SuDoku Pro TRIAL VERSION jetzt neu gestartet werden?" +
						"\r\n\r\n" +
						"El cambio de la configuración del idioma no tendrá efecto hasta la próxima vez que se inicie SuDoku Pro TRIAL VERSION. ¿Quieres reiniciar SuDoku Pro TRIAL VERSION ahora?" +
						"\r\n\r\n" +
						"Le changement de langue prendra effet la prochaine fois que vous lancerez SuDoku Pro TRIAL VERSION. Désirez-vous le redémarrer maintenant?" +
						"\r\n\r\n" +
						"Het wijzigen van de taalinstelling heeft pas effect als u de volgende keer SuDoku Pro TRIAL VERSION opnieuw start. Wilt u SuDoku Pro TRIAL VERSION nu opnieuw starten?", 
						Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Records the user's choice to restart before the form closes.
						restart = true;
						Close();
					}
				}
			}
			#endregion
		}
		#endregion		
   
		#region settingsMenu_Popup

		private void settingsMenu_Popup(object sender, System.EventArgs e)
		{
			// Check marks are refreshed from gameControl each time the menu opens, so changes made
			// elsewhere show up.
			configInvalidItem.Checked = gameControl.HideInvalidChoices;
			configGuideItem.Checked = gameControl.ShadedGuiders;
			// Automatic is checked when no culture has been set. Otherwise the item whose code
			// starts the current UI culture name is checked.
			configLangAutoItem.Checked = !CultureSet;
			configLangEnglishItem.Checked = CultureSet && CultureInfo.CurrentUICulture.Name.StartsWith("en");
			configLangGermanItem.Checked = CultureSet && CultureInfo.CurrentUICulture.Name.StartsWith("de");
			configLangFrenchItem.Checked = CultureSet && CultureInfo.CurrentUICulture.Name.StartsWith("fr");
			configLangSpanishItem.Checked = CultureSet && CultureInfo.CurrentUICulture.Name.StartsWith("es");
			configLangDutchItem.Checked = CultureSet && CultureInfo.CurrentUICulture.Name.StartsWith("nl");
		}
		#endregion
		
		#endregion
	}
}
