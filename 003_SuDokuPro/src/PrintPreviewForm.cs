/*
 * Preview window for a PrintDocument, with a tool bar for print, zoom and paging. The constructor
 * takes the document's print controller away and OnClosed puts it back. Application_Idle refreshes
 * the title and the page buttons from the public static PageCount. The print button only sets the
 * result to OK. Zoom menu items map to the zooms array by their index.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// Print preview of the puzzles, page by page.
	/// </summary>
	public class PrintPreviewForm : System.Windows.Forms.Form
	{
		#region static

		/// <summary>
		/// The pages of the document, counted while it is printed.
		/// </summary>
		public static int PageCount = 1;

		/// <summary>
		/// Zoom factors of the zoom menu, 0 for automatic.
		/// </summary>
		private static readonly double[] zooms = new double[] { 0, 0.5, 0.75, 1, 1.5, 2 };

		#endregion

		#region PreviewControl

		/// <summary>
		/// The preview, computed once: new puzzles are generated under the progress dialog
		/// while it is computed, and its paint messages must not start it again.
		/// </summary>
		private class PreviewControl : System.Windows.Forms.PrintPreviewControl
		{
			private bool painting = false;

			protected override void OnPaint(PaintEventArgs e)
			{
				// A paint that arrives during base.OnPaint, e.g. through message pumping while
				// pages are generated, is dropped; the finally clears the flag even if painting
				// throws.
				if (!this.painting)
				{
					this.painting = true;
					try
					{
						base.OnPaint(e);
					}
					finally
					{
						this.painting = false;
					}
				}
			}
		}
		#endregion

		#region designer

		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton printButton;
		private System.Windows.Forms.ToolBarButton zoomButton;
		private System.Windows.Forms.ToolBarButton sep1Button;
		private System.Windows.Forms.ToolBarButton upButton;
		private System.Windows.Forms.ToolBarButton downButton;
		private System.Windows.Forms.ToolBarButton sep2Button;
		private System.Windows.Forms.ToolBarButton closeButton;
		private System.Windows.Forms.ContextMenu zoomMenu;
		private PreviewControl previewControl;
		private PrintController printController;

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.printButton = new System.Windows.Forms.ToolBarButton();
			this.zoomButton = new System.Windows.Forms.ToolBarButton();
			this.sep1Button = new System.Windows.Forms.ToolBarButton();
			this.upButton = new System.Windows.Forms.ToolBarButton();
			this.downButton = new System.Windows.Forms.ToolBarButton();
			this.sep2Button = new System.Windows.Forms.ToolBarButton();
			this.closeButton = new System.Windows.Forms.ToolBarButton();
			this.zoomMenu = new System.Windows.Forms.ContextMenu();
			this.previewControl = new PreviewControl();
			this.SuspendLayout();
			// 
			// toolBar
			// 
			this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.printButton, this.zoomButton, this.sep1Button, this.upButton, this.downButton, this.sep2Button, this.closeButton});
			this.toolBar.DropDownArrows = true;
			this.toolBar.ShowToolTips = true;
			this.toolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// zoomButton
			// 
			this.zoomButton.DropDownMenu = this.zoomMenu;
			this.zoomButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			// 
			// sep1Button, sep2Button
			// 
			this.sep1Button.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.sep2Button.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// previewControl
			// 
			this.previewControl.AutoZoom = true;
			this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.previewControl.UseAntiAlias = true;
			// 
			// PrintPreviewForm
			// 
			this.ClientSize = new System.Drawing.Size(560, 640);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.previewControl, this.toolBar});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion

		#endregion

		#region PrintPreviewForm

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="document">the document to preview</param>
		/// <param name="imageList">the images of the tool bar (MainForm.ToolIcons)</param>
		public PrintPreviewForm(PrintDocument document, ImageList imageList)
		{
			InitializeComponent();

			// tool bar
			this.toolBar.ImageList = imageList;
			// IndexOf gives -1 for a name absent from ToolIcons, which leaves that button without
			// an image.
			this.printButton.ImageIndex = Array.IndexOf(MainForm.ToolIcons, "page");
			this.zoomButton.ImageIndex = Array.IndexOf(MainForm.ToolIcons, "zoom");
			this.upButton.ImageIndex = Array.IndexOf(MainForm.ToolIcons, "up");
			this.downButton.ImageIndex = Array.IndexOf(MainForm.ToolIcons, "down");
			this.closeButton.ImageIndex = Array.IndexOf(MainForm.ToolIcons, "close");
			this.printButton.Text = MainForm.GetString("PreviewPrint");
			this.zoomButton.Text = MainForm.GetString("PreviewZoom");
			this.closeButton.Text = MainForm.GetString("PreviewClose");
			this.upButton.Text = MainForm.GetString("PreviewUp");
			this.downButton.Text = MainForm.GetString("PreviewDown");

			// zoom menu
			EventHandler zoom = new EventHandler(this.zoomItem_Click);
			// Items are added in zooms order, so each item's Index is its factor's position; 0
			// shows the automatic text, other factors a percentage, e.g. 0.75 gives "75%".
			foreach (double factor in zooms)
				this.zoomMenu.MenuItems.Add(factor == 0 ? MainForm.GetString("PreviewZoomAuto") : string.Format("{0}%", factor * 100), zoom).RadioCheck = true;
			// The first item, automatic, matches AutoZoom = true from InitializeComponent.
			this.zoomMenu.MenuItems[0].Checked = true;

			// document: the preview computes its pages through its own controller only where
			// the document has none (a print dialog leaves one), and leaves its own there
			this.printController = document.PrintController;
			document.PrintController = null;
			this.previewControl.Document = document;
			// This handler must be removed in OnClosed, or the static Application.Idle event keeps
			// the form reachable.
			Application.Idle += new EventHandler(this.Application_Idle);
		}
		#endregion

		#region OnClosed

		protected override void OnClosed(EventArgs e)
		{
			// the document's own controller back
			this.previewControl.Document.PrintController = this.printController;
			Application.Idle -= new EventHandler(this.Application_Idle);
			base.OnClosed(e);
		}
		#endregion

		#region events

		#region Application_Idle

		private void Application_Idle(object sender, System.EventArgs e)
		{
			// pages are counted while the preview is computed
			string text = MainForm.GetString("PreviewTitle", this.previewControl.StartPage + 1, PageCount);
			// Comparing first avoids resetting the caption, and repainting it, on every idle pass.
			if (this.Text != text)
				this.Text = text;
			// With PageCount 3, StartPage 0 enables only down, and StartPage 2 enables only up.
			this.upButton.Enabled = this.previewControl.StartPage > 0;
			this.downButton.Enabled = this.previewControl.StartPage < PageCount - 1;
		}
		#endregion

		#region toolBar_ButtonClick

		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if (e.Button == this.printButton)
			{
				// printing goes through the main window's print button
				this.DialogResult = DialogResult.OK;
			}
			else if (e.Button == this.zoomButton)
				this.zoomMenu.Show(this.toolBar, new Point(this.zoomButton.Rectangle.Left, this.zoomButton.Rectangle.Bottom));
			else if (e.Button == this.upButton)
				this.previewControl.StartPage--;
			else if (e.Button == this.downButton)
				this.previewControl.StartPage++;
			else if (e.Button == this.closeButton)
				this.Close();
		}
		#endregion

		#region zoomItem_Click

		private void zoomItem_Click(object sender, System.EventArgs e)
		{
			// Only the zoom menu's items are wired to this handler, so sender is one of them.
			MenuItem item = sender as MenuItem;
			foreach (MenuItem it in this.zoomMenu.MenuItems)
				it.Checked = it == item;

			// The item's Index doubles as the zooms index, e.g. the third item gives 0.75.
			double factor = zooms[item.Index];
			// AutoZoom is set first to whether the factor is 0, and a fixed Zoom applies only when
			// it is off, e.g. 1.5 turns AutoZoom off and zooms to 150%.
			if (!(this.previewControl.AutoZoom = factor == 0))
				this.previewControl.Zoom = factor;
		}
		#endregion

		#endregion
	}
}
