/*
 * Checks that settings and an unfinished game survive closing the main form and starting a new
 * one. Each test runs forms one after another: the first changes its state and closes, which is
 * when that state is stored. The next form, shown by Start so that its load handler runs, is then
 * checked for what came back. The tests share the MainForm collection, so xUnit runs them one at a
 * time with the other tests in that collection, since all of them use the stored state.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using tortera.Games.SuDokuPro;
using Xunit;

namespace tortera.Tests.Pro
{
	[Collection("MainForm")]
	public class StartTests
	{
		static T Get<T>(MainForm form, string name)
		{
			// Reads a private field of the form by name; a wrong name makes GetField return null
			// and the call fail with NullReferenceException.
			return (T) typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		static MainForm Start()
		{
			MainForm form = new MainForm(false);
			// Show raises Load, so the stored settings are read before the test looks at them.
			form.Show();
			return form;
		}

		[Fact]
		public void OnLoadBringsBackTheSettingsOnClosedStored()
		{
			Font font = new Font(FontFamily.GenericSerif, 14f, FontStyle.Italic);
			using (MainForm form = Start())
			{
				// With no game, this close stores the settings without an unfinished game.
				Get<GameControl>(form, "gameControl").Game = null;
				Get<ComboBox>(form, "symbolComboBox").SelectedIndex = 2;
				Get<ComboBox>(form, "modeComboBox").SelectedIndex = 2;
				form.Complexity = 4;
				form.Difficulty = Difficulty.Hard;
				Get<GameControl>(form, "gameControl").Font = font;
				Get<GameControl>(form, "gameControl").ForeColor = Color.Blue;
				Get<MenuItem>(form, "configGuideItem").Checked = false;
				Get<MenuItem>(form, "configInvalidItem").Checked = true;
				Get<MenuItem>(form, "configAutoFontItem").Checked = false;
				Get<RadioButton>(form, "printLandscapeRadioButton").Checked = true;
				Get<CheckBox>(form, "printBlackWhiteCheckBox").Checked = false;
				Get<CheckBox>(form, "printMovesCheckBox").Checked = true;
				Get<CheckBox>(form, "instructCheckBox").Checked = false;
				Get<SaveFileDialog>(form, "saveFileDialog").FilterIndex = 3;
				Get<Panel>(form, "controlPanel").Width = 300;
				form.Size = new Size(900, 700);
				form.Close();
			}

			using (MainForm form = Start())
			{
				GameControl gameControl = Get<GameControl>(form, "gameControl");
				Assert.True(Get<bool>(form, "loaded"));
				Assert.Equal(typeof(Symbol.Hybrid), form.SelectedType);
				Assert.Equal(2, Get<ComboBox>(form, "modeComboBox").SelectedIndex);
				Assert.Equal(4, form.Complexity);
				Assert.Equal(Difficulty.Hard, form.Difficulty);
				// Fonts and colours are compared by their parts, because a restored Color.Blue is
				// a plain ARGB value and would not equal the named colour.
				Assert.Equal(new object[] { font.Name, font.Size, font.Style }, new object[] { gameControl.Font.Name, gameControl.Font.Size, gameControl.Font.Style });
				Assert.Equal(Color.Blue.ToArgb(), gameControl.ForeColor.ToArgb());
				// Each setting is checked both on the control and on its menu item.
				Assert.False(gameControl.ShadedGuiders || Get<MenuItem>(form, "configGuideItem").Checked);
				Assert.True(gameControl.HideInvalidChoices && Get<MenuItem>(form, "configInvalidItem").Checked);
				Assert.False(gameControl.AutoFontSize || Get<MenuItem>(form, "configAutoFontItem").Checked);
				Assert.True(Get<RadioButton>(form, "printLandscapeRadioButton").Checked);
				Assert.False(Get<RadioButton>(form, "printPortraitRadioButton").Checked);
				Assert.False(Get<CheckBox>(form, "printBlackWhiteCheckBox").Checked);
				Assert.True(Get<CheckBox>(form, "printMovesCheckBox").Checked);
				Assert.False(gameControl.ShowInstructions);
				Assert.Equal(3, Get<SaveFileDialog>(form, "saveFileDialog").FilterIndex);
				Assert.Equal(300, Get<Panel>(form, "controlPanel").Width);
				Assert.Equal(new Size(900, 700), form.Size);
				// Index 2 restores as Symbol.Hybrid, one of three symbol choices.
				Assert.Equal(3, Get<ComboBox>(form, "symbolComboBox").Items.Count);
				Assert.Equal(MainForm.ToolIcons.Length, Get<ImageList>(form, "imageList").Images.Count);
				form.Close();
			}
		}

		[Fact]
		public void OnLoadBringsBackTheUnfinishedGameWithItsTime()
		{
			string user;
			using (MainForm form = Start())
			{
				GameControl gameControl = Get<GameControl>(form, "gameControl");
				// A 4×4 game with five minutes already spent. The loop fills the first empty cell
				// from the first solution, so the stored board differs from a fresh one.
				gameControl.Game = new Game(1, 1, null, typeof(Symbol.Number), 2, Difficulty.Easy, false, false, null, null, null, 0, 1, string.Empty, Generator.Shuffle, TimeSpan.FromMinutes(5));
				int i = 0;
				while (gameControl.Game.User[i % 4, i / 4] != null)
					i++;
				gameControl.MakeMove(i % 4, i / 4, ((Symbol[,]) gameControl.Game.AllSolutions[0])[i % 4, i / 4]);
				user = Symbol.ToString(2, gameControl.Game.User);
				form.Close();
			}

			using (MainForm form = Start())
			{
				GameControl gameControl = Get<GameControl>(form, "gameControl");
				Assert.NotNull(gameControl.Game);
				Assert.Equal(user, Symbol.ToString(2, gameControl.Game.User));
				// Only a lower bound is checked, since the restored time may exceed five minutes.
				Assert.True(gameControl.TimeTaken >= TimeSpan.FromMinutes(5));
				// While a restored game is loaded, the mode choice is disabled.
				Assert.False(Get<ComboBox>(form, "modeComboBox").Enabled);

				// Closing with no game leaves nothing stored, as the third start shows.
				gameControl.Game = null;
				form.Close();
			}

			using (MainForm form = Start())
			{
				Assert.Null(Get<GameControl>(form, "gameControl").Game);
				form.Close();
			}
		}
	}
}
