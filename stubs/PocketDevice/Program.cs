// Stand-in for the Pocket PC device (Windows CE) that hosts Pocket SuDoku, which cannot be had here.
// It does the host's part and no more: it runs the program's own MainForm, as the program does on the
// device with no settings file yet (numbers, invalid moves shown), in a window with the device's
// 240x320 client area, in the device's system language (a system without one, LANG=C, runs as an
// English device). The program itself still refuses every other system when started on its own.
// Usage: mono PocketDevice.exe
using System;
using System.Drawing;
using System.Globalization;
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

			MainForm form = new MainForm(0, true);
			form.ClientSize = new Size(240, 320);
			Application.Run(form);
		}
	}
}
