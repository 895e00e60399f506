/*
 * Entry point and core state of the main game window. Main hooks up error reporting and reads a
 * saved UI culture from the registry. It then runs an assembly check that can end the process,
 * applies the culture and visual styles, and runs the form. It disposes the form on exit and
 * relaunches the executable if the restart flag was set meanwhile. The constructor builds the
 * designer layout and then overrides the font and a few designer defaults. The Difficulty property
 * maps the track bar position onto the Difficulty enum, and the trailing fields hold game, culture
 * and print state.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Security.Cryptography.X509Certificates;

using Microsoft.Win32;

using tortera.Shared;
using tortera.Shared.Win32;
using tortera.Shared.Security;

namespace tortera.Games.SuDokuPro
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		public const bool PLATINUM = false;
		public const string DOMAIN = "puzzlegame.example";
		public const string COMPANY_DOMAIN = "tortera.example";
		public const string COMPANY_SHORT = "tortera";
		/// <summary>
		/// Built from COMPANY_SHORT by constant concatenation, so the combined string is fixed at
		/// compile time and changes when COMPANY_SHORT changes.
		/// </summary>
		public const string COMPANY_LONG = COMPANY_SHORT + " systems Ltd.";
		public const string COMPANY_ATTR = COMPANY_SHORT + " systems";
		public const int MAX_FEATURE_USE = 6;
		public const string APP_NAME = "SuDoku Pro TRIAL VERSION";
		internal const int DAYS = 7;

		/// <summary>
		/// Static, so one image is shared by every form instance; both stay null until something
		/// assigns them.
		/// </summary>
		public static Image AboutImage = null;
		public static Image Logo = null;
		/// <summary>
		/// Readonly, so it is set only in the constructor: true when Main found a registry culture
		/// and turned it into a CultureInfo.
		/// </summary>
		public readonly bool CultureSet;
		public DateTime Start;

		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton newButton;
		private System.Windows.Forms.ToolBarButton openButton;
		private System.Windows.Forms.ToolBarButton saveButton;
		private System.Windows.Forms.ToolBarButton mailButton;
		private System.Windows.Forms.ToolBarButton sep1Button;
		private System.Windows.Forms.ToolBarButton sep2Button;
		private System.Windows.Forms.FontDialog fontDialog;
		private System.Windows.Forms.Panel mainPanel;
		private System.Windows.Forms.Panel controlPanel;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage propPage;
		private System.Windows.Forms.TabPage aboutPage;
		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.Panel gamePanel;
		private GameControl gameControl;

		/// <summary>
		/// One shared generator per form; separate time-seeded Random objects created in quick
		/// succession could otherwise produce identical sequences.
		/// </summary>
		public readonly Random Rnd = new Random();

		private System.Windows.Forms.ComboBox symbolComboBox;
		private System.Windows.Forms.Label symbolLabel;

		public SymbolProvider SymbolProvider = null;
		public bool FirstStart = false;

		private System.Windows.Forms.Label dimensionsLabel;
		private System.Windows.Forms.Button goButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.GroupBox gameGroupBox;
		private System.Windows.Forms.ToolBar gameToolBar;
		private System.Windows.Forms.ToolBarButton undoButton;
		private System.Windows.Forms.ToolBarButton redoButton;
		private System.Windows.Forms.ToolBarButton sepButton;
		private System.Windows.Forms.ToolBarButton solveButton;
		internal System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Panel advancedPanel;
		private System.Windows.Forms.Panel buttonPanel;
		private System.Windows.Forms.Panel comboPanel;
		private System.Windows.Forms.ComboBox modeComboBox;
		private System.Windows.Forms.Panel innerPanel;
		private System.Windows.Forms.TabPage printPage;
		private System.Windows.Forms.Button printPreviewButton;
		private System.Windows.Forms.Button printButton;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Windows.Forms.GroupBox printDimensionsGroupBox;
		private System.Windows.Forms.Panel printPanel;
		private System.Windows.Forms.CheckBox printMovesCheckBox;
		private System.Windows.Forms.CheckBox printBlackWhiteCheckBox;
		private System.Windows.Forms.RadioButton printLandscapeRadioButton;
		private System.Windows.Forms.ComboBox dimensionsComboBox;
		private System.Windows.Forms.TextBox printTextBox;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.Button purchaseButton;
		private System.Windows.Forms.ToolBarButton buyButton;
		private System.Windows.Forms.ContextMenu settingsMenu;
		private System.Windows.Forms.ToolBarButton configButton;
		private System.Windows.Forms.MenuItem configLangMenu;
		private System.Windows.Forms.MenuItem configLangAutoItem;
		private System.Windows.Forms.MenuItem configLangEnglishItem;
		private System.Windows.Forms.MenuItem configLangGermanItem;
		private System.Windows.Forms.MenuItem configFontItem;
		private System.Windows.Forms.MenuItem configInvalidItem;
		private System.Windows.Forms.MenuItem configSoundsItem;
		private System.Windows.Forms.MenuItem configLangFrenchItem;
		private System.Windows.Forms.MenuItem configLangSpanishItem;
		private System.Windows.Forms.Button buyNowButton;
		private System.Windows.Forms.Label infoLabel;
		private System.Windows.Forms.TextBox legalTextBox;
		private System.Windows.Forms.Label productLabel;
		private System.Windows.Forms.Button eulaButton;
		private System.Windows.Forms.ToolBarButton helpButton;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.ContextMenu helpMenu;
		private System.Windows.Forms.MenuItem helpHelpItem;
		private System.Windows.Forms.MenuItem helpSep2Item;
		private System.Windows.Forms.MenuItem helpAboutItem;
		private System.Windows.Forms.MenuItem helpReadmeItem;
		private System.Windows.Forms.RadioButton printPortraitRadioButton;
		private System.Windows.Forms.MenuItem configSep2Item;
		private System.Windows.Forms.MenuItem configGuideItem;
		private System.Windows.Forms.MenuItem configSep1Item;
		private System.Windows.Forms.Splitter propSplitter;
		private System.Windows.Forms.Timer propGridTimer;
		private System.Windows.Forms.Label difficultyLabel;
		private System.Windows.Forms.TrackBar difficultyTrackBar;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolBarButton cheatButton;
		private System.Windows.Forms.GroupBox printWhatGroupBox;
		private System.Windows.Forms.RadioButton printThisRadioButton;
		private System.Windows.Forms.NumericUpDown printPuzzlesUpDown;
		private System.Windows.Forms.RadioButton printManyRadioButton;
		private System.Windows.Forms.MenuItem helpSupportItem;
		private System.Windows.Forms.MenuItem helpSep1Item;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolBar miscToolBar;
		private System.Windows.Forms.ToolBarButton helpIntroButton;
		private System.Windows.Forms.ToolBarButton funStuffButton;
		private System.Windows.Forms.ToolBarButton sep3Button;
		private System.Windows.Forms.ToolBarButton highlightButton;
		private System.Windows.Forms.ContextMenu highlightMenu;
		private System.Windows.Forms.ContextMenu funStuffMenu;
		private System.Windows.Forms.MenuItem funCheckItem;
		private System.Windows.Forms.MenuItem funRecommendItem;
		private System.Windows.Forms.MenuItem funWhyItem;
		private System.Windows.Forms.MenuItem configAutoFontItem;
		private System.Windows.Forms.CheckBox instructCheckBox;
		private System.Windows.Forms.MenuItem configLangSepItem;
		private System.Windows.Forms.ToolBarButton hintButton;
		private System.Windows.Forms.StatusBarPanel statusBarPanel;
		private System.Windows.Forms.StatusBarPanel timerPanel;
		private System.Windows.Forms.ToolBarButton pencilButton;
		private System.Windows.Forms.ToolBarButton pauseButton;
		private System.Windows.Forms.MenuItem helpSecretItem;
		private System.Windows.Forms.MenuItem helpPocketItem;
		private System.Windows.Forms.MenuItem configLangDutchItem;
		private System.Windows.Forms.GroupBox statusGroupBox;
		private System.Windows.Forms.PropertyGrid propGrid;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Strings are marshalled as ANSI, and ThrowOnUnmappableChar makes a character missing from
		/// the ANSI code page raise an exception rather than being silently replaced. SetLastError
		/// lets Marshal.GetLastWin32Error report why a call returned false.
		/// </summary>
		[DllImport("winmm.dll", SetLastError=true, CharSet=CharSet.Ansi, ThrowOnUnmappableChar=true, BestFitMapping=true)]
		internal extern static bool PlaySound(string pszSound, IntPtr module, uint flags);

		/// <summary>
		/// Static readonly and set here, so it cannot be reassigned later; it is the argument
		/// handed to SecurityUtil.IsAssemblySecure in Main.
		/// </summary>
		internal static readonly byte[] token = null;

		/// <summary>
		/// ExceptionObject is typed as object; the "as" cast yields null when the thrown object is
		/// not an Exception, so ReportError may receive null.
		/// </summary>
		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			SharedUtil.ReportError("SuDoku Pro TRIAL VERSION", "support@puzzlegame.example", e.ExceptionObject as Exception);
		}

		/// <summary>
		/// STAThread is required for Windows Forms, since common dialogs, drag and drop and the
		/// clipboard rely on a single-threaded COM apartment.
		/// </summary>
		[STAThread] public static void Main(string[] args) {

			// Registered first so that failures in all later startup steps reach the error report.
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

			string cultureName = null;
			CultureInfo ci = null;
			try {
				// Kept in its own try block: any registry failure leaves cultureName null, and the
				// default UI culture then stays in effect.
				cultureName = RegistryUtil.GetString("Culture", null);
			}
			catch {}

			try {
				// A false result terminates the process at once, before any window is created.
				if (!SecurityUtil.IsAssemblySecure(token)) {
					Process.GetCurrentProcess().Kill();
				}
			}
			catch {}

			try {
				// ci is assigned inside the condition and stays null if no name was stored or
				// GetCultureInfo returns null; that null later makes CultureSet false.
				if (cultureName != null && (ci = SharedUtil.GetCultureInfo(true, cultureName)) != null) {
					Thread.CurrentThread.CurrentUICulture = ci;
				}

				// EnableVisualStyles has to run before any control is created, which is why it
				// comes before the MainForm constructor.
				Application.EnableVisualStyles();
				Application.DoEvents();
			}
			catch {};

			// Cleared before the form runs, so only a request made during this session triggers
			// the relaunch below.
			restart = false;
			MainForm form = new MainForm(ci != null);
			try {
				Application.Run(form);
			}
			finally {
				// Runs in finally, so the form's resources are released even when Application.Run
				// throws.
				if (form != null) form.Dispose();
			}
			// Drains pending window messages from the closed form before a new instance is
			// started.
			Application.DoEvents();
			try {
				if (restart) {
					// Disposing the returned Process only releases this side's handle; the
					// launched instance keeps running on its own.
					Process process = Process.Start(Application.ExecutablePath);
					if (process != null) process.Dispose();
				}
			}
			catch {};
		}

		/// <summary>
		/// Static initialisers run once per type, so this approximates the moment the class was
		/// first used.
		/// </summary>
		internal static DateTime dateTime = DateTime.Now;
		/// <summary>
		/// Parsed with the de-DE culture so the day.month.year order and the two-digit year are
		/// read the same way whatever the user's locale is.
		/// </summary>
		internal static DateTime expires = DateTime.Parse("21.03.08", new CultureInfo("de-DE"));
		/// <summary>
		/// TimeSpan(1, 0, 0) is one hour, so this starts one hour before type initialisation.
		/// </summary>
		internal static DateTime last = DateTime.Now.Subtract(new TimeSpan(1, 0, 0));

		public MainForm(bool cultureSet)
		{
			// The assignment sits inside the condition: the argument is stored in CultureSet, and
			// when it is true the culture Main just applied is remembered in cultureName.
			if (CultureSet = cultureSet) cultureName = CultureInfo.CurrentUICulture.Name;

			InitializeComponent();
			// Set after InitializeComponent so it replaces the designer's font family while
			// keeping its size; a designer font of 8.25 pt becomes Tahoma 8.25 pt.
			this.Font = new Font("Tahoma", this.Font.SizeInPoints);

			// not set by designer -> prop grid now shows this property
			TypeDescriptor.GetProperties(this)["AutoScaleBaseSize"].ResetValue(this);

			// not set by designer -> toolbar button height now ok
			TypeDescriptor.GetProperties(toolBar)["ButtonSize"].ResetValue(toolBar);
			TypeDescriptor.GetProperties(gameToolBar)["ButtonSize"].ResetValue(gameToolBar);
			TypeDescriptor.GetProperties(miscToolBar)["ButtonSize"].ResetValue(miscToolBar);
		}

		/// <summary>
		/// Getter: a negative Value falls back to Maximum, so Value -1 with Maximum 3 returns
		/// (Difficulty)3. Setter: when Maximum is 0 the value is forced to 0; otherwise the enum's
		/// integer is written, and TrackBar throws ArgumentOutOfRangeException if it lies outside
		/// Minimum..Maximum.
		/// </summary>
		public Difficulty Difficulty {
			get {
				return difficultyTrackBar.Value < 0 ? (Difficulty) difficultyTrackBar.Maximum : (Difficulty) difficultyTrackBar.Value;
			}
			set {
				difficultyTrackBar.Value = (difficultyTrackBar.Maximum == 0) ? 0 : (int) value;
			}
		}
		/// <summary>
		/// Filled by the constructor only when a saved culture was applied; otherwise it stays
		/// null.
		/// </summary>
		internal string cultureName = null;
		internal bool loaded = false;
		internal bool printPreview = false;
		/// <summary>
		/// Starts at -1, below any valid array index, until a game is selected.
		/// </summary>
		internal int gameIndex = -1;
		/// <summary>
		/// Null until a set of games is assigned; any code that indexes it with gameIndex needs
		/// both to be set.
		/// </summary>
		internal Game[] games = null;
		internal Game lastGame = null;
		internal Difficulty lastDifficulty = Difficulty.Easy;
		internal SymbolProvider lastSymbolProvider = null;
		internal int gCount = 1;
		internal int gIndex = 1;
		internal int lastComplexity = 0;
		internal int timerFail = 0;
	}
}
