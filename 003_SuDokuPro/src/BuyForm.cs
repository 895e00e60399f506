/*
 * Fixed dialog whose constructor fills every text from MainForm's resources once
 * InitializeComponent has created the controls. The buy button, which is also the accept button,
 * calls MainForm.BuyNow and sets no dialog result itself. The close button ends the dialog with
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// The trial version's nag: what the trial limits, when it expires, buy now.
	/// </summary>
	public class BuyForm : System.Windows.Forms.Form
	{
		#region designer

		private System.Windows.Forms.Label productLabel;
		private System.Windows.Forms.Label infoLabel;
		private System.Windows.Forms.Label expiresLabel;
		private System.Windows.Forms.Button buyButton;
		private System.Windows.Forms.Button closeButton;

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.productLabel = new System.Windows.Forms.Label();
			this.infoLabel = new System.Windows.Forms.Label();
			this.expiresLabel = new System.Windows.Forms.Label();
			this.buyButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// productLabel
			// 
			this.productLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.productLabel.Location = new System.Drawing.Point(12, 12);
			this.productLabel.Size = new System.Drawing.Size(396, 24);
			// 
			// infoLabel
			// 
			this.infoLabel.Location = new System.Drawing.Point(12, 44);
			this.infoLabel.Size = new System.Drawing.Size(396, 88);
			// 
			// expiresLabel
			// 
			this.expiresLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.expiresLabel.Location = new System.Drawing.Point(12, 136);
			this.expiresLabel.Size = new System.Drawing.Size(396, 20);
			// 
			// buyButton
			// 
			this.buyButton.Location = new System.Drawing.Point(222, 168);
			this.buyButton.Size = new System.Drawing.Size(90, 24);
			this.buyButton.TabIndex = 0;
			this.buyButton.Click += new System.EventHandler(this.buyButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(318, 168);
			this.closeButton.Size = new System.Drawing.Size(90, 24);
			this.closeButton.TabIndex = 1;
			// 
			// BuyForm
			// 
			this.AcceptButton = this.buyButton;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(420, 204);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.productLabel, this.infoLabel, this.expiresLabel, this.buyButton, this.closeButton});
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

		#region BuyForm

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="expires">the day the trial version expires</param>
		/// <param name="expired">whether that day has passed</param>
		public BuyForm(DateTime expires, bool expired)
		{
			InitializeComponent();

			this.Text = MainForm.GetString("BuyTitle");
			this.productLabel.Text = MainForm.APP_NAME;
			// The info text receives MAX_FEATURE_USE - 1 as its argument, e.g. 3 when that
			// constant is 4.
			this.infoLabel.Text = MainForm.GetString("BuyInfo", MainForm.MAX_FEATURE_USE - 1);
			// Whether the trial has ended picks the resource; both get the date in the current
			// culture's long form.
			this.expiresLabel.Text = MainForm.GetString(expired ? "BuyExpired" : "BuyExpires", expires.ToLongDateString());
			this.buyButton.Text = MainForm.GetString("BuyNow");
			this.closeButton.Text = MainForm.GetString("BuyClose");
		}
		#endregion

		#region events

		#region buyButton_Click

		private void buyButton_Click(object sender, System.EventArgs e)
		{
			MainForm.BuyNow(this);
		}
		#endregion

		#endregion
	}
}
