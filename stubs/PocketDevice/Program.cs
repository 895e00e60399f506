// Stand-in for the Pocket PC device (Windows CE) that hosts Pocket SuDoku, which cannot be had here.
// It does the host's part and no more: it reports the system as Windows CE and starts the program's own
// Main, which reads the settings file `\sudoku.pro` (last symbol set, invalid moves, language) and opens
// the window; the window then gets the device's 240x320 client area. A system without a language
// (LANG=C) runs as an English device. The program itself still refuses every other system when
// started on its own.
// Usage: mono PocketDevice.exe
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using tortera.Games.SuDoku.Mobile;

namespace tortera.Stubs
{
	public static class PocketDevice
	{
		[STAThread]
		public static void Main()
		{
			if (CultureInfo.CurrentUICulture.Name.Length == 0)
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

			// Mono keeps Environment.OSVersion in this field, and its Windows Forms picks the driver from
			// the platform when it first starts: adding an Idle handler brings the X11 driver up first
			FieldInfo os = typeof(Environment).GetField("os", BindingFlags.Static | BindingFlags.NonPublic);
			EventHandler idle = null;
			idle = delegate
			{
				Application.Idle -= idle;
				os.SetValue(null, null);
				foreach (Form form in Application.OpenForms)
				{
					form.ClientSize = new Size(240, 320);
					form.Invalidate(true);
				}
			};
			Application.Idle += idle;

			os.SetValue(null, new OperatingSystem(PlatformID.WinCE, new Version(5, 0)));
			typeof(MainForm).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
		}
	}
}
