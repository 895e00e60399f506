/*
 * Hosts the Pocket PC sudoku game. Main refuses to run off Windows CE, reads saved settings from
 * \sudoku.pro and starts the form. The form's OnLoad builds the symbol, complexity, context and
 * undo/redo menus and places a GameControl under the toolbar. Menu and toolbar handlers create,
 * stop, solve, undo and redo games on that control, and the static Dimensions chosen in the
 * complexity menu sizes each Game made by playItem_Click. Leaving the form or choosing Exit writes
 * the settings back in the order Main reads them, then quits.
 */
namespace tortera.Games.SuDoku.Mobile
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Globalization;
	using System.Resources;
	using System.Windows.Forms;

	using tortera.Shared;

	public class MainForm : Form
	{
		/// <summary>
		/// Box size for the next new Game; the grid side is its square, so 3 gives 9x9. Set by
		/// complexityItem_Click.
		/// </summary>
		public static int Dimensions = 3;

		/// <summary>
		/// Culture read from the settings file at startup, null meaning automatic; the culture
		/// submenu checks its entries against it.
		/// </summary>
		internal static CultureInfo cultureInfo = null;
		/// <summary>
		/// Culture to save on exit; cultureItem_Click changes only this one, so a new choice takes
		/// effect after a restart.
		/// </summary>
		internal static CultureInfo nextCultureInfo;

		internal GameControl gameControl;
		internal ToolBarButton goButton, undoButton, redoButton = null;
		/// <summary>
		/// Position in the symbol menu of the chosen symbol set, saved and restored through the
		/// settings file.
		/// </summary>
		internal int lastSymbol;
		internal SymbolProvider symbolProvider = null;
		internal bool invalidMoves;
		/// <summary>
		/// True while a modal message box is open, so OnDeactivate does not treat the box taking
		/// focus as leaving the app.
		/// </summary>
		internal bool dialog = false;
		/// <summary>
		/// Set once OnLoad has laid out gameControl; OnResize checks it to skip layout before
		/// gameControl exists.
		/// </summary>
		internal bool loaded = false;

		private MainMenu mainMenu;
		private ImageList imageList;
		private ToolBar toolBar;
		private ContextMenu contextMenu;
		private MenuItem complexityMenu;
		private ContextMenu undoRedoMenu;
		private MenuItem symbolMenu;

		static void Main()
		{
			// Off Windows CE the app shows a hint and returns once it is acknowledged with OK.
			if (Environment.OSVersion.Platform != PlatformID.WinCE)
				if (System.Windows.Forms.MessageBox.Show(SharedUtil.GetString("NoPocket", Environment.OSVersion.Platform) + "\r\n\r\n" + SharedUtil.GetString("NoSysHint"), SharedUtil.GetString("Info.AppInfo"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
					return;

			int lastSymbol = 0;
			int nextCulture;
			bool invalidMoves = true;

			// Settings layout: Int32 symbol index, Boolean show-invalid flag, Int32 culture LCID
			// with -1 for automatic, written in this order by exitItem_Click. Any read failure,
			// such as a missing file, keeps the defaults set above.
			try
			{
				using (FileStream file = File.OpenRead("\\sudoku.pro"))
				{
					BinaryReader reader = new BinaryReader(file);

					lastSymbol = reader.ReadInt32();
					// Out-of-range values such as 5 or -1 fall back to 0.
					if (lastSymbol > 2 || lastSymbol < 0)
						lastSymbol = 0;

					invalidMoves = reader.ReadBoolean();
					// An unknown or unreadable LCID only leaves both culture fields null; the
					// values read before it are kept.
					try
					{
						// A negative LCID means automatic and yields null; both fields start
						// equal, so exiting without a change writes the same culture back.
						nextCultureInfo = cultureInfo = (nextCulture = reader.ReadInt32()) >= 0 ? new CultureInfo(nextCulture, true) : null;
					}
					catch {}
				}
			}
			catch {}


			Application.Run(new MainForm(lastSymbol, invalidMoves));
		}

		public MainForm(int lastSymbol, bool invalidMoves)
		{
			this.lastSymbol = lastSymbol;
			this.invalidMoves = invalidMoves;

			InitializeComponent();
		}

		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(MainForm));

			this.mainMenu = new MainMenu();
			this.symbolMenu = new MenuItem();
			this.complexityMenu = new MenuItem();
			this.imageList = new ImageList();
			this.toolBar = new ToolBar();
			this.contextMenu = new ContextMenu();
			this.undoRedoMenu = new ContextMenu();

			this.mainMenu.MenuItems.Add(this.symbolMenu);
			this.mainMenu.MenuItems.Add(this.complexityMenu);

			this.symbolMenu.Text = "(Symbols)";

			this.complexityMenu.Text = "(Complexity)";

			this.imageList.ImageSize = new Size(16, 16);

			this.toolBar.ImageList = this.imageList;
			this.toolBar.ButtonClick += new ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);

			this.Controls.Add(this.toolBar);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.Text = "Pocket SuDoku";
		}

		/// <summary>
		/// gameControl is created in OnLoad, so it is still null if the form is disposed before
		/// loading.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.gameControl != null)
				this.gameControl.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Radio behavior: only the clicked item stays checked and the menu title shows its text.
		/// Dimensions affects only games started afterwards.
		/// </summary>
		private void complexityItem_Click(object sender, EventArgs e)
		{
			ComplexityMenuItem item = sender as ComplexityMenuItem;

			if (item != null)
			{
				Dimensions = item.Dimensions;

				foreach (MenuItem check in this.complexityMenu.MenuItems)
					check.Checked = (check == item);

				this.complexityMenu.Text = item.Text;
			}
		}

		private void cultureItem_Click(object sender, System.EventArgs e)
		{
			// Tags[0] holds the LCID given when OnLoad built the submenu, -1 for the automatic
			// entry.
			int lcid = (int)((MenuItemEx)sender).Tags[0];

			// Item 6 is the culture submenu; disabling it allows one culture change per run, since
			// the new culture applies only after a restart.
			contextMenu.MenuItems[6].Enabled = false;
			MainForm.nextCultureInfo = (lcid < 0) ? null : new CultureInfo(lcid);

			// dialog stays true while the box is open so the focus change does not exit through
			// OnDeactivate; answering Yes saves the choice and exits.
			this.dialog = true;
			if (System.Windows.Forms.MessageBox.Show("SuDoku needs to be restarted for this. Close now?\r\n\r\nHierzu muß SuDoku neu gestartet werden. Jetzt schließen?", "SuDoku", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				this.dialog = false;
				exitItem_Click(sender, e);
				return;
			}
			this.dialog = false;
		}

		private void exitItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Must write the same fields in the same order Main reads them; a failed write is
				// ignored and the app still exits.
				using (FileStream file = File.Create("\\sudoku.pro"))
				{
					BinaryWriter writer = new BinaryWriter(file);

					writer.Write(lastSymbol);
					writer.Write(gameControl.ShowInvalidMoves);
					writer.Write((nextCultureInfo == null) ? -1 : nextCultureInfo.LCID);
				}
			}
			catch {}

			Application.Exit();
		}

		/// <summary>
		/// Disables Solve (item 4), then repaints and pumps messages so the finished board is drawn
		/// before the modal box; the message gets the grid side, e.g. 9 for Dimensions 3.
		/// </summary>
		private void gameControl_Solved(object sender, System.EventArgs e)
		{
			this.contextMenu.MenuItems[4].Enabled = false;
			this.gameControl.Invalidate(true);
			Application.DoEvents();
			this.dialog = true;
			System.Windows.Forms.MessageBox.Show(SharedUtil.GetString("Solved", this.gameControl.Game.Dimensions * this.gameControl.Game.Dimensions), SharedUtil.GetString("SolvedTitle"));
			this.dialog = false;
			Application.DoEvents();
			this.gameControl.Invalidate(true);
		}

		/// <summary>
		/// Shows the current depth of each stack in the undo/redo menu text.
		/// </summary>
		private void gameControl_StacksChanged(object sender, EventArgs e)
		{
			this.undoRedoMenu.MenuItems[0].Text = SharedUtil.GetString("Undo", gameControl.undoStack.Count);
			this.undoRedoMenu.MenuItems[1].Text = SharedUtil.GetString("Redo", gameControl.redoStack.Count);
		}

		/// <summary>
		/// Toggles the Invalid item (index 3) and pushes the same value to gameControl, from which
		/// exitItem_Click later saves it.
		/// </summary>
		private void invalidItem_Click(object sender, System.EventArgs e)
		{
			this.gameControl.ShowInvalidMoves = this.contextMenu.MenuItems[3].Checked = !this.contextMenu.MenuItems[3].Checked;
		}

		/// <summary>
		/// Reached from the Play menu item, the go toolbar button and gameControl's Play event;
		/// builds a Game from the current symbol set and Dimensions, then enables Stop (1), Solve
		/// (4) and the undo button.
		/// </summary>
		private void playItem_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			this.gameControl.Game = new Game(this.symbolProvider.SymbolType, Dimensions);
			Cursor.Current = System.Windows.Forms.Cursors.Default;
			this.contextMenu.MenuItems[1].Enabled = this.contextMenu.MenuItems[4].Enabled = true;
			this.undoButton.Enabled = true;
		}

		/// <summary>
		/// Checked marks which action the undo toolbar button repeats. A menu click checks its own
		/// item and runs it; a click arriving with the toolbar as sender runs whichever item is
		/// checked. Example: choosing Redo unchecks Undo, checks Redo, shows image 2 and redoes;
		/// later toolbar clicks keep redoing until Undo is chosen.
		/// </summary>
		private void undoRedoItem_Click(object sender, System.EventArgs e)
		{
			if ((undoRedoMenu.MenuItems[0].Checked = sender == undoRedoMenu.MenuItems[0] || sender == toolBar && undoRedoMenu.MenuItems[0].Checked))
			{
				this.toolBar.Buttons[1].ImageIndex = 1;
				this.gameControl.Undo();
			}

			if ((undoRedoMenu.MenuItems[1].Checked = sender == undoRedoMenu.MenuItems[1] || sender == toolBar && undoRedoMenu.MenuItems[1].Checked))
			{
				this.toolBar.Buttons[1].ImageIndex = 2;
				this.gameControl.Redo();
			}
		}

		/// <summary>
		/// Shows the first entry of AllSolutions as the solution and disables Solve until the next
		/// game.
		/// </summary>
		private void solveItem_Click(object sender, System.EventArgs e)
		{
			this.contextMenu.MenuItems[4].Enabled = false;
			this.gameControl.Solution = this.gameControl.Game.AllSolutions[0] as Symbol[,];
		}

		/// <summary>
		/// Clears the game and disables Stop, Solve and the undo button until Play is used again.
		/// </summary>
		private void stopItem_Click(object sender, System.EventArgs e)
		{
			this.gameControl.Game = null;
			this.undoButton.Enabled = this.contextMenu.MenuItems[1].Enabled = this.contextMenu.MenuItems[4].Enabled = false;
		}

		/// <summary>
		/// Records the item's position as lastSymbol for saving, then rebuilds the complexity menu
		/// with one item per box size from 2 to the provider's MaximumDimension.
		/// </summary>
		private void symbolItem_Click(object sender, EventArgs e)
		{
			SymbolMenuItem item = sender as SymbolMenuItem;
			EventHandler complexityClick = new EventHandler(this.complexityItem_Click);

			lastSymbol = symbolMenu.MenuItems.IndexOf(item);
			this.symbolProvider = item.SymbolProvider;

			this.symbolMenu.Text = item.Text;

			foreach (MenuItem check in symbolMenu.MenuItems)
				check.Checked = (check == item);

			this.complexityMenu.MenuItems.Clear();
			for (int i = 2; i <= symbolProvider.MaximumDimension; i++)
				this.complexityMenu.MenuItems.Add(new ComplexityMenuItem(i, complexityClick));
			// Selects the second item, box size 3: Number offers 2–3 and Character 2–4, so both
			// start on a 9x9 grid.
			complexityClick(this.complexityMenu.MenuItems[1], System.EventArgs.Empty);
		}

		/// <summary>
		/// Only two buttons are added, so anything other than go is the undo button.
		/// </summary>
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button == this.goButton)
			{
				playItem_Click(sender, e);
				return;
			}
			undoRedoItem_Click(sender, e);
		}

		/// <summary>
		/// While no dialog is open, losing activation saves the settings and exits the app instead
		/// of running the base handler.
		/// </summary>
		protected override void OnDeactivate(System.EventArgs e)
		{
			if (this.dialog)
			{
				base.OnDeactivate(e);
				return;
			}
			this.exitItem_Click(this, e);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			EventHandler symbolClick = new EventHandler(this.symbolItem_Click);
			EventHandler cultureClick = new EventHandler(this.cultureItem_Click);
			EventHandler undoRedoClick = new EventHandler(undoRedoItem_Click);

			// Image order matters: index 0 is the go button, 1 undo and 2 redo, matching the
			// ImageIndex values set below and in undoRedoItem_Click.
			using (Stream stream = typeof(MainForm).Assembly.GetManifestResourceStream("tortera.Games.SuDoku.Mobile.SuDoku.ico"))
			{
				this.imageList.Images.Add(new Icon(stream, 16, 16));
			}
			using (Stream stream = typeof(MainForm).Assembly.GetManifestResourceStream("tortera.Games.SuDoku.Mobile.undo.ico"))
			{
				this.imageList.Images.Add(new Icon(stream, 16, 16));
			}
			using (Stream stream = typeof(MainForm).Assembly.GetManifestResourceStream("tortera.Games.SuDoku.Mobile.redo.ico"))
			{
				this.imageList.Images.Add(new Icon(stream, 16, 16));
			}

			this.Text = SharedUtil.GetString("Title");

			// Menu order Number then Character gives the indexes stored in lastSymbol; selecting
			// the saved one also sets symbolProvider and builds the complexity menu before any
			// game starts.
			symbolMenu.MenuItems.Add(new SymbolMenuItem(SymbolProvider.Get(typeof(Symbol.Number)), symbolClick));
			symbolMenu.MenuItems.Add(new SymbolMenuItem(SymbolProvider.Get(typeof(Symbol.Character)), symbolClick));
			symbolClick(symbolMenu.MenuItems[lastSymbol], EventArgs.Empty);

			this.gameControl = new GameControl();
			this.Controls.Add(this.gameControl);

			base.OnLoad(e);

			// Showing the form and pumping messages first lets the toolbar take its final
			// position, which the layout below reads.
			this.Show();
			Application.DoEvents();
			// When the toolbar sits at the top, the game area starts below it and gives up its
			// height; otherwise it fills the client area.
			this.gameControl.Location = new Point(0, this.toolBar.Location.Y == 0 ? this.toolBar.Height : 0);
			this.gameControl.Size = this.toolBar.Location.Y == 0 ? new Size(this.ClientSize.Width, this.ClientSize.Height - this.toolBar.Height) : this.ClientSize;
			this.gameControl.Play += new EventHandler(playItem_Click);
			this.gameControl.Solved += new EventHandler(gameControl_Solved);
			this.gameControl.StacksChanged += new EventHandler(gameControl_StacksChanged);
			this.loaded = true;

			// Positions in this menu are used by index elsewhere: 0 Play, 1 Stop, 3 Invalid, 4
			// Solve, 6 culture submenu, 7 Exit.
			this.contextMenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Play"), new EventHandler(this.playItem_Click)));
			this.contextMenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Stop"), new EventHandler(this.stopItem_Click)));
			this.contextMenu.MenuItems.Add(new MenuItemEx("-", null));
			this.contextMenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Invalid"), new EventHandler(this.invalidItem_Click)));
			this.contextMenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Solve"), new EventHandler(this.solveItem_Click)));
			this.contextMenu.MenuItems.Add(new MenuItemEx("-", null));
			MenuItem submenu = new MenuItemEx(SharedUtil.GetString("Culture"), null);
			this.contextMenu.MenuItems.Add(submenu);

			// Undo starts checked, so the undo toolbar button undoes until Redo is chosen.
			this.undoRedoMenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Undo", 0), undoRedoClick));
			this.undoRedoMenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Redo", 0), undoRedoClick));
			this.undoRedoMenu.MenuItems[0].Checked = true;

			CultureInfo culture = new CultureInfo("en");
			// The automatic entry (tag -1) names the device culture when it is German and English
			// otherwise.
			submenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Automatic", CultureInfo.CurrentUICulture.Name.Substring(0, 2) == "de" ? CultureInfo.CurrentUICulture.NativeName : culture.NativeName), cultureClick, -1));
			// culture still holds "en" on the first pass and is reset to null, so the second pass
			// creates "de"; each entry is checked when it matches the culture loaded at startup.
			foreach (string name in new string[] { "en", "de" })
			{
				if (culture == null)
					culture = new CultureInfo(name);

				submenu.MenuItems[submenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("CultureName", culture.EnglishName, culture.NativeName), cultureClick, culture.LCID))].Checked = MainForm.cultureInfo != null && MainForm.cultureInfo.LCID == culture.LCID;
				culture = null;
			}
			submenu.MenuItems[0].Checked = MainForm.cultureInfo == null;

			this.contextMenu.MenuItems.Add(new MenuItemEx(SharedUtil.GetString("Exit"), new EventHandler(this.exitItem_Click)));
			// Restores the saved show-invalid flag to both the Invalid item and the game control;
			// Stop and Solve stay disabled until a game starts.
			this.contextMenu.MenuItems[3].Checked = this.gameControl.ShowInvalidMoves = invalidMoves;
			this.contextMenu.MenuItems[1].Enabled = this.contextMenu.MenuItems[4].Enabled = false;

			this.goButton = new ToolBarButton();
			this.goButton.DropDownMenu = this.contextMenu;
			this.goButton.Style = ToolBarButtonStyle.DropDownButton;
			this.goButton.ImageIndex = 0;
			this.toolBar.Buttons.Add(goButton);
			this.undoButton = new ToolBarButton();
			this.undoButton.Style = ToolBarButtonStyle.DropDownButton;
			this.undoButton.DropDownMenu = this.undoRedoMenu;
			this.undoButton.Enabled = false;
			this.undoButton.ImageIndex = 1;
			this.toolBar.Buttons.Add(this.undoButton);
		}

		/// <summary>
		/// gameControl is null until OnLoad runs, hence the loaded check; the layout matches
		/// OnLoad's.
		/// </summary>
		protected override void OnResize(System.EventArgs e)
		{
			if (loaded)
			{
				this.gameControl.Location = new Point(0, this.toolBar.Location.Y == 0 ? this.toolBar.Height : 0);
				this.gameControl.Size = this.toolBar.Location.Y == 0 ? new Size(this.ClientSize.Width, this.ClientSize.Height - this.toolBar.Height) : this.ClientSize;
			}
			base.OnResize(e);
		}
	}
}
