/*
 * Checks the mail form and the web service behind it. Send fills the private name, from and to
 * boxes, calls the private Send method, and rethrows the real exception out of reflection's
 * wrapper. One test expects bad addresses to be refused with a WarningException before any request
 * is made. The other test routes the service through a local MailerStub used as proxy, then reads
 * the mail and picture written to an outbox folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using tortera.Games.SuDokuPro;
using tortera.Games.SuDokuPro.MailerService;
using tortera.Stubs;
using Xunit;

namespace tortera.Tests.Pro
{
	public class MailTests
	{
		static void Send(MailForm form, string from, string to)
		{
			string[] texts = { "nameTextBox", "Ann", "fromTextBox", from, "toTextBox", to };
			for (int i = 0; i < texts.Length; i += 2)
				((TextBox) typeof(MailForm).GetField(texts[i], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = texts[i + 1];
			try
			{
				typeof(MailForm).GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
			}
			catch (TargetInvocationException e)
			{
				// Capture keeps the inner exception's type and stack, so Assert.Throws sees
				// WarningException rather than TargetInvocationException.
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		[Fact]
		public void BadAddressIsRefusedBeforeSending()
		{
			// nothing answers for the shop here: a refusal is a WarningException, not a failed request
			using (MailForm form = new MailForm(null, null))
			{
				// The three bad cases are no sender, no @ in the address, and no dot after the @.
				Assert.Throws<WarningException>(() => Send(form, "", "bob@example.org"));
				Assert.Throws<WarningException>(() => Send(form, "ann@example.org", "bob.example.org"));
				Assert.Throws<WarningException>(() => Send(form, "ann@example.org", "bob@example"));
			}
		}

		[Fact]
		public void VersionAndMailWithThePuzzleGoThroughTheShopService()
		{
			string outbox = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			// The default proxy is process-wide, so it is kept here and restored in finally.
			IWebProxy proxy = WebRequest.DefaultWebProxy;

			using (MailerStub stub = new MailerStub(0, "2.5.0.0", outbox))
			using (GameControl control = new GameControl())
			{
				control.Size = new Size(200, 200);
				control.Game = new Game(1, 1, null, typeof(Symbol.Number), 3, Difficulty.Easy, false, true, null, null, null, 1, 1, string.Empty, Generator.Shuffle, TimeSpan.Zero);

				// the shop's address, reached through the stand-in as proxy (as http_proxy does for the program)
				WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + stub.Port);
				try
				{
					using (Mailer mailer = new Mailer())
						Assert.Equal("2.5.0.0", mailer.GetVersion());

					using (MailForm form = new MailForm(control, control.Game))
						Send(form, "ann@example.org", "bob@example.org");
				}
				finally
				{
					WebRequest.DefaultWebProxy = proxy;
				}
			}

			// The mail text starts with its headers and names the PNG it sent, and that picture is
			// 200×200 like the control.
			string mail = File.ReadAllText(Path.Combine(outbox, "mail-1.txt"));
			using (Image picture = Image.FromFile(Path.Combine(outbox, "mail-1.png")))
				Assert.Equal(new Size(200, 200), picture.Size);
			Directory.Delete(outbox, true);
			Assert.StartsWith("From: Ann <ann@example.org>\r\nTo: bob@example.org\r\nAttachment: mail-1.png", mail);
			Assert.Contains(MainForm.APP_NAME, mail);
		}
	}
}
