/*
 * Dialog that mails the current puzzle with its picture through a web service client, or
 * recommends the game when no game is given. The constructor picks the title and the default
 * message by whether game is null. sendButton_Click runs Send under a wait cursor and closes with
 * OK on success. It passes any exception, including the WarningException for an address that fails
 * the pattern, to MainForm.HandleException.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using tortera.Games.SuDokuPro.MailerService;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// Mails the current puzzle (its picture attached) or, without a game, a recommendation of the game.
	/// </summary>
	public class MailForm : System.Windows.Forms.Form
	{
		#region designer

		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.Label fromLabel;
		private System.Windows.Forms.TextBox fromTextBox;
		private System.Windows.Forms.Label toLabel;
		private System.Windows.Forms.TextBox toTextBox;
		private System.Windows.Forms.Label messageLabel;
		private System.Windows.Forms.TextBox messageTextBox;
		private System.Windows.Forms.Button sendButton;
		private System.Windows.Forms.Button cancelButton;

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.nameLabel = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.fromLabel = new System.Windows.Forms.Label();
			this.fromTextBox = new System.Windows.Forms.TextBox();
			this.toLabel = new System.Windows.Forms.Label();
			this.toTextBox = new System.Windows.Forms.TextBox();
			this.messageLabel = new System.Windows.Forms.Label();
			this.messageTextBox = new System.Windows.Forms.TextBox();
			this.sendButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new System.Drawing.Point(12, 15);
			this.nameLabel.Size = new System.Drawing.Size(170, 16);
			// 
			// nameTextBox
			// 
			this.nameTextBox.Location = new System.Drawing.Point(186, 12);
			this.nameTextBox.Size = new System.Drawing.Size(222, 20);
			this.nameTextBox.TabIndex = 0;
			// 
			// fromLabel
			// 
			this.fromLabel.Location = new System.Drawing.Point(12, 43);
			this.fromLabel.Size = new System.Drawing.Size(170, 16);
			// 
			// fromTextBox
			// 
			this.fromTextBox.Location = new System.Drawing.Point(186, 40);
			this.fromTextBox.Size = new System.Drawing.Size(222, 20);
			this.fromTextBox.TabIndex = 1;
			// 
			// toLabel
			// 
			this.toLabel.Location = new System.Drawing.Point(12, 71);
			this.toLabel.Size = new System.Drawing.Size(170, 16);
			// 
			// toTextBox
			// 
			this.toTextBox.Location = new System.Drawing.Point(186, 68);
			this.toTextBox.Size = new System.Drawing.Size(222, 20);
			this.toTextBox.TabIndex = 2;
			// 
			// messageLabel
			// 
			this.messageLabel.Location = new System.Drawing.Point(12, 100);
			this.messageLabel.Size = new System.Drawing.Size(396, 16);
			// 
			// messageTextBox
			// 
			this.messageTextBox.AcceptsReturn = true;
			this.messageTextBox.Location = new System.Drawing.Point(12, 120);
			this.messageTextBox.Multiline = true;
			this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.messageTextBox.Size = new System.Drawing.Size(396, 120);
			this.messageTextBox.TabIndex = 3;
			// 
			// sendButton
			// 
			this.sendButton.Location = new System.Drawing.Point(222, 252);
			this.sendButton.Size = new System.Drawing.Size(90, 24);
			this.sendButton.TabIndex = 4;
			this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(318, 252);
			this.cancelButton.Size = new System.Drawing.Size(90, 24);
			this.cancelButton.TabIndex = 5;
			// 
			// MailForm
			// 
			this.AcceptButton = this.sendButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(420, 288);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.nameLabel, this.nameTextBox, this.fromLabel, this.fromTextBox, this.toLabel, this.toTextBox,
																		  this.messageLabel, this.messageTextBox, this.sendButton, this.cancelButton});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion

		#endregion

		private static readonly Regex address = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

		private readonly GameControl gameControl;
		private readonly Game game;

		#region MailForm

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gameControl">the control that draws the puzzle's picture</param>
		/// <param name="game">the puzzle to mail, null to recommend the game</param>
		public MailForm(GameControl gameControl, Game game)
		{
			this.gameControl = gameControl;
			this.game = game;

			InitializeComponent();

			this.Text = MainForm.GetString(game != null ? "MailTitle" : "RecommendTitle");
			this.nameLabel.Text = MainForm.GetString("MailName");
			this.fromLabel.Text = MainForm.GetString("MailFrom");
			this.toLabel.Text = MainForm.GetString("MailTo");
			this.messageLabel.Text = MainForm.GetString("MailMessage");
			this.messageTextBox.Text = MainForm.GetString(game != null ? "MailPuzzle" : "MailRecommend", MainForm.APP_NAME, MainForm.MainUrl);
			this.sendButton.Text = MainForm.GetString("MailSend");
			this.cancelButton.Text = MainForm.GetString("MailCancel");
		}
		#endregion

		#region CheckAddress

		private void CheckAddress(TextBox textBox)
		{
			if (!address.IsMatch(textBox.Text))
			{
				// Focus moves to the bad field before throwing, so that field is active once the
				// exception has been handled.
				this.ActiveControl = textBox;
				throw new WarningException(MainForm.GetString("MailInvalidAddress"));
			}
		}
		#endregion

		#region Send

		/// <summary>
		/// Sends the mail through the shop's web service; a missing or malformed address throws a WarningException first.
		/// </summary>
		internal void Send()
		{
			byte[] picture = null;

			// Both addresses are checked before any file work, so a bad address creates no
			// temporary file.
			CheckAddress(this.fromTextBox);
			CheckAddress(this.toTextBox);

			#region picture of the puzzle

			if (this.game != null)
			{
				// GetTempFileName creates an empty file; the finally deletes it whether saving or
				// reading succeeds or throws.
				string file = Path.GetTempFileName();

				try
				{
					using (SaveFileDialog dialog = new SaveFileDialog())
					{
						dialog.FileName = file;
						dialog.FilterIndex = 3;

						// SaveImage receives the target file and filter index through the dialog's
						// properties.
						this.gameControl.SaveImage(dialog);
					}

					// The picture goes to the service as raw bytes; without a game it stays null.
					picture = File.ReadAllBytes(file);
				}
				finally
				{
					File.Delete(file);
				}
			}
			#endregion

			// The using disposes the service client even when SendMail throws.
			using (Mailer mailer = new Mailer())
			{
				mailer.Url = "http://www.game-shop.example/Mailer.asmx";

				mailer.SendMail(this.nameTextBox.Text, this.fromTextBox.Text, this.toTextBox.Text, this.messageTextBox.Text, picture);
			}
		}
		#endregion

		#region events

		#region sendButton_Click

		private void sendButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Send();

				// Reached only when Send returned without throwing; on a modal dialog this closes
				// it with OK.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception exception)
			{
				MainForm.HandleException(this, exception);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#endregion
	}
}
