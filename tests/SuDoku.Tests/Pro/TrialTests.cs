/*
 * Drives the main window of the Pro game through its private handlers to check the trial limits
 * and the shop addresses. Start builds a shown window with a puzzle. Click points one of the
 * window's file dialogs at a file in a fresh temp folder and fires the tool bar handler. Answering
 * runs any handler while a timer closes or accepts the modal windows it opens, collecting the
 * texts of each buy dialog. The tests touch static state of MainForm, the registry and the UI
 * culture, and restore the last two in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using tortera.Games.SuDokuPro;
using tortera.Shared.Win32;
using Xunit;

namespace tortera.Tests.Pro
{
	public class TrialTests
	{
		/// <summary>
		/// Reads a private instance field by reflection. A wrong name makes GetField return null
		/// and so throws a NullReferenceException, and a wrong T throws an InvalidCastException.
		/// </summary>
		internal static T Get<T>(object owner, string name)
		{
			return (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		// the main window, shown, with a new 4×4 puzzle
		internal static MainForm Start()
		{
			MainForm form = new MainForm(false);
			form.Show();
			Get<GameControl>(form, "gameControl").Game = new Game(1, 1, null, typeof(Symbol.Number), 2, Difficulty.Easy, false, false, null, null, null, 1, 1, string.Empty, Generator.Shuffle, TimeSpan.Zero);
			return form;
		}

		// runs a handler of the main window while its modal windows are answered:
		// a buy dialog is noted with its texts and closed, any other window is accepted
		internal static List<string> Answering(MainForm form, string handler, object sender, EventArgs e)
		{
			List<string> nags = new List<string>();
			// A Windows Forms timer ticks through this thread's message loop, which a modal dialog
			// keeps running, so ticks still arrive while Invoke below is blocked in the handler.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 100;
				timer.Tick += delegate
				{
					Form top = null;
					// The last modal form found in OpenForms is taken as the top one. With no
					// modal form open the tick does nothing.
					foreach (Form open in Application.OpenForms)
						if (open.Modal)
							top = open;
					if (top is BuyForm)
					{
						string text = string.Empty;
						// The text of each direct child control goes on its own line, so asserts
						// can search the joined text for a phrase.
						foreach (Control control in top.Controls)
							text += control.Text + "\n";
						nags.Add(text);
						top.Close();
					}
					else if (top != null && top.AcceptButton != null)
						top.AcceptButton.PerformClick();
				};
				timer.Start();
				// The handler is found by name among MainForm's non-public instance methods. The
				// timer is disposed, and so stops, only after the handler returns.
				typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { sender, e });
			}
			return nags;
		}

		// a file in a new folder (a small one for the file dialogs)
		internal static string NewFile(string extension)
		{
			// A random folder name gives each call its own empty folder, which the test can later
			// remove with Directory.Delete once the file is gone.
			return Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "puzzle" + extension);
		}

		// a button of the main tool bar clicked, its file dialog answered with the file
		internal static List<string> Click(MainForm form, string button, string file, int filterIndex)
		{
			// With a null file the dialogs keep their current settings.
			if (file != null)
			{
				// Only openButton uses the open dialog; every other button name gets the save
				// dialog.
				FileDialog dialog = Get<FileDialog>(form, button == "openButton" ? "openFileDialog" : "saveFileDialog");
				dialog.InitialDirectory = Path.GetDirectoryName(file);
				dialog.FileName = file;
				// FilterIndex counts from 1, so 1 picks the first filter of the dialog.
				dialog.FilterIndex = filterIndex;
			}
			// The event args carry the button looked up by its field name, the same way the tool
			// bar hands the clicked button to its handler.
			return Answering(form, "toolBar_ButtonClick", Get<ToolBar>(form, "toolBar"), new ToolBarButtonClickEventArgs(Get<ToolBarButton>(form, button)));
		}

		[Fact]
		public void SixthSaveAndWhyBuyBringTheBuyDialogWithTheExpiryDate()
		{
			string file = NewFile(".puz");
			using (MainForm form = Start())
			{
				// the fifth save saves, the sixth does not
				MainForm.SaveCount = 4;
				// An empty list means no buy dialog appeared during the save.
				Assert.Empty(Click(form, "saveButton", file, 1));
				Assert.True(File.Exists(file));
				// The file is removed so the next check can tell whether the following save wrote
				// anything.
				File.Delete(file);

				List<string> nags = Click(form, "saveButton", file, 1);
				Assert.False(File.Exists(file));

				// The why-buy item reaches the shared handler funStuffItem_Click as its sender.
				nags.AddRange(Answering(form, "funStuffItem_Click", Get<MenuItem>(form, "funWhyItem"), EventArgs.Empty));
				// The folder is removed before the asserts so a failing assert does not leave it
				// behind; it is empty because the file was deleted and the refused save wrote
				// nothing.
				Directory.Delete(Path.GetDirectoryName(file));
				// One nag comes from the refused save and one from the why-buy item. Each must
				// contain the expiry date in the current culture's long date format.
				Assert.Equal(2, nags.Count);
				foreach (string nag in nags)
					Assert.Contains(new DateTime(2008, 3, 21).ToLongDateString(), nag);
				form.Close();
			}
		}

		[Fact]
		public void GetUrlNamesTheShopPageWithTheAffiliate()
		{
			Assert.Equal("http://www.game-shop.example/get.purchase.html", MainForm.BuyUrl);

			// The affiliate value changes the address, and it is cleared in finally so other tests
			// see none.
			RegistryUtil.SetValue("AffInfo", "4711");
			try
			{
				Assert.Equal("http://www.game-shop.example/s,4711.index.html", MainForm.MainUrl);
			}
			finally
			{
				// Writing null removes the value; the cast selects the string overload.
				RegistryUtil.SetValue("AffInfo", (string) null);
			}

			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			// Under a Spanish UI culture, with no affiliate value in the registry, the affiliate
			// part of the address depends on the culture.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
			try
			{
				Assert.Equal("http://www.game-shop.example/s,AFFILIATE_ID_ES.mobile.html", MainForm.GetUrl("mobile"));
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = culture;
			}
		}
	}
}
