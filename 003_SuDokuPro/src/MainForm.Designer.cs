#region usings
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security;
#endregion
namespace tortera.Games.SuDokuPro {
	/// <summary>
	/// 	The one and only SuDoPro main form
	/// </summary>
	public partial class MainForm : Form {
		#region windows forms
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.buyButton = new System.Windows.Forms.ToolBarButton();
			this.newButton = new System.Windows.Forms.ToolBarButton();
			this.sep1Button = new System.Windows.Forms.ToolBarButton();
			this.openButton = new System.Windows.Forms.ToolBarButton();
			this.saveButton = new System.Windows.Forms.ToolBarButton();
			this.sep2Button = new System.Windows.Forms.ToolBarButton();
			this.mailButton = new System.Windows.Forms.ToolBarButton();
			this.configButton = new System.Windows.Forms.ToolBarButton();
			this.settingsMenu = new System.Windows.Forms.ContextMenu();
			this.configLangMenu = new System.Windows.Forms.MenuItem();
			this.configLangAutoItem = new System.Windows.Forms.MenuItem();
			this.configLangSepItem = new System.Windows.Forms.MenuItem();
			this.configLangEnglishItem = new System.Windows.Forms.MenuItem();
			this.configLangGermanItem = new System.Windows.Forms.MenuItem();
			this.configLangSpanishItem = new System.Windows.Forms.MenuItem();
			this.configLangFrenchItem = new System.Windows.Forms.MenuItem();
			this.configLangDutchItem = new System.Windows.Forms.MenuItem();
			this.configSep2Item = new System.Windows.Forms.MenuItem();
			this.configFontItem = new System.Windows.Forms.MenuItem();
			this.configAutoFontItem = new System.Windows.Forms.MenuItem();
			this.configSep1Item = new System.Windows.Forms.MenuItem();
			this.configGuideItem = new System.Windows.Forms.MenuItem();
			this.configInvalidItem = new System.Windows.Forms.MenuItem();
			this.configSoundsItem = new System.Windows.Forms.MenuItem();
			this.helpButton = new System.Windows.Forms.ToolBarButton();
			this.helpMenu = new System.Windows.Forms.ContextMenu();
			this.helpReadmeItem = new System.Windows.Forms.MenuItem();
			this.helpHelpItem = new System.Windows.Forms.MenuItem();
			this.helpSep1Item = new System.Windows.Forms.MenuItem();
			this.helpSecretItem = new System.Windows.Forms.MenuItem();
			this.helpPocketItem = new System.Windows.Forms.MenuItem();
			this.helpSupportItem = new System.Windows.Forms.MenuItem();
			this.helpSep2Item = new System.Windows.Forms.MenuItem();
			this.helpAboutItem = new System.Windows.Forms.MenuItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.gamePanel = new System.Windows.Forms.Panel();
			this.gameControl = new GameControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.miscToolBar = new System.Windows.Forms.ToolBar();
			this.helpIntroButton = new System.Windows.Forms.ToolBarButton();
			this.funStuffButton = new System.Windows.Forms.ToolBarButton();
			this.funStuffMenu = new System.Windows.Forms.ContextMenu();
			this.funWhyItem = new System.Windows.Forms.MenuItem();
			this.funCheckItem = new System.Windows.Forms.MenuItem();
			this.funRecommendItem = new System.Windows.Forms.MenuItem();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.gameToolBar = new System.Windows.Forms.ToolBar();
			this.undoButton = new System.Windows.Forms.ToolBarButton();
			this.redoButton = new System.Windows.Forms.ToolBarButton();
			this.pauseButton = new System.Windows.Forms.ToolBarButton();
			this.sepButton = new System.Windows.Forms.ToolBarButton();
			this.highlightButton = new System.Windows.Forms.ToolBarButton();
			this.highlightMenu = new System.Windows.Forms.ContextMenu();
			this.pencilButton = new System.Windows.Forms.ToolBarButton();
			this.sep3Button = new System.Windows.Forms.ToolBarButton();
			this.hintButton = new System.Windows.Forms.ToolBarButton();
			this.cheatButton = new System.Windows.Forms.ToolBarButton();
			this.solveButton = new System.Windows.Forms.ToolBarButton();
			this.splitter = new System.Windows.Forms.Splitter();
			this.controlPanel = new System.Windows.Forms.Panel();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.propPage = new System.Windows.Forms.TabPage();
			this.statusGroupBox = new System.Windows.Forms.GroupBox();
			this.propGrid = new System.Windows.Forms.PropertyGrid();
			this.propSplitter = new System.Windows.Forms.Splitter();
			this.gameGroupBox = new System.Windows.Forms.GroupBox();
			this.buttonPanel = new System.Windows.Forms.Panel();
			this.goButton = new System.Windows.Forms.Button();
			this.purchaseButton = new System.Windows.Forms.Button();
			this.advancedPanel = new System.Windows.Forms.Panel();
			this.innerPanel = new System.Windows.Forms.Panel();
			this.difficultyTrackBar = new System.Windows.Forms.TrackBar();
			this.dimensionsComboBox = new System.Windows.Forms.ComboBox();
			this.dimensionsLabel = new System.Windows.Forms.Label();
			this.symbolLabel = new System.Windows.Forms.Label();
			this.symbolComboBox = new System.Windows.Forms.ComboBox();
			this.difficultyLabel = new System.Windows.Forms.Label();
			this.comboPanel = new System.Windows.Forms.Panel();
			this.modeComboBox = new System.Windows.Forms.ComboBox();
			this.printPage = new System.Windows.Forms.TabPage();
			this.printPanel = new System.Windows.Forms.Panel();
			this.printButton = new System.Windows.Forms.Button();
			this.printPreviewButton = new System.Windows.Forms.Button();
			this.printWhatGroupBox = new System.Windows.Forms.GroupBox();
			this.printPuzzlesUpDown = new System.Windows.Forms.NumericUpDown();
			this.printManyRadioButton = new System.Windows.Forms.RadioButton();
			this.printThisRadioButton = new System.Windows.Forms.RadioButton();
			this.printDimensionsGroupBox = new System.Windows.Forms.GroupBox();
			this.printPortraitRadioButton = new System.Windows.Forms.RadioButton();
			this.printBlackWhiteCheckBox = new System.Windows.Forms.CheckBox();
			this.printMovesCheckBox = new System.Windows.Forms.CheckBox();
			this.printLandscapeRadioButton = new System.Windows.Forms.RadioButton();
			this.instructCheckBox = new System.Windows.Forms.CheckBox();
			this.printTextBox = new System.Windows.Forms.TextBox();
			this.aboutPage = new System.Windows.Forms.TabPage();
			this.infoLabel = new System.Windows.Forms.Label();
			this.productLabel = new System.Windows.Forms.Label();
			this.legalTextBox = new System.Windows.Forms.TextBox();
			this.buyNowButton = new System.Windows.Forms.Button();
			this.eulaButton = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanel = new System.Windows.Forms.StatusBarPanel();
			this.timerPanel = new System.Windows.Forms.StatusBarPanel();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.propGridTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.mainPanel.SuspendLayout();
			this.gamePanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.controlPanel.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.propPage.SuspendLayout();
			this.statusGroupBox.SuspendLayout();
			this.gameGroupBox.SuspendLayout();
			this.buttonPanel.SuspendLayout();
			this.advancedPanel.SuspendLayout();
			this.innerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.difficultyTrackBar)).BeginInit();
			this.comboPanel.SuspendLayout();
			this.printPage.SuspendLayout();
			this.printPanel.SuspendLayout();
			this.printWhatGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.printPuzzlesUpDown)).BeginInit();
			this.printDimensionsGroupBox.SuspendLayout();
			this.aboutPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timerPanel)).BeginInit();
			this.SuspendLayout();
			//
			// 	 toolBar
			//
			this.toolBar.AccessibleDescription = (
				(string)(resources.GetObject("toolBar.AccessibleDescription"))
			);
			this.toolBar.AccessibleName = (
				(string)(resources.GetObject("toolBar.AccessibleName"))
			);
			this.toolBar.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBar.Anchor"))
			);
			this.toolBar.Appearance = (
				(System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBar.Appearance"))
			);
			this.toolBar.AutoSize = (
				(bool)(resources.GetObject("toolBar.AutoSize"))
			);
			this.toolBar.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("toolBar.BackgroundImage"))
			);
			this.toolBar.Buttons.AddRange(new ToolBarButton[] {
															  this.buyButton, this.newButton, this.sep1Button, this.openButton, this.saveButton, this.sep2Button, this.mailButton, this.configButton, this.helpButton});
			this.toolBar.ButtonSize = (
				(System.Drawing.Size)(resources.GetObject("toolBar.ButtonSize"))
			);
			this.toolBar.Divider = false;
			this.toolBar.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("toolBar.Dock"))
			);
			this.toolBar.DropDownArrows = (
				(bool)(resources.GetObject("toolBar.DropDownArrows"))
			);
			this.toolBar.Enabled = (
				(bool)(resources.GetObject("toolBar.Enabled"))
			);
			this.toolBar.Font = (
				(System.Drawing.Font)(resources.GetObject("toolBar.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.toolBar, (
				(string)(resources.GetObject("toolBar.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.toolBar, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("toolBar.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.toolBar, (
				(string)(resources.GetObject("toolBar.HelpString"))
			));
			this.toolBar.ImageList = this.imageList;
			this.toolBar.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("toolBar.ImeMode"))
			);
			this.toolBar.Location = (
				(System.Drawing.Point)(resources.GetObject("toolBar.Location"))
			);
			this.toolBar.Name = "toolBar";
			this.toolBar.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("toolBar.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.toolBar, (
				(bool)(resources.GetObject("toolBar.ShowHelp"))
			));
			this.toolBar.ShowToolTips = (
				(bool)(resources.GetObject("toolBar.ShowToolTips"))
			);
			this.toolBar.Size = (
				(System.Drawing.Size)(resources.GetObject("toolBar.Size"))
			);
			this.toolBar.TabIndex = (
				(int)(resources.GetObject("toolBar.TabIndex"))
			);
			this.toolBar.TextAlign = (
				(System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("toolBar.TextAlign"))
			);
			this.toolTip.SetToolTip(this.toolBar, (
				(string)(resources.GetObject("toolBar.ToolTip"))
			));
			this.toolBar.Visible = (
				(bool)(resources.GetObject("toolBar.Visible"))
			);
			this.toolBar.Wrappable = (
				(bool)(resources.GetObject("toolBar.Wrappable"))
			);
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			//
			// 	 buyButton
			//
			this.buyButton.Enabled = (
				(bool)(resources.GetObject("buyButton.Enabled"))
			);
			this.buyButton.ImageIndex = (
				(int)(resources.GetObject("buyButton.ImageIndex"))
			);
			this.buyButton.Text = (
				(string)(resources.GetObject("buyButton.Text"))
			);
			this.buyButton.ToolTipText = (
				(string)(resources.GetObject("buyButton.ToolTipText"))
			);
			this.buyButton.Visible = (
				(bool)(resources.GetObject("buyButton.Visible"))
			);
			//
			// 	 newButton
			//
			this.newButton.Enabled = (
				(bool)(resources.GetObject("newButton.Enabled"))
			);
			this.newButton.ImageIndex = (
				(int)(resources.GetObject("newButton.ImageIndex"))
			);
			this.newButton.Text = (
				(string)(resources.GetObject("newButton.Text"))
			);
			this.newButton.ToolTipText = (
				(string)(resources.GetObject("newButton.ToolTipText"))
			);
			this.newButton.Visible = (
				(bool)(resources.GetObject("newButton.Visible"))
			);
			//
			// 	 sep1Button
			//
			this.sep1Button.Enabled = (
				(bool)(resources.GetObject("sep1Button.Enabled"))
			);
			this.sep1Button.ImageIndex = (
				(int)(resources.GetObject("sep1Button.ImageIndex"))
			);
			this.sep1Button.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.sep1Button.Text = (
				(string)(resources.GetObject("sep1Button.Text"))
			);
			this.sep1Button.ToolTipText = (
				(string)(resources.GetObject("sep1Button.ToolTipText"))
			);
			this.sep1Button.Visible = (
				(bool)(resources.GetObject("sep1Button.Visible"))
			);
			//
			// 	 openButton
			//
			this.openButton.Enabled = (
				(bool)(resources.GetObject("openButton.Enabled"))
			);
			this.openButton.ImageIndex = (
				(int)(resources.GetObject("openButton.ImageIndex"))
			);
			this.openButton.Text = (
				(string)(resources.GetObject("openButton.Text"))
			);
			this.openButton.ToolTipText = (
				(string)(resources.GetObject("openButton.ToolTipText"))
			);
			this.openButton.Visible = (
				(bool)(resources.GetObject("openButton.Visible"))
			);
			//
			// 	 saveButton
			//
			this.saveButton.Enabled = (
				(bool)(resources.GetObject("saveButton.Enabled"))
			);
			this.saveButton.ImageIndex = (
				(int)(resources.GetObject("saveButton.ImageIndex"))
			);
			this.saveButton.Text = (
				(string)(resources.GetObject("saveButton.Text"))
			);
			this.saveButton.ToolTipText = (
				(string)(resources.GetObject("saveButton.ToolTipText"))
			);
			this.saveButton.Visible = (
				(bool)(resources.GetObject("saveButton.Visible"))
			);
			//
			// 	 sep2Button
			//
			this.sep2Button.Enabled = (
				(bool)(resources.GetObject("sep2Button.Enabled"))
			);
			this.sep2Button.ImageIndex = (
				(int)(resources.GetObject("sep2Button.ImageIndex"))
			);
			this.sep2Button.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.sep2Button.Text = (
				(string)(resources.GetObject("sep2Button.Text"))
			);
			this.sep2Button.ToolTipText = (
				(string)(resources.GetObject("sep2Button.ToolTipText"))
			);
			this.sep2Button.Visible = (
				(bool)(resources.GetObject("sep2Button.Visible"))
			);
			//
			// 	 mailButton
			//
			this.mailButton.Enabled = (
				(bool)(resources.GetObject("mailButton.Enabled"))
			);
			this.mailButton.ImageIndex = (
				(int)(resources.GetObject("mailButton.ImageIndex"))
			);
			this.mailButton.Text = (
				(string)(resources.GetObject("mailButton.Text"))
			);
			this.mailButton.ToolTipText = (
				(string)(resources.GetObject("mailButton.ToolTipText"))
			);
			this.mailButton.Visible = (
				(bool)(resources.GetObject("mailButton.Visible"))
			);
			//
			// 	 configButton
			//
			this.configButton.DropDownMenu = this.settingsMenu;
			this.configButton.Enabled = (
				(bool)(resources.GetObject("configButton.Enabled"))
			);
			this.configButton.ImageIndex = (
				(int)(resources.GetObject("configButton.ImageIndex"))
			);
			this.configButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.configButton.Text = (
				(string)(resources.GetObject("configButton.Text"))
			);
			this.configButton.ToolTipText = (
				(string)(resources.GetObject("configButton.ToolTipText"))
			);
			this.configButton.Visible = (
				(bool)(resources.GetObject("configButton.Visible"))
			);
			//
			// 	 settingsMenu
			//
			this.settingsMenu.MenuItems.AddRange(new MenuItem[] {
																				 this.configLangMenu, this.configSep2Item, this.configFontItem, this.configAutoFontItem, this.configSep1Item, this.configGuideItem, this.configInvalidItem, this.configSoundsItem});
			this.settingsMenu.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("settingsMenu.RightToLeft"))
			);
			this.settingsMenu.Popup += new System.EventHandler(this.settingsMenu_Popup);
			//
			// 	 configLangMenu
			//
			this.configLangMenu.Enabled = (
				(bool)(resources.GetObject("configLangMenu.Enabled"))
			);
			this.configLangMenu.Index = 0;
			this.configLangMenu.MenuItems.AddRange(new MenuItem[] {
																					   this.configLangAutoItem, this.configLangSepItem, this.configLangEnglishItem, this.configLangGermanItem, this.configLangSpanishItem, this.configLangFrenchItem, this.configLangDutchItem});
			this.configLangMenu.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangMenu.Shortcut"))
			);
			this.configLangMenu.ShowShortcut = (
				(bool)(resources.GetObject("configLangMenu.ShowShortcut"))
			);
			this.configLangMenu.Text = (
				(string)(resources.GetObject("configLangMenu.Text"))
			);
			this.configLangMenu.Visible = (
				(bool)(resources.GetObject("configLangMenu.Visible"))
			);
			//
			// 	 configLangAutoItem
			//
			this.configLangAutoItem.Enabled = (
				(bool)(resources.GetObject("configLangAutoItem.Enabled"))
			);
			this.configLangAutoItem.Index = 0;
			this.configLangAutoItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangAutoItem.Shortcut"))
			);
			this.configLangAutoItem.ShowShortcut = (
				(bool)(resources.GetObject("configLangAutoItem.ShowShortcut"))
			);
			this.configLangAutoItem.Text = (
				(string)(resources.GetObject("configLangAutoItem.Text"))
			);
			this.configLangAutoItem.Visible = (
				(bool)(resources.GetObject("configLangAutoItem.Visible"))
			);
			this.configLangAutoItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configLangSepItem
			//
			this.configLangSepItem.Enabled = (
				(bool)(resources.GetObject("configLangSepItem.Enabled"))
			);
			this.configLangSepItem.Index = 1;
			this.configLangSepItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangSepItem.Shortcut"))
			);
			this.configLangSepItem.ShowShortcut = (
				(bool)(resources.GetObject("configLangSepItem.ShowShortcut"))
			);
			this.configLangSepItem.Text = (
				(string)(resources.GetObject("configLangSepItem.Text"))
			);
			this.configLangSepItem.Visible = (
				(bool)(resources.GetObject("configLangSepItem.Visible"))
			);
			//
			// 	 configLangEnglishItem
			//
			this.configLangEnglishItem.Enabled = (
				(bool)(resources.GetObject("configLangEnglishItem.Enabled"))
			);
			this.configLangEnglishItem.Index = 2;
			this.configLangEnglishItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangEnglishItem.Shortcut"))
			);
			this.configLangEnglishItem.ShowShortcut = (
				(bool)(resources.GetObject("configLangEnglishItem.ShowShortcut"))
			);
			this.configLangEnglishItem.Text = (
				(string)(resources.GetObject("configLangEnglishItem.Text"))
			);
			this.configLangEnglishItem.Visible = (
				(bool)(resources.GetObject("configLangEnglishItem.Visible"))
			);
			this.configLangEnglishItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configLangGermanItem
			//
			this.configLangGermanItem.Enabled = (
				(bool)(resources.GetObject("configLangGermanItem.Enabled"))
			);
			this.configLangGermanItem.Index = 3;
			this.configLangGermanItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangGermanItem.Shortcut"))
			);
			this.configLangGermanItem.ShowShortcut = (
				(bool)(resources.GetObject("configLangGermanItem.ShowShortcut"))
			);
			this.configLangGermanItem.Text = (
				(string)(resources.GetObject("configLangGermanItem.Text"))
			);
			this.configLangGermanItem.Visible = (
				(bool)(resources.GetObject("configLangGermanItem.Visible"))
			);
			this.configLangGermanItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configLangSpanishItem
			//
			this.configLangSpanishItem.Enabled = (
				(bool)(resources.GetObject("configLangSpanishItem.Enabled"))
			);
			this.configLangSpanishItem.Index = 4;
			this.configLangSpanishItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangSpanishItem.Shortcut"))
			);
			this.configLangSpanishItem.ShowShortcut = (
				(bool)(resources.GetObject("configLangSpanishItem.ShowShortcut"))
			);
			this.configLangSpanishItem.Text = (
				(string)(resources.GetObject("configLangSpanishItem.Text"))
			);
			this.configLangSpanishItem.Visible = (
				(bool)(resources.GetObject("configLangSpanishItem.Visible"))
			);
			this.configLangSpanishItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configLangFrenchItem
			//
			this.configLangFrenchItem.Enabled = (
				(bool)(resources.GetObject("configLangFrenchItem.Enabled"))
			);
			this.configLangFrenchItem.Index = 5;
			this.configLangFrenchItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangFrenchItem.Shortcut"))
			);
			this.configLangFrenchItem.ShowShortcut = (
				(bool)(resources.GetObject("configLangFrenchItem.ShowShortcut"))
			);
			this.configLangFrenchItem.Text = (
				(string)(resources.GetObject("configLangFrenchItem.Text"))
			);
			this.configLangFrenchItem.Visible = (
				(bool)(resources.GetObject("configLangFrenchItem.Visible"))
			);
			this.configLangFrenchItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configLangDutchItem
			//
			this.configLangDutchItem.Enabled = (
				(bool)(resources.GetObject("configLangDutchItem.Enabled"))
			);
			this.configLangDutchItem.Index = 6;
			this.configLangDutchItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configLangDutchItem.Shortcut"))
			);
			this.configLangDutchItem.ShowShortcut = (
				(bool)(resources.GetObject("configLangDutchItem.ShowShortcut"))
			);
			this.configLangDutchItem.Text = (
				(string)(resources.GetObject("configLangDutchItem.Text"))
			);
			this.configLangDutchItem.Visible = (
				(bool)(resources.GetObject("configLangDutchItem.Visible"))
			);
			this.configLangDutchItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configSep2Item
			//
			this.configSep2Item.Enabled = (
				(bool)(resources.GetObject("configSep2Item.Enabled"))
			);
			this.configSep2Item.Index = 1;
			this.configSep2Item.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configSep2Item.Shortcut"))
			);
			this.configSep2Item.ShowShortcut = (
				(bool)(resources.GetObject("configSep2Item.ShowShortcut"))
			);
			this.configSep2Item.Text = (
				(string)(resources.GetObject("configSep2Item.Text"))
			);
			this.configSep2Item.Visible = (
				(bool)(resources.GetObject("configSep2Item.Visible"))
			);
			//
			// 	 configFontItem
			//
			this.configFontItem.Enabled = (
				(bool)(resources.GetObject("configFontItem.Enabled"))
			);
			this.configFontItem.Index = 2;
			this.configFontItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configFontItem.Shortcut"))
			);
			this.configFontItem.ShowShortcut = (
				(bool)(resources.GetObject("configFontItem.ShowShortcut"))
			);
			this.configFontItem.Text = (
				(string)(resources.GetObject("configFontItem.Text"))
			);
			this.configFontItem.Visible = (
				(bool)(resources.GetObject("configFontItem.Visible"))
			);
			this.configFontItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configAutoFontItem
			//
			this.configAutoFontItem.Checked = true;
			this.configAutoFontItem.Enabled = (
				(bool)(resources.GetObject("configAutoFontItem.Enabled"))
			);
			this.configAutoFontItem.Index = 3;
			this.configAutoFontItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configAutoFontItem.Shortcut"))
			);
			this.configAutoFontItem.ShowShortcut = (
				(bool)(resources.GetObject("configAutoFontItem.ShowShortcut"))
			);
			this.configAutoFontItem.Text = (
				(string)(resources.GetObject("configAutoFontItem.Text"))
			);
			this.configAutoFontItem.Visible = (
				(bool)(resources.GetObject("configAutoFontItem.Visible"))
			);
			this.configAutoFontItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configSep1Item
			//
			this.configSep1Item.Enabled = (
				(bool)(resources.GetObject("configSep1Item.Enabled"))
			);
			this.configSep1Item.Index = 4;
			this.configSep1Item.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configSep1Item.Shortcut"))
			);
			this.configSep1Item.ShowShortcut = (
				(bool)(resources.GetObject("configSep1Item.ShowShortcut"))
			);
			this.configSep1Item.Text = (
				(string)(resources.GetObject("configSep1Item.Text"))
			);
			this.configSep1Item.Visible = (
				(bool)(resources.GetObject("configSep1Item.Visible"))
			);
			//
			// 	 configGuideItem
			//
			this.configGuideItem.Checked = true;
			this.configGuideItem.Enabled = (
				(bool)(resources.GetObject("configGuideItem.Enabled"))
			);
			this.configGuideItem.Index = 5;
			this.configGuideItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configGuideItem.Shortcut"))
			);
			this.configGuideItem.ShowShortcut = (
				(bool)(resources.GetObject("configGuideItem.ShowShortcut"))
			);
			this.configGuideItem.Text = (
				(string)(resources.GetObject("configGuideItem.Text"))
			);
			this.configGuideItem.Visible = (
				(bool)(resources.GetObject("configGuideItem.Visible"))
			);
			this.configGuideItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configInvalidItem
			//
			this.configInvalidItem.Enabled = (
				(bool)(resources.GetObject("configInvalidItem.Enabled"))
			);
			this.configInvalidItem.Index = 6;
			this.configInvalidItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configInvalidItem.Shortcut"))
			);
			this.configInvalidItem.ShowShortcut = (
				(bool)(resources.GetObject("configInvalidItem.ShowShortcut"))
			);
			this.configInvalidItem.Text = (
				(string)(resources.GetObject("configInvalidItem.Text"))
			);
			this.configInvalidItem.Visible = (
				(bool)(resources.GetObject("configInvalidItem.Visible"))
			);
			this.configInvalidItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 configSoundsItem
			//
			this.configSoundsItem.Checked = true;
			this.configSoundsItem.Enabled = (
				(bool)(resources.GetObject("configSoundsItem.Enabled"))
			);
			this.configSoundsItem.Index = 7;
			this.configSoundsItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("configSoundsItem.Shortcut"))
			);
			this.configSoundsItem.ShowShortcut = (
				(bool)(resources.GetObject("configSoundsItem.ShowShortcut"))
			);
			this.configSoundsItem.Text = (
				(string)(resources.GetObject("configSoundsItem.Text"))
			);
			this.configSoundsItem.Visible = (
				(bool)(resources.GetObject("configSoundsItem.Visible"))
			);
			this.configSoundsItem.Click += new System.EventHandler(this.settingsItem_Click);
			//
			// 	 helpButton
			//
			this.helpButton.DropDownMenu = this.helpMenu;
			this.helpButton.Enabled = (
				(bool)(resources.GetObject("helpButton.Enabled"))
			);
			this.helpButton.ImageIndex = (
				(int)(resources.GetObject("helpButton.ImageIndex"))
			);
			this.helpButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.helpButton.Text = (
				(string)(resources.GetObject("helpButton.Text"))
			);
			this.helpButton.ToolTipText = (
				(string)(resources.GetObject("helpButton.ToolTipText"))
			);
			this.helpButton.Visible = (
				(bool)(resources.GetObject("helpButton.Visible"))
			);
			//
			// 	 helpMenu
			//
			this.helpMenu.MenuItems.AddRange(new MenuItem[] {
																				 this.helpReadmeItem, this.helpHelpItem, this.helpSep1Item, this.helpSecretItem, this.helpPocketItem, this.helpSupportItem, this.helpSep2Item, this.helpAboutItem});
			this.helpMenu.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("helpMenu.RightToLeft"))
			);
			//
			// 	 helpReadmeItem
			//
			this.helpReadmeItem.Enabled = (
				(bool)(resources.GetObject("helpReadmeItem.Enabled"))
			);
			this.helpReadmeItem.Index = 0;
			this.helpReadmeItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpReadmeItem.Shortcut"))
			);
			this.helpReadmeItem.ShowShortcut = (
				(bool)(resources.GetObject("helpReadmeItem.ShowShortcut"))
			);
			this.helpReadmeItem.Text = (
				(string)(resources.GetObject("helpReadmeItem.Text"))
			);
			this.helpReadmeItem.Visible = (
				(bool)(resources.GetObject("helpReadmeItem.Visible"))
			);
			this.helpReadmeItem.Click += new System.EventHandler(this.helpReadmeItem_Click);
			//
			// 	 helpHelpItem
			//
			this.helpHelpItem.DefaultItem = true;
			this.helpHelpItem.Enabled = (
				(bool)(resources.GetObject("helpHelpItem.Enabled"))
			);
			this.helpHelpItem.Index = 1;
			this.helpHelpItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpHelpItem.Shortcut"))
			);
			this.helpHelpItem.ShowShortcut = (
				(bool)(resources.GetObject("helpHelpItem.ShowShortcut"))
			);
			this.helpHelpItem.Text = (
				(string)(resources.GetObject("helpHelpItem.Text"))
			);
			this.helpHelpItem.Visible = (
				(bool)(resources.GetObject("helpHelpItem.Visible"))
			);
			this.helpHelpItem.Click += new System.EventHandler(this.helpHelpItem_Click);
			//
			// 	 helpSep1Item
			//
			this.helpSep1Item.Enabled = (
				(bool)(resources.GetObject("helpSep1Item.Enabled"))
			);
			this.helpSep1Item.Index = 2;
			this.helpSep1Item.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpSep1Item.Shortcut"))
			);
			this.helpSep1Item.ShowShortcut = (
				(bool)(resources.GetObject("helpSep1Item.ShowShortcut"))
			);
			this.helpSep1Item.Text = (
				(string)(resources.GetObject("helpSep1Item.Text"))
			);
			this.helpSep1Item.Visible = (
				(bool)(resources.GetObject("helpSep1Item.Visible"))
			);
			//
			// 	 helpSecretItem
			//
			this.helpSecretItem.Enabled = (
				(bool)(resources.GetObject("helpSecretItem.Enabled"))
			);
			this.helpSecretItem.Index = 3;
			this.helpSecretItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpSecretItem.Shortcut"))
			);
			this.helpSecretItem.ShowShortcut = (
				(bool)(resources.GetObject("helpSecretItem.ShowShortcut"))
			);
			this.helpSecretItem.Text = (
				(string)(resources.GetObject("helpSecretItem.Text"))
			);
			this.helpSecretItem.Visible = (
				(bool)(resources.GetObject("helpSecretItem.Visible"))
			);
			this.helpSecretItem.Click += new System.EventHandler(this.helpSecretItem_Click);
			//
			// 	 helpPocketItem
			//
			this.helpPocketItem.Enabled = (
				(bool)(resources.GetObject("helpPocketItem.Enabled"))
			);
			this.helpPocketItem.Index = 4;
			this.helpPocketItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpPocketItem.Shortcut"))
			);
			this.helpPocketItem.ShowShortcut = (
				(bool)(resources.GetObject("helpPocketItem.ShowShortcut"))
			);
			this.helpPocketItem.Text = (
				(string)(resources.GetObject("helpPocketItem.Text"))
			);
			this.helpPocketItem.Visible = (
				(bool)(resources.GetObject("helpPocketItem.Visible"))
			);
			this.helpPocketItem.Click += new System.EventHandler(this.helpPocketItem_Click);
			//
			// 	 helpSupportItem
			//
			this.helpSupportItem.Enabled = (
				(bool)(resources.GetObject("helpSupportItem.Enabled"))
			);
			this.helpSupportItem.Index = 5;
			this.helpSupportItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpSupportItem.Shortcut"))
			);
			this.helpSupportItem.ShowShortcut = (
				(bool)(resources.GetObject("helpSupportItem.ShowShortcut"))
			);
			this.helpSupportItem.Text = (
				(string)(resources.GetObject("helpSupportItem.Text"))
			);
			this.helpSupportItem.Visible = (
				(bool)(resources.GetObject("helpSupportItem.Visible"))
			);
			this.helpSupportItem.Click += new System.EventHandler(this.helpSupportItem_Click);
			//
			// 	 helpSep2Item
			//
			this.helpSep2Item.Enabled = (
				(bool)(resources.GetObject("helpSep2Item.Enabled"))
			);
			this.helpSep2Item.Index = 6;
			this.helpSep2Item.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpSep2Item.Shortcut"))
			);
			this.helpSep2Item.ShowShortcut = (
				(bool)(resources.GetObject("helpSep2Item.ShowShortcut"))
			);
			this.helpSep2Item.Text = (
				(string)(resources.GetObject("helpSep2Item.Text"))
			);
			this.helpSep2Item.Visible = (
				(bool)(resources.GetObject("helpSep2Item.Visible"))
			);
			//
			// 	 helpAboutItem
			//
			this.helpAboutItem.Enabled = (
				(bool)(resources.GetObject("helpAboutItem.Enabled"))
			);
			this.helpAboutItem.Index = 7;
			this.helpAboutItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("helpAboutItem.Shortcut"))
			);
			this.helpAboutItem.ShowShortcut = (
				(bool)(resources.GetObject("helpAboutItem.ShowShortcut"))
			);
			this.helpAboutItem.Text = (
				(string)(resources.GetObject("helpAboutItem.Text"))
			);
			this.helpAboutItem.Visible = (
				(bool)(resources.GetObject("helpAboutItem.Visible"))
			);
			this.helpAboutItem.Click += new System.EventHandler(this.helpAboutItem_Click);
			//
			// 	 imageList
			//
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = (System.Drawing.Size)(resources.GetObject("imageList.ImageSize"));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			//
			// 	 fontDialog
			//
			this.fontDialog.Color = System.Drawing.SystemColors.WindowText;
			this.fontDialog.FontMustExist = true;
			this.fontDialog.ShowColor = true;
			//
			// 	 mainPanel
			//
			this.mainPanel.AccessibleDescription = (
				(string)(resources.GetObject("mainPanel.AccessibleDescription"))
			);
			this.mainPanel.AccessibleName = (
				(string)(resources.GetObject("mainPanel.AccessibleName"))
			);
			this.mainPanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("mainPanel.Anchor"))
			);
			this.mainPanel.AutoScroll = (
				(bool)(resources.GetObject("mainPanel.AutoScroll"))
			);
			this.mainPanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("mainPanel.AutoScrollMargin"))
			);
			this.mainPanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("mainPanel.AutoScrollMinSize"))
			);
			this.mainPanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("mainPanel.BackgroundImage"))
			);
			this.mainPanel.Controls.Add(this.gamePanel);
			this.mainPanel.Controls.Add(this.splitter);
			this.mainPanel.Controls.Add(this.controlPanel);
			this.mainPanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("mainPanel.Dock"))
			);
			this.mainPanel.Enabled = (
				(bool)(resources.GetObject("mainPanel.Enabled"))
			);
			this.mainPanel.Font = (
				(System.Drawing.Font)(resources.GetObject("mainPanel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.mainPanel, (
				(string)(resources.GetObject("mainPanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.mainPanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("mainPanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.mainPanel, (
				(string)(resources.GetObject("mainPanel.HelpString"))
			));
			this.mainPanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("mainPanel.ImeMode"))
			);
			this.mainPanel.Location = (
				(System.Drawing.Point)(resources.GetObject("mainPanel.Location"))
			);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("mainPanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.mainPanel, (
				(bool)(resources.GetObject("mainPanel.ShowHelp"))
			));
			this.mainPanel.Size = (
				(System.Drawing.Size)(resources.GetObject("mainPanel.Size"))
			);
			this.mainPanel.TabIndex = (
				(int)(resources.GetObject("mainPanel.TabIndex"))
			);
			this.mainPanel.Text = (
				(string)(resources.GetObject("mainPanel.Text"))
			);
			this.toolTip.SetToolTip(this.mainPanel, (
				(string)(resources.GetObject("mainPanel.ToolTip"))
			));
			this.mainPanel.Visible = (
				(bool)(resources.GetObject("mainPanel.Visible"))
			);
			//
			// 	 gamePanel
			//
			this.gamePanel.AccessibleDescription = (
				(string)(resources.GetObject("gamePanel.AccessibleDescription"))
			);
			this.gamePanel.AccessibleName = (
				(string)(resources.GetObject("gamePanel.AccessibleName"))
			);
			this.gamePanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("gamePanel.Anchor"))
			);
			this.gamePanel.AutoScroll = (
				(bool)(resources.GetObject("gamePanel.AutoScroll"))
			);
			this.gamePanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("gamePanel.AutoScrollMargin"))
			);
			this.gamePanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("gamePanel.AutoScrollMinSize"))
			);
			this.gamePanel.BackColor = System.Drawing.SystemColors.Info;
			this.gamePanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("gamePanel.BackgroundImage"))
			);
			this.gamePanel.Controls.Add(this.gameControl);
			this.gamePanel.Controls.Add(this.panel1);
			this.gamePanel.Controls.Add(this.gameToolBar);
			this.gamePanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("gamePanel.Dock"))
			);
			this.gamePanel.Enabled = (
				(bool)(resources.GetObject("gamePanel.Enabled"))
			);
			this.gamePanel.Font = (
				(System.Drawing.Font)(resources.GetObject("gamePanel.Font"))
			);
			this.gamePanel.ForeColor = System.Drawing.SystemColors.InfoText;
			this.helpProvider.SetHelpKeyword(this.gamePanel, (
				(string)(resources.GetObject("gamePanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.gamePanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("gamePanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.gamePanel, (
				(string)(resources.GetObject("gamePanel.HelpString"))
			));
			this.gamePanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("gamePanel.ImeMode"))
			);
			this.gamePanel.Location = (
				(System.Drawing.Point)(resources.GetObject("gamePanel.Location"))
			);
			this.gamePanel.Name = "gamePanel";
			this.gamePanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("gamePanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.gamePanel, (
				(bool)(resources.GetObject("gamePanel.ShowHelp"))
			));
			this.gamePanel.Size = (
				(System.Drawing.Size)(resources.GetObject("gamePanel.Size"))
			);
			this.gamePanel.TabIndex = (
				(int)(resources.GetObject("gamePanel.TabIndex"))
			);
			this.gamePanel.Text = (
				(string)(resources.GetObject("gamePanel.Text"))
			);
			this.toolTip.SetToolTip(this.gamePanel, (
				(string)(resources.GetObject("gamePanel.ToolTip"))
			));
			this.gamePanel.Visible = (
				(bool)(resources.GetObject("gamePanel.Visible"))
			);
			//
			// 	 gameControl
			//
			this.gameControl.AccessibleDescription = (
				(string)(resources.GetObject("gameControl.AccessibleDescription"))
			);
			this.gameControl.AccessibleName = (
				(string)(resources.GetObject("gameControl.AccessibleName"))
			);
			this.gameControl.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("gameControl.Anchor"))
			);
			this.gameControl.AutoScroll = (
				(bool)(resources.GetObject("gameControl.AutoScroll"))
			);
			this.gameControl.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("gameControl.AutoScrollMargin"))
			);
			this.gameControl.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("gameControl.AutoScrollMinSize"))
			);
			this.gameControl.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("gameControl.BackgroundImage"))
			);
			this.gameControl.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("gameControl.Dock"))
			);
			this.gameControl.Enabled = (
				(bool)(resources.GetObject("gameControl.Enabled"))
			);
			this.gameControl.Font = (
				(System.Drawing.Font)(resources.GetObject("gameControl.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.gameControl, (
				(string)(resources.GetObject("gameControl.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.gameControl, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("gameControl.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.gameControl, (
				(string)(resources.GetObject("gameControl.HelpString"))
			));
			this.gameControl.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("gameControl.ImeMode"))
			);
			this.gameControl.Location = (
				(System.Drawing.Point)(resources.GetObject("gameControl.Location"))
			);
			this.gameControl.Name = "gameControl";
			this.gameControl.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("gameControl.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.gameControl, (
				(bool)(resources.GetObject("gameControl.ShowHelp"))
			));
			this.gameControl.Size = (
				(System.Drawing.Size)(resources.GetObject("gameControl.Size"))
			);
			this.gameControl.TabIndex = (
				(int)(resources.GetObject("gameControl.TabIndex"))
			);
			this.toolTip.SetToolTip(this.gameControl, (
				(string)(resources.GetObject("gameControl.ToolTip"))
			));
			this.gameControl.Visible = (
				(bool)(resources.GetObject("gameControl.Visible"))
			);
			this.gameControl.InvalidMove += new System.EventHandler(this.gameControl_InvalidMove);
			this.gameControl.PuzzleSolved += new System.EventHandler(this.gameControl_PuzzleSolved);
			this.gameControl.StacksChanged += new System.EventHandler(this.gameControl_StacksChanged);
			this.gameControl.Load += new System.EventHandler(this.gameControl_Load);
			this.gameControl.Cheated += new CheatEventHandler(this.gameControl_Cheated);
			this.gameControl.GameChanged += new System.EventHandler(this.gameControl_GameChanged);
			//
			// 	 panel1
			//
			this.panel1.AccessibleDescription = (
				(string)(resources.GetObject("panel1.AccessibleDescription"))
			);
			this.panel1.AccessibleName = (
				(string)(resources.GetObject("panel1.AccessibleName"))
			);
			this.panel1.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor"))
			);
			this.panel1.AutoScroll = (
				(bool)(resources.GetObject("panel1.AutoScroll"))
			);
			this.panel1.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin"))
			);
			this.panel1.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize"))
			);
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage"))
			);
			this.panel1.Controls.Add(this.miscToolBar);
			this.panel1.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock"))
			);
			this.panel1.Enabled = (
				(bool)(resources.GetObject("panel1.Enabled"))
			);
			this.panel1.Font = (
				(System.Drawing.Font)(resources.GetObject("panel1.Font"))
			);
			this.panel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.helpProvider.SetHelpKeyword(this.panel1, (
				(string)(resources.GetObject("panel1.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.panel1, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.panel1, (
				(string)(resources.GetObject("panel1.HelpString"))
			));
			this.panel1.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode"))
			);
			this.panel1.Location = (
				(System.Drawing.Point)(resources.GetObject("panel1.Location"))
			);
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.panel1, (
				(bool)(resources.GetObject("panel1.ShowHelp"))
			));
			this.panel1.Size = (
				(System.Drawing.Size)(resources.GetObject("panel1.Size"))
			);
			this.panel1.TabIndex = (
				(int)(resources.GetObject("panel1.TabIndex"))
			);
			this.panel1.Text = (
				(string)(resources.GetObject("panel1.Text"))
			);
			this.toolTip.SetToolTip(this.panel1, (
				(string)(resources.GetObject("panel1.ToolTip"))
			));
			this.panel1.Visible = (
				(bool)(resources.GetObject("panel1.Visible"))
			);
			//
			// 	 miscToolBar
			//
			this.miscToolBar.AccessibleDescription = (
				(string)(resources.GetObject("miscToolBar.AccessibleDescription"))
			);
			this.miscToolBar.AccessibleName = (
				(string)(resources.GetObject("miscToolBar.AccessibleName"))
			);
			this.miscToolBar.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("miscToolBar.Anchor"))
			);
			this.miscToolBar.Appearance = (
				(System.Windows.Forms.ToolBarAppearance)(resources.GetObject("miscToolBar.Appearance"))
			);
			this.miscToolBar.AutoSize = (
				(bool)(resources.GetObject("miscToolBar.AutoSize"))
			);
			this.miscToolBar.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("miscToolBar.BackgroundImage"))
			);
			this.miscToolBar.Buttons.AddRange(new ToolBarButton[] {
																	  this.helpIntroButton, this.funStuffButton, this.toolBarButton1});
			this.miscToolBar.ButtonSize = (
				(System.Drawing.Size)(resources.GetObject("miscToolBar.ButtonSize"))
			);
			this.miscToolBar.Divider = false;
			this.miscToolBar.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("miscToolBar.Dock"))
			);
			this.miscToolBar.DropDownArrows = (
				(bool)(resources.GetObject("miscToolBar.DropDownArrows"))
			);
			this.miscToolBar.Enabled = (
				(bool)(resources.GetObject("miscToolBar.Enabled"))
			);
			this.miscToolBar.Font = (
				(System.Drawing.Font)(resources.GetObject("miscToolBar.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.miscToolBar, (
				(string)(resources.GetObject("miscToolBar.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.miscToolBar, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("miscToolBar.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.miscToolBar, (
				(string)(resources.GetObject("miscToolBar.HelpString"))
			));
			this.miscToolBar.ImageList = this.imageList;
			this.miscToolBar.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("miscToolBar.ImeMode"))
			);
			this.miscToolBar.Location = (
				(System.Drawing.Point)(resources.GetObject("miscToolBar.Location"))
			);
			this.miscToolBar.Name = "miscToolBar";
			this.miscToolBar.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("miscToolBar.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.miscToolBar, (
				(bool)(resources.GetObject("miscToolBar.ShowHelp"))
			));
			this.miscToolBar.ShowToolTips = (
				(bool)(resources.GetObject("miscToolBar.ShowToolTips"))
			);
			this.miscToolBar.Size = (
				(System.Drawing.Size)(resources.GetObject("miscToolBar.Size"))
			);
			this.miscToolBar.TabIndex = (
				(int)(resources.GetObject("miscToolBar.TabIndex"))
			);
			this.miscToolBar.TextAlign = (
				(System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("miscToolBar.TextAlign"))
			);
			this.toolTip.SetToolTip(this.miscToolBar, (
				(string)(resources.GetObject("miscToolBar.ToolTip"))
			));
			this.miscToolBar.Visible = (
				(bool)(resources.GetObject("miscToolBar.Visible"))
			);
			this.miscToolBar.Wrappable = (
				(bool)(resources.GetObject("miscToolBar.Wrappable"))
			);
			this.miscToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			//
			// 	 helpIntroButton
			//
			this.helpIntroButton.Enabled = (
				(bool)(resources.GetObject("helpIntroButton.Enabled"))
			);
			this.helpIntroButton.ImageIndex = (
				(int)(resources.GetObject("helpIntroButton.ImageIndex"))
			);
			this.helpIntroButton.Text = (
				(string)(resources.GetObject("helpIntroButton.Text"))
			);
			this.helpIntroButton.ToolTipText = (
				(string)(resources.GetObject("helpIntroButton.ToolTipText"))
			);
			this.helpIntroButton.Visible = (
				(bool)(resources.GetObject("helpIntroButton.Visible"))
			);
			//
			// 	 funStuffButton
			//
			this.funStuffButton.DropDownMenu = this.funStuffMenu;
			this.funStuffButton.Enabled = (
				(bool)(resources.GetObject("funStuffButton.Enabled"))
			);
			this.funStuffButton.ImageIndex = (
				(int)(resources.GetObject("funStuffButton.ImageIndex"))
			);
			this.funStuffButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.funStuffButton.Text = (
				(string)(resources.GetObject("funStuffButton.Text"))
			);
			this.funStuffButton.ToolTipText = (
				(string)(resources.GetObject("funStuffButton.ToolTipText"))
			);
			this.funStuffButton.Visible = (
				(bool)(resources.GetObject("funStuffButton.Visible"))
			);
			//
			// 	 funStuffMenu
			//
			this.funStuffMenu.MenuItems.AddRange(new MenuItem[] {
																				 this.funWhyItem, this.funCheckItem, this.funRecommendItem});
			this.funStuffMenu.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("funStuffMenu.RightToLeft"))
			);
			//
			// 	 funWhyItem
			//
			this.funWhyItem.Enabled = (
				(bool)(resources.GetObject("funWhyItem.Enabled"))
			);
			this.funWhyItem.Index = 0;
			this.funWhyItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("funWhyItem.Shortcut"))
			);
			this.funWhyItem.ShowShortcut = (
				(bool)(resources.GetObject("funWhyItem.ShowShortcut"))
			);
			this.funWhyItem.Text = (
				(string)(resources.GetObject("funWhyItem.Text"))
			);
			this.funWhyItem.Visible = (
				(bool)(resources.GetObject("funWhyItem.Visible"))
			);
			this.funWhyItem.Click += new System.EventHandler(this.funStuffItem_Click);
			//
			// 	 funCheckItem
			//
			this.funCheckItem.Enabled = (
				(bool)(resources.GetObject("funCheckItem.Enabled"))
			);
			this.funCheckItem.Index = 1;
			this.funCheckItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("funCheckItem.Shortcut"))
			);
			this.funCheckItem.ShowShortcut = (
				(bool)(resources.GetObject("funCheckItem.ShowShortcut"))
			);
			this.funCheckItem.Text = (
				(string)(resources.GetObject("funCheckItem.Text"))
			);
			this.funCheckItem.Visible = (
				(bool)(resources.GetObject("funCheckItem.Visible"))
			);
			this.funCheckItem.Click += new System.EventHandler(this.funStuffItem_Click);
			//
			// 	 funRecommendItem
			//
			this.funRecommendItem.Enabled = (
				(bool)(resources.GetObject("funRecommendItem.Enabled"))
			);
			this.funRecommendItem.Index = 2;
			this.funRecommendItem.Shortcut = (
				(System.Windows.Forms.Shortcut)(resources.GetObject("funRecommendItem.Shortcut"))
			);
			this.funRecommendItem.ShowShortcut = (
				(bool)(resources.GetObject("funRecommendItem.ShowShortcut"))
			);
			this.funRecommendItem.Text = (
				(string)(resources.GetObject("funRecommendItem.Text"))
			);
			this.funRecommendItem.Visible = (
				(bool)(resources.GetObject("funRecommendItem.Visible"))
			);
			this.funRecommendItem.Click += new System.EventHandler(this.funStuffItem_Click);
			//
			// 	 toolBarButton1
			//
			this.toolBarButton1.Enabled = (
				(bool)(resources.GetObject("toolBarButton1.Enabled"))
			);
			this.toolBarButton1.ImageIndex = (
				(int)(resources.GetObject("toolBarButton1.ImageIndex"))
			);
			this.toolBarButton1.Text = (
				(string)(resources.GetObject("toolBarButton1.Text"))
			);
			this.toolBarButton1.ToolTipText = (
				(string)(resources.GetObject("toolBarButton1.ToolTipText"))
			);
			this.toolBarButton1.Visible = (
				(bool)(resources.GetObject("toolBarButton1.Visible"))
			);
			//
			// 	 gameToolBar
			//
			this.gameToolBar.AccessibleDescription = (
				(string)(resources.GetObject("gameToolBar.AccessibleDescription"))
			);
			this.gameToolBar.AccessibleName = (
				(string)(resources.GetObject("gameToolBar.AccessibleName"))
			);
			this.gameToolBar.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("gameToolBar.Anchor"))
			);
			this.gameToolBar.Appearance = (
				(System.Windows.Forms.ToolBarAppearance)(resources.GetObject("gameToolBar.Appearance"))
			);
			this.gameToolBar.AutoSize = (
				(bool)(resources.GetObject("gameToolBar.AutoSize"))
			);
			this.gameToolBar.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("gameToolBar.BackgroundImage"))
			);
			this.gameToolBar.Buttons.AddRange(new ToolBarButton[] {
																	  this.undoButton, this.redoButton, this.pauseButton, this.sepButton, this.highlightButton, this.pencilButton, this.sep3Button, this.hintButton, this.cheatButton, this.solveButton});
			this.gameToolBar.ButtonSize = (
				(System.Drawing.Size)(resources.GetObject("gameToolBar.ButtonSize"))
			);
			this.gameToolBar.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("gameToolBar.Dock"))
			);
			this.gameToolBar.DropDownArrows = (
				(bool)(resources.GetObject("gameToolBar.DropDownArrows"))
			);
			this.gameToolBar.Enabled = (
				(bool)(resources.GetObject("gameToolBar.Enabled"))
			);
			this.gameToolBar.Font = (
				(System.Drawing.Font)(resources.GetObject("gameToolBar.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.gameToolBar, (
				(string)(resources.GetObject("gameToolBar.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.gameToolBar, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("gameToolBar.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.gameToolBar, (
				(string)(resources.GetObject("gameToolBar.HelpString"))
			));
			this.gameToolBar.ImageList = this.imageList;
			this.gameToolBar.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("gameToolBar.ImeMode"))
			);
			this.gameToolBar.Location = (
				(System.Drawing.Point)(resources.GetObject("gameToolBar.Location"))
			);
			this.gameToolBar.Name = "gameToolBar";
			this.gameToolBar.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("gameToolBar.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.gameToolBar, (
				(bool)(resources.GetObject("gameToolBar.ShowHelp"))
			));
			this.gameToolBar.ShowToolTips = (
				(bool)(resources.GetObject("gameToolBar.ShowToolTips"))
			);
			this.gameToolBar.Size = (
				(System.Drawing.Size)(resources.GetObject("gameToolBar.Size"))
			);
			this.gameToolBar.TabIndex = (
				(int)(resources.GetObject("gameToolBar.TabIndex"))
			);
			this.gameToolBar.TextAlign = (
				(System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("gameToolBar.TextAlign"))
			);
			this.toolTip.SetToolTip(this.gameToolBar, (
				(string)(resources.GetObject("gameToolBar.ToolTip"))
			));
			this.gameToolBar.Visible = (
				(bool)(resources.GetObject("gameToolBar.Visible"))
			);
			this.gameToolBar.Wrappable = (
				(bool)(resources.GetObject("gameToolBar.Wrappable"))
			);
			this.gameToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			//
			// 	 undoButton
			//
			this.undoButton.Enabled = (
				(bool)(resources.GetObject("undoButton.Enabled"))
			);
			this.undoButton.ImageIndex = (
				(int)(resources.GetObject("undoButton.ImageIndex"))
			);
			this.undoButton.Text = (
				(string)(resources.GetObject("undoButton.Text"))
			);
			this.undoButton.ToolTipText = (
				(string)(resources.GetObject("undoButton.ToolTipText"))
			);
			this.undoButton.Visible = (
				(bool)(resources.GetObject("undoButton.Visible"))
			);
			//
			// 	 redoButton
			//
			this.redoButton.Enabled = (
				(bool)(resources.GetObject("redoButton.Enabled"))
			);
			this.redoButton.ImageIndex = (
				(int)(resources.GetObject("redoButton.ImageIndex"))
			);
			this.redoButton.Text = (
				(string)(resources.GetObject("redoButton.Text"))
			);
			this.redoButton.ToolTipText = (
				(string)(resources.GetObject("redoButton.ToolTipText"))
			);
			this.redoButton.Visible = (
				(bool)(resources.GetObject("redoButton.Visible"))
			);
			//
			// 	 pauseButton
			//
			this.pauseButton.Enabled = (
				(bool)(resources.GetObject("pauseButton.Enabled"))
			);
			this.pauseButton.ImageIndex = (
				(int)(resources.GetObject("pauseButton.ImageIndex"))
			);
			this.pauseButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.pauseButton.Text = (
				(string)(resources.GetObject("pauseButton.Text"))
			);
			this.pauseButton.ToolTipText = (
				(string)(resources.GetObject("pauseButton.ToolTipText"))
			);
			this.pauseButton.Visible = (
				(bool)(resources.GetObject("pauseButton.Visible"))
			);
			//
			// 	 sepButton
			//
			this.sepButton.Enabled = (
				(bool)(resources.GetObject("sepButton.Enabled"))
			);
			this.sepButton.ImageIndex = (
				(int)(resources.GetObject("sepButton.ImageIndex"))
			);
			this.sepButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.sepButton.Text = (
				(string)(resources.GetObject("sepButton.Text"))
			);
			this.sepButton.ToolTipText = (
				(string)(resources.GetObject("sepButton.ToolTipText"))
			);
			this.sepButton.Visible = (
				(bool)(resources.GetObject("sepButton.Visible"))
			);
			//
			// 	 highlightButton
			//
			this.highlightButton.DropDownMenu = this.highlightMenu;
			this.highlightButton.Enabled = (
				(bool)(resources.GetObject("highlightButton.Enabled"))
			);
			this.highlightButton.ImageIndex = (
				(int)(resources.GetObject("highlightButton.ImageIndex"))
			);
			this.highlightButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.highlightButton.Text = (
				(string)(resources.GetObject("highlightButton.Text"))
			);
			this.highlightButton.ToolTipText = (
				(string)(resources.GetObject("highlightButton.ToolTipText"))
			);
			this.highlightButton.Visible = (
				(bool)(resources.GetObject("highlightButton.Visible"))
			);
			//
			// 	 highlightMenu
			//
			this.highlightMenu.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("highlightMenu.RightToLeft"))
			);
			this.highlightMenu.Popup += new System.EventHandler(this.highlightMenu_Popup);
			//
			// 	 pencilButton
			//
			this.pencilButton.Enabled = (
				(bool)(resources.GetObject("pencilButton.Enabled"))
			);
			this.pencilButton.ImageIndex = (
				(int)(resources.GetObject("pencilButton.ImageIndex"))
			);
			this.pencilButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.pencilButton.Text = (
				(string)(resources.GetObject("pencilButton.Text"))
			);
			this.pencilButton.ToolTipText = (
				(string)(resources.GetObject("pencilButton.ToolTipText"))
			);
			this.pencilButton.Visible = (
				(bool)(resources.GetObject("pencilButton.Visible"))
			);
			//
			// 	 sep3Button
			//
			this.sep3Button.Enabled = (
				(bool)(resources.GetObject("sep3Button.Enabled"))
			);
			this.sep3Button.ImageIndex = (
				(int)(resources.GetObject("sep3Button.ImageIndex"))
			);
			this.sep3Button.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.sep3Button.Text = (
				(string)(resources.GetObject("sep3Button.Text"))
			);
			this.sep3Button.ToolTipText = (
				(string)(resources.GetObject("sep3Button.ToolTipText"))
			);
			this.sep3Button.Visible = (
				(bool)(resources.GetObject("sep3Button.Visible"))
			);
			//
			// 	 hintButton
			//
			this.hintButton.Enabled = (
				(bool)(resources.GetObject("hintButton.Enabled"))
			);
			this.hintButton.ImageIndex = (
				(int)(resources.GetObject("hintButton.ImageIndex"))
			);
			this.hintButton.Text = (
				(string)(resources.GetObject("hintButton.Text"))
			);
			this.hintButton.ToolTipText = (
				(string)(resources.GetObject("hintButton.ToolTipText"))
			);
			this.hintButton.Visible = (
				(bool)(resources.GetObject("hintButton.Visible"))
			);
			//
			// 	 cheatButton
			//
			this.cheatButton.Enabled = (
				(bool)(resources.GetObject("cheatButton.Enabled"))
			);
			this.cheatButton.ImageIndex = (
				(int)(resources.GetObject("cheatButton.ImageIndex"))
			);
			this.cheatButton.Text = (
				(string)(resources.GetObject("cheatButton.Text"))
			);
			this.cheatButton.ToolTipText = (
				(string)(resources.GetObject("cheatButton.ToolTipText"))
			);
			this.cheatButton.Visible = (
				(bool)(resources.GetObject("cheatButton.Visible"))
			);
			//
			// 	 solveButton
			//
			this.solveButton.Enabled = (
				(bool)(resources.GetObject("solveButton.Enabled"))
			);
			this.solveButton.ImageIndex = (
				(int)(resources.GetObject("solveButton.ImageIndex"))
			);
			this.solveButton.Text = (
				(string)(resources.GetObject("solveButton.Text"))
			);
			this.solveButton.ToolTipText = (
				(string)(resources.GetObject("solveButton.ToolTipText"))
			);
			this.solveButton.Visible = (
				(bool)(resources.GetObject("solveButton.Visible"))
			);
			//
			// 	 splitter
			//
			this.splitter.AccessibleDescription = (
				(string)(resources.GetObject("splitter.AccessibleDescription"))
			);
			this.splitter.AccessibleName = (
				(string)(resources.GetObject("splitter.AccessibleName"))
			);
			this.splitter.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter.Anchor"))
			);
			this.splitter.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("splitter.BackgroundImage"))
			);
			this.splitter.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("splitter.Dock"))
			);
			this.splitter.Enabled = (
				(bool)(resources.GetObject("splitter.Enabled"))
			);
			this.splitter.Font = (
				(System.Drawing.Font)(resources.GetObject("splitter.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.splitter, (
				(string)(resources.GetObject("splitter.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.splitter, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("splitter.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.splitter, (
				(string)(resources.GetObject("splitter.HelpString"))
			));
			this.splitter.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("splitter.ImeMode"))
			);
			this.splitter.Location = (
				(System.Drawing.Point)(resources.GetObject("splitter.Location"))
			);
			this.splitter.MinExtra = (
				(int)(resources.GetObject("splitter.MinExtra"))
			);
			this.splitter.MinSize = (
				(int)(resources.GetObject("splitter.MinSize"))
			);
			this.splitter.Name = "splitter";
			this.splitter.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("splitter.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.splitter, (
				(bool)(resources.GetObject("splitter.ShowHelp"))
			));
			this.splitter.Size = (
				(System.Drawing.Size)(resources.GetObject("splitter.Size"))
			);
			this.splitter.TabIndex = (
				(int)(resources.GetObject("splitter.TabIndex"))
			);
			this.splitter.TabStop = false;
			this.toolTip.SetToolTip(this.splitter, (
				(string)(resources.GetObject("splitter.ToolTip"))
			));
			this.splitter.Visible = (
				(bool)(resources.GetObject("splitter.Visible"))
			);
			//
			// 	 controlPanel
			//
			this.controlPanel.AccessibleDescription = (
				(string)(resources.GetObject("controlPanel.AccessibleDescription"))
			);
			this.controlPanel.AccessibleName = (
				(string)(resources.GetObject("controlPanel.AccessibleName"))
			);
			this.controlPanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("controlPanel.Anchor"))
			);
			this.controlPanel.AutoScroll = (
				(bool)(resources.GetObject("controlPanel.AutoScroll"))
			);
			this.controlPanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("controlPanel.AutoScrollMargin"))
			);
			this.controlPanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("controlPanel.AutoScrollMinSize"))
			);
			this.controlPanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("controlPanel.BackgroundImage"))
			);
			this.controlPanel.Controls.Add(this.tabControl);
			this.controlPanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("controlPanel.Dock"))
			);
			this.controlPanel.Enabled = (
				(bool)(resources.GetObject("controlPanel.Enabled"))
			);
			this.controlPanel.Font = (
				(System.Drawing.Font)(resources.GetObject("controlPanel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.controlPanel, (
				(string)(resources.GetObject("controlPanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.controlPanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("controlPanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.controlPanel, (
				(string)(resources.GetObject("controlPanel.HelpString"))
			));
			this.controlPanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("controlPanel.ImeMode"))
			);
			this.controlPanel.Location = (
				(System.Drawing.Point)(resources.GetObject("controlPanel.Location"))
			);
			this.controlPanel.Name = "controlPanel";
			this.controlPanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("controlPanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.controlPanel, (
				(bool)(resources.GetObject("controlPanel.ShowHelp"))
			));
			this.controlPanel.Size = (
				(System.Drawing.Size)(resources.GetObject("controlPanel.Size"))
			);
			this.controlPanel.TabIndex = (
				(int)(resources.GetObject("controlPanel.TabIndex"))
			);
			this.controlPanel.Text = (
				(string)(resources.GetObject("controlPanel.Text"))
			);
			this.toolTip.SetToolTip(this.controlPanel, (
				(string)(resources.GetObject("controlPanel.ToolTip"))
			));
			this.controlPanel.Visible = (
				(bool)(resources.GetObject("controlPanel.Visible"))
			);
			//
			// 	 tabControl
			//
			this.tabControl.AccessibleDescription = (
				(string)(resources.GetObject("tabControl.AccessibleDescription"))
			);
			this.tabControl.AccessibleName = (
				(string)(resources.GetObject("tabControl.AccessibleName"))
			);
			this.tabControl.Alignment = (
				(System.Windows.Forms.TabAlignment)(resources.GetObject("tabControl.Alignment"))
			);
			this.tabControl.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControl.Anchor"))
			);
			this.tabControl.Appearance = (
				(System.Windows.Forms.TabAppearance)(resources.GetObject("tabControl.Appearance"))
			);
			this.tabControl.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("tabControl.BackgroundImage"))
			);
			this.tabControl.Controls.Add(this.propPage);
			this.tabControl.Controls.Add(this.printPage);
			this.tabControl.Controls.Add(this.aboutPage);
			this.tabControl.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("tabControl.Dock"))
			);
			this.tabControl.Enabled = (
				(bool)(resources.GetObject("tabControl.Enabled"))
			);
			this.tabControl.Font = (
				(System.Drawing.Font)(resources.GetObject("tabControl.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.tabControl, (
				(string)(resources.GetObject("tabControl.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.tabControl, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("tabControl.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.tabControl, (
				(string)(resources.GetObject("tabControl.HelpString"))
			));
			this.tabControl.HotTrack = true;
			this.tabControl.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("tabControl.ImeMode"))
			);
			this.tabControl.ItemSize = (
				(System.Drawing.Size)(resources.GetObject("tabControl.ItemSize"))
			);
			this.tabControl.Location = (
				(System.Drawing.Point)(resources.GetObject("tabControl.Location"))
			);
			this.tabControl.Name = "tabControl";
			this.tabControl.Padding = (
				(System.Drawing.Point)(resources.GetObject("tabControl.Padding"))
			);
			this.tabControl.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("tabControl.RightToLeft"))
			);
			this.tabControl.SelectedIndex = 0;
			this.helpProvider.SetShowHelp(this.tabControl, (
				(bool)(resources.GetObject("tabControl.ShowHelp"))
			));
			this.tabControl.ShowToolTips = (
				(bool)(resources.GetObject("tabControl.ShowToolTips"))
			);
			this.tabControl.Size = (
				(System.Drawing.Size)(resources.GetObject("tabControl.Size"))
			);
			this.tabControl.TabIndex = (
				(int)(resources.GetObject("tabControl.TabIndex"))
			);
			this.tabControl.Text = (
				(string)(resources.GetObject("tabControl.Text"))
			);
			this.toolTip.SetToolTip(this.tabControl, (
				(string)(resources.GetObject("tabControl.ToolTip"))
			));
			this.tabControl.Visible = (
				(bool)(resources.GetObject("tabControl.Visible"))
			);
			//
			// 	 propPage
			//
			this.propPage.AccessibleDescription = (
				(string)(resources.GetObject("propPage.AccessibleDescription"))
			);
			this.propPage.AccessibleName = (
				(string)(resources.GetObject("propPage.AccessibleName"))
			);
			this.propPage.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("propPage.Anchor"))
			);
			this.propPage.AutoScroll = (
				(bool)(resources.GetObject("propPage.AutoScroll"))
			);
			this.propPage.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("propPage.AutoScrollMargin"))
			);
			this.propPage.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("propPage.AutoScrollMinSize"))
			);
			this.propPage.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("propPage.BackgroundImage"))
			);
			this.propPage.Controls.Add(this.statusGroupBox);
			this.propPage.Controls.Add(this.propSplitter);
			this.propPage.Controls.Add(this.gameGroupBox);
			this.propPage.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("propPage.Dock"))
			);
			this.propPage.DockPadding.All = 2;
			this.propPage.Enabled = (
				(bool)(resources.GetObject("propPage.Enabled"))
			);
			this.propPage.Font = (
				(System.Drawing.Font)(resources.GetObject("propPage.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.propPage, (
				(string)(resources.GetObject("propPage.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.propPage, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("propPage.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.propPage, (
				(string)(resources.GetObject("propPage.HelpString"))
			));
			this.propPage.ImageIndex = (
				(int)(resources.GetObject("propPage.ImageIndex"))
			);
			this.propPage.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("propPage.ImeMode"))
			);
			this.propPage.Location = (
				(System.Drawing.Point)(resources.GetObject("propPage.Location"))
			);
			this.propPage.Name = "propPage";
			this.propPage.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("propPage.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.propPage, (
				(bool)(resources.GetObject("propPage.ShowHelp"))
			));
			this.propPage.Size = (
				(System.Drawing.Size)(resources.GetObject("propPage.Size"))
			);
			this.propPage.TabIndex = (
				(int)(resources.GetObject("propPage.TabIndex"))
			);
			this.propPage.Text = (
				(string)(resources.GetObject("propPage.Text"))
			);
			this.toolTip.SetToolTip(this.propPage, (
				(string)(resources.GetObject("propPage.ToolTip"))
			));
			this.propPage.ToolTipText = (
				(string)(resources.GetObject("propPage.ToolTipText"))
			);
			this.propPage.Visible = (
				(bool)(resources.GetObject("propPage.Visible"))
			);
			//
			// 	 statusGroupBox
			//
			this.statusGroupBox.AccessibleDescription = (
				(string)(resources.GetObject("statusGroupBox.AccessibleDescription"))
			);
			this.statusGroupBox.AccessibleName = (
				(string)(resources.GetObject("statusGroupBox.AccessibleName"))
			);
			this.statusGroupBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("statusGroupBox.Anchor"))
			);
			this.statusGroupBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("statusGroupBox.BackgroundImage"))
			);
			this.statusGroupBox.Controls.Add(this.propGrid);
			this.statusGroupBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("statusGroupBox.Dock"))
			);
			this.statusGroupBox.Enabled = (
				(bool)(resources.GetObject("statusGroupBox.Enabled"))
			);
			this.statusGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.statusGroupBox.Font = (
				(System.Drawing.Font)(resources.GetObject("statusGroupBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.statusGroupBox, (
				(string)(resources.GetObject("statusGroupBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.statusGroupBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("statusGroupBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.statusGroupBox, (
				(string)(resources.GetObject("statusGroupBox.HelpString"))
			));
			this.statusGroupBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("statusGroupBox.ImeMode"))
			);
			this.statusGroupBox.Location = (
				(System.Drawing.Point)(resources.GetObject("statusGroupBox.Location"))
			);
			this.statusGroupBox.Name = "statusGroupBox";
			this.statusGroupBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("statusGroupBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.statusGroupBox, (
				(bool)(resources.GetObject("statusGroupBox.ShowHelp"))
			));
			this.statusGroupBox.Size = (
				(System.Drawing.Size)(resources.GetObject("statusGroupBox.Size"))
			);
			this.statusGroupBox.TabIndex = (
				(int)(resources.GetObject("statusGroupBox.TabIndex"))
			);
			this.statusGroupBox.TabStop = false;
			this.statusGroupBox.Text = (
				(string)(resources.GetObject("statusGroupBox.Text"))
			);
			this.toolTip.SetToolTip(this.statusGroupBox, (
				(string)(resources.GetObject("statusGroupBox.ToolTip"))
			));
			this.statusGroupBox.Visible = (
				(bool)(resources.GetObject("statusGroupBox.Visible"))
			);
			//
			// 	 propGrid
			//
			this.propGrid.AccessibleDescription = (
				(string)(resources.GetObject("propGrid.AccessibleDescription"))
			);
			this.propGrid.AccessibleName = (
				(string)(resources.GetObject("propGrid.AccessibleName"))
			);
			this.propGrid.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("propGrid.Anchor"))
			);
			this.propGrid.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("propGrid.BackgroundImage"))
			);
			this.propGrid.CommandsVisibleIfAvailable = true;
			this.propGrid.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("propGrid.Dock"))
			);
			this.propGrid.Enabled = (
				(bool)(resources.GetObject("propGrid.Enabled"))
			);
			this.propGrid.Font = (
				(System.Drawing.Font)(resources.GetObject("propGrid.Font"))
			);
			this.propGrid.HelpBackColor = System.Drawing.SystemColors.Info;
			this.propGrid.HelpForeColor = System.Drawing.SystemColors.InfoText;
			this.helpProvider.SetHelpKeyword(this.propGrid, (
				(string)(resources.GetObject("propGrid.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.propGrid, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("propGrid.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.propGrid, (
				(string)(resources.GetObject("propGrid.HelpString"))
			));
			this.propGrid.HelpVisible = (
				(bool)(resources.GetObject("propGrid.HelpVisible"))
			);
			this.propGrid.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("propGrid.ImeMode"))
			);
			this.propGrid.LargeButtons = false;
			this.propGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propGrid.Location = (
				(System.Drawing.Point)(resources.GetObject("propGrid.Location"))
			);
			this.propGrid.Name = "propGrid";
			this.propGrid.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("propGrid.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.propGrid, (
				(bool)(resources.GetObject("propGrid.ShowHelp"))
			));
			this.propGrid.Size = (
				(System.Drawing.Size)(resources.GetObject("propGrid.Size"))
			);
			this.propGrid.TabIndex = (
				(int)(resources.GetObject("propGrid.TabIndex"))
			);
			this.propGrid.Text = (
				(string)(resources.GetObject("propGrid.Text"))
			);
			this.propGrid.ToolbarVisible = false;
			this.toolTip.SetToolTip(this.propGrid, (
				(string)(resources.GetObject("propGrid.ToolTip"))
			));
			this.propGrid.ViewBackColor = System.Drawing.SystemColors.Info;
			this.propGrid.ViewForeColor = System.Drawing.SystemColors.InfoText;
			this.propGrid.Visible = (
				(bool)(resources.GetObject("propGrid.Visible"))
			);
			//
			// 	 propSplitter
			//
			this.propSplitter.AccessibleDescription = (
				(string)(resources.GetObject("propSplitter.AccessibleDescription"))
			);
			this.propSplitter.AccessibleName = (
				(string)(resources.GetObject("propSplitter.AccessibleName"))
			);
			this.propSplitter.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("propSplitter.Anchor"))
			);
			this.propSplitter.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("propSplitter.BackgroundImage"))
			);
			this.propSplitter.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("propSplitter.Dock"))
			);
			this.propSplitter.Enabled = (
				(bool)(resources.GetObject("propSplitter.Enabled"))
			);
			this.propSplitter.Font = (
				(System.Drawing.Font)(resources.GetObject("propSplitter.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.propSplitter, (
				(string)(resources.GetObject("propSplitter.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.propSplitter, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("propSplitter.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.propSplitter, (
				(string)(resources.GetObject("propSplitter.HelpString"))
			));
			this.propSplitter.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("propSplitter.ImeMode"))
			);
			this.propSplitter.Location = (
				(System.Drawing.Point)(resources.GetObject("propSplitter.Location"))
			);
			this.propSplitter.MinExtra = (
				(int)(resources.GetObject("propSplitter.MinExtra"))
			);
			this.propSplitter.MinSize = (
				(int)(resources.GetObject("propSplitter.MinSize"))
			);
			this.propSplitter.Name = "propSplitter";
			this.propSplitter.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("propSplitter.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.propSplitter, (
				(bool)(resources.GetObject("propSplitter.ShowHelp"))
			));
			this.propSplitter.Size = (
				(System.Drawing.Size)(resources.GetObject("propSplitter.Size"))
			);
			this.propSplitter.TabIndex = (
				(int)(resources.GetObject("propSplitter.TabIndex"))
			);
			this.propSplitter.TabStop = false;
			this.toolTip.SetToolTip(this.propSplitter, (
				(string)(resources.GetObject("propSplitter.ToolTip"))
			));
			this.propSplitter.Visible = (
				(bool)(resources.GetObject("propSplitter.Visible"))
			);
			//
			// 	 gameGroupBox
			//
			this.gameGroupBox.AccessibleDescription = (
				(string)(resources.GetObject("gameGroupBox.AccessibleDescription"))
			);
			this.gameGroupBox.AccessibleName = (
				(string)(resources.GetObject("gameGroupBox.AccessibleName"))
			);
			this.gameGroupBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("gameGroupBox.Anchor"))
			);
			this.gameGroupBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("gameGroupBox.BackgroundImage"))
			);
			this.gameGroupBox.Controls.Add(this.buttonPanel);
			this.gameGroupBox.Controls.Add(this.advancedPanel);
			this.gameGroupBox.Controls.Add(this.comboPanel);
			this.gameGroupBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("gameGroupBox.Dock"))
			);
			this.gameGroupBox.Enabled = (
				(bool)(resources.GetObject("gameGroupBox.Enabled"))
			);
			this.gameGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gameGroupBox.Font = (
				(System.Drawing.Font)(resources.GetObject("gameGroupBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.gameGroupBox, (
				(string)(resources.GetObject("gameGroupBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.gameGroupBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("gameGroupBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.gameGroupBox, (
				(string)(resources.GetObject("gameGroupBox.HelpString"))
			));
			this.gameGroupBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("gameGroupBox.ImeMode"))
			);
			this.gameGroupBox.Location = (
				(System.Drawing.Point)(resources.GetObject("gameGroupBox.Location"))
			);
			this.gameGroupBox.Name = "gameGroupBox";
			this.gameGroupBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("gameGroupBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.gameGroupBox, (
				(bool)(resources.GetObject("gameGroupBox.ShowHelp"))
			));
			this.gameGroupBox.Size = (
				(System.Drawing.Size)(resources.GetObject("gameGroupBox.Size"))
			);
			this.gameGroupBox.TabIndex = (
				(int)(resources.GetObject("gameGroupBox.TabIndex"))
			);
			this.gameGroupBox.TabStop = false;
			this.gameGroupBox.Text = (
				(string)(resources.GetObject("gameGroupBox.Text"))
			);
			this.toolTip.SetToolTip(this.gameGroupBox, (
				(string)(resources.GetObject("gameGroupBox.ToolTip"))
			));
			this.gameGroupBox.Visible = (
				(bool)(resources.GetObject("gameGroupBox.Visible"))
			);
			//
			// 	 buttonPanel
			//
			this.buttonPanel.AccessibleDescription = (
				(string)(resources.GetObject("buttonPanel.AccessibleDescription"))
			);
			this.buttonPanel.AccessibleName = (
				(string)(resources.GetObject("buttonPanel.AccessibleName"))
			);
			this.buttonPanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonPanel.Anchor"))
			);
			this.buttonPanel.AutoScroll = (
				(bool)(resources.GetObject("buttonPanel.AutoScroll"))
			);
			this.buttonPanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("buttonPanel.AutoScrollMargin"))
			);
			this.buttonPanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("buttonPanel.AutoScrollMinSize"))
			);
			this.buttonPanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("buttonPanel.BackgroundImage"))
			);
			this.buttonPanel.Controls.Add(this.goButton);
			this.buttonPanel.Controls.Add(this.purchaseButton);
			this.buttonPanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("buttonPanel.Dock"))
			);
			this.buttonPanel.Enabled = (
				(bool)(resources.GetObject("buttonPanel.Enabled"))
			);
			this.buttonPanel.Font = (
				(System.Drawing.Font)(resources.GetObject("buttonPanel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.buttonPanel, (
				(string)(resources.GetObject("buttonPanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.buttonPanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonPanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.buttonPanel, (
				(string)(resources.GetObject("buttonPanel.HelpString"))
			));
			this.buttonPanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("buttonPanel.ImeMode"))
			);
			this.buttonPanel.Location = (
				(System.Drawing.Point)(resources.GetObject("buttonPanel.Location"))
			);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("buttonPanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.buttonPanel, (
				(bool)(resources.GetObject("buttonPanel.ShowHelp"))
			));
			this.buttonPanel.Size = (
				(System.Drawing.Size)(resources.GetObject("buttonPanel.Size"))
			);
			this.buttonPanel.TabIndex = (
				(int)(resources.GetObject("buttonPanel.TabIndex"))
			);
			this.buttonPanel.Text = (
				(string)(resources.GetObject("buttonPanel.Text"))
			);
			this.toolTip.SetToolTip(this.buttonPanel, (
				(string)(resources.GetObject("buttonPanel.ToolTip"))
			));
			this.buttonPanel.Visible = (
				(bool)(resources.GetObject("buttonPanel.Visible"))
			);
			//
			// 	 goButton
			//
			this.goButton.AccessibleDescription = (
				(string)(resources.GetObject("goButton.AccessibleDescription"))
			);
			this.goButton.AccessibleName = (
				(string)(resources.GetObject("goButton.AccessibleName"))
			);
			this.goButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("goButton.Anchor"))
			);
			this.goButton.BackColor = System.Drawing.SystemColors.Control;
			this.goButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("goButton.BackgroundImage"))
			);
			this.goButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("goButton.Dock"))
			);
			this.goButton.Enabled = (
				(bool)(resources.GetObject("goButton.Enabled"))
			);
			this.goButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("goButton.FlatStyle"))
			);
			this.goButton.Font = (
				(System.Drawing.Font)(resources.GetObject("goButton.Font"))
			);
			this.goButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider.SetHelpKeyword(this.goButton, (
				(string)(resources.GetObject("goButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.goButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("goButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.goButton, (
				(string)(resources.GetObject("goButton.HelpString"))
			));
			this.goButton.Image = (
				(System.Drawing.Image)(resources.GetObject("goButton.Image"))
			);
			this.goButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("goButton.ImageAlign"))
			);
			this.goButton.ImageIndex = (
				(int)(resources.GetObject("goButton.ImageIndex"))
			);
			this.goButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("goButton.ImeMode"))
			);
			this.goButton.Location = (
				(System.Drawing.Point)(resources.GetObject("goButton.Location"))
			);
			this.goButton.Name = "goButton";
			this.goButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("goButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.goButton, (
				(bool)(resources.GetObject("goButton.ShowHelp"))
			));
			this.goButton.Size = (
				(System.Drawing.Size)(resources.GetObject("goButton.Size"))
			);
			this.goButton.TabIndex = (
				(int)(resources.GetObject("goButton.TabIndex"))
			);
			this.goButton.Text = (
				(string)(resources.GetObject("goButton.Text"))
			);
			this.goButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("goButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.goButton, (
				(string)(resources.GetObject("goButton.ToolTip"))
			));
			this.goButton.Visible = (
				(bool)(resources.GetObject("goButton.Visible"))
			);
			this.goButton.Click += new System.EventHandler(this.goButton_Click);
			//
			// 	 purchaseButton
			//
			this.purchaseButton.AccessibleDescription = (
				(string)(resources.GetObject("purchaseButton.AccessibleDescription"))
			);
			this.purchaseButton.AccessibleName = (
				(string)(resources.GetObject("purchaseButton.AccessibleName"))
			);
			this.purchaseButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("purchaseButton.Anchor"))
			);
			this.purchaseButton.BackColor = System.Drawing.SystemColors.Control;
			this.purchaseButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("purchaseButton.BackgroundImage"))
			);
			this.purchaseButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("purchaseButton.Dock"))
			);
			this.purchaseButton.Enabled = (
				(bool)(resources.GetObject("purchaseButton.Enabled"))
			);
			this.purchaseButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("purchaseButton.FlatStyle"))
			);
			this.purchaseButton.Font = (
				(System.Drawing.Font)(resources.GetObject("purchaseButton.Font"))
			);
			this.purchaseButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider.SetHelpKeyword(this.purchaseButton, (
				(string)(resources.GetObject("purchaseButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.purchaseButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("purchaseButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.purchaseButton, (
				(string)(resources.GetObject("purchaseButton.HelpString"))
			));
			this.purchaseButton.Image = (
				(System.Drawing.Image)(resources.GetObject("purchaseButton.Image"))
			);
			this.purchaseButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("purchaseButton.ImageAlign"))
			);
			this.purchaseButton.ImageIndex = (
				(int)(resources.GetObject("purchaseButton.ImageIndex"))
			);
			this.purchaseButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("purchaseButton.ImeMode"))
			);
			this.purchaseButton.Location = (
				(System.Drawing.Point)(resources.GetObject("purchaseButton.Location"))
			);
			this.purchaseButton.Name = "purchaseButton";
			this.purchaseButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("purchaseButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.purchaseButton, (
				(bool)(resources.GetObject("purchaseButton.ShowHelp"))
			));
			this.purchaseButton.Size = (
				(System.Drawing.Size)(resources.GetObject("purchaseButton.Size"))
			);
			this.purchaseButton.TabIndex = (
				(int)(resources.GetObject("purchaseButton.TabIndex"))
			);
			this.purchaseButton.Text = (
				(string)(resources.GetObject("purchaseButton.Text"))
			);
			this.purchaseButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("purchaseButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.purchaseButton, (
				(string)(resources.GetObject("purchaseButton.ToolTip"))
			));
			this.purchaseButton.Visible = (
				(bool)(resources.GetObject("purchaseButton.Visible"))
			);
			this.purchaseButton.Click += new System.EventHandler(this.purchaseButton_Click);
			//
			// 	 advancedPanel
			//
			this.advancedPanel.AccessibleDescription = (
				(string)(resources.GetObject("advancedPanel.AccessibleDescription"))
			);
			this.advancedPanel.AccessibleName = (
				(string)(resources.GetObject("advancedPanel.AccessibleName"))
			);
			this.advancedPanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("advancedPanel.Anchor"))
			);
			this.advancedPanel.AutoScroll = (
				(bool)(resources.GetObject("advancedPanel.AutoScroll"))
			);
			this.advancedPanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("advancedPanel.AutoScrollMargin"))
			);
			this.advancedPanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("advancedPanel.AutoScrollMinSize"))
			);
			this.advancedPanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("advancedPanel.BackgroundImage"))
			);
			this.advancedPanel.Controls.Add(this.innerPanel);
			this.advancedPanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("advancedPanel.Dock"))
			);
			this.advancedPanel.Enabled = (
				(bool)(resources.GetObject("advancedPanel.Enabled"))
			);
			this.advancedPanel.Font = (
				(System.Drawing.Font)(resources.GetObject("advancedPanel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.advancedPanel, (
				(string)(resources.GetObject("advancedPanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.advancedPanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("advancedPanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.advancedPanel, (
				(string)(resources.GetObject("advancedPanel.HelpString"))
			));
			this.advancedPanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("advancedPanel.ImeMode"))
			);
			this.advancedPanel.Location = (
				(System.Drawing.Point)(resources.GetObject("advancedPanel.Location"))
			);
			this.advancedPanel.Name = "advancedPanel";
			this.advancedPanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("advancedPanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.advancedPanel, (
				(bool)(resources.GetObject("advancedPanel.ShowHelp"))
			));
			this.advancedPanel.Size = (
				(System.Drawing.Size)(resources.GetObject("advancedPanel.Size"))
			);
			this.advancedPanel.TabIndex = (
				(int)(resources.GetObject("advancedPanel.TabIndex"))
			);
			this.advancedPanel.Text = (
				(string)(resources.GetObject("advancedPanel.Text"))
			);
			this.toolTip.SetToolTip(this.advancedPanel, (
				(string)(resources.GetObject("advancedPanel.ToolTip"))
			));
			this.advancedPanel.Visible = (
				(bool)(resources.GetObject("advancedPanel.Visible"))
			);
			//
			// 	 innerPanel
			//
			this.innerPanel.AccessibleDescription = (
				(string)(resources.GetObject("innerPanel.AccessibleDescription"))
			);
			this.innerPanel.AccessibleName = (
				(string)(resources.GetObject("innerPanel.AccessibleName"))
			);
			this.innerPanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("innerPanel.Anchor"))
			);
			this.innerPanel.AutoScroll = (
				(bool)(resources.GetObject("innerPanel.AutoScroll"))
			);
			this.innerPanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("innerPanel.AutoScrollMargin"))
			);
			this.innerPanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("innerPanel.AutoScrollMinSize"))
			);
			this.innerPanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("innerPanel.BackgroundImage"))
			);
			this.innerPanel.Controls.Add(this.difficultyTrackBar);
			this.innerPanel.Controls.Add(this.dimensionsComboBox);
			this.innerPanel.Controls.Add(this.dimensionsLabel);
			this.innerPanel.Controls.Add(this.symbolLabel);
			this.innerPanel.Controls.Add(this.symbolComboBox);
			this.innerPanel.Controls.Add(this.difficultyLabel);
			this.innerPanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("innerPanel.Dock"))
			);
			this.innerPanel.Enabled = (
				(bool)(resources.GetObject("innerPanel.Enabled"))
			);
			this.innerPanel.Font = (
				(System.Drawing.Font)(resources.GetObject("innerPanel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.innerPanel, (
				(string)(resources.GetObject("innerPanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.innerPanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("innerPanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.innerPanel, (
				(string)(resources.GetObject("innerPanel.HelpString"))
			));
			this.innerPanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("innerPanel.ImeMode"))
			);
			this.innerPanel.Location = (
				(System.Drawing.Point)(resources.GetObject("innerPanel.Location"))
			);
			this.innerPanel.Name = "innerPanel";
			this.innerPanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("innerPanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.innerPanel, (
				(bool)(resources.GetObject("innerPanel.ShowHelp"))
			));
			this.innerPanel.Size = (
				(System.Drawing.Size)(resources.GetObject("innerPanel.Size"))
			);
			this.innerPanel.TabIndex = (
				(int)(resources.GetObject("innerPanel.TabIndex"))
			);
			this.innerPanel.Text = (
				(string)(resources.GetObject("innerPanel.Text"))
			);
			this.toolTip.SetToolTip(this.innerPanel, (
				(string)(resources.GetObject("innerPanel.ToolTip"))
			));
			this.innerPanel.Visible = (
				(bool)(resources.GetObject("innerPanel.Visible"))
			);
			//
			// 	 difficultyTrackBar
			//
			this.difficultyTrackBar.AccessibleDescription = (
				(string)(resources.GetObject("difficultyTrackBar.AccessibleDescription"))
			);
			this.difficultyTrackBar.AccessibleName = (
				(string)(resources.GetObject("difficultyTrackBar.AccessibleName"))
			);
			this.difficultyTrackBar.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("difficultyTrackBar.Anchor"))
			);
			this.difficultyTrackBar.AutoSize = false;
			this.difficultyTrackBar.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("difficultyTrackBar.BackgroundImage"))
			);
			this.difficultyTrackBar.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("difficultyTrackBar.Dock"))
			);
			this.difficultyTrackBar.Enabled = (
				(bool)(resources.GetObject("difficultyTrackBar.Enabled"))
			);
			this.difficultyTrackBar.Font = (
				(System.Drawing.Font)(resources.GetObject("difficultyTrackBar.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.difficultyTrackBar, (
				(string)(resources.GetObject("difficultyTrackBar.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.difficultyTrackBar, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("difficultyTrackBar.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.difficultyTrackBar, (
				(string)(resources.GetObject("difficultyTrackBar.HelpString"))
			));
			this.difficultyTrackBar.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("difficultyTrackBar.ImeMode"))
			);
			this.difficultyTrackBar.LargeChange = 1;
			this.difficultyTrackBar.Location = (
				(System.Drawing.Point)(resources.GetObject("difficultyTrackBar.Location"))
			);
			this.difficultyTrackBar.Maximum = 2;
			this.difficultyTrackBar.Name = "difficultyTrackBar";
			this.difficultyTrackBar.Orientation = (
				(System.Windows.Forms.Orientation)(resources.GetObject("difficultyTrackBar.Orientation"))
			);
			this.difficultyTrackBar.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("difficultyTrackBar.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.difficultyTrackBar, (
				(bool)(resources.GetObject("difficultyTrackBar.ShowHelp"))
			));
			this.difficultyTrackBar.Size = (
				(System.Drawing.Size)(resources.GetObject("difficultyTrackBar.Size"))
			);
			this.difficultyTrackBar.TabIndex = (
				(int)(resources.GetObject("difficultyTrackBar.TabIndex"))
			);
			this.difficultyTrackBar.Text = (
				(string)(resources.GetObject("difficultyTrackBar.Text"))
			);
			this.difficultyTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTip.SetToolTip(this.difficultyTrackBar, (
				(string)(resources.GetObject("difficultyTrackBar.ToolTip"))
			));
			this.difficultyTrackBar.Value = 1;
			this.difficultyTrackBar.Visible = (
				(bool)(resources.GetObject("difficultyTrackBar.Visible"))
			);
			this.difficultyTrackBar.ValueChanged += new System.EventHandler(this.difficultyTrackBar_ValueChanged);
			//
			// 	 dimensionsComboBox
			//
			this.dimensionsComboBox.AccessibleDescription = (
				(string)(resources.GetObject("dimensionsComboBox.AccessibleDescription"))
			);
			this.dimensionsComboBox.AccessibleName = (
				(string)(resources.GetObject("dimensionsComboBox.AccessibleName"))
			);
			this.dimensionsComboBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("dimensionsComboBox.Anchor"))
			);
			this.dimensionsComboBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("dimensionsComboBox.BackgroundImage"))
			);
			this.dimensionsComboBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("dimensionsComboBox.Dock"))
			);
			this.dimensionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dimensionsComboBox.Enabled = (
				(bool)(resources.GetObject("dimensionsComboBox.Enabled"))
			);
			this.dimensionsComboBox.Font = (
				(System.Drawing.Font)(resources.GetObject("dimensionsComboBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.dimensionsComboBox, (
				(string)(resources.GetObject("dimensionsComboBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.dimensionsComboBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("dimensionsComboBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.dimensionsComboBox, (
				(string)(resources.GetObject("dimensionsComboBox.HelpString"))
			));
			this.dimensionsComboBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("dimensionsComboBox.ImeMode"))
			);
			this.dimensionsComboBox.IntegralHeight = (
				(bool)(resources.GetObject("dimensionsComboBox.IntegralHeight"))
			);
			this.dimensionsComboBox.ItemHeight = (
				(int)(resources.GetObject("dimensionsComboBox.ItemHeight"))
			);
			this.dimensionsComboBox.Location = (
				(System.Drawing.Point)(resources.GetObject("dimensionsComboBox.Location"))
			);
			this.dimensionsComboBox.MaxDropDownItems = (
				(int)(resources.GetObject("dimensionsComboBox.MaxDropDownItems"))
			);
			this.dimensionsComboBox.MaxLength = (
				(int)(resources.GetObject("dimensionsComboBox.MaxLength"))
			);
			this.dimensionsComboBox.Name = "dimensionsComboBox";
			this.dimensionsComboBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("dimensionsComboBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.dimensionsComboBox, (
				(bool)(resources.GetObject("dimensionsComboBox.ShowHelp"))
			));
			this.dimensionsComboBox.Size = (
				(System.Drawing.Size)(resources.GetObject("dimensionsComboBox.Size"))
			);
			this.dimensionsComboBox.TabIndex = (
				(int)(resources.GetObject("dimensionsComboBox.TabIndex"))
			);
			this.dimensionsComboBox.Text = (
				(string)(resources.GetObject("dimensionsComboBox.Text"))
			);
			this.toolTip.SetToolTip(this.dimensionsComboBox, (
				(string)(resources.GetObject("dimensionsComboBox.ToolTip"))
			));
			this.dimensionsComboBox.Visible = (
				(bool)(resources.GetObject("dimensionsComboBox.Visible"))
			);
			//
			// 	 dimensionsLabel
			//
			this.dimensionsLabel.AccessibleDescription = (
				(string)(resources.GetObject("dimensionsLabel.AccessibleDescription"))
			);
			this.dimensionsLabel.AccessibleName = (
				(string)(resources.GetObject("dimensionsLabel.AccessibleName"))
			);
			this.dimensionsLabel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("dimensionsLabel.Anchor"))
			);
			this.dimensionsLabel.AutoSize = (
				(bool)(resources.GetObject("dimensionsLabel.AutoSize"))
			);
			this.dimensionsLabel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("dimensionsLabel.Dock"))
			);
			this.dimensionsLabel.Enabled = (
				(bool)(resources.GetObject("dimensionsLabel.Enabled"))
			);
			this.dimensionsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.dimensionsLabel.Font = (
				(System.Drawing.Font)(resources.GetObject("dimensionsLabel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.dimensionsLabel, (
				(string)(resources.GetObject("dimensionsLabel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.dimensionsLabel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("dimensionsLabel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.dimensionsLabel, (
				(string)(resources.GetObject("dimensionsLabel.HelpString"))
			));
			this.dimensionsLabel.Image = (
				(System.Drawing.Image)(resources.GetObject("dimensionsLabel.Image"))
			);
			this.dimensionsLabel.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("dimensionsLabel.ImageAlign"))
			);
			this.dimensionsLabel.ImageIndex = (
				(int)(resources.GetObject("dimensionsLabel.ImageIndex"))
			);
			this.dimensionsLabel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("dimensionsLabel.ImeMode"))
			);
			this.dimensionsLabel.Location = (
				(System.Drawing.Point)(resources.GetObject("dimensionsLabel.Location"))
			);
			this.dimensionsLabel.Name = "dimensionsLabel";
			this.dimensionsLabel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("dimensionsLabel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.dimensionsLabel, (
				(bool)(resources.GetObject("dimensionsLabel.ShowHelp"))
			));
			this.dimensionsLabel.Size = (
				(System.Drawing.Size)(resources.GetObject("dimensionsLabel.Size"))
			);
			this.dimensionsLabel.TabIndex = (
				(int)(resources.GetObject("dimensionsLabel.TabIndex"))
			);
			this.dimensionsLabel.Text = (
				(string)(resources.GetObject("dimensionsLabel.Text"))
			);
			this.dimensionsLabel.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("dimensionsLabel.TextAlign"))
			);
			this.toolTip.SetToolTip(this.dimensionsLabel, (
				(string)(resources.GetObject("dimensionsLabel.ToolTip"))
			));
			this.dimensionsLabel.Visible = (
				(bool)(resources.GetObject("dimensionsLabel.Visible"))
			);
			//
			// 	 symbolLabel
			//
			this.symbolLabel.AccessibleDescription = (
				(string)(resources.GetObject("symbolLabel.AccessibleDescription"))
			);
			this.symbolLabel.AccessibleName = (
				(string)(resources.GetObject("symbolLabel.AccessibleName"))
			);
			this.symbolLabel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("symbolLabel.Anchor"))
			);
			this.symbolLabel.AutoSize = (
				(bool)(resources.GetObject("symbolLabel.AutoSize"))
			);
			this.symbolLabel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("symbolLabel.Dock"))
			);
			this.symbolLabel.Enabled = (
				(bool)(resources.GetObject("symbolLabel.Enabled"))
			);
			this.symbolLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.symbolLabel.Font = (
				(System.Drawing.Font)(resources.GetObject("symbolLabel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.symbolLabel, (
				(string)(resources.GetObject("symbolLabel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.symbolLabel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("symbolLabel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.symbolLabel, (
				(string)(resources.GetObject("symbolLabel.HelpString"))
			));
			this.symbolLabel.Image = (
				(System.Drawing.Image)(resources.GetObject("symbolLabel.Image"))
			);
			this.symbolLabel.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("symbolLabel.ImageAlign"))
			);
			this.symbolLabel.ImageIndex = (
				(int)(resources.GetObject("symbolLabel.ImageIndex"))
			);
			this.symbolLabel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("symbolLabel.ImeMode"))
			);
			this.symbolLabel.Location = (
				(System.Drawing.Point)(resources.GetObject("symbolLabel.Location"))
			);
			this.symbolLabel.Name = "symbolLabel";
			this.symbolLabel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("symbolLabel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.symbolLabel, (
				(bool)(resources.GetObject("symbolLabel.ShowHelp"))
			));
			this.symbolLabel.Size = (
				(System.Drawing.Size)(resources.GetObject("symbolLabel.Size"))
			);
			this.symbolLabel.TabIndex = (
				(int)(resources.GetObject("symbolLabel.TabIndex"))
			);
			this.symbolLabel.Tag = "symbolComboBox";
			this.symbolLabel.Text = (
				(string)(resources.GetObject("symbolLabel.Text"))
			);
			this.symbolLabel.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("symbolLabel.TextAlign"))
			);
			this.toolTip.SetToolTip(this.symbolLabel, (
				(string)(resources.GetObject("symbolLabel.ToolTip"))
			));
			this.symbolLabel.Visible = (
				(bool)(resources.GetObject("symbolLabel.Visible"))
			);
			//
			// 	 symbolComboBox
			//
			this.symbolComboBox.AccessibleDescription = (
				(string)(resources.GetObject("symbolComboBox.AccessibleDescription"))
			);
			this.symbolComboBox.AccessibleName = (
				(string)(resources.GetObject("symbolComboBox.AccessibleName"))
			);
			this.symbolComboBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("symbolComboBox.Anchor"))
			);
			this.symbolComboBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("symbolComboBox.BackgroundImage"))
			);
			this.symbolComboBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("symbolComboBox.Dock"))
			);
			this.symbolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.symbolComboBox.Enabled = (
				(bool)(resources.GetObject("symbolComboBox.Enabled"))
			);
			this.symbolComboBox.Font = (
				(System.Drawing.Font)(resources.GetObject("symbolComboBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.symbolComboBox, (
				(string)(resources.GetObject("symbolComboBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.symbolComboBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("symbolComboBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.symbolComboBox, (
				(string)(resources.GetObject("symbolComboBox.HelpString"))
			));
			this.symbolComboBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("symbolComboBox.ImeMode"))
			);
			this.symbolComboBox.IntegralHeight = (
				(bool)(resources.GetObject("symbolComboBox.IntegralHeight"))
			);
			this.symbolComboBox.ItemHeight = (
				(int)(resources.GetObject("symbolComboBox.ItemHeight"))
			);
			this.symbolComboBox.Location = (
				(System.Drawing.Point)(resources.GetObject("symbolComboBox.Location"))
			);
			this.symbolComboBox.MaxDropDownItems = (
				(int)(resources.GetObject("symbolComboBox.MaxDropDownItems"))
			);
			this.symbolComboBox.MaxLength = (
				(int)(resources.GetObject("symbolComboBox.MaxLength"))
			);
			this.symbolComboBox.Name = "symbolComboBox";
			this.symbolComboBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("symbolComboBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.symbolComboBox, (
				(bool)(resources.GetObject("symbolComboBox.ShowHelp"))
			));
			this.symbolComboBox.Size = (
				(System.Drawing.Size)(resources.GetObject("symbolComboBox.Size"))
			);
			this.symbolComboBox.TabIndex = (
				(int)(resources.GetObject("symbolComboBox.TabIndex"))
			);
			this.symbolComboBox.Text = (
				(string)(resources.GetObject("symbolComboBox.Text"))
			);
			this.toolTip.SetToolTip(this.symbolComboBox, (
				(string)(resources.GetObject("symbolComboBox.ToolTip"))
			));
			this.symbolComboBox.Visible = (
				(bool)(resources.GetObject("symbolComboBox.Visible"))
			);
			this.symbolComboBox.Validated += new System.EventHandler(this.symbolComboBox_SelectedIndexChanged);
			this.symbolComboBox.SelectedIndexChanged += new System.EventHandler(this.symbolComboBox_SelectedIndexChanged);
			this.symbolComboBox.Leave += new System.EventHandler(this.symbolComboBox_SelectedIndexChanged);
			this.symbolComboBox.SelectionChangeCommitted += new System.EventHandler(this.symbolComboBox_SelectedIndexChanged);
			//
			// 	 difficultyLabel
			//
			this.difficultyLabel.AccessibleDescription = (
				(string)(resources.GetObject("difficultyLabel.AccessibleDescription"))
			);
			this.difficultyLabel.AccessibleName = (
				(string)(resources.GetObject("difficultyLabel.AccessibleName"))
			);
			this.difficultyLabel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("difficultyLabel.Anchor"))
			);
			this.difficultyLabel.AutoSize = (
				(bool)(resources.GetObject("difficultyLabel.AutoSize"))
			);
			this.difficultyLabel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("difficultyLabel.Dock"))
			);
			this.difficultyLabel.Enabled = (
				(bool)(resources.GetObject("difficultyLabel.Enabled"))
			);
			this.difficultyLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.difficultyLabel.Font = (
				(System.Drawing.Font)(resources.GetObject("difficultyLabel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.difficultyLabel, (
				(string)(resources.GetObject("difficultyLabel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.difficultyLabel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("difficultyLabel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.difficultyLabel, (
				(string)(resources.GetObject("difficultyLabel.HelpString"))
			));
			this.difficultyLabel.Image = (
				(System.Drawing.Image)(resources.GetObject("difficultyLabel.Image"))
			);
			this.difficultyLabel.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("difficultyLabel.ImageAlign"))
			);
			this.difficultyLabel.ImageIndex = (
				(int)(resources.GetObject("difficultyLabel.ImageIndex"))
			);
			this.difficultyLabel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("difficultyLabel.ImeMode"))
			);
			this.difficultyLabel.Location = (
				(System.Drawing.Point)(resources.GetObject("difficultyLabel.Location"))
			);
			this.difficultyLabel.Name = "difficultyLabel";
			this.difficultyLabel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("difficultyLabel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.difficultyLabel, (
				(bool)(resources.GetObject("difficultyLabel.ShowHelp"))
			));
			this.difficultyLabel.Size = (
				(System.Drawing.Size)(resources.GetObject("difficultyLabel.Size"))
			);
			this.difficultyLabel.TabIndex = (
				(int)(resources.GetObject("difficultyLabel.TabIndex"))
			);
			this.difficultyLabel.Text = (
				(string)(resources.GetObject("difficultyLabel.Text"))
			);
			this.difficultyLabel.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("difficultyLabel.TextAlign"))
			);
			this.toolTip.SetToolTip(this.difficultyLabel, (
				(string)(resources.GetObject("difficultyLabel.ToolTip"))
			));
			this.difficultyLabel.Visible = (
				(bool)(resources.GetObject("difficultyLabel.Visible"))
			);
			//
			// 	 comboPanel
			//
			this.comboPanel.AccessibleDescription = (
				(string)(resources.GetObject("comboPanel.AccessibleDescription"))
			);
			this.comboPanel.AccessibleName = (
				(string)(resources.GetObject("comboPanel.AccessibleName"))
			);
			this.comboPanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("comboPanel.Anchor"))
			);
			this.comboPanel.AutoScroll = (
				(bool)(resources.GetObject("comboPanel.AutoScroll"))
			);
			this.comboPanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("comboPanel.AutoScrollMargin"))
			);
			this.comboPanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("comboPanel.AutoScrollMinSize"))
			);
			this.comboPanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("comboPanel.BackgroundImage"))
			);
			this.comboPanel.Controls.Add(this.modeComboBox);
			this.comboPanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("comboPanel.Dock"))
			);
			this.comboPanel.DockPadding.All = 3;
			this.comboPanel.Enabled = (
				(bool)(resources.GetObject("comboPanel.Enabled"))
			);
			this.comboPanel.Font = (
				(System.Drawing.Font)(resources.GetObject("comboPanel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.comboPanel, (
				(string)(resources.GetObject("comboPanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.comboPanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("comboPanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.comboPanel, (
				(string)(resources.GetObject("comboPanel.HelpString"))
			));
			this.comboPanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("comboPanel.ImeMode"))
			);
			this.comboPanel.Location = (
				(System.Drawing.Point)(resources.GetObject("comboPanel.Location"))
			);
			this.comboPanel.Name = "comboPanel";
			this.comboPanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("comboPanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.comboPanel, (
				(bool)(resources.GetObject("comboPanel.ShowHelp"))
			));
			this.comboPanel.Size = (
				(System.Drawing.Size)(resources.GetObject("comboPanel.Size"))
			);
			this.comboPanel.TabIndex = (
				(int)(resources.GetObject("comboPanel.TabIndex"))
			);
			this.comboPanel.Text = (
				(string)(resources.GetObject("comboPanel.Text"))
			);
			this.toolTip.SetToolTip(this.comboPanel, (
				(string)(resources.GetObject("comboPanel.ToolTip"))
			));
			this.comboPanel.Visible = (
				(bool)(resources.GetObject("comboPanel.Visible"))
			);
			//
			// 	 modeComboBox
			//
			this.modeComboBox.AccessibleDescription = (
				(string)(resources.GetObject("modeComboBox.AccessibleDescription"))
			);
			this.modeComboBox.AccessibleName = (
				(string)(resources.GetObject("modeComboBox.AccessibleName"))
			);
			this.modeComboBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("modeComboBox.Anchor"))
			);
			this.modeComboBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("modeComboBox.BackgroundImage"))
			);
			this.modeComboBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("modeComboBox.Dock"))
			);
			this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modeComboBox.Enabled = (
				(bool)(resources.GetObject("modeComboBox.Enabled"))
			);
			this.modeComboBox.Font = (
				(System.Drawing.Font)(resources.GetObject("modeComboBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.modeComboBox, (
				(string)(resources.GetObject("modeComboBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.modeComboBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("modeComboBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.modeComboBox, (
				(string)(resources.GetObject("modeComboBox.HelpString"))
			));
			this.modeComboBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("modeComboBox.ImeMode"))
			);
			this.modeComboBox.IntegralHeight = (
				(bool)(resources.GetObject("modeComboBox.IntegralHeight"))
			);
			this.modeComboBox.ItemHeight = (
				(int)(resources.GetObject("modeComboBox.ItemHeight"))
			);
			this.modeComboBox.Items.AddRange(new object[] {
															 resources.GetObject("modeComboBox.Items"), resources.GetObject("modeComboBox.Items1"), resources.GetObject("modeComboBox.Items2")});
			this.modeComboBox.Location = (
				(System.Drawing.Point)(resources.GetObject("modeComboBox.Location"))
			);
			this.modeComboBox.MaxDropDownItems = (
				(int)(resources.GetObject("modeComboBox.MaxDropDownItems"))
			);
			this.modeComboBox.MaxLength = (
				(int)(resources.GetObject("modeComboBox.MaxLength"))
			);
			this.modeComboBox.Name = "modeComboBox";
			this.modeComboBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("modeComboBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.modeComboBox, (
				(bool)(resources.GetObject("modeComboBox.ShowHelp"))
			));
			this.modeComboBox.Size = (
				(System.Drawing.Size)(resources.GetObject("modeComboBox.Size"))
			);
			this.modeComboBox.TabIndex = (
				(int)(resources.GetObject("modeComboBox.TabIndex"))
			);
			this.modeComboBox.Text = (
				(string)(resources.GetObject("modeComboBox.Text"))
			);
			this.toolTip.SetToolTip(this.modeComboBox, (
				(string)(resources.GetObject("modeComboBox.ToolTip"))
			));
			this.modeComboBox.Visible = (
				(bool)(resources.GetObject("modeComboBox.Visible"))
			);
			this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
			this.modeComboBox.Leave += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
			this.modeComboBox.SelectionChangeCommitted += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
			//
			// 	 printPage
			//
			this.printPage.AccessibleDescription = (
				(string)(resources.GetObject("printPage.AccessibleDescription"))
			);
			this.printPage.AccessibleName = (
				(string)(resources.GetObject("printPage.AccessibleName"))
			);
			this.printPage.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printPage.Anchor"))
			);
			this.printPage.AutoScroll = (
				(bool)(resources.GetObject("printPage.AutoScroll"))
			);
			this.printPage.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("printPage.AutoScrollMargin"))
			);
			this.printPage.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("printPage.AutoScrollMinSize"))
			);
			this.printPage.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printPage.BackgroundImage"))
			);
			this.printPage.Controls.Add(this.printPanel);
			this.printPage.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printPage.Dock"))
			);
			this.printPage.DockPadding.All = 2;
			this.printPage.Enabled = (
				(bool)(resources.GetObject("printPage.Enabled"))
			);
			this.printPage.Font = (
				(System.Drawing.Font)(resources.GetObject("printPage.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printPage, (
				(string)(resources.GetObject("printPage.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printPage, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printPage.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printPage, (
				(string)(resources.GetObject("printPage.HelpString"))
			));
			this.printPage.ImageIndex = (
				(int)(resources.GetObject("printPage.ImageIndex"))
			);
			this.printPage.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printPage.ImeMode"))
			);
			this.printPage.Location = (
				(System.Drawing.Point)(resources.GetObject("printPage.Location"))
			);
			this.printPage.Name = "printPage";
			this.printPage.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printPage.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printPage, (
				(bool)(resources.GetObject("printPage.ShowHelp"))
			));
			this.printPage.Size = (
				(System.Drawing.Size)(resources.GetObject("printPage.Size"))
			);
			this.printPage.TabIndex = (
				(int)(resources.GetObject("printPage.TabIndex"))
			);
			this.printPage.Text = (
				(string)(resources.GetObject("printPage.Text"))
			);
			this.toolTip.SetToolTip(this.printPage, (
				(string)(resources.GetObject("printPage.ToolTip"))
			));
			this.printPage.ToolTipText = (
				(string)(resources.GetObject("printPage.ToolTipText"))
			);
			this.printPage.Visible = (
				(bool)(resources.GetObject("printPage.Visible"))
			);
			//
			// 	 printPanel
			//
			this.printPanel.AccessibleDescription = (
				(string)(resources.GetObject("printPanel.AccessibleDescription"))
			);
			this.printPanel.AccessibleName = (
				(string)(resources.GetObject("printPanel.AccessibleName"))
			);
			this.printPanel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printPanel.Anchor"))
			);
			this.printPanel.AutoScroll = (
				(bool)(resources.GetObject("printPanel.AutoScroll"))
			);
			this.printPanel.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("printPanel.AutoScrollMargin"))
			);
			this.printPanel.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("printPanel.AutoScrollMinSize"))
			);
			this.printPanel.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printPanel.BackgroundImage"))
			);
			this.printPanel.Controls.Add(this.printButton);
			this.printPanel.Controls.Add(this.printPreviewButton);
			this.printPanel.Controls.Add(this.printWhatGroupBox);
			this.printPanel.Controls.Add(this.printDimensionsGroupBox);
			this.printPanel.Controls.Add(this.printTextBox);
			this.printPanel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printPanel.Dock"))
			);
			this.printPanel.DockPadding.All = 3;
			this.printPanel.Enabled = (
				(bool)(resources.GetObject("printPanel.Enabled"))
			);
			this.printPanel.Font = (
				(System.Drawing.Font)(resources.GetObject("printPanel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printPanel, (
				(string)(resources.GetObject("printPanel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printPanel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printPanel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printPanel, (
				(string)(resources.GetObject("printPanel.HelpString"))
			));
			this.printPanel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printPanel.ImeMode"))
			);
			this.printPanel.Location = (
				(System.Drawing.Point)(resources.GetObject("printPanel.Location"))
			);
			this.printPanel.Name = "printPanel";
			this.printPanel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printPanel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printPanel, (
				(bool)(resources.GetObject("printPanel.ShowHelp"))
			));
			this.printPanel.Size = (
				(System.Drawing.Size)(resources.GetObject("printPanel.Size"))
			);
			this.printPanel.TabIndex = (
				(int)(resources.GetObject("printPanel.TabIndex"))
			);
			this.printPanel.Text = (
				(string)(resources.GetObject("printPanel.Text"))
			);
			this.toolTip.SetToolTip(this.printPanel, (
				(string)(resources.GetObject("printPanel.ToolTip"))
			));
			this.printPanel.Visible = (
				(bool)(resources.GetObject("printPanel.Visible"))
			);
			//
			// 	 printButton
			//
			this.printButton.AccessibleDescription = (
				(string)(resources.GetObject("printButton.AccessibleDescription"))
			);
			this.printButton.AccessibleName = (
				(string)(resources.GetObject("printButton.AccessibleName"))
			);
			this.printButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printButton.Anchor"))
			);
			this.printButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printButton.BackgroundImage"))
			);
			this.printButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printButton.Dock"))
			);
			this.printButton.Enabled = (
				(bool)(resources.GetObject("printButton.Enabled"))
			);
			this.printButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printButton.FlatStyle"))
			);
			this.printButton.Font = (
				(System.Drawing.Font)(resources.GetObject("printButton.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printButton, (
				(string)(resources.GetObject("printButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printButton, (
				(string)(resources.GetObject("printButton.HelpString"))
			));
			this.printButton.Image = (
				(System.Drawing.Image)(resources.GetObject("printButton.Image"))
			);
			this.printButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printButton.ImageAlign"))
			);
			this.printButton.ImageIndex = (
				(int)(resources.GetObject("printButton.ImageIndex"))
			);
			this.printButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printButton.ImeMode"))
			);
			this.printButton.Location = (
				(System.Drawing.Point)(resources.GetObject("printButton.Location"))
			);
			this.printButton.Name = "printButton";
			this.printButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printButton, (
				(bool)(resources.GetObject("printButton.ShowHelp"))
			));
			this.printButton.Size = (
				(System.Drawing.Size)(resources.GetObject("printButton.Size"))
			);
			this.printButton.TabIndex = (
				(int)(resources.GetObject("printButton.TabIndex"))
			);
			this.printButton.Text = (
				(string)(resources.GetObject("printButton.Text"))
			);
			this.printButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printButton, (
				(string)(resources.GetObject("printButton.ToolTip"))
			));
			this.printButton.Visible = (
				(bool)(resources.GetObject("printButton.Visible"))
			);
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			//
			// 	 printPreviewButton
			//
			this.printPreviewButton.AccessibleDescription = (
				(string)(resources.GetObject("printPreviewButton.AccessibleDescription"))
			);
			this.printPreviewButton.AccessibleName = (
				(string)(resources.GetObject("printPreviewButton.AccessibleName"))
			);
			this.printPreviewButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printPreviewButton.Anchor"))
			);
			this.printPreviewButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printPreviewButton.BackgroundImage"))
			);
			this.printPreviewButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printPreviewButton.Dock"))
			);
			this.printPreviewButton.Enabled = (
				(bool)(resources.GetObject("printPreviewButton.Enabled"))
			);
			this.printPreviewButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printPreviewButton.FlatStyle"))
			);
			this.printPreviewButton.Font = (
				(System.Drawing.Font)(resources.GetObject("printPreviewButton.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printPreviewButton, (
				(string)(resources.GetObject("printPreviewButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printPreviewButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printPreviewButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printPreviewButton, (
				(string)(resources.GetObject("printPreviewButton.HelpString"))
			));
			this.printPreviewButton.Image = (
				(System.Drawing.Image)(resources.GetObject("printPreviewButton.Image"))
			);
			this.printPreviewButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printPreviewButton.ImageAlign"))
			);
			this.printPreviewButton.ImageIndex = (
				(int)(resources.GetObject("printPreviewButton.ImageIndex"))
			);
			this.printPreviewButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printPreviewButton.ImeMode"))
			);
			this.printPreviewButton.Location = (
				(System.Drawing.Point)(resources.GetObject("printPreviewButton.Location"))
			);
			this.printPreviewButton.Name = "printPreviewButton";
			this.printPreviewButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printPreviewButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printPreviewButton, (
				(bool)(resources.GetObject("printPreviewButton.ShowHelp"))
			));
			this.printPreviewButton.Size = (
				(System.Drawing.Size)(resources.GetObject("printPreviewButton.Size"))
			);
			this.printPreviewButton.TabIndex = (
				(int)(resources.GetObject("printPreviewButton.TabIndex"))
			);
			this.printPreviewButton.Text = (
				(string)(resources.GetObject("printPreviewButton.Text"))
			);
			this.printPreviewButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printPreviewButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printPreviewButton, (
				(string)(resources.GetObject("printPreviewButton.ToolTip"))
			));
			this.printPreviewButton.Visible = (
				(bool)(resources.GetObject("printPreviewButton.Visible"))
			);
			this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
			//
			// 	 printWhatGroupBox
			//
			this.printWhatGroupBox.AccessibleDescription = (
				(string)(resources.GetObject("printWhatGroupBox.AccessibleDescription"))
			);
			this.printWhatGroupBox.AccessibleName = (
				(string)(resources.GetObject("printWhatGroupBox.AccessibleName"))
			);
			this.printWhatGroupBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printWhatGroupBox.Anchor"))
			);
			this.printWhatGroupBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printWhatGroupBox.BackgroundImage"))
			);
			this.printWhatGroupBox.Controls.Add(this.printPuzzlesUpDown);
			this.printWhatGroupBox.Controls.Add(this.printManyRadioButton);
			this.printWhatGroupBox.Controls.Add(this.printThisRadioButton);
			this.printWhatGroupBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printWhatGroupBox.Dock"))
			);
			this.printWhatGroupBox.Enabled = (
				(bool)(resources.GetObject("printWhatGroupBox.Enabled"))
			);
			this.printWhatGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.printWhatGroupBox.Font = (
				(System.Drawing.Font)(resources.GetObject("printWhatGroupBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printWhatGroupBox, (
				(string)(resources.GetObject("printWhatGroupBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printWhatGroupBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printWhatGroupBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printWhatGroupBox, (
				(string)(resources.GetObject("printWhatGroupBox.HelpString"))
			));
			this.printWhatGroupBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printWhatGroupBox.ImeMode"))
			);
			this.printWhatGroupBox.Location = (
				(System.Drawing.Point)(resources.GetObject("printWhatGroupBox.Location"))
			);
			this.printWhatGroupBox.Name = "printWhatGroupBox";
			this.printWhatGroupBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printWhatGroupBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printWhatGroupBox, (
				(bool)(resources.GetObject("printWhatGroupBox.ShowHelp"))
			));
			this.printWhatGroupBox.Size = (
				(System.Drawing.Size)(resources.GetObject("printWhatGroupBox.Size"))
			);
			this.printWhatGroupBox.TabIndex = (
				(int)(resources.GetObject("printWhatGroupBox.TabIndex"))
			);
			this.printWhatGroupBox.TabStop = false;
			this.printWhatGroupBox.Text = (
				(string)(resources.GetObject("printWhatGroupBox.Text"))
			);
			this.toolTip.SetToolTip(this.printWhatGroupBox, (
				(string)(resources.GetObject("printWhatGroupBox.ToolTip"))
			));
			this.printWhatGroupBox.Visible = (
				(bool)(resources.GetObject("printWhatGroupBox.Visible"))
			);
			//
			// 	 printPuzzlesUpDown
			//
			this.printPuzzlesUpDown.AccessibleDescription = (
				(string)(resources.GetObject("printPuzzlesUpDown.AccessibleDescription"))
			);
			this.printPuzzlesUpDown.AccessibleName = (
				(string)(resources.GetObject("printPuzzlesUpDown.AccessibleName"))
			);
			this.printPuzzlesUpDown.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printPuzzlesUpDown.Anchor"))
			);
			this.printPuzzlesUpDown.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printPuzzlesUpDown.Dock"))
			);
			this.printPuzzlesUpDown.Enabled = (
				(bool)(resources.GetObject("printPuzzlesUpDown.Enabled"))
			);
			this.printPuzzlesUpDown.Font = (
				(System.Drawing.Font)(resources.GetObject("printPuzzlesUpDown.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printPuzzlesUpDown, (
				(string)(resources.GetObject("printPuzzlesUpDown.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printPuzzlesUpDown, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printPuzzlesUpDown.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printPuzzlesUpDown, (
				(string)(resources.GetObject("printPuzzlesUpDown.HelpString"))
			));
			this.printPuzzlesUpDown.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printPuzzlesUpDown.ImeMode"))
			);
			this.printPuzzlesUpDown.Location = (
				(System.Drawing.Point)(resources.GetObject("printPuzzlesUpDown.Location"))
			);
			this.printPuzzlesUpDown.Maximum = new System.Decimal(new int[] {
																			   1000, 0, 0, 0});
			this.printPuzzlesUpDown.Minimum = new System.Decimal(new int[] {
																			   2, 0, 0, 0});
			this.printPuzzlesUpDown.Name = "printPuzzlesUpDown";
			this.printPuzzlesUpDown.ReadOnly = true;
			this.printPuzzlesUpDown.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printPuzzlesUpDown.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printPuzzlesUpDown, (
				(bool)(resources.GetObject("printPuzzlesUpDown.ShowHelp"))
			));
			this.printPuzzlesUpDown.Size = (
				(System.Drawing.Size)(resources.GetObject("printPuzzlesUpDown.Size"))
			);
			this.printPuzzlesUpDown.TabIndex = (
				(int)(resources.GetObject("printPuzzlesUpDown.TabIndex"))
			);
			this.printPuzzlesUpDown.TextAlign = (
				(System.Windows.Forms.HorizontalAlignment)(resources.GetObject("printPuzzlesUpDown.TextAlign"))
			);
			this.printPuzzlesUpDown.ThousandsSeparator = (
				(bool)(resources.GetObject("printPuzzlesUpDown.ThousandsSeparator"))
			);
			this.toolTip.SetToolTip(this.printPuzzlesUpDown, (
				(string)(resources.GetObject("printPuzzlesUpDown.ToolTip"))
			));
			this.printPuzzlesUpDown.UpDownAlign = (
				(System.Windows.Forms.LeftRightAlignment)(resources.GetObject("printPuzzlesUpDown.UpDownAlign"))
			);
			this.printPuzzlesUpDown.Value = new System.Decimal(new int[] {
																			 2, 0, 0, 0});
			this.printPuzzlesUpDown.Visible = (
				(bool)(resources.GetObject("printPuzzlesUpDown.Visible"))
			);
			//
			// 	 printManyRadioButton
			//
			this.printManyRadioButton.AccessibleDescription = (
				(string)(resources.GetObject("printManyRadioButton.AccessibleDescription"))
			);
			this.printManyRadioButton.AccessibleName = (
				(string)(resources.GetObject("printManyRadioButton.AccessibleName"))
			);
			this.printManyRadioButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printManyRadioButton.Anchor"))
			);
			this.printManyRadioButton.Appearance = (
				(System.Windows.Forms.Appearance)(resources.GetObject("printManyRadioButton.Appearance"))
			);
			this.printManyRadioButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printManyRadioButton.BackgroundImage"))
			);
			this.printManyRadioButton.CheckAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printManyRadioButton.CheckAlign"))
			);
			this.printManyRadioButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printManyRadioButton.Dock"))
			);
			this.printManyRadioButton.Enabled = (
				(bool)(resources.GetObject("printManyRadioButton.Enabled"))
			);
			this.printManyRadioButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printManyRadioButton.FlatStyle"))
			);
			this.printManyRadioButton.Font = (
				(System.Drawing.Font)(resources.GetObject("printManyRadioButton.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printManyRadioButton, (
				(string)(resources.GetObject("printManyRadioButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printManyRadioButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printManyRadioButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printManyRadioButton, (
				(string)(resources.GetObject("printManyRadioButton.HelpString"))
			));
			this.printManyRadioButton.Image = (
				(System.Drawing.Image)(resources.GetObject("printManyRadioButton.Image"))
			);
			this.printManyRadioButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printManyRadioButton.ImageAlign"))
			);
			this.printManyRadioButton.ImageIndex = (
				(int)(resources.GetObject("printManyRadioButton.ImageIndex"))
			);
			this.printManyRadioButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printManyRadioButton.ImeMode"))
			);
			this.printManyRadioButton.Location = (
				(System.Drawing.Point)(resources.GetObject("printManyRadioButton.Location"))
			);
			this.printManyRadioButton.Name = "printManyRadioButton";
			this.printManyRadioButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printManyRadioButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printManyRadioButton, (
				(bool)(resources.GetObject("printManyRadioButton.ShowHelp"))
			));
			this.printManyRadioButton.Size = (
				(System.Drawing.Size)(resources.GetObject("printManyRadioButton.Size"))
			);
			this.printManyRadioButton.TabIndex = (
				(int)(resources.GetObject("printManyRadioButton.TabIndex"))
			);
			this.printManyRadioButton.Text = (
				(string)(resources.GetObject("printManyRadioButton.Text"))
			);
			this.printManyRadioButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printManyRadioButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printManyRadioButton, (
				(string)(resources.GetObject("printManyRadioButton.ToolTip"))
			));
			this.printManyRadioButton.Visible = (
				(bool)(resources.GetObject("printManyRadioButton.Visible"))
			);
			this.printManyRadioButton.CheckedChanged += new System.EventHandler(this.printRadioButton_CheckedChanged);
			//
			// 	 printThisRadioButton
			//
			this.printThisRadioButton.AccessibleDescription = (
				(string)(resources.GetObject("printThisRadioButton.AccessibleDescription"))
			);
			this.printThisRadioButton.AccessibleName = (
				(string)(resources.GetObject("printThisRadioButton.AccessibleName"))
			);
			this.printThisRadioButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printThisRadioButton.Anchor"))
			);
			this.printThisRadioButton.Appearance = (
				(System.Windows.Forms.Appearance)(resources.GetObject("printThisRadioButton.Appearance"))
			);
			this.printThisRadioButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printThisRadioButton.BackgroundImage"))
			);
			this.printThisRadioButton.CheckAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printThisRadioButton.CheckAlign"))
			);
			this.printThisRadioButton.Checked = true;
			this.printThisRadioButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printThisRadioButton.Dock"))
			);
			this.printThisRadioButton.Enabled = (
				(bool)(resources.GetObject("printThisRadioButton.Enabled"))
			);
			this.printThisRadioButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printThisRadioButton.FlatStyle"))
			);
			this.printThisRadioButton.Font = (
				(System.Drawing.Font)(resources.GetObject("printThisRadioButton.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printThisRadioButton, (
				(string)(resources.GetObject("printThisRadioButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printThisRadioButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printThisRadioButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printThisRadioButton, (
				(string)(resources.GetObject("printThisRadioButton.HelpString"))
			));
			this.printThisRadioButton.Image = (
				(System.Drawing.Image)(resources.GetObject("printThisRadioButton.Image"))
			);
			this.printThisRadioButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printThisRadioButton.ImageAlign"))
			);
			this.printThisRadioButton.ImageIndex = (
				(int)(resources.GetObject("printThisRadioButton.ImageIndex"))
			);
			this.printThisRadioButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printThisRadioButton.ImeMode"))
			);
			this.printThisRadioButton.Location = (
				(System.Drawing.Point)(resources.GetObject("printThisRadioButton.Location"))
			);
			this.printThisRadioButton.Name = "printThisRadioButton";
			this.printThisRadioButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printThisRadioButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printThisRadioButton, (
				(bool)(resources.GetObject("printThisRadioButton.ShowHelp"))
			));
			this.printThisRadioButton.Size = (
				(System.Drawing.Size)(resources.GetObject("printThisRadioButton.Size"))
			);
			this.printThisRadioButton.TabIndex = (
				(int)(resources.GetObject("printThisRadioButton.TabIndex"))
			);
			this.printThisRadioButton.TabStop = true;
			this.printThisRadioButton.Text = (
				(string)(resources.GetObject("printThisRadioButton.Text"))
			);
			this.printThisRadioButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printThisRadioButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printThisRadioButton, (
				(string)(resources.GetObject("printThisRadioButton.ToolTip"))
			));
			this.printThisRadioButton.Visible = (
				(bool)(resources.GetObject("printThisRadioButton.Visible"))
			);
			this.printThisRadioButton.CheckedChanged += new System.EventHandler(this.printRadioButton_CheckedChanged);
			//
			// 	 printDimensionsGroupBox
			//
			this.printDimensionsGroupBox.AccessibleDescription = (
				(string)(resources.GetObject("printDimensionsGroupBox.AccessibleDescription"))
			);
			this.printDimensionsGroupBox.AccessibleName = (
				(string)(resources.GetObject("printDimensionsGroupBox.AccessibleName"))
			);
			this.printDimensionsGroupBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printDimensionsGroupBox.Anchor"))
			);
			this.printDimensionsGroupBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printDimensionsGroupBox.BackgroundImage"))
			);
			this.printDimensionsGroupBox.Controls.Add(this.printPortraitRadioButton);
			this.printDimensionsGroupBox.Controls.Add(this.printBlackWhiteCheckBox);
			this.printDimensionsGroupBox.Controls.Add(this.printMovesCheckBox);
			this.printDimensionsGroupBox.Controls.Add(this.printLandscapeRadioButton);
			this.printDimensionsGroupBox.Controls.Add(this.instructCheckBox);
			this.printDimensionsGroupBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printDimensionsGroupBox.Dock"))
			);
			this.printDimensionsGroupBox.Enabled = (
				(bool)(resources.GetObject("printDimensionsGroupBox.Enabled"))
			);
			this.printDimensionsGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.printDimensionsGroupBox.Font = (
				(System.Drawing.Font)(resources.GetObject("printDimensionsGroupBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printDimensionsGroupBox, (
				(string)(resources.GetObject("printDimensionsGroupBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printDimensionsGroupBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printDimensionsGroupBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printDimensionsGroupBox, (
				(string)(resources.GetObject("printDimensionsGroupBox.HelpString"))
			));
			this.printDimensionsGroupBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printDimensionsGroupBox.ImeMode"))
			);
			this.printDimensionsGroupBox.Location = (
				(System.Drawing.Point)(resources.GetObject("printDimensionsGroupBox.Location"))
			);
			this.printDimensionsGroupBox.Name = "printDimensionsGroupBox";
			this.printDimensionsGroupBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printDimensionsGroupBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printDimensionsGroupBox, (
				(bool)(resources.GetObject("printDimensionsGroupBox.ShowHelp"))
			));
			this.printDimensionsGroupBox.Size = (
				(System.Drawing.Size)(resources.GetObject("printDimensionsGroupBox.Size"))
			);
			this.printDimensionsGroupBox.TabIndex = (
				(int)(resources.GetObject("printDimensionsGroupBox.TabIndex"))
			);
			this.printDimensionsGroupBox.TabStop = false;
			this.printDimensionsGroupBox.Text = (
				(string)(resources.GetObject("printDimensionsGroupBox.Text"))
			);
			this.toolTip.SetToolTip(this.printDimensionsGroupBox, (
				(string)(resources.GetObject("printDimensionsGroupBox.ToolTip"))
			));
			this.printDimensionsGroupBox.Visible = (
				(bool)(resources.GetObject("printDimensionsGroupBox.Visible"))
			);
			//
			// 	 printPortraitRadioButton
			//
			this.printPortraitRadioButton.AccessibleDescription = (
				(string)(resources.GetObject("printPortraitRadioButton.AccessibleDescription"))
			);
			this.printPortraitRadioButton.AccessibleName = (
				(string)(resources.GetObject("printPortraitRadioButton.AccessibleName"))
			);
			this.printPortraitRadioButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printPortraitRadioButton.Anchor"))
			);
			this.printPortraitRadioButton.Appearance = (
				(System.Windows.Forms.Appearance)(resources.GetObject("printPortraitRadioButton.Appearance"))
			);
			this.printPortraitRadioButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printPortraitRadioButton.BackgroundImage"))
			);
			this.printPortraitRadioButton.CheckAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printPortraitRadioButton.CheckAlign"))
			);
			this.printPortraitRadioButton.Checked = true;
			this.printPortraitRadioButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printPortraitRadioButton.Dock"))
			);
			this.printPortraitRadioButton.Enabled = (
				(bool)(resources.GetObject("printPortraitRadioButton.Enabled"))
			);
			this.printPortraitRadioButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printPortraitRadioButton.FlatStyle"))
			);
			this.printPortraitRadioButton.Font = (
				(System.Drawing.Font)(resources.GetObject("printPortraitRadioButton.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printPortraitRadioButton, (
				(string)(resources.GetObject("printPortraitRadioButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printPortraitRadioButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printPortraitRadioButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printPortraitRadioButton, (
				(string)(resources.GetObject("printPortraitRadioButton.HelpString"))
			));
			this.printPortraitRadioButton.Image = (
				(System.Drawing.Image)(resources.GetObject("printPortraitRadioButton.Image"))
			);
			this.printPortraitRadioButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printPortraitRadioButton.ImageAlign"))
			);
			this.printPortraitRadioButton.ImageIndex = (
				(int)(resources.GetObject("printPortraitRadioButton.ImageIndex"))
			);
			this.printPortraitRadioButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printPortraitRadioButton.ImeMode"))
			);
			this.printPortraitRadioButton.Location = (
				(System.Drawing.Point)(resources.GetObject("printPortraitRadioButton.Location"))
			);
			this.printPortraitRadioButton.Name = "printPortraitRadioButton";
			this.printPortraitRadioButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printPortraitRadioButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printPortraitRadioButton, (
				(bool)(resources.GetObject("printPortraitRadioButton.ShowHelp"))
			));
			this.printPortraitRadioButton.Size = (
				(System.Drawing.Size)(resources.GetObject("printPortraitRadioButton.Size"))
			);
			this.printPortraitRadioButton.TabIndex = (
				(int)(resources.GetObject("printPortraitRadioButton.TabIndex"))
			);
			this.printPortraitRadioButton.TabStop = true;
			this.printPortraitRadioButton.Text = (
				(string)(resources.GetObject("printPortraitRadioButton.Text"))
			);
			this.printPortraitRadioButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printPortraitRadioButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printPortraitRadioButton, (
				(string)(resources.GetObject("printPortraitRadioButton.ToolTip"))
			));
			this.printPortraitRadioButton.Visible = (
				(bool)(resources.GetObject("printPortraitRadioButton.Visible"))
			);
			//
			// 	 printBlackWhiteCheckBox
			//
			this.printBlackWhiteCheckBox.AccessibleDescription = (
				(string)(resources.GetObject("printBlackWhiteCheckBox.AccessibleDescription"))
			);
			this.printBlackWhiteCheckBox.AccessibleName = (
				(string)(resources.GetObject("printBlackWhiteCheckBox.AccessibleName"))
			);
			this.printBlackWhiteCheckBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printBlackWhiteCheckBox.Anchor"))
			);
			this.printBlackWhiteCheckBox.Appearance = (
				(System.Windows.Forms.Appearance)(resources.GetObject("printBlackWhiteCheckBox.Appearance"))
			);
			this.printBlackWhiteCheckBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printBlackWhiteCheckBox.BackgroundImage"))
			);
			this.printBlackWhiteCheckBox.CheckAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printBlackWhiteCheckBox.CheckAlign"))
			);
			this.printBlackWhiteCheckBox.Checked = true;
			this.printBlackWhiteCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.printBlackWhiteCheckBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printBlackWhiteCheckBox.Dock"))
			);
			this.printBlackWhiteCheckBox.Enabled = (
				(bool)(resources.GetObject("printBlackWhiteCheckBox.Enabled"))
			);
			this.printBlackWhiteCheckBox.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printBlackWhiteCheckBox.FlatStyle"))
			);
			this.printBlackWhiteCheckBox.Font = (
				(System.Drawing.Font)(resources.GetObject("printBlackWhiteCheckBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printBlackWhiteCheckBox, (
				(string)(resources.GetObject("printBlackWhiteCheckBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printBlackWhiteCheckBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printBlackWhiteCheckBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printBlackWhiteCheckBox, (
				(string)(resources.GetObject("printBlackWhiteCheckBox.HelpString"))
			));
			this.printBlackWhiteCheckBox.Image = (
				(System.Drawing.Image)(resources.GetObject("printBlackWhiteCheckBox.Image"))
			);
			this.printBlackWhiteCheckBox.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printBlackWhiteCheckBox.ImageAlign"))
			);
			this.printBlackWhiteCheckBox.ImageIndex = (
				(int)(resources.GetObject("printBlackWhiteCheckBox.ImageIndex"))
			);
			this.printBlackWhiteCheckBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printBlackWhiteCheckBox.ImeMode"))
			);
			this.printBlackWhiteCheckBox.Location = (
				(System.Drawing.Point)(resources.GetObject("printBlackWhiteCheckBox.Location"))
			);
			this.printBlackWhiteCheckBox.Name = "printBlackWhiteCheckBox";
			this.printBlackWhiteCheckBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printBlackWhiteCheckBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printBlackWhiteCheckBox, (
				(bool)(resources.GetObject("printBlackWhiteCheckBox.ShowHelp"))
			));
			this.printBlackWhiteCheckBox.Size = (
				(System.Drawing.Size)(resources.GetObject("printBlackWhiteCheckBox.Size"))
			);
			this.printBlackWhiteCheckBox.TabIndex = (
				(int)(resources.GetObject("printBlackWhiteCheckBox.TabIndex"))
			);
			this.printBlackWhiteCheckBox.Text = (
				(string)(resources.GetObject("printBlackWhiteCheckBox.Text"))
			);
			this.printBlackWhiteCheckBox.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printBlackWhiteCheckBox.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printBlackWhiteCheckBox, (
				(string)(resources.GetObject("printBlackWhiteCheckBox.ToolTip"))
			));
			this.printBlackWhiteCheckBox.Visible = (
				(bool)(resources.GetObject("printBlackWhiteCheckBox.Visible"))
			);
			//
			// 	 printMovesCheckBox
			//
			this.printMovesCheckBox.AccessibleDescription = (
				(string)(resources.GetObject("printMovesCheckBox.AccessibleDescription"))
			);
			this.printMovesCheckBox.AccessibleName = (
				(string)(resources.GetObject("printMovesCheckBox.AccessibleName"))
			);
			this.printMovesCheckBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printMovesCheckBox.Anchor"))
			);
			this.printMovesCheckBox.Appearance = (
				(System.Windows.Forms.Appearance)(resources.GetObject("printMovesCheckBox.Appearance"))
			);
			this.printMovesCheckBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printMovesCheckBox.BackgroundImage"))
			);
			this.printMovesCheckBox.CheckAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printMovesCheckBox.CheckAlign"))
			);
			this.printMovesCheckBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printMovesCheckBox.Dock"))
			);
			this.printMovesCheckBox.Enabled = (
				(bool)(resources.GetObject("printMovesCheckBox.Enabled"))
			);
			this.printMovesCheckBox.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printMovesCheckBox.FlatStyle"))
			);
			this.printMovesCheckBox.Font = (
				(System.Drawing.Font)(resources.GetObject("printMovesCheckBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printMovesCheckBox, (
				(string)(resources.GetObject("printMovesCheckBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printMovesCheckBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printMovesCheckBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printMovesCheckBox, (
				(string)(resources.GetObject("printMovesCheckBox.HelpString"))
			));
			this.printMovesCheckBox.Image = (
				(System.Drawing.Image)(resources.GetObject("printMovesCheckBox.Image"))
			);
			this.printMovesCheckBox.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printMovesCheckBox.ImageAlign"))
			);
			this.printMovesCheckBox.ImageIndex = (
				(int)(resources.GetObject("printMovesCheckBox.ImageIndex"))
			);
			this.printMovesCheckBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printMovesCheckBox.ImeMode"))
			);
			this.printMovesCheckBox.Location = (
				(System.Drawing.Point)(resources.GetObject("printMovesCheckBox.Location"))
			);
			this.printMovesCheckBox.Name = "printMovesCheckBox";
			this.printMovesCheckBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printMovesCheckBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printMovesCheckBox, (
				(bool)(resources.GetObject("printMovesCheckBox.ShowHelp"))
			));
			this.printMovesCheckBox.Size = (
				(System.Drawing.Size)(resources.GetObject("printMovesCheckBox.Size"))
			);
			this.printMovesCheckBox.TabIndex = (
				(int)(resources.GetObject("printMovesCheckBox.TabIndex"))
			);
			this.printMovesCheckBox.Text = (
				(string)(resources.GetObject("printMovesCheckBox.Text"))
			);
			this.printMovesCheckBox.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printMovesCheckBox.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printMovesCheckBox, (
				(string)(resources.GetObject("printMovesCheckBox.ToolTip"))
			));
			this.printMovesCheckBox.Visible = (
				(bool)(resources.GetObject("printMovesCheckBox.Visible"))
			);
			//
			// 	 printLandscapeRadioButton
			//
			this.printLandscapeRadioButton.AccessibleDescription = (
				(string)(resources.GetObject("printLandscapeRadioButton.AccessibleDescription"))
			);
			this.printLandscapeRadioButton.AccessibleName = (
				(string)(resources.GetObject("printLandscapeRadioButton.AccessibleName"))
			);
			this.printLandscapeRadioButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printLandscapeRadioButton.Anchor"))
			);
			this.printLandscapeRadioButton.Appearance = (
				(System.Windows.Forms.Appearance)(resources.GetObject("printLandscapeRadioButton.Appearance"))
			);
			this.printLandscapeRadioButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printLandscapeRadioButton.BackgroundImage"))
			);
			this.printLandscapeRadioButton.CheckAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printLandscapeRadioButton.CheckAlign"))
			);
			this.printLandscapeRadioButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printLandscapeRadioButton.Dock"))
			);
			this.printLandscapeRadioButton.Enabled = (
				(bool)(resources.GetObject("printLandscapeRadioButton.Enabled"))
			);
			this.printLandscapeRadioButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("printLandscapeRadioButton.FlatStyle"))
			);
			this.printLandscapeRadioButton.Font = (
				(System.Drawing.Font)(resources.GetObject("printLandscapeRadioButton.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.printLandscapeRadioButton, (
				(string)(resources.GetObject("printLandscapeRadioButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printLandscapeRadioButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printLandscapeRadioButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printLandscapeRadioButton, (
				(string)(resources.GetObject("printLandscapeRadioButton.HelpString"))
			));
			this.printLandscapeRadioButton.Image = (
				(System.Drawing.Image)(resources.GetObject("printLandscapeRadioButton.Image"))
			);
			this.printLandscapeRadioButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printLandscapeRadioButton.ImageAlign"))
			);
			this.printLandscapeRadioButton.ImageIndex = (
				(int)(resources.GetObject("printLandscapeRadioButton.ImageIndex"))
			);
			this.printLandscapeRadioButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printLandscapeRadioButton.ImeMode"))
			);
			this.printLandscapeRadioButton.Location = (
				(System.Drawing.Point)(resources.GetObject("printLandscapeRadioButton.Location"))
			);
			this.printLandscapeRadioButton.Name = "printLandscapeRadioButton";
			this.printLandscapeRadioButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printLandscapeRadioButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.printLandscapeRadioButton, (
				(bool)(resources.GetObject("printLandscapeRadioButton.ShowHelp"))
			));
			this.printLandscapeRadioButton.Size = (
				(System.Drawing.Size)(resources.GetObject("printLandscapeRadioButton.Size"))
			);
			this.printLandscapeRadioButton.TabIndex = (
				(int)(resources.GetObject("printLandscapeRadioButton.TabIndex"))
			);
			this.printLandscapeRadioButton.Text = (
				(string)(resources.GetObject("printLandscapeRadioButton.Text"))
			);
			this.printLandscapeRadioButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("printLandscapeRadioButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printLandscapeRadioButton, (
				(string)(resources.GetObject("printLandscapeRadioButton.ToolTip"))
			));
			this.printLandscapeRadioButton.Visible = (
				(bool)(resources.GetObject("printLandscapeRadioButton.Visible"))
			);
			//
			// 	 instructCheckBox
			//
			this.instructCheckBox.AccessibleDescription = (
				(string)(resources.GetObject("instructCheckBox.AccessibleDescription"))
			);
			this.instructCheckBox.AccessibleName = (
				(string)(resources.GetObject("instructCheckBox.AccessibleName"))
			);
			this.instructCheckBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("instructCheckBox.Anchor"))
			);
			this.instructCheckBox.Appearance = (
				(System.Windows.Forms.Appearance)(resources.GetObject("instructCheckBox.Appearance"))
			);
			this.instructCheckBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("instructCheckBox.BackgroundImage"))
			);
			this.instructCheckBox.CheckAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("instructCheckBox.CheckAlign"))
			);
			this.instructCheckBox.Checked = true;
			this.instructCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.instructCheckBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("instructCheckBox.Dock"))
			);
			this.instructCheckBox.Enabled = (
				(bool)(resources.GetObject("instructCheckBox.Enabled"))
			);
			this.instructCheckBox.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("instructCheckBox.FlatStyle"))
			);
			this.instructCheckBox.Font = (
				(System.Drawing.Font)(resources.GetObject("instructCheckBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.instructCheckBox, (
				(string)(resources.GetObject("instructCheckBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.instructCheckBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("instructCheckBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.instructCheckBox, (
				(string)(resources.GetObject("instructCheckBox.HelpString"))
			));
			this.instructCheckBox.Image = (
				(System.Drawing.Image)(resources.GetObject("instructCheckBox.Image"))
			);
			this.instructCheckBox.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("instructCheckBox.ImageAlign"))
			);
			this.instructCheckBox.ImageIndex = (
				(int)(resources.GetObject("instructCheckBox.ImageIndex"))
			);
			this.instructCheckBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("instructCheckBox.ImeMode"))
			);
			this.instructCheckBox.Location = (
				(System.Drawing.Point)(resources.GetObject("instructCheckBox.Location"))
			);
			this.instructCheckBox.Name = "instructCheckBox";
			this.instructCheckBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("instructCheckBox.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.instructCheckBox, (
				(bool)(resources.GetObject("instructCheckBox.ShowHelp"))
			));
			this.instructCheckBox.Size = (
				(System.Drawing.Size)(resources.GetObject("instructCheckBox.Size"))
			);
			this.instructCheckBox.TabIndex = (
				(int)(resources.GetObject("instructCheckBox.TabIndex"))
			);
			this.instructCheckBox.Text = (
				(string)(resources.GetObject("instructCheckBox.Text"))
			);
			this.instructCheckBox.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("instructCheckBox.TextAlign"))
			);
			this.toolTip.SetToolTip(this.instructCheckBox, (
				(string)(resources.GetObject("instructCheckBox.ToolTip"))
			));
			this.instructCheckBox.Visible = (
				(bool)(resources.GetObject("instructCheckBox.Visible"))
			);
			this.instructCheckBox.CheckedChanged += new System.EventHandler(this.instructCheckBox_CheckedChanged);
			//
			// 	 printTextBox
			//
			this.printTextBox.AccessibleDescription = (
				(string)(resources.GetObject("printTextBox.AccessibleDescription"))
			);
			this.printTextBox.AccessibleName = (
				(string)(resources.GetObject("printTextBox.AccessibleName"))
			);
			this.printTextBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("printTextBox.Anchor"))
			);
			this.printTextBox.AutoSize = (
				(bool)(resources.GetObject("printTextBox.AutoSize"))
			);
			this.printTextBox.BackColor = System.Drawing.SystemColors.Info;
			this.printTextBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("printTextBox.BackgroundImage"))
			);
			this.printTextBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("printTextBox.Dock"))
			);
			this.printTextBox.Enabled = (
				(bool)(resources.GetObject("printTextBox.Enabled"))
			);
			this.printTextBox.Font = (
				(System.Drawing.Font)(resources.GetObject("printTextBox.Font"))
			);
			this.printTextBox.ForeColor = System.Drawing.SystemColors.InfoText;
			this.helpProvider.SetHelpKeyword(this.printTextBox, (
				(string)(resources.GetObject("printTextBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.printTextBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("printTextBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.printTextBox, (
				(string)(resources.GetObject("printTextBox.HelpString"))
			));
			this.printTextBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("printTextBox.ImeMode"))
			);
			this.printTextBox.Location = (
				(System.Drawing.Point)(resources.GetObject("printTextBox.Location"))
			);
			this.printTextBox.MaxLength = (
				(int)(resources.GetObject("printTextBox.MaxLength"))
			);
			this.printTextBox.Multiline = (
				(bool)(resources.GetObject("printTextBox.Multiline"))
			);
			this.printTextBox.Name = "printTextBox";
			this.printTextBox.PasswordChar = (
				(char)(resources.GetObject("printTextBox.PasswordChar"))
			);
			this.printTextBox.ReadOnly = true;
			this.printTextBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("printTextBox.RightToLeft"))
			);
			this.printTextBox.ScrollBars = (
				(System.Windows.Forms.ScrollBars)(resources.GetObject("printTextBox.ScrollBars"))
			);
			this.helpProvider.SetShowHelp(this.printTextBox, (
				(bool)(resources.GetObject("printTextBox.ShowHelp"))
			));
			this.printTextBox.Size = (
				(System.Drawing.Size)(resources.GetObject("printTextBox.Size"))
			);
			this.printTextBox.TabIndex = (
				(int)(resources.GetObject("printTextBox.TabIndex"))
			);
			this.printTextBox.Text = (
				(string)(resources.GetObject("printTextBox.Text"))
			);
			this.printTextBox.TextAlign = (
				(System.Windows.Forms.HorizontalAlignment)(resources.GetObject("printTextBox.TextAlign"))
			);
			this.toolTip.SetToolTip(this.printTextBox, (
				(string)(resources.GetObject("printTextBox.ToolTip"))
			));
			this.printTextBox.Visible = (
				(bool)(resources.GetObject("printTextBox.Visible"))
			);
			this.printTextBox.WordWrap = (
				(bool)(resources.GetObject("printTextBox.WordWrap"))
			);
			//
			// 	 aboutPage
			//
			this.aboutPage.AccessibleDescription = (
				(string)(resources.GetObject("aboutPage.AccessibleDescription"))
			);
			this.aboutPage.AccessibleName = (
				(string)(resources.GetObject("aboutPage.AccessibleName"))
			);
			this.aboutPage.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("aboutPage.Anchor"))
			);
			this.aboutPage.AutoScroll = (
				(bool)(resources.GetObject("aboutPage.AutoScroll"))
			);
			this.aboutPage.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("aboutPage.AutoScrollMargin"))
			);
			this.aboutPage.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("aboutPage.AutoScrollMinSize"))
			);
			this.aboutPage.BackColor = System.Drawing.SystemColors.Window;
			this.aboutPage.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("aboutPage.BackgroundImage"))
			);
			this.aboutPage.Controls.Add(this.infoLabel);
			this.aboutPage.Controls.Add(this.productLabel);
			this.aboutPage.Controls.Add(this.legalTextBox);
			this.aboutPage.Controls.Add(this.buyNowButton);
			this.aboutPage.Controls.Add(this.eulaButton);
			this.aboutPage.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("aboutPage.Dock"))
			);
			this.aboutPage.Enabled = (
				(bool)(resources.GetObject("aboutPage.Enabled"))
			);
			this.aboutPage.Font = (
				(System.Drawing.Font)(resources.GetObject("aboutPage.Font"))
			);
			this.aboutPage.ForeColor = System.Drawing.SystemColors.WindowText;
			this.helpProvider.SetHelpKeyword(this.aboutPage, (
				(string)(resources.GetObject("aboutPage.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.aboutPage, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("aboutPage.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.aboutPage, (
				(string)(resources.GetObject("aboutPage.HelpString"))
			));
			this.aboutPage.ImageIndex = (
				(int)(resources.GetObject("aboutPage.ImageIndex"))
			);
			this.aboutPage.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("aboutPage.ImeMode"))
			);
			this.aboutPage.Location = (
				(System.Drawing.Point)(resources.GetObject("aboutPage.Location"))
			);
			this.aboutPage.Name = "aboutPage";
			this.aboutPage.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("aboutPage.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.aboutPage, (
				(bool)(resources.GetObject("aboutPage.ShowHelp"))
			));
			this.aboutPage.Size = (
				(System.Drawing.Size)(resources.GetObject("aboutPage.Size"))
			);
			this.aboutPage.TabIndex = (
				(int)(resources.GetObject("aboutPage.TabIndex"))
			);
			this.aboutPage.Text = (
				(string)(resources.GetObject("aboutPage.Text"))
			);
			this.toolTip.SetToolTip(this.aboutPage, (
				(string)(resources.GetObject("aboutPage.ToolTip"))
			));
			this.aboutPage.ToolTipText = (
				(string)(resources.GetObject("aboutPage.ToolTipText"))
			);
			this.aboutPage.Visible = (
				(bool)(resources.GetObject("aboutPage.Visible"))
			);
			this.aboutPage.Paint += new System.Windows.Forms.PaintEventHandler(this.aboutPage_Paint);
			//
			// 	 infoLabel
			//
			this.infoLabel.AccessibleDescription = (
				(string)(resources.GetObject("infoLabel.AccessibleDescription"))
			);
			this.infoLabel.AccessibleName = (
				(string)(resources.GetObject("infoLabel.AccessibleName"))
			);
			this.infoLabel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("infoLabel.Anchor"))
			);
			this.infoLabel.AutoSize = (
				(bool)(resources.GetObject("infoLabel.AutoSize"))
			);
			this.infoLabel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("infoLabel.Dock"))
			);
			this.infoLabel.Enabled = (
				(bool)(resources.GetObject("infoLabel.Enabled"))
			);
			this.infoLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.infoLabel.Font = (
				(System.Drawing.Font)(resources.GetObject("infoLabel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.infoLabel, (
				(string)(resources.GetObject("infoLabel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.infoLabel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("infoLabel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.infoLabel, (
				(string)(resources.GetObject("infoLabel.HelpString"))
			));
			this.infoLabel.Image = (
				(System.Drawing.Image)(resources.GetObject("infoLabel.Image"))
			);
			this.infoLabel.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("infoLabel.ImageAlign"))
			);
			this.infoLabel.ImageIndex = (
				(int)(resources.GetObject("infoLabel.ImageIndex"))
			);
			this.infoLabel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("infoLabel.ImeMode"))
			);
			this.infoLabel.Location = (
				(System.Drawing.Point)(resources.GetObject("infoLabel.Location"))
			);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("infoLabel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.infoLabel, (
				(bool)(resources.GetObject("infoLabel.ShowHelp"))
			));
			this.infoLabel.Size = (
				(System.Drawing.Size)(resources.GetObject("infoLabel.Size"))
			);
			this.infoLabel.TabIndex = (
				(int)(resources.GetObject("infoLabel.TabIndex"))
			);
			this.infoLabel.Text = (
				(string)(resources.GetObject("infoLabel.Text"))
			);
			this.infoLabel.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("infoLabel.TextAlign"))
			);
			this.toolTip.SetToolTip(this.infoLabel, (
				(string)(resources.GetObject("infoLabel.ToolTip"))
			));
			this.infoLabel.Visible = (
				(bool)(resources.GetObject("infoLabel.Visible"))
			);
			//
			// 	 productLabel
			//
			this.productLabel.AccessibleDescription = (
				(string)(resources.GetObject("productLabel.AccessibleDescription"))
			);
			this.productLabel.AccessibleName = (
				(string)(resources.GetObject("productLabel.AccessibleName"))
			);
			this.productLabel.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("productLabel.Anchor"))
			);
			this.productLabel.AutoSize = (
				(bool)(resources.GetObject("productLabel.AutoSize"))
			);
			this.productLabel.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("productLabel.Dock"))
			);
			this.productLabel.Enabled = (
				(bool)(resources.GetObject("productLabel.Enabled"))
			);
			this.productLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.productLabel.Font = (
				(System.Drawing.Font)(resources.GetObject("productLabel.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.productLabel, (
				(string)(resources.GetObject("productLabel.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.productLabel, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("productLabel.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.productLabel, (
				(string)(resources.GetObject("productLabel.HelpString"))
			));
			this.productLabel.Image = (
				(System.Drawing.Image)(resources.GetObject("productLabel.Image"))
			);
			this.productLabel.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("productLabel.ImageAlign"))
			);
			this.productLabel.ImageIndex = (
				(int)(resources.GetObject("productLabel.ImageIndex"))
			);
			this.productLabel.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("productLabel.ImeMode"))
			);
			this.productLabel.Location = (
				(System.Drawing.Point)(resources.GetObject("productLabel.Location"))
			);
			this.productLabel.Name = "productLabel";
			this.productLabel.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("productLabel.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.productLabel, (
				(bool)(resources.GetObject("productLabel.ShowHelp"))
			));
			this.productLabel.Size = (
				(System.Drawing.Size)(resources.GetObject("productLabel.Size"))
			);
			this.productLabel.TabIndex = (
				(int)(resources.GetObject("productLabel.TabIndex"))
			);
			this.productLabel.Text = (
				(string)(resources.GetObject("productLabel.Text"))
			);
			this.productLabel.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("productLabel.TextAlign"))
			);
			this.toolTip.SetToolTip(this.productLabel, (
				(string)(resources.GetObject("productLabel.ToolTip"))
			));
			this.productLabel.Visible = (
				(bool)(resources.GetObject("productLabel.Visible"))
			);
			//
			// 	 legalTextBox
			//
			this.legalTextBox.AccessibleDescription = (
				(string)(resources.GetObject("legalTextBox.AccessibleDescription"))
			);
			this.legalTextBox.AccessibleName = (
				(string)(resources.GetObject("legalTextBox.AccessibleName"))
			);
			this.legalTextBox.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("legalTextBox.Anchor"))
			);
			this.legalTextBox.AutoSize = (
				(bool)(resources.GetObject("legalTextBox.AutoSize"))
			);
			this.legalTextBox.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("legalTextBox.BackgroundImage"))
			);
			this.legalTextBox.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("legalTextBox.Dock"))
			);
			this.legalTextBox.Enabled = (
				(bool)(resources.GetObject("legalTextBox.Enabled"))
			);
			this.legalTextBox.Font = (
				(System.Drawing.Font)(resources.GetObject("legalTextBox.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.legalTextBox, (
				(string)(resources.GetObject("legalTextBox.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.legalTextBox, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("legalTextBox.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.legalTextBox, (
				(string)(resources.GetObject("legalTextBox.HelpString"))
			));
			this.legalTextBox.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("legalTextBox.ImeMode"))
			);
			this.legalTextBox.Location = (
				(System.Drawing.Point)(resources.GetObject("legalTextBox.Location"))
			);
			this.legalTextBox.MaxLength = (
				(int)(resources.GetObject("legalTextBox.MaxLength"))
			);
			this.legalTextBox.Multiline = (
				(bool)(resources.GetObject("legalTextBox.Multiline"))
			);
			this.legalTextBox.Name = "legalTextBox";
			this.legalTextBox.PasswordChar = (
				(char)(resources.GetObject("legalTextBox.PasswordChar"))
			);
			this.legalTextBox.ReadOnly = true;
			this.legalTextBox.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("legalTextBox.RightToLeft"))
			);
			this.legalTextBox.ScrollBars = (
				(System.Windows.Forms.ScrollBars)(resources.GetObject("legalTextBox.ScrollBars"))
			);
			this.helpProvider.SetShowHelp(this.legalTextBox, (
				(bool)(resources.GetObject("legalTextBox.ShowHelp"))
			));
			this.legalTextBox.Size = (
				(System.Drawing.Size)(resources.GetObject("legalTextBox.Size"))
			);
			this.legalTextBox.TabIndex = (
				(int)(resources.GetObject("legalTextBox.TabIndex"))
			);
			this.legalTextBox.Text = (
				(string)(resources.GetObject("legalTextBox.Text"))
			);
			this.legalTextBox.TextAlign = (
				(System.Windows.Forms.HorizontalAlignment)(resources.GetObject("legalTextBox.TextAlign"))
			);
			this.toolTip.SetToolTip(this.legalTextBox, (
				(string)(resources.GetObject("legalTextBox.ToolTip"))
			));
			this.legalTextBox.Visible = (
				(bool)(resources.GetObject("legalTextBox.Visible"))
			);
			this.legalTextBox.WordWrap = (
				(bool)(resources.GetObject("legalTextBox.WordWrap"))
			);
			//
			// 	 buyNowButton
			//
			this.buyNowButton.AccessibleDescription = (
				(string)(resources.GetObject("buyNowButton.AccessibleDescription"))
			);
			this.buyNowButton.AccessibleName = (
				(string)(resources.GetObject("buyNowButton.AccessibleName"))
			);
			this.buyNowButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("buyNowButton.Anchor"))
			);
			this.buyNowButton.BackColor = System.Drawing.SystemColors.Control;
			this.buyNowButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("buyNowButton.BackgroundImage"))
			);
			this.buyNowButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("buyNowButton.Dock"))
			);
			this.buyNowButton.Enabled = (
				(bool)(resources.GetObject("buyNowButton.Enabled"))
			);
			this.buyNowButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("buyNowButton.FlatStyle"))
			);
			this.buyNowButton.Font = (
				(System.Drawing.Font)(resources.GetObject("buyNowButton.Font"))
			);
			this.buyNowButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider.SetHelpKeyword(this.buyNowButton, (
				(string)(resources.GetObject("buyNowButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.buyNowButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("buyNowButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.buyNowButton, (
				(string)(resources.GetObject("buyNowButton.HelpString"))
			));
			this.buyNowButton.Image = (
				(System.Drawing.Image)(resources.GetObject("buyNowButton.Image"))
			);
			this.buyNowButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("buyNowButton.ImageAlign"))
			);
			this.buyNowButton.ImageIndex = (
				(int)(resources.GetObject("buyNowButton.ImageIndex"))
			);
			this.buyNowButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("buyNowButton.ImeMode"))
			);
			this.buyNowButton.Location = (
				(System.Drawing.Point)(resources.GetObject("buyNowButton.Location"))
			);
			this.buyNowButton.Name = "buyNowButton";
			this.buyNowButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("buyNowButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.buyNowButton, (
				(bool)(resources.GetObject("buyNowButton.ShowHelp"))
			));
			this.buyNowButton.Size = (
				(System.Drawing.Size)(resources.GetObject("buyNowButton.Size"))
			);
			this.buyNowButton.TabIndex = (
				(int)(resources.GetObject("buyNowButton.TabIndex"))
			);
			this.buyNowButton.Text = (
				(string)(resources.GetObject("buyNowButton.Text"))
			);
			this.buyNowButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("buyNowButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.buyNowButton, (
				(string)(resources.GetObject("buyNowButton.ToolTip"))
			));
			this.buyNowButton.Visible = (
				(bool)(resources.GetObject("buyNowButton.Visible"))
			);
			this.buyNowButton.Click += new System.EventHandler(this.purchaseButton_Click);
			//
			// 	 eulaButton
			//
			this.eulaButton.AccessibleDescription = (
				(string)(resources.GetObject("eulaButton.AccessibleDescription"))
			);
			this.eulaButton.AccessibleName = (
				(string)(resources.GetObject("eulaButton.AccessibleName"))
			);
			this.eulaButton.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("eulaButton.Anchor"))
			);
			this.eulaButton.BackColor = System.Drawing.SystemColors.Control;
			this.eulaButton.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("eulaButton.BackgroundImage"))
			);
			this.eulaButton.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("eulaButton.Dock"))
			);
			this.eulaButton.Enabled = (
				(bool)(resources.GetObject("eulaButton.Enabled"))
			);
			this.eulaButton.FlatStyle = (
				(System.Windows.Forms.FlatStyle)(resources.GetObject("eulaButton.FlatStyle"))
			);
			this.eulaButton.Font = (
				(System.Drawing.Font)(resources.GetObject("eulaButton.Font"))
			);
			this.eulaButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider.SetHelpKeyword(this.eulaButton, (
				(string)(resources.GetObject("eulaButton.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.eulaButton, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("eulaButton.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.eulaButton, (
				(string)(resources.GetObject("eulaButton.HelpString"))
			));
			this.eulaButton.Image = (
				(System.Drawing.Image)(resources.GetObject("eulaButton.Image"))
			);
			this.eulaButton.ImageAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("eulaButton.ImageAlign"))
			);
			this.eulaButton.ImageIndex = (
				(int)(resources.GetObject("eulaButton.ImageIndex"))
			);
			this.eulaButton.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("eulaButton.ImeMode"))
			);
			this.eulaButton.Location = (
				(System.Drawing.Point)(resources.GetObject("eulaButton.Location"))
			);
			this.eulaButton.Name = "eulaButton";
			this.eulaButton.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("eulaButton.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.eulaButton, (
				(bool)(resources.GetObject("eulaButton.ShowHelp"))
			));
			this.eulaButton.Size = (
				(System.Drawing.Size)(resources.GetObject("eulaButton.Size"))
			);
			this.eulaButton.TabIndex = (
				(int)(resources.GetObject("eulaButton.TabIndex"))
			);
			this.eulaButton.Text = (
				(string)(resources.GetObject("eulaButton.Text"))
			);
			this.eulaButton.TextAlign = (
				(System.Drawing.ContentAlignment)(resources.GetObject("eulaButton.TextAlign"))
			);
			this.toolTip.SetToolTip(this.eulaButton, (
				(string)(resources.GetObject("eulaButton.ToolTip"))
			));
			this.eulaButton.Visible = (
				(bool)(resources.GetObject("eulaButton.Visible"))
			);
			this.eulaButton.Click += new System.EventHandler(this.eulaButton_Click);
			//
			// 	 openFileDialog
			//
			this.openFileDialog.DefaultExt = "puz";
			this.openFileDialog.Filter = (
				(string)(resources.GetObject("openFileDialog.Filter"))
			);
			this.openFileDialog.Title = (
				(string)(resources.GetObject("openFileDialog.Title"))
			);
			//
			// 	 saveFileDialog
			//
			this.saveFileDialog.DefaultExt = "puz";
			this.saveFileDialog.Filter = (
				(string)(resources.GetObject("saveFileDialog.Filter"))
			);
			this.saveFileDialog.Title = (
				(string)(resources.GetObject("saveFileDialog.Title"))
			);
			//
			// 	 statusBar
			//
			this.statusBar.AccessibleDescription = (
				(string)(resources.GetObject("statusBar.AccessibleDescription"))
			);
			this.statusBar.AccessibleName = (
				(string)(resources.GetObject("statusBar.AccessibleName"))
			);
			this.statusBar.Anchor = (
				(System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBar.Anchor"))
			);
			this.statusBar.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("statusBar.BackgroundImage"))
			);
			this.statusBar.Dock = (
				(System.Windows.Forms.DockStyle)(resources.GetObject("statusBar.Dock"))
			);
			this.statusBar.Enabled = (
				(bool)(resources.GetObject("statusBar.Enabled"))
			);
			this.statusBar.Font = (
				(System.Drawing.Font)(resources.GetObject("statusBar.Font"))
			);
			this.helpProvider.SetHelpKeyword(this.statusBar, (
				(string)(resources.GetObject("statusBar.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this.statusBar, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("statusBar.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this.statusBar, (
				(string)(resources.GetObject("statusBar.HelpString"))
			));
			this.statusBar.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("statusBar.ImeMode"))
			);
			this.statusBar.Location = (
				(System.Drawing.Point)(resources.GetObject("statusBar.Location"))
			);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarPanel, this.timerPanel});
			this.statusBar.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("statusBar.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this.statusBar, (
				(bool)(resources.GetObject("statusBar.ShowHelp"))
			));
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = (
				(System.Drawing.Size)(resources.GetObject("statusBar.Size"))
			);
			this.statusBar.TabIndex = (
				(int)(resources.GetObject("statusBar.TabIndex"))
			);
			this.statusBar.Text = (
				(string)(resources.GetObject("statusBar.Text"))
			);
			this.toolTip.SetToolTip(this.statusBar, (
				(string)(resources.GetObject("statusBar.ToolTip"))
			));
			this.statusBar.Visible = (
				(bool)(resources.GetObject("statusBar.Visible"))
			);
			//
			// 	 statusBarPanel
			//
			this.statusBarPanel.Alignment = (
				(System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanel.Alignment"))
			);
			this.statusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel.Icon = (
				(System.Drawing.Icon)(resources.GetObject("statusBarPanel.Icon"))
			);
			this.statusBarPanel.MinWidth = (
				(int)(resources.GetObject("statusBarPanel.MinWidth"))
			);
			this.statusBarPanel.Text = (
				(string)(resources.GetObject("statusBarPanel.Text"))
			);
			this.statusBarPanel.ToolTipText = (
				(string)(resources.GetObject("statusBarPanel.ToolTipText"))
			);
			this.statusBarPanel.Width = (
				(int)(resources.GetObject("statusBarPanel.Width"))
			);
			//
			// 	 timerPanel
			//
			this.timerPanel.Alignment = (
				(System.Windows.Forms.HorizontalAlignment)(resources.GetObject("timerPanel.Alignment"))
			);
			this.timerPanel.Icon = (
				(System.Drawing.Icon)(resources.GetObject("timerPanel.Icon"))
			);
			this.timerPanel.MinWidth = (
				(int)(resources.GetObject("timerPanel.MinWidth"))
			);
			this.timerPanel.Text = (
				(string)(resources.GetObject("timerPanel.Text"))
			);
			this.timerPanel.ToolTipText = (
				(string)(resources.GetObject("timerPanel.ToolTipText"))
			);
			this.timerPanel.Width = (
				(int)(resources.GetObject("timerPanel.Width"))
			);
			//
			// 	 printDocument
			//
			this.printDocument.DocumentName = "Sudoku Puzzle";
			this.printDocument.OriginAtMargins = true;
			this.printDocument.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument_QueryPageSettings);
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			//
			// 	 printDialog
			//
			this.printDialog.AllowPrintToFile = false;
			this.printDialog.Document = this.printDocument;
			//
			// 	 timer
			//
			this.timer.Interval = 10000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			//
			// 	 helpProvider
			//
			this.helpProvider.HelpNamespace = (
				(string)(resources.GetObject("helpProvider.HelpNamespace"))
			);
			//
			// 	 propGridTimer
			//
			this.propGridTimer.Interval = 1000;
			this.propGridTimer.Tick += new System.EventHandler(this.propGridTimer_Tick);
			//
			// 	 toolTip
			//
			this.toolTip.ShowAlways = true;
			//
			// 	 MainForm
			//
			this.AccessibleDescription = (
				(string)(resources.GetObject("$this.AccessibleDescription"))
			);
			this.AccessibleName = (
				(string)(resources.GetObject("$this.AccessibleName"))
			);
			this.AutoScaleBaseSize = (
				(System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize"))
			);
			this.AutoScroll = (
				(bool)(resources.GetObject("$this.AutoScroll"))
			);
			this.AutoScrollMargin = (
				(System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin"))
			);
			this.AutoScrollMinSize = (
				(System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize"))
			);
			this.BackgroundImage = (
				(System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"))
			);
			this.ClientSize = (
				(System.Drawing.Size)(resources.GetObject("$this.ClientSize"))
			);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.toolBar);
			this.Enabled = (
				(bool)(resources.GetObject("$this.Enabled"))
			);
			this.Font = (
				(System.Drawing.Font)(resources.GetObject("$this.Font"))
			);
			this.helpProvider.SetHelpKeyword(this, (
				(string)(resources.GetObject("$this.HelpKeyword"))
			));
			this.helpProvider.SetHelpNavigator(this, (
				(System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))
			));
			this.helpProvider.SetHelpString(this, (
				(string)(resources.GetObject("$this.HelpString"))
			));
			this.Icon = (
				(System.Drawing.Icon)(resources.GetObject("$this.Icon"))
			);
			this.ImeMode = (
				(System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode"))
			);
			this.Location = (
				(System.Drawing.Point)(resources.GetObject("$this.Location"))
			);
			this.MaximumSize = (
				(System.Drawing.Size)(resources.GetObject("$this.MaximumSize"))
			);
			this.MinimumSize = (
				(System.Drawing.Size)(resources.GetObject("$this.MinimumSize"))
			);
			this.Name = "MainForm";
			this.RightToLeft = (
				(System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft"))
			);
			this.helpProvider.SetShowHelp(this, (
				(bool)(resources.GetObject("$this.ShowHelp"))
			));
			this.StartPosition = (
				(System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition"))
			);
			this.Text = (
				(string)(resources.GetObject("$this.Text"))
			);
			this.toolTip.SetToolTip(this, (
				(string)(resources.GetObject("$this.ToolTip"))
			));
			this.mainPanel.ResumeLayout(false);
			this.gamePanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.controlPanel.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.propPage.ResumeLayout(false);
			this.statusGroupBox.ResumeLayout(false);
			this.gameGroupBox.ResumeLayout(false);
			this.buttonPanel.ResumeLayout(false);
			this.advancedPanel.ResumeLayout(false);
			this.innerPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.difficultyTrackBar)).EndInit();
			this.comboPanel.ResumeLayout(false);
			this.printPage.ResumeLayout(false);
			this.printPanel.ResumeLayout(false);
			this.printWhatGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.printPuzzlesUpDown)).EndInit();
			this.printDimensionsGroupBox.ResumeLayout(false);
			this.aboutPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timerPanel)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
