/*
 * Modal dialog that builds one Game once it is shown, then closes itself. It passes itself and the
 * settings captured by the constructor to the Game constructor. The cancel button and closing set
 * the public DoCancel flag, which the form never reads itself. Afterwards Game holds the result,
 * or null when construction threw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// ProgressForm generates a new game while it shows the progress.
	/// </summary>
	public class ProgressForm : Form
	{
		private readonly int gameIndex;
		private readonly int gameCount;
		private readonly Type symbolType;
		private readonly int dimensions;
		private readonly Difficulty difficulty;
		private readonly int minSolutions;
		private readonly int maxSolutions;
		private readonly string timeout;
		private readonly Generator generator;
		private readonly bool pureLogic;
		/// <summary>
		/// True only while OnShown creates the game, so OnClosing turns a close during generation
		/// into a cancel.
		/// </summary>
		private bool generating = false;
		public bool DoCancel = false;
		public Game Game = null;
		private Label statusLabel;
		internal ProgressBar progressBar;
		internal CheckBox detailsCheckBox;
		private Button cancelButton;
		internal TextBox detailTextBox;


		/// <summary>
		/// Constructor.
		/// </summary>
		public ProgressForm(int gameIndex, int gameCount, Type symbolType, int dimensions, Difficulty difficulty, int minSolutions, int maxSolutions, string timeout, Generator generator, bool pureLogic)
		{
			this.gameIndex = gameIndex;
			this.gameCount = gameCount;
			this.symbolType = symbolType;
			this.dimensions = dimensions;
			this.difficulty = difficulty;
			this.minSolutions = minSolutions;
			this.maxSolutions = maxSolutions;
			this.timeout = timeout;
			this.generator = generator;
			this.pureLogic = pureLogic;

			InitializeComponent();
		}


		private void InitializeComponent()
		{
			this.statusLabel = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.detailsCheckBox = new System.Windows.Forms.CheckBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.detailTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new System.Drawing.Point( 12, 12 );
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size( 376, 16 );
			this.statusLabel.TabIndex = 0;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point( 12, 34 );
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size( 376, 18 );
			this.progressBar.TabIndex = 1;
			// 
			// detailsCheckBox
			// 
			this.detailsCheckBox.Location = new System.Drawing.Point( 12, 64 );
			this.detailsCheckBox.Name = "detailsCheckBox";
			this.detailsCheckBox.Size = new System.Drawing.Size( 250, 20 );
			this.detailsCheckBox.TabIndex = 2;
			this.detailsCheckBox.Text = MainForm.GetString( "Progress.Details" );
			this.detailsCheckBox.CheckedChanged += new System.EventHandler( this.detailsCheckBox_CheckedChanged );
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point( 313, 62 );
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size( 75, 23 );
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = MainForm.GetString( "Progress.Cancel" );
			this.cancelButton.Click += new System.EventHandler( this.cancelButton_Click );
			// 
			// detailTextBox
			// 
			this.detailTextBox.Font = new System.Drawing.Font( FontFamily.GenericMonospace, 8.25F );
			this.detailTextBox.Location = new System.Drawing.Point( 12, 96 );
			this.detailTextBox.Multiline = true;
			this.detailTextBox.Name = "detailTextBox";
			this.detailTextBox.ReadOnly = true;
			this.detailTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.detailTextBox.Size = new System.Drawing.Size( 376, 232 );
			this.detailTextBox.TabIndex = 4;
			this.detailTextBox.Visible = false;
			this.detailTextBox.WordWrap = false;
			// 
			// ProgressForm
			// 
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size( 400, 96 );
			this.Controls.Add( this.detailTextBox );
			this.Controls.Add( this.cancelButton );
			this.Controls.Add( this.detailsCheckBox );
			this.Controls.Add( this.progressBar );
			this.Controls.Add( this.statusLabel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = MainForm.GetString( "Progress.Title" );
			this.ResumeLayout( false );
		}


		private void cancelButton_Click(object sender, EventArgs e)
		{
			DoCancel = true;
			cancelButton.Enabled = false;
		}


		private void detailsCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			detailTextBox.Visible = detailsCheckBox.Checked;
			// The expanded height is the text box bottom plus its left margin, 96 + 232 + 12 =
			// 340; collapsed, the form cuts off at its top, 96.
			ClientSize = new Size(ClientSize.Width, (detailsCheckBox.Checked ? detailTextBox.Bottom + detailTextBox.Left : detailTextBox.Top));
		}


		/// <summary>
		/// closing the dialog while it generates cancels the generation.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			// OR keeps an earlier cancel; a close after generation leaves the flag as it was.
			DoCancel |= generating;
			base.OnClosing(e);
		}


		/// <summary>
		/// generates the game once the dialog is shown, then closes it.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			try
			{
				generating = true;
				// DoEvents lets the dialog paint before the blocking constructor call below.
				Application.DoEvents();

				Game = new Game(gameIndex, gameCount, this, symbolType, dimensions, difficulty, pureLogic, false, null, null, null, minSolutions, maxSolutions, timeout, generator, TimeSpan.Zero);
			}
			catch (Exception exception)
			{
				MainForm.HandleException(this, exception);
			}
			finally
			{
				generating = false;
				// Runs on success and on failure; generating is reset first, so this Close does
				// not count as a cancel.
				Close();
			}
		}


		/// <summary>
		/// The current status of the generation.
		/// </summary>
		public string Status
		{
			get
			{
				return statusLabel.Text;
			}
			set
			{
				statusLabel.Text = value;
				// Update repaints the label at once instead of waiting for the next paint message.
				statusLabel.Update();
			}
		}
	}
}
