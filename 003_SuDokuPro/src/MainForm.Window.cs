/*
 * Implements the main game window's behaviour: toolbar and hotkey commands, symbol-set and
 * board-size selection, and saving and restoring both settings and an unfinished game.
 * toolBar_ButtonClick is the central dispatcher, and ProcessCmdKey routes keyboard shortcuts
 * through it with synthesized button events. OnLoad restores state in reverse of how OnClosed
 * writes it. Both use RegistryUtil keys for settings and a binary "rec" file in the user's
 * application data folder for a game left unsolved. The static counters are shared across all
 * instances, and two of them cap how many solves and saves are allowed before a TrialException is
 * thrown.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using tortera.Shared;
using System.Runtime.Serialization.Formatters.Binary;
using tortera.Shared.Security;
using tortera.Shared.Win32;
using System.Diagnostics;

#pragma warning disable 169

namespace tortera.Games.SuDokuPro
{
    /// <summary>
    /// Main window of the puzzle game.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        // Security
        internal volatile static bool restart = false;

        /// <summary>
        /// Image keys that OnLoad registers in imageList, each paired with a blank 16×16 bitmap.
        /// </summary>
        public readonly static string[] ToolIcons =
            new string[] {
                "forward", "down",  "up",  "reload",  "jabber_protocol", "undo",  "redo",  "package",  "button_ok",  "help",
                "yast_route",  "highlight",  "zoom",  "page",  "close",  "hint",  "edit",  "pause"
            };

        //Workflow related issues
        public static bool IsBarheber = false;
        public static int LoadCount = 0;
        /// <summary>
        /// These counters are static, so they accumulate across every MainForm instance. In this
        /// file SolveCount and SaveCount are raised by toolBar_ButtonClick.
        /// </summary>
        public static int HintCount = 0, RedoCount = 0, SaveCount = 0, SolveCount = 0, StepCount = 0, UndoCount = 0;

        /// <summary>
        /// True when the platform is not Win32NT or the OS version is below 5.1.
        /// </summary>
        public static readonly bool OldWindows = Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version < new Version(5, 1);

        private void symbolComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Falls back to null when nothing valid is selected, so SymbolProvider.Get receives a
            // null type in that case.
            tortera.Shared.ListItem listItem = symbolComboBox.SelectedIndex >= 0 && symbolComboBox.SelectedIndex < symbolComboBox.Items.Count ? symbolComboBox.Items[symbolComboBox.SelectedIndex] as tortera.Shared.ListItem : null;
            
            Type symbolType = listItem == null ? null : listItem.Item as Type;
            
            SymbolProvider = SymbolProvider.Get(symbolType);

            // The board-size list is rebuilt only while no game is loaded, so a running game's
            // dimensions list is left untouched.
            if (gameControl.Game == null)
            {
                // The old index is captured before Clear, so the user's size choice survives the
                // rebuild when the new provider still offers it.
                int index = dimensionsComboBox.SelectedIndex;

                dimensionsComboBox.Items.Clear();
                // Each entry is labelled with the box size and the full grid side. For i = 3 the
                // label reads "[3] - 9×9". The list starts at 2, which is the offset the
                // Complexity property relies on.
                for (int i = 2; i <= SymbolProvider.MaximumDimension; ++i)
                    dimensionsComboBox.Items.Add(string.Format("[{0}] - {1}×{1}", i, i * i));

                // Keeps the previous index if it is still in range, otherwise selects the first
                // size. A provider whose maximum is below 2 leaves the list empty and selects
                // nothing.
                if (dimensionsComboBox.Items.Count > 0)
                    dimensionsComboBox.SelectedIndex = index >= 0 && index < dimensionsComboBox.Items.Count ? index : 0;
            }
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            // If IsAssemblySecure returns false for token, the running process is killed. Any
            // exception raised by the check is swallowed, so the timer keeps ticking.
            try {
                /* check if still secure */
                if (!SecurityUtil.IsAssemblySecure(token))
                    Process.GetCurrentProcess().Kill();
            }

            catch { }
        }

        private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            try
            {
                if (e.Button == newButton)
                {
                    // Clearing Game returns the window to setup state. Re-running the mode handler
                    // then reapplies mode-dependent controls.
                    statusBarPanel.Text = GetString("Start");
                    gameControl.Game = null;
                    modeComboBox_SelectedIndexChanged(modeComboBox, EventArgs.Empty);
                }
                else if (e.Button == solveButton && gameControl.Game != null && !SharedUtil.IsEmpty(gameControl.Game.AllSolutions))
                {
                    // The counter is raised before the test, so solves 1 to 5 pass and the sixth
                    // throws. The catch below passes the exception to HandleException.
                    if (++SolveCount >= 6)
                        throw new TrialException();

                    // Shows the first entry of AllSolutions. The solve button is disabled
                    // afterwards so it cannot be pressed again for this game.
                    gameControl.Solution = gameControl.Game.AllSolutions[0] as Symbol[,];
                    solveButton.Enabled = false;
                }
                else if (e.Button == cheatButton)
                    gameControl.Cheat();

                else if (e.Button == hintButton)
                    gameControl.Hint();

                else if (e.Button == highlightButton)
                    highlightMenu.Show(gameToolBar, new Point(highlightButton.Rectangle.Left, highlightButton.Rectangle.Top + highlightButton.Rectangle.Height));

                else if (e.Button == undoButton)
                    gameControl.Undo();

                else if (e.Button == redoButton)
                    gameControl.Redo();

                else if (e.Button == openButton && openFileDialog.ShowDialog(this) == DialogResult.OK)
                    using (Stream stream = File.OpenRead(openFileDialog.FileName))
                        gameControl.Game = new XmlSerializer(typeof(Game), new Type[] { SymbolProvider.SymbolType }).Deserialize(stream) as Game;

                else if (e.Button == saveButton && saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Same limit as solving: the sixth save attempt throws before any dialog or
                    // file write takes effect.
                    if (++SaveCount >= 6)
                        throw new TrialException();

                    bool serializeUser;
                    // If the user grid equals the template, no moves are saved and no prompt
                    // appears. Otherwise a Yes/No box decides whether the moves are kept with the
                    // puzzle.
                    gameControl.Game.SerializeUser = serializeUser = Symbol.Equals(gameControl.Game.Dimensions, gameControl.Game.Template, gameControl.Game.User) ? false : MessageBox.Show(this, GetString("SerializeUser", gameControl.Game.Dimensions * gameControl.Game.Dimensions, saveFileDialog.FileName), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    // Elapsed time is stored only together with the user's moves, so reopening a
                    // template alone starts the clock at zero.
                    gameControl.Game.PrevTime = serializeUser ? gameControl.TimeTaken : TimeSpan.Zero;

                    // FileDialog filter indexes are 1-based. Index 2 or 3 renders an image through
                    // SaveImage, and any other index writes XML. The extra type passed to
                    // XmlSerializer lets it handle the provider's concrete symbol type.
                    if (saveFileDialog.FilterIndex < 2 || saveFileDialog.FilterIndex > 3)
                        using (Stream stream = File.Create(saveFileDialog.FileName))
                            new XmlSerializer(typeof(Game), new Type[] { gameControl.Game.SymbolProvider.SymbolType }).Serialize(stream, gameControl.Game);
                    else
                        gameControl.SaveImage(saveFileDialog);
                }

                else if (e.Button == buyButton)
                    BuyNow(this);

                else if (e.Button == configButton)
                    settingsMenu.Show(toolBar, new Point(configButton.Rectangle.Left, configButton.Rectangle.Top + configButton.Rectangle.Height));

                else if (e.Button == helpButton || e.Button == helpIntroButton)
                    OnHelpRequested(new HelpEventArgs(Cursor.Position));

                else if (e.Button == funStuffButton)
                    funStuffItem_Click(e.Button.Tag, e);

                else if (e.Button == mailButton)
                    using (MailForm dlg = new MailForm(gameControl, gameControl.Game))
                        dlg.ShowDialog(this);

                else if (e.Button == pencilButton)
                    gameControl.PencilMode = e.Button.Pushed;

                else if (e.Button == pauseButton)
                    gameControl.Paused = pauseButton.Pushed;

                else if (e.Button == toolBarButton1)
                {
                    // Batch export: for each of 54 iterations, it writes a puzzle sheet with
                    // instructions (p_i.pdf), then solves the same game and prints it without
                    // instructions (s_i.pdf). Each target path is shown and copied to the
                    // clipboard before its print.
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "puzzles");
                    string file;
                    
                    for (int i = 0; i < 54; ++i)
                    {
                        MessageBox.Show(this, file = Path.Combine(path, "p_" + i + ".pdf"));
                        Clipboard.SetDataObject(file, true);
                        // Calls this handler recursively with a synthesized New click. The later
                        // Solve click goes through the same path, so it also counts toward
                        // SolveCount.
                        toolBar_ButtonClick(sender, new ToolBarButtonClickEventArgs(newButton));
                        goButton_Click(sender, e);
                        instructCheckBox.Checked = true;
                        printButton_Click(sender, e);

                        MessageBox.Show(this, file = Path.Combine(path, "s_" + i + ".pdf"));
                        Clipboard.SetDataObject(file, true);
                        toolBar_ButtonClick(sender, new ToolBarButtonClickEventArgs(solveButton));
                        instructCheckBox.Checked = false;
                        printButton_Click(sender, e);
                    }
                }
            }
            catch (Exception ex) {
                // Any failure in a command, including TrialException, ends up here rather than
                // escaping the event handler.
                HandleException(this, ex);
            }
        }

        /// <summary>
        /// Raises the Activated event. It also forces the form and its
        /// children to be redrawn.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            // Invalidate(true) repaints child controls as well as the form.
            Invalidate(true);
            base.OnActivated(e);
        }

        /// <summary>
        /// Raises the Closed event. It also stores an unfinished game and
        /// the current settings.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Stops the tick-driven check before the form state is torn down.
            timer.Stop();

            try
            {
                // Only an unsolved game is kept. SerializeUser and PrevTime are set first so the
                // saved copy carries the user's moves and lets the clock resume on the next load.
                if (gameControl.Game != null  && !gameControl.Solved)
                {
                    gameControl.Game.SerializeUser = true;
                    gameControl.Game.PrevTime = gameControl.TimeTaken;

                    // The "rec" file written here is the same one OnLoad reads back with
                    // BinaryFormatter.
                    using (Stream stream = File.Create(Path.Combine(Application.UserAppDataPath, "rec")))
                        new BinaryFormatter().Serialize(stream, gameControl.Game);
                }
                else
                    File.Delete(Path.Combine(Application.UserAppDataPath, "rec"));
            }
            catch { }

            // Reached even if writing or deleting "rec" failed, because that block swallows its
            // exceptions.
            RegistryUtil.SetValue("instructCheckBox.Checked", instructCheckBox.Checked);
            RegistryUtil.SetValue("openFileDialog.FilterIndex", openFileDialog.FilterIndex);
            RegistryUtil.SetValue("saveFileDialog.FilterIndex", saveFileDialog.FilterIndex);
            RegistryUtil.SetValue("PrintLandscape", printLandscapeRadioButton.Checked);
            RegistryUtil.SetValue("PrintPortrait", printPortraitRadioButton.Checked);
            RegistryUtil.SetValue("PrintBlackWhite", printBlackWhiteCheckBox.Checked);
            RegistryUtil.SetValue("PrintUser", printMovesCheckBox.Checked);
            RegistryUtil.SetValue("Mode", modeComboBox.SelectedIndex);
            RegistryUtil.SetValue("Font", gameControl.Font);
            RegistryUtil.SetValue("Color", gameControl.ForeColor);
            RegistryUtil.SetValue("Width", controlPanel.Width);
            RegistryUtil.SetValue("Complexity", Complexity);
            RegistryUtil.SetValue("Difficulty", Difficulty);
            RegistryUtil.SetValue("State", WindowState);
            RegistryUtil.SetValue("HideInvalidChoices", configInvalidItem.Checked);
            RegistryUtil.SetValue("AutoFontSize", configAutoFontItem.Checked);
            RegistryUtil.SetValue("ShadedGuiders", configGuideItem.Checked);
            RegistryUtil.SetValue("PlaySounds", configSoundsItem.Checked);
            RegistryUtil.SetValue("SymbolType", symbolComboBox.SelectedIndex);

            // Size and Location are stored only from the normal state, so minimized or maximized
            // bounds never become the restored window frame.
            if (WindowState == FormWindowState.Normal)
            {
                RegistryUtil.SetValue("Size", Size);
                RegistryUtil.SetValue("Location", Location);
            }

            RegistryUtil.SetValue("Culture", cultureName);
            base.OnClosed(e);
        }

        /// <summary>
        /// Raises the Deactivate event. It also forces the form and its
        /// children to be redrawn.
        /// </summary>
        protected override void OnDeactivate(System.EventArgs e)
        {
            Invalidate(true);
            base.OnDeactivate(e);
        }

        /// <summary>
        /// Raises the Load event. It also fills the symbol sets and the images
        /// and brings back the settings and an unfinished game.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Insertion order fixes the indexes stored under "SymbolType": 0 is Number, 1 is
            // Character and 2 is Hybrid.
            symbolComboBox.Items.Add(new ListItem(SymbolProvider.Get(typeof(Symbol.Number)).ToString(), typeof(Symbol.Number)));
            symbolComboBox.Items.Add(new ListItem(SymbolProvider.Get(typeof(Symbol.Character)).ToString(), typeof(Symbol.Character)));
            symbolComboBox.Items.Add(new ListItem(SymbolProvider.Get(typeof(Symbol.Hybrid)).ToString(), typeof(Symbol.Hybrid)));

            // Each ToolIcons key gets its own blank bitmap slot in imageList.
            foreach (string icon in ToolIcons)
                imageList.Images.Add(icon, new Bitmap(16, 16));

            // The symbol type is restored before Complexity because the Complexity setter does
            // nothing while dimensionsComboBox is empty. symbolComboBox_SelectedIndexChanged is
            // what fills that list.
            symbolComboBox.SelectedIndex = (int)RegistryUtil.GetValue("SymbolType", 0);
            modeComboBox.SelectedIndex = (int)RegistryUtil.GetValue("Mode", 1);
            // The current value serves as the default, so a missing registry entry leaves the
            // setting as it is.
            Complexity = (int)RegistryUtil.GetValue("Complexity", Complexity);
            Difficulty = (Difficulty)RegistryUtil.GetValue("Difficulty", Difficulty);
            instructCheckBox.Checked = (bool)RegistryUtil.GetValue("instructCheckBox.Checked", instructCheckBox.Checked);
            openFileDialog.FilterIndex = (int)RegistryUtil.GetValue("openFileDialog.FilterIndex", openFileDialog.FilterIndex);
            saveFileDialog.FilterIndex = (int)RegistryUtil.GetValue("saveFileDialog.FilterIndex", saveFileDialog.FilterIndex);
            printLandscapeRadioButton.Checked = (bool)RegistryUtil.GetValue("PrintLandscape", printLandscapeRadioButton.Checked);
            printPortraitRadioButton.Checked = (bool)RegistryUtil.GetValue("PrintPortrait", printPortraitRadioButton.Checked);
            printBlackWhiteCheckBox.Checked = (bool)RegistryUtil.GetValue("PrintBlackWhite", printBlackWhiteCheckBox.Checked);
            printMovesCheckBox.Checked = (bool)RegistryUtil.GetValue("PrintUser", printMovesCheckBox.Checked);
            gameControl.Font = (Font)RegistryUtil.GetValue("Font", gameControl.Font);
            gameControl.ForeColor = (Color)RegistryUtil.GetValue("Color", gameControl.ForeColor);
            // The chained assignments keep each menu check mark and the matching gameControl
            // option in step.
            gameControl.HideInvalidChoices = configInvalidItem.Checked = (bool)RegistryUtil.GetValue("HideInvalidChoices", configInvalidItem.Checked);
            gameControl.AutoFontSize = configAutoFontItem.Checked = (bool)RegistryUtil.GetValue("AutoFontSize", configAutoFontItem.Checked);
            gameControl.ShadedGuiders = configGuideItem.Checked = (bool)RegistryUtil.GetValue("ShadedGuiders", configGuideItem.Checked);
            configSoundsItem.Checked = (bool)RegistryUtil.GetValue("PlaySounds", configSoundsItem.Checked);
            controlPanel.Width = (int)RegistryUtil.GetValue("Width", controlPanel.Width);
            Size = (Size)RegistryUtil.GetValue("Size", Size);
            Location = (Point)RegistryUtil.GetValue("Location", Location);
            // WindowState is applied after Size and Location, so the normal-state bounds are in
            // place before the window is maximized or minimized.
            WindowState = (FormWindowState)RegistryUtil.GetValue("State", WindowState);

            try
            {
                // A missing or unreadable "rec" file throws, and the empty catch simply starts
                // without a restored game.
                using (Stream stream = File.OpenRead(Path.Combine(Application.UserAppDataPath, "rec")))
                    gameControl.Game = new BinaryFormatter().Deserialize(stream) as Game;
            }
            catch { }

            // Set last, after every restore step above has run.
            loaded = true;
        }

        /// <summary>
        /// Raises the Resize event of the form. If the form is being minimized
        /// the game is paused.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            // Minimizing pauses the game and pushes the pause button to match. Restoring the
            // window does not unpause it.
            if (WindowState == FormWindowState.Minimized)
                pauseButton.Pushed = gameControl.Paused = true;
            Invalidate(true);
            base.OnResize(e);
        }

        // Hotkeys
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Ctrl+N is always consumed. When New is disabled, a game setup is presumably
                // under way, so the key triggers the Go button instead.
                case Keys.Control | Keys.N:
                    if(newButton.Enabled)
                        toolBar_ButtonClick(toolBar, new ToolBarButtonClickEventArgs(newButton));
                    else
                        goButton_Click(goButton, EventArgs.Empty);
                    return true;

                // This and the cases below act only when the matching button is enabled. Otherwise
                // they break to base.ProcessCmdKey, so the key is handled normally.
                case Keys.Control | Keys.O:
                    if (openButton.Enabled)
                    {
                        toolBar_ButtonClick(toolBar, new ToolBarButtonClickEventArgs(openButton));
                        return true;
                    }
                    break;

                case Keys.Control | Keys.S:
                    if (saveButton.Enabled)
                    {
                        toolBar_ButtonClick(toolBar, new ToolBarButtonClickEventArgs(saveButton));
                        return true;
                    }
                    break;

                case Keys.Control | Keys.E:
                    if(mailButton.Enabled)
                    {
                        toolBar_ButtonClick(toolBar, new ToolBarButtonClickEventArgs(mailButton));
                        return true;
                    }
                    break;

                case Keys.Control | Keys.Z:
                    if (undoButton.Enabled)
                    {
                        // Game-related buttons pass gameToolBar as the sender. toolBar_ButtonClick
                        // compares buttons, not senders, so the sender does not affect dispatch.
                        toolBar_ButtonClick(gameToolBar, new ToolBarButtonClickEventArgs(undoButton));
                        return true;
                    }
                    break;

                case Keys.Control | Keys.Y:
                    if (redoButton.Enabled)
                    {
                        toolBar_ButtonClick(gameToolBar, new ToolBarButtonClickEventArgs(redoButton));
                        return true;
                    }
                    break;

                case Keys.Control | Keys.Alt | Keys.S:
                    if (solveButton.Enabled)
                    {
                        toolBar_ButtonClick(gameToolBar, new ToolBarButtonClickEventArgs(solveButton));
                        return true;
                    }
                    break;

                case Keys.Control | Keys.Alt | Keys.C:
                    if (cheatButton.Enabled)
                    {
                        toolBar_ButtonClick(gameToolBar, new ToolBarButtonClickEventArgs(cheatButton));
                        return true;
                    }
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void GeneratePuzzles()
        {
            // Generation runs only if the base folder for the current year already exists. It then
            // creates one folder per month and one subfolder per day.
            string directory, baseDir = Path.Combine(@"C:\Inetpub\wwwroot\galtavio\daily", DateTime.Now.Year.ToString());
            int days, day, filterIndex = saveFileDialog.FilterIndex;
            try
            {
                // Filter index 3 makes SaveImage produce an image file. The caller's original
                // index is saved and restored in finally.
                saveFileDialog.FilterIndex = 3;
                if (Directory.Exists(baseDir))
                {
                    for (int month = 1; month <= 12; ++month)
                    {
                        if (!Directory.Exists(directory = Path.Combine(baseDir, month.ToString())))
                            Directory.CreateDirectory(directory);

                        for (days = DateTime.DaysInMonth(DateTime.Now.Year, month), day = 1; day <= days; ++day)
                        {
                            if (!Directory.Exists(directory = Path.Combine(baseDir + @"\" + month, day.ToString())))
                                Directory.CreateDirectory(directory);

                            // Generates one puzzle per day through ProgressForm, passing the day
                            // number and day count. A cancelled dialog yields a null Game.
                            using(ProgressForm dlg = new ProgressForm(day, days, SelectedType, 3, Difficulty.Easy, 0, 1, string.Empty, Generator.Shuffle, true))
                            {
                                dlg.ShowDialog(this);
                                gameControl.Game = dlg.DoCancel ? null : dlg.Game;
                            }

                            // A null Game stops the day loop here and the month loop at the check
                            // below, ending the whole run.
                            if (gameControl.Game == null)
                                break;

                            // Each day folder receives the puzzle as XML in puzzle.puz and as an
                            // image in puzzle.png.
                            using (Stream stream = File.Create(Path.Combine(directory, "puzzle.puz")))
                                new XmlSerializer(typeof(Game), new Type[] { gameControl.Game.SymbolProvider.SymbolType }).Serialize(stream, gameControl.Game);

                            saveFileDialog.FileName = Path.Combine(directory, "puzzle.png");
                            gameControl.SaveImage(saveFileDialog);
                        }

                        if (gameControl.Game == null)
                            break;
                    }
                }
            } catch {}
            finally
            {
                saveFileDialog.FilterIndex = filterIndex;
            }
        }

        public void RotateItem()
        {
            MenuItem item;
            // Picks random menu entries until it finds a visible one.
            do
                item = funStuffMenu.MenuItems[Rnd.Next(0, funStuffMenu.MenuItems.Count)];
            while (!item.Visible);

            RotateItem(item);
        }

        private void gameControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears DefaultItem on every entry and sets it only on the matching one. The button's Tag
        /// and Text take the passed item even if it is not in the menu, and toolBar_ButtonClick
        /// forwards that Tag to funStuffItem_Click.
        /// </summary>
        public void RotateItem(MenuItem item)
        {
            MenuItem current = null;
            foreach (MenuItem it in funStuffMenu.MenuItems)
            {
                it.DefaultItem = false;
                if (it == item)
                    current = it;
            }

            if (current != null)
                current.DefaultItem = true;

            funStuffButton.Tag = item;
            funStuffButton.Text = item.Text;
        }

        public bool ControlsEnabled
        {
            get
            {
                return modeComboBox.Enabled;
            }
            set
            {
                // The assignment chain sets all five setup controls to value. advancedPanel is
                // shown when the controls are disabled or when mode index 2 is selected. For
                // example, value true with mode 1 hides it, and value false shows it.
                advancedPanel.Visible = !(modeComboBox.Enabled = symbolComboBox.Enabled = dimensionsComboBox.Enabled = difficultyTrackBar.Enabled = goButton.Enabled = value) || modeComboBox.SelectedIndex == 2;
            }
        }

        public int Complexity
        {
            // List index 0 holds size 2, so the property adds 2. With no selection (-1), the
            // getter returns 1.
            get { return dimensionsComboBox.SelectedIndex + 2; }
            set
            {
                // Setting 3 gives index 1, which is "[3] - 9×9". Values outside the list fall back
                // to index 0, and an empty list ignores the set.
                value -= 2;
                
                if(dimensionsComboBox.Items.Count > 0)
                    dimensionsComboBox.SelectedIndex = value >= 0 && value < dimensionsComboBox.Items.Count ? value : 0;
            }
        }

        public bool Expired
        {
            get
            {
                // True when the current time is past expires, or earlier than any of Start,
                // dateTime or last.
                return DateTime.Now.Ticks > expires.Ticks || DateTime.Now.Ticks < Start.Ticks || DateTime.Now.Ticks < dateTime.Ticks || DateTime.Now.Ticks < last.Ticks;
            }
        }
        
        public Type SelectedType
        {
            get
            {
                // Returns null when no item is selected or the selected item carries no Type.
                ListItem item = symbolComboBox.SelectedItem as ListItem;
                return item == null ? null : item.Item as Type;
            }
        }
    }
}
