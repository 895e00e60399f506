/*
 * A Windows Forms control that draws a sudoku board of Game.Dimensions by Game.Dimensions boxes
 * and turns mouse and keyboard input into moves on Game.User or Game.PencilMarks. One public
 * OnPaint overload serves the screen, SaveImage and other callers. It works out the layout, stores
 * the cell size and offsets that GetCursorCell uses for mouse hit tests, places the drop-down
 * choice combo and raises InvalidMove and PuzzleSolved. RecalcCells fills the per-cell candidate
 * lists that the combo shows, and it runs again after each change to the user grid. Keys are
 * claimed in ProcessCmdKey, which sets KeyControl, and acted on in OnKeyUp; a mouse release hands
 * control back to the mouse.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Imaging;

using MoveValidity = tortera.Games.SuDoku.Mobile.MoveValidity;

namespace tortera.Games.SuDokuPro
{
	/// <summary>
	/// GameControl represents a SuDoKu Pro-game UI control.
	/// </summary>
	public class GameControl : UserControl
	{
		/// <summary>
		/// the keys the board claims when not in pencil mode: arrows move the cursor, Space and
		/// Back clear a cell, digits and letters enter symbols, and with Ctrl+Alt the same keys
		/// pick the highlighted symbol.
		/// </summary>
		private static readonly Keys[] actionKeys = new Keys[]{
			Keys.Left,
			Keys.Right,
			Keys.Up,
			Keys.Down,
			Keys.Space,
			Keys.Back,
			Keys.NumPad0,
			Keys.NumPad1,
			Keys.NumPad2,
			Keys.NumPad3,
			Keys.NumPad4,
			Keys.NumPad5,
			Keys.NumPad6,
			Keys.NumPad7,
			Keys.NumPad8,
			Keys.NumPad9,
			Keys.D0,
			Keys.D1,
			Keys.D2,
			Keys.D3,
			Keys.D4,
			Keys.D5,
			Keys.D6,
			Keys.D7,
			Keys.D8,
			Keys.D9,
			Keys.A,
			Keys.B,
			Keys.C,
			Keys.D,
			Keys.E,
			Keys.F,
			Keys.G,
			Keys.H,
			Keys.I,
			Keys.J,
			Keys.K,
			Keys.L,
			Keys.M,
			Keys.N,
			Keys.O,
			Keys.P,
			Keys.Q,
			Keys.R,
			Keys.S,
			Keys.T,
			Keys.U,
			Keys.V,
			Keys.W,
			Keys.X,
			Keys.Y,
			Keys.Z,
		};
		/// <summary>
		/// receives the bounds from the screen paint in OnPaint(PaintEventArgs), whose result
		/// nothing there reads.
		/// </summary>
		[NonSerialized]
		internal static Rectangle	emptyRectangle = Rectangle.Empty;
		/// <summary>
		/// SolidBrush and LinearGradientBrush objects cached by GetBrush, keyed by Color or by a
		/// colour-and-mode string; all of them are disposed in Dispose.
		/// </summary>
		[NonSerialized]
		internal readonly Hashtable brushes = new Hashtable();
		/// <summary>
		/// Pens cached by GetPen, keyed by brush object or by a size-and-colour string; disposed in
		/// Dispose.
		/// </summary>
		[NonSerialized]
		internal readonly Hashtable pens = new Hashtable();
		/// <summary>
		/// number of "TipN" resource strings, read once in the constructor; tips are numbered 1 to
		/// tipCount.
		/// </summary>
		private readonly int tipCount;
		private int currentTip = 0;
		/// <summary>
		/// candidate lists per empty cell, keyed "x_y" with zero-based column and row, built by
		/// RecalcCells and read when the choice combo is filled.
		/// </summary>
		private readonly Hashtable symbols = new Hashtable();
		private readonly Random rnd = new Random();
		private bool hideInvalidChoices = false;
		private bool autoFontSize = true;
		/// <summary>
		/// cell width of the last screen paint; GetCursorCell divides the mouse position by it, so
		/// it is only meaningful after a paint.
		/// </summary>
		private float cellSize;
		/// <summary>
		/// set once InvalidMove has fired, so the event fires once per invalid state; MakeMove
		/// clears it so the next paint can fire it again.
		/// </summary>
		private bool invalidMoveRaised = false;
		/// <summary>
		/// the symbol whose cells get a gold fill, chosen with Ctrl+Alt plus a symbol key; null
		/// shows none.
		/// </summary>
		[NonSerialized]
		internal Symbol				Highlight = null;
		/// <summary>
		/// the cell, or in pencil mode the sub-cell, under the cursor at the last paint;
		/// OnMouseMove repaints only when this changes.
		/// </summary>
		private Point		lastPoint = Point.Empty;
		/// <summary>
		/// true while the keyboard drives the cursor; set by ProcessCmdKey, cleared by a mouse
		/// release, by PencilMode changes and by a new Game.
		/// </summary>
		[NonSerialized]
		public bool					KeyControl = false;
		/// <summary>
		/// the last step found by Cheat or Hint; while its cell is still empty, the screen paint
		/// shades it green.
		/// </summary>
		private NextStep			next = null;
		private Game				game = null;
		private bool				paused = false;
		[NonSerialized]
		internal TimeSpan			pausedTime = TimeSpan.Zero;
		private bool				pencilMode = false;
		private bool				repainting = false;
		[NonSerialized]
		public	System.Collections.Stack RedoStack = new Stack();
		private bool				shadedGuiders = true;
		private DateTime			start = DateTime.Now;
		[NonSerialized]
		public	System.Collections.Stack UndoStack = new Stack();
		private float				xOffset;
		private float				yOffset;
		private bool				showChoice = false;
		public bool					Solved = false;
		/// <summary>
		/// cached automatic font size for the screen; zero means it is measured again on the next
		/// paint.
		/// </summary>
		private float				fontAutoSize = 0;
		private int					cheatCount = 0;
		private int					hintCount = 0;
		/// <summary>
		/// set when PuzzleSolved has fired or the Solution setter ran; it also stops mouse tracking
		/// in GetCursorCell and OnMouseMove.
		/// </summary>
		private bool				solvedRaised = false;
		public bool ShowInstructions = true;
		private IContainer components = null;
		private ComboBox choiceComboBox;


		public event CheatEventHandler Cheated;

		public event EventHandler GameChanged;

		public event EventHandler InvalidMove;

		public event EventHandler PuzzleSolved;

		public event EventHandler StacksChanged;


		/// <summary>
		/// Constructor.
		/// </summary>
		public GameControl()
			:
			base()
		{
			// double buffering with AllPaintingInWmPaint keeps the full board redraw from
			// flickering, and ResizeRedraw repaints on every resize.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.StandardClick | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.StandardDoubleClick | ControlStyles.AllPaintingInWmPaint | ControlStyles.CacheText | ControlStyles.DoubleBuffer, true);

			InitializeComponent();

			// int.Parse throws if the "TipCount" resource is not a whole number.
			tipCount = int.Parse( MainForm.GetString( "TipCount" ) );

			// Random.Next excludes its upper bound, so the tip is drawn from 1 to tipCount
			// inclusive.
			currentTip = rnd.Next( 1, tipCount + 1 );
		}


		private void InitializeComponent()
		{
			this.choiceComboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// choiceComboBox
			// 
			this.choiceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.choiceComboBox.IntegralHeight = false;
			this.choiceComboBox.Location = new System.Drawing.Point( 8, 8 );
			this.choiceComboBox.Name = "choiceComboBox";
			this.choiceComboBox.Size = new System.Drawing.Size( 40, 21 );
			this.choiceComboBox.TabIndex = 0;
			this.choiceComboBox.Visible = false;
			this.choiceComboBox.SelectedIndexChanged += new System.EventHandler( this.choiceComboBox_SelectedIndexChanged );
			// 
			// GameControl
			// 
			this.Name = "GameControl";
			this.Controls.Add( this.choiceComboBox );
			this.Size = new System.Drawing.Size( 312, 296 );
			this.ResumeLayout( false );
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				// the cached brushes and pens are owned only by this control, so they are disposed
				// here and not by their users.
				foreach (Brush brush in brushes.Values)
				{
					brush.Dispose();
				}
				foreach (Pen pen in pens.Values)
				{
					pen.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		private void choiceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Symbol symbol;
			PointF point;

			// the combo's Tag holds the one-based cell that OnPaint placed it over; subtracting 1
			// gives the grid indices. Picking Symbol.Empty clears the cell, because MakeMove turns
			// it into null.
			if ((choiceComboBox.Tag is PointF) && (this.Game != null) && ((symbol = choiceComboBox.SelectedItem as Symbol) != null))
			{
				point = (PointF) choiceComboBox.Tag;

				MakeMove(((int) (point.X - 1)), ((int) (point.Y - 1)), symbol);
			}
			else
			{
				// with no usable selection, focus goes back to the board so the keys work again.
				ReFocus();
			}
		}


		/// <summary>
		/// For every cell without a given symbol, this rebuilds the list of symbols 1 up to the
		/// provider's maximum for the current size. With HideInvalidChoices on, it drops those that
		/// Game.IsValid rejects. The rejection uses Game.Template when the cell already holds a
		/// user symbol, and Game.User otherwise. The lists are cleared and refilled in place rather
		/// than replaced.
		/// </summary>
		private void RecalcCells()
		{
			int				dim;
			int				symbolCount;
			string			id;
			ArrayList		list;
			Symbol			symbol;

			dim = Game.Dimensions * Game.Dimensions;

			for (int index = 0; index < dim; index++)
			{
				for (int inner = 0; inner < dim; inner++)
				{
					if (Game.Template[index, inner] == null)
					{
						id = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", index, inner);

						if ((list = symbols[id] as ArrayList) == null)
						{
							symbols[id] = list = new ArrayList();
						}
						list.Clear();

						symbolCount = Game.SymbolProvider.GetMaximumCount(Game.Dimensions);

						for (int symbolId = 1; symbolId <= symbolCount; symbolId++)
						{
							if (HideInvalidChoices)
							{
								if (Game.IsValid(((Game.User[index, inner] != null) && (Game.Template[index, inner] == null) ? Game.Template : Game.User), index, inner, Game.SymbolProvider[symbolId]) != MoveValidity.Valid)
								{
									continue;
								}
							}

							list.Add(Game.SymbolProvider[symbolId]);
						}
					}
				}
			}
		}


		/// <summary>
		/// In pencil mode no key is claimed, so digits reach the normal handling. Otherwise the
		/// result is true for a bare action key or for Ctrl+Alt with one. For example, D5 or
		/// Ctrl+Alt+D5 gives true, while Shift+D5 matches neither form.
		/// </summary>
		internal bool IsKeyControl(Keys keyData)
		{
			if (!PencilMode)
			{
				if (Array.IndexOf(actionKeys, keyData) >= 0)
				{
					return true;
				}

				foreach (Keys key in actionKeys)
				{
					// Ctrl+Alt+S and Ctrl+Alt+C stay the main window's solve and step
					if (keyData == (key | Keys.Control | Keys.Alt) && key != Keys.S && key != Keys.C)
					{
						return true;
					}
				}
			}

			return false;
		}


		internal void SaveImage(SaveFileDialog dialog)
		{
			// filter index 2 saves JPEG; any other index saves PNG.
			ImageFormat					format = ((dialog.FilterIndex == 2) ? ImageFormat.Jpeg : ImageFormat.Png);
			Rectangle					bounds = new Rectangle(0, 0, Width, Height);
			Rectangle					r;

			// The board is painted without the focus frame and in black and white, starting at the
			// control's size. The paint returns the rectangle the board really used. If that size
			// differs, the bitmap is made that size and painted again until the two match, and
			// only then saved. For example, a 400x300 control first gives a 300x300 board, which
			// is then repainted and saved at 300x300.
			do
			{
				using (Bitmap image = new Bitmap(bounds.Width, bounds.Height, PixelFormat.Format32bppPArgb))
				{
					using (Graphics g = Graphics.FromImage(image))
					{
						g.Clear(Color.White);

						OnPaint(g, r = bounds, false, Game.SerializeUser, true, false, ref bounds);
					}

					if (bounds.Size != r.Size)
					{
						// off screen the board starts at the area's origin, so bounds.X and
						// bounds.Y are zero here and the new size is the board's size.
						bounds = new Rectangle(0, 0, bounds.Width + (bounds.X * 2), bounds.Height + (bounds.Y * 2));
					}

					if (bounds.Size == r.Size)
					{
						if ((format == ImageFormat.Emf) || (format == ImageFormat.Wmf))
						{
							image.Save(dialog.FileName, format);
						}
						else
						{
							tortera.Shared.Drawing.DrawingUtil.SaveImage(image, dialog.FileName, format, 100);
						}
					}
				}
			}
			while (bounds.Size != r.Size);
		}


		/// <summary>
		/// brush color hashing.
		/// </summary>
		protected SolidBrush GetBrush(Color color)
		{
			// Color is a value type, so equal colours share one cached brush.
			SolidBrush		brush = brushes[color] as SolidBrush;

			if (brush == null)
			{
				brushes[color] = brush = new SolidBrush(color);
			}

			return brush;
		}


		/// <summary>
		/// brush gradient caching
		/// </summary>
		protected LinearGradientBrush GetBrush(Rectangle rect, Color one, Color two, LinearGradientMode mode)
		{
			string					id;
			LinearGradientBrush		brush;

			// the rectangle is not in the key, so each colour pair and mode keeps a single brush,
			// replaced and disposed when a different rectangle is asked for.
			id = string.Format("{0}_{1}_{2}", one.ToArgb(), two.ToArgb(), mode);
			brush = brushes[id] as LinearGradientBrush;

			// one brush for the colours, made anew when the size changes
			if (brush == null || brush.Rectangle != rect)
			{
				if (brush != null)
				{
					brush.Dispose();
				}
				brushes[id] = brush = new LinearGradientBrush(rect, one, two, mode);
			}

			return brush;
		}


		/// <summary>
		/// brush pen caching.
		/// </summary>
		protected Pen GetPen(Brush brush)
		{
			// keyed by the brush object itself, so only the same brush instance returns the same
			// pen.
			Pen		pen = pens[brush] as Pen;

			if (pen == null)
			{
				pens[brush] = pen = new Pen(brush);
			}

			return pen;
		}


		/// <summary>
		/// color pen caching
		/// </summary>
		protected Pen GetPen(Color color, int size)
		{
			// key such as "2_-16777216" for width 2 and opaque black.
			string		name = size.ToString() + "_" + color.ToArgb().ToString();
			Pen			pen = pens[name] as Pen;

			if (pen == null)
			{
				pens[name] = pen = new Pen(color, size);
			}

			return pen;
		}


		protected override void OnBackColorChanged(EventArgs e)
		{
			Repaint();
			base.OnBackColorChanged(e);
		}


		/// <summary>
		/// hook into OnCheated.
		/// </summary>
		protected void OnCheated(CheatEventArgs e)
		{
			// copying nothing: the handler list is read at the call, and a null list means no
			// subscribers.
			if (Cheated != null)
			{
				Cheated(this, e);
			}
		}


		protected override void OnFontChanged(EventArgs e)
		{
			// the drop-down width scales with the font, 40 pixels per 8 points; a 12-point font
			// gives 60.
			choiceComboBox.DropDownWidth = (int) ((Font.Size / 8) * 40);

			Repaint();
			base.OnFontChanged(e);
		}


		protected override void OnForeColorChanged(EventArgs e)
		{
			Repaint();
			base.OnForeColorChanged(e);
		}


		/// <summary>
		/// OnGameChanged.
		/// </summary>
		protected virtual void OnGameChanged(EventArgs e)
		{
			if (GameChanged != null)
			{
				GameChanged(this, e);
			}
		}


		protected override void OnGotFocus(EventArgs e)
		{
			Repaint();
			base.OnGotFocus(e);
		}


		/// <summary>
		/// activate pencilmode on shift down.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// holding Shift turns on pencil mode; OnKeyUp turns it off on release.
			if (e.KeyCode == Keys.ShiftKey)
			{
				PencilMode = true;
			}

			base.OnKeyDown(e);
		}


		protected override void OnKeyUp(KeyEventArgs e)
		{
			bool			handled;
			int				x, y;
			int				tip = currentTip;

			// Shift release keeps pencil mode while the combo is dropped, so a pencil-mark choice
			// in progress is not switched to a normal entry.
			if (!choiceComboBox.DroppedDown && (e.KeyCode == Keys.ShiftKey))
			{
				PencilMode = false;
			}

			if (this.Game != null)
			{
				if (KeyControl)
				{
					// Keys act only on an unsolved game, and only while the combo is hidden or has
					// neither focus nor an open list. handled and e.Handled both take that result.
					if (handled = (e.Handled = (this.Game != null) && (Solved == false) &&
						(!choiceComboBox.Visible ||
							(!choiceComboBox.Focused && !choiceComboBox.ContainsFocus && !choiceComboBox.DroppedDown)
						)) )
					{
						if (e.KeyCode == Keys.Up)
						{
							// rows and columns may step to 0 or past the last cell here;
							// GetCursorCell wraps them on the next paint.
							Game.CurrentRow--;
						}
						else if (e.KeyCode == Keys.Down)
						{
							Game.CurrentRow++;
						}
						else if (e.KeyCode == Keys.Left)
						{
							Game.CurrentCol--;
						}
						else if (e.KeyCode == Keys.Right)
						{
							Game.CurrentCol++;
						}
						else
						{
							string			name;
							Symbol			symbol;

							if (e.Control && e.Alt)
							{
								// A key name maps to a symbol character: "NumPad5" and "D5" give
								// '5', and a one-letter name such as "A" gives 'A'. Other keys, or
								// a character the provider does not know, clear the highlight.
								Highlight = (((name = e.KeyCode.ToString()).StartsWith("NumPad") && (name.Length == 7)) || ((name.StartsWith("D") && (name.Length == 2)) || (name.Length == 1))) && ((symbol = Game.SymbolProvider[name[name.Length - 1]]) != null) ? symbol : null;
								
								handled = true;
							}
							else if ((Game.CurrentCol > 0) && (Game.CurrentCol <= Game.Dimensions * Game.Dimensions) && (Game.CurrentRow > 0) && (Game.CurrentRow <= Game.Dimensions * Game.Dimensions) && (Game.Template[x = Game.CurrentCol - 1, y = Game.CurrentRow - 1] == null))
							{
								if ((e.KeyCode == Keys.Space) || (e.KeyCode == Keys.Back))
								{
									MakeMove(x, y, (Symbol) null);
								}
								else
								{
									MakeMove(x, y, e.KeyCode);
								}
							}
						}

						// a handled key repaints and skips base.OnKeyUp, so KeyUp subscribers do
						// not see board keys.
						if (handled)
						{
							Repaint();

							return;
						}
					}
				}
			}
			else
			{
				e.Handled = true;

				// with no game, each key release draws again until a different tip number comes
				// up.
				while (currentTip == tip)
				{
					currentTip = rnd.Next(1, tipCount + 1);
				}

				Repaint();
			}

			base.OnKeyUp(e);
		}


		protected override void OnLostFocus(EventArgs e)
		{
			Repaint();
			base.OnLostFocus(e);
		}


		/// <summary>
		/// a click focuses the board for the keys (Mono's UserControl does not).
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			ReFocus();
			base.OnMouseDown(e);
		}


		protected override void OnMouseEnter(EventArgs e)
		{
			Repaint();
			base.OnMouseEnter(e);
		}


		protected override void OnMouseLeave(EventArgs e)
		{
			Repaint();
			base.OnMouseLeave(e);
		}


		protected override void OnMouseMove(MouseEventArgs e)
		{
			Point		point;

			// In pencil mode the hit test uses sub-cells of cellSize / Dimensions. The repaint
			// only happens when the cell or sub-cell under the mouse changes, which keeps mouse
			// moves from repainting the board constantly.
			if ((this.Game != null) && (!Solved || !solvedRaised) && !KeyControl && (lastPoint != (point = GetCursorCell((PencilMode ? cellSize / Game.Dimensions : cellSize), xOffset, yOffset, (PencilMode ? Game.Dimensions * Game.Dimensions : Game.Dimensions)))))
			{
				lastPoint = point;
				Repaint();
			}

			base.OnMouseMove(e);
		}


		protected override void OnMouseUp(MouseEventArgs e)
		{
			int			tip = currentTip;

			if (e.Button == MouseButtons.Right)
			{
				choiceComboBox.DroppedDown = false;
			}
			else if (this.Game != null)
			{
				// A release shows the combo only if the last paint put it over a free cell and the
				// keyboard is not in control. It then toggles the list, opening it if it was
				// closed and closing it if it was open.
				choiceComboBox.DroppedDown = (choiceComboBox.Visible = (!KeyControl && showChoice)) && !choiceComboBox.DroppedDown;

				// any mouse release gives the cursor back to the mouse.
				KeyControl = false;
			}
			else
			{
				while (currentTip == tip)
				{
					currentTip = rnd.Next(1, tipCount + 1);
				}

				Repaint();
			}

			base.OnMouseUp(e);
		}


		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// screen painting ignores the clip and always draws the whole client area.
			OnPaint(e.Graphics, e.ClipRectangle, true, true, false, false, ref emptyRectangle);

			if (Focused || ContainsFocus || choiceComboBox.Focused || choiceComboBox.ContainsFocus)
			{
				ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(0, 0, Width, Height));
			}
		}


		/// <summary>
		/// paints the game on the screen, into a picture or on paper.
		/// </summary>
		/// <param name="g">the graphics to paint with.</param>
		/// <param name="clip">the area to paint in; empty where bounds holds it.</param>
		/// <param name="screen">true on the screen: cursor, guiders and choice combo.</param>
		/// <param name="user">true shows the user's symbols and pencil marks.</param>
		/// <param name="blackWhite">true paints black and white.</param>
		/// <param name="preview">true in the print preview.</param>
		/// <param name="bounds">the area to paint in where clip is empty; on return the rectangle the board took.</param>
		public void OnPaint(Graphics g, Rectangle clip, bool screen, bool user, bool blackWhite, bool preview, ref Rectangle bounds)
		{
			// area is the client area on screen, or else the clip when one is given and bounds
			// when the clip is empty.
			Rectangle		area = (screen ? ClientRectangle : (clip.IsEmpty ? bounds : clip));
			// dim is the number of cells per side, Dimensions squared: 9 for a 3x3-box game, and 1
			// when there is no game.
			int				dim = ((this.Game == null) ? 1 : Game.Dimensions * Game.Dimensions);
			int				side = Math.Min(area.Width, area.Height);
			// margin is 6 pixels on screen, 12 units when painting into bounds, and otherwise one
			// fiftieth of the side but at least 2, in integer division.
			float			margin = (screen ? 6 : (clip.IsEmpty ? 12 : Math.Max(2, side / 50)));
			Color			fore = (blackWhite ? Color.Black : ForeColor);
			Point			cursor = Point.Empty;
			Point			point = Point.Empty;
			bool			full = true;
			bool			invalid = false;
			bool			valid;
			int				left, top, height;
			float			cell;
			float			size;
			float			x0, y0;
			Symbol			symbol;
			RectangleF		r;
			ArrayList		list;
			string			text;

			// on paper a cell takes 0.36 inch at most (the page unit is a hundredth of an inch), so that more puzzles fit on a page
			if (!screen && clip.IsEmpty)
			{
				// for a 9x9 board with margin 12 the side is capped at 9*36 + 24 = 348 units.
				side = Math.Min(side, (dim * 36) + (int) (margin * 2));
			}

			// only the screen centres the square board in the area; other targets draw it at the
			// area's top left.
			left = (screen ? area.X + ((area.Width - side) / 2) : area.X);
			top = (screen ? area.Y + ((area.Height - side) / 2) : area.Y);
			height = side;

			using (StringFormat format = new StringFormat())
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;

				// nothing to play or nothing shown: a tip, or the pause text over the board
				if ((this.Game == null) || (screen && Paused) || (side <= 0))
				{
					if (screen && !choiceComboBox.DroppedDown)
					{
						showChoice = choiceComboBox.Visible = false;
					}

					// with no game the tip box fills the area minus a tenth on each side; a paused
					// game gets the board square inset by 6.
					r = ((this.Game == null) ? RectangleF.Inflate(area, area.Width / -10f, area.Height / -10f) : new RectangleF(left + 6, top + 6, side - 12, side - 12));

					if ((r.Width >= 1) && (r.Height >= 1))
					{
						g.FillRectangle(GetBrush(Rectangle.Round(r), SystemColors.Window, SystemColors.Control, LinearGradientMode.ForwardDiagonal), r);
						g.DrawRectangle(GetPen(SystemColors.ControlDark, 1), r.X, r.Y, r.Width, r.Height);
						g.DrawString(MainForm.GetString((this.Game == null) ? "Tip" + currentTip : "Paused"), Font, GetBrush(SystemColors.ControlText), r, format);
					}

					bounds = ((this.Game == null) ? area : new Rectangle(left, top, side, side));

					return;
				}

				// for example, side 300 with margin 6 on a 9x9 board gives cells of 32 pixels.
				cell = (side - (margin * 2)) / dim;
				x0 = left + margin;
				y0 = top + margin;

				if (screen)
				{
					// these screen values feed GetCursorCell from OnMouseMove and from this
					// method; other targets leave them untouched.
					cellSize = cell;
					xOffset = x0;
					yOffset = y0;
				}

				// the cursor's cell, in pencil mode also the mark's cell
				if (screen && !Solved)
				{
					// Passing dim as the grid size lets the hit test accept far more sub-cells
					// than the board has, so points past dim * Dimensions are dropped. For
					// example, with cells of 30 pixels on a 9x9 board, sub-cells are 10 pixels.
					// The board spans 27 of them, yet the test accepts up to 81.
					if (PencilMode && ((point = GetCursorCell(cellSize / Game.Dimensions, xOffset, yOffset, dim)).X > dim * Game.Dimensions || point.Y > dim * Game.Dimensions))
					{
						point = Point.Empty;
					}

					// this call runs last because GetCursorCell writes Game.CurrentCol and
					// Game.CurrentRow, which then hold the whole cell, not the sub-cell.
					cursor = GetCursorCell(cellSize, xOffset, yOffset, Game.Dimensions);
					lastPoint = (PencilMode ? point : (point = cursor));
				}

				// the font size that fits a cell: the symbols' where AutoFontSize, the pencil marks' always
				if (!screen || (fontAutoSize <= 0))
				{
					// This scales the font so the line height of "8" is 60% of a cell. For
					// example, an 8-point font measuring 13 pixels with 32-pixel cells gives 8 *
					// 19.2 / 13, about 11.8 points.
					size = (Font.Size * cell * 0.6f) / g.MeasureString("8", Font).Height;

					if (screen)
					{
						fontAutoSize = size;
					}
				}
				else
				{
					size = fontAutoSize;
				}

				using (Font givenFont = new Font(Font.FontFamily, (AutoFontSize ? size : Font.Size), Font.Style | FontStyle.Bold, Font.Unit))
				using (Font userFont = new Font(Font.FontFamily, (AutoFontSize ? size : Font.Size), Font.Style, Font.Unit))
				using (Font invalidFont = new Font(Font.FontFamily, (AutoFontSize ? size : Font.Size), Font.Style | FontStyle.Strikeout, Font.Unit))
				using (Font markFont = new Font(Font.FontFamily, size / Game.Dimensions, Font.Style, Font.Unit))
				{
					g.FillRectangle(GetBrush(blackWhite ? Color.White : SystemColors.Window), x0, y0, cell * dim, cell * dim);

					for (int x = 0; x < dim; x++)
					{
						for (int y = 0; y < dim; y++)
						{
							r = new RectangleF(x0 + (x * cell), y0 + (y * cell), cell, cell);
							symbol = ((Game.Template[x, y] != null) ? Game.Template[x, y] : (user ? Game.User[x, y] : null));
							// full stays true only if every cell of Game.User holds a symbol,
							// given cells included.
							full &= (Game.User[x, y] != null);

							// the given cells and the highlighted symbol
							if (!blackWhite && (Game.Template[x, y] != null))
							{
								g.FillRectangle(GetBrush(SystemColors.Control), r);
							}
							if (!blackWhite && (Highlight != null) && Highlight.Equals(symbol))
							{
								// the fills are semi-transparent, so the given-cell fill,
								// highlight, guiders, hint and cursor shading blend where they
								// overlap.
								g.FillRectangle(GetBrush(Color.FromArgb(160, Color.Gold)), r);
							}

							if (screen)
							{
								// the guiders: row, column and box of the cursor's cell
								if (ShadedGuiders && (cursor != Point.Empty) && ((x == cursor.X - 1) || (y == cursor.Y - 1) || (((x / Game.Dimensions) == ((cursor.X - 1) / Game.Dimensions)) && ((y / Game.Dimensions) == ((cursor.Y - 1) / Game.Dimensions)))))
								{
									g.FillRectangle(GetBrush(Color.FromArgb(32, SystemColors.Highlight)), r);
								}

								// the hint's cell
								if ((next != null) && (next.X == x) && (next.Y == y) && (Game.User[x, y] == null))
								{
									g.FillRectangle(GetBrush(Color.FromArgb(128, Color.LimeGreen)), r);
								}

								// the cursor's cell
								if ((x == cursor.X - 1) && (y == cursor.Y - 1))
								{
									g.FillRectangle(GetBrush(Color.FromArgb(64, SystemColors.Highlight)), r);

									if (PencilMode && (point != Point.Empty))
									{
										g.FillRectangle(GetBrush(Color.FromArgb(96, SystemColors.Highlight)), x0 + ((point.X - 1) * cell / Game.Dimensions), y0 + ((point.Y - 1) * cell / Game.Dimensions), cell / Game.Dimensions, cell / Game.Dimensions);
									}
								}
							}

							// the symbols: given, the user's (invalid ones marked), or the pencil marks
							if (Game.Template[x, y] != null)
							{
								g.DrawString(Game.Template[x, y].ToString(), givenFont, GetBrush(fore), r, format);
							}
							else if (Game.User[x, y] != null)
							{
								// Every user symbol is checked even when user is false, so invalid
								// reflects the grid and not only what is drawn. Invalid entries
								// are drawn struck out in red, or in black on black-and-white
								// output.
								invalid |= !(valid = (Game.IsValid(Game.User, x, y, Game.User[x, y], true) == MoveValidity.Valid));

								if (user)
								{
									g.DrawString(Game.User[x, y].ToString(), (valid ? userFont : invalidFont), GetBrush((valid || blackWhite) ? fore : Color.Red), r, format);
								}
							}
							else if (user && (Game.PencilMarks != null))
							{
								for (int i = 0; i < Game.Dimensions; i++)
								{
									for (int j = 0; j < Game.Dimensions; j++)
									{
										// A mark sits in PencilMarks at column x * Dimensions + i
										// and row y * Dimensions + j. For example, in a 3x3-box
										// game the sub-square (1,0) of cell (4,2) is stored at
										// [13,6].
										if ((symbol = Game.PencilMarks[(x * Game.Dimensions) + i, (y * Game.Dimensions) + j]) != null)
										{
											g.DrawString(symbol.ToString(), markFont, GetBrush(blackWhite ? Color.Black : SystemColors.ControlDarkDark), new RectangleF(r.X + (i * cell / Game.Dimensions), r.Y + (j * cell / Game.Dimensions), cell / Game.Dimensions, cell / Game.Dimensions), format);
										}
									}
								}
							}
						}
					}
				}

				// the cells, then the boxes
				for (int i = 1; i < dim; i++)
				{
					// thin lines go between cells inside a box; the second loop draws the 2-pixel
					// box lines, including the outer edges at 0 and dim.
					if ((i % Game.Dimensions) != 0)
					{
						g.DrawLine(GetPen(blackWhite ? Color.Black : SystemColors.ControlDark, 1), x0 + (i * cell), y0, x0 + (i * cell), y0 + (dim * cell));
						g.DrawLine(GetPen(blackWhite ? Color.Black : SystemColors.ControlDark, 1), x0, y0 + (i * cell), x0 + (dim * cell), y0 + (i * cell));
					}
				}
				for (int i = 0; i <= dim; i += Game.Dimensions)
				{
					g.DrawLine(GetPen(blackWhite ? Color.Black : SystemColors.ControlText, 2), x0 + (i * cell), y0, x0 + (i * cell), y0 + (dim * cell));
					g.DrawLine(GetPen(blackWhite ? Color.Black : SystemColors.ControlText, 2), x0, y0 + (i * cell), x0 + (dim * cell), y0 + (i * cell));
				}

				// on paper the instructions under the board
				if (!screen && clip.IsEmpty && ShowInstructions)
				{
					text = MainForm.GetString("Instructions", dim, Game.SymbolProvider[1], Game.SymbolProvider[Game.SymbolProvider.GetMaximumCount(Game.Dimensions)]);
					r = new RectangleF(x0, y0 + (dim * cell) + margin, dim * cell, area.Bottom - (y0 + (dim * cell) + margin));

					g.DrawString(text, Font, GetBrush(fore), r);
					// the instruction text's measured height plus a margin is added to the
					// returned height, so callers of bounds get room for the text.
					height += (int) Math.Ceiling(g.MeasureString(text, Font, (int) r.Width).Height + margin);
				}

				bounds = new Rectangle(left, top, side, height);

				if (screen)
				{
					// the choice combo over the user's cell under the mouse
					if (!choiceComboBox.DroppedDown)
					{
						// The combo may appear only on an unsolved game under mouse control, over
						// a cell without a given symbol. In pencil mode the sub-cell is mapped to
						// its cell by (point - 1) / Dimensions.
						valid = !Solved && !KeyControl && (point != Point.Empty) && (Game.Template[(PencilMode ? (point.X - 1) / Game.Dimensions : point.X - 1), (PencilMode ? (point.Y - 1) / Game.Dimensions : point.Y - 1)] == null);

						// a visible combo is hidden once it no longer fits, sits over a different
						// point, or has lost focus; the Tag holds a boxed PointF, compared by
						// value.
						if (choiceComboBox.Visible && (!valid || !new PointF(point.X, point.Y).Equals(choiceComboBox.Tag) || !(choiceComboBox.Focused || choiceComboBox.ContainsFocus)))
						{
							choiceComboBox.Visible = false;
						}

						if ((showChoice = valid) && !choiceComboBox.Visible)
						{
							size = (PencilMode ? cell / Game.Dimensions : cell);

							// the list comes from the RecalcCells cache, and Symbol.Empty goes
							// last as the entry that clears the cell or mark.
							choiceComboBox.Items.Clear();
							if ((list = symbols[string.Format(CultureInfo.InvariantCulture, "{0}_{1}", (PencilMode ? (point.X - 1) / Game.Dimensions : point.X - 1), (PencilMode ? (point.Y - 1) / Game.Dimensions : point.Y - 1))] as ArrayList) != null)
							{
								choiceComboBox.Items.AddRange(list.ToArray());
							}
							choiceComboBox.Items.Add(Symbol.Empty);
							choiceComboBox.Tag = new PointF(point.X, point.Y);
							// the Tag keeps the one-based point for
							// choiceComboBox_SelectedIndexChanged; the combo is at least 40 pixels
							// wide even over small sub-cells.
							choiceComboBox.Bounds = new Rectangle((int) (x0 + ((point.X - 1) * size)), (int) (y0 + ((point.Y - 1) * size)), (int) Math.Max(size, 40), choiceComboBox.Height);
						}
					}

					// an invalid entry, a solved puzzle
					if (invalid && !invalidMoveRaised)
					{
						invalidMoveRaised = true;

						if (InvalidMove != null)
						{
							InvalidMove(this, EventArgs.Empty);
						}
					}

					// PuzzleSolved fires once, when every cell is filled and none is invalid; this
					// also ends mouse tracking and hides the combo.
					if (full && !invalid && !solvedRaised)
					{
						Solved = solvedRaised = true;
						showChoice = choiceComboBox.Visible = false;

						if (PuzzleSolved != null)
						{
							PuzzleSolved(this, EventArgs.Empty);
						}
					}
				}
			}
		}


		protected override void OnSizeChanged(EventArgs e)
		{
			// a new size needs a new automatic font size, measured on the next paint.
			fontAutoSize = 0;
			base.OnSizeChanged(e);
		}


		protected override void OnSystemColorsChanged(EventArgs e)
		{
			Repaint();
			base.OnSystemColorsChanged(e);
		}

		
		protected override bool ProcessCmdKey(ref   Message msg, Keys keyData)
		{
			// Escape with an open list closes and hides the combo, and the key is reported as
			// handled.
			if (choiceComboBox.Visible && choiceComboBox.DroppedDown && (keyData == Keys.Escape))
			{
				return !(choiceComboBox.DroppedDown = choiceComboBox.Visible = false);
			}

			// The key is claimed only on an unsolved board with the combo inactive. In that case
			// KeyControl is set from IsKeyControl, and a true result consumes the key here. The
			// action itself is then taken in OnKeyUp. Unclaimed keys go to the base handling.
			return (!Solved && (!choiceComboBox.Visible ||
					(!choiceComboBox.Focused && !choiceComboBox.ContainsFocus && !choiceComboBox.DroppedDown)) && ((KeyControl = IsKeyControl(keyData)) || base.ProcessCmdKey(ref msg, keyData)));
		}


		public void Cheat()
		{
			LogicalStep		step = LogicalStep.Step;

			// once the incremented MainForm.StepCount reaches 6, a TrialException is thrown before
			// any solving.
			if (++MainForm.StepCount >= 6)
			{
				throw new TrialException();
			}

			if (Solved == false)
			{
				// Game.Solve works on a copy of the user grid and returns the step kind and the
				// next move through step and next. A result still at Step, at Complete, or with no
				// move shows only the "NoNextStep" message.
				Game.Solve(Game.Dimensions * Game.Dimensions, Game.SymbolProvider.GetMaximumCount(Game.Dimensions), null, ((Symbol[,]) Game.User.Clone()), 0, DateTime.Now, ref step, ref next);

				if ((next == null) || (step == LogicalStep.Complete) || (step == LogicalStep.Step))
				{
					MessageBox.Show(this, MainForm.GetString("NoNextStep"), ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					// the found move is entered like a user move, so it goes onto the undo stack,
					// before Cheated reports it.
					MakeMove(next.X, next.Y, next.Symbol);
					OnCheated(new CheatEventArgs(step, next));
					cheatCount++;
				}
			}

			Repaint();
		}


		/// <summary>
		/// Returns a one-based (column, row) cell, with Point.Empty meaning none. It also writes
		/// Game.CurrentCol and Game.CurrentRow. gameDim is the number of cells per box, so the hit
		/// area spans cellSize * gameDim * gameDim.
		/// </summary>
		public Point GetCursorCell(float cellSize, float xOffset, float yOffset, float gameDim)
		{
			float			mx = PointToClient(Cursor.Position).X - xOffset;
			float			my = PointToClient(Cursor.Position).Y - yOffset;

			if (KeyControl)
			{
				// Under the keyboard the cursor wraps around. It starts at (1,1) when both values
				// are 0, a column of 0 becomes the last column, and one past the last becomes 1.
				// For example, on a 9x9 board column 10 becomes 1.
				if ((Game.CurrentCol == 0) && (Game.CurrentRow == 0))
				{
					Game.CurrentCol = Game.CurrentRow = 1;
				}
				else
				{
					if (Game.CurrentCol <= 0)
					{
						Game.CurrentCol = Game.Dimensions * Game.Dimensions;
					}
					else if (Game.CurrentCol > Game.Dimensions * Game.Dimensions)
					{
						Game.CurrentCol = 1;
					}

					if (Game.CurrentRow <= 0)
					{
						Game.CurrentRow = Game.Dimensions * Game.Dimensions;
					}
					else if (Game.CurrentRow > Game.Dimensions * Game.Dimensions)
					{
						Game.CurrentRow = 1;
					}
				}

				return new Point(Game.CurrentCol, Game.CurrentRow);
			}

			// under the mouse, CurrentCol and CurrentRow are reset first, so they stay 0 whenever
			// the cursor is off the board.
			Game.CurrentCol = Game.CurrentRow = 0;

			if ((this.Game == null) || (Solved && solvedRaised))
			{
				return Point.Empty;
			}
			else if ((mx > 0) && (mx < cellSize * gameDim * gameDim))
			{
				mx /= cellSize;
			}
			else
			{
				return Point.Empty;
			}

			if ((my > 0) && (my < cellSize * gameDim * gameDim))
			{
				my /= cellSize;
			}
			else
			{
				return Point.Empty;
			}

			// for example, with 30-pixel cells a mouse 75 pixels right of the board's left edge
			// gives 2.5, which becomes column 3.
			return new Point(Game.CurrentCol = ((int) mx) + 1, Game.CurrentRow = ((int) my) + 1);
		}
		
		
		public void Hint()
		{
			LogicalStep		step = LogicalStep.Step;

			// as in Cheat, a TrialException is thrown once the incremented MainForm.HintCount
			// reaches 6.
			if (++MainForm.HintCount >= 6)
			{
				throw new TrialException();
			}

			if (Solved == false)
			{
				Game.Solve(Game.Dimensions * Game.Dimensions, Game.SymbolProvider.GetMaximumCount(Game.Dimensions), null, ((Symbol[,]) Game.User.Clone()), 0, DateTime.Now, ref step, ref next);

				if ((next == null) || (step == LogicalStep.Complete) || (step == LogicalStep.Step))
				{
					MessageBox.Show(this, MainForm.GetString("NoNextStep"), ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					hintCount++;
					// the hint passes the cell but no symbol, and the move is kept in next so the
					// paint shades that cell.
					OnCheated(new CheatEventArgs(step, new NextStep(null, next.X, next.Y)));
				}
			}

			Repaint();
		}


		public void MakeMove(int x, int y, Keys keyCode)
		{
			string		key = keyCode.ToString();
			Symbol		symbol;

			// the key name maps to a symbol character as in OnKeyUp: "NumPad7" and "D7" give '7',
			// and "A" gives 'A'; unknown keys do nothing.
			if ((((key.StartsWith("NumPad") && (key.Length == 7)) || ((key.StartsWith("D") && (key.Length == 2)) || (key.Length == 1)))) && ((symbol = Game.SymbolProvider[key[key.Length - 1]]) != null))
			{
				MakeMove(x, y, symbol);
			}
		}


		public void MakeMove(int x, int y, Symbol symbol)
		{
			if (symbol == Symbol.Empty)
			{
				symbol = null;
			}
			if (PencilMode)
			{
				// Pencil marks are created on first use as a Dimensions-cubed square, one slot per
				// sub-square. They bypass the undo stacks.
				if (Game.PencilMarks == null)
				{
					Game.PencilMarks = new Symbol[Game.Dimensions * Game.Dimensions * Game.Dimensions, Game.Dimensions * Game.Dimensions * Game.Dimensions];
				}

				Game.PencilMarks[x, y] = (symbol == Symbol.Empty ? null : symbol);

				Repaint();
				ReFocus();
			}
			else if (((Game.User[x, y] == null) && (symbol != null)) || ((Game.User[x, y] != null) && (Game.User[x, y].Equals(symbol) == false)))
			{
				invalidMoveRaised = false;
				// The arguments are evaluated left to right, so the StackItem holds the old symbol
				// before the cell is assigned the new one. A new move clears the redo history.
				UndoStack.Push(new StackItem(x, y, Game.User[x, y], (Game.User[x, y] = ((symbol != Symbol.Empty) ? symbol : null))));
				RedoStack.Clear();
				RecalcCells();
				Repaint();
				if (StacksChanged != null)
				{
					StacksChanged(this, EventArgs.Empty);
				}
				ReFocus();
			}
		}


		public void Redo()
		{
			StackItem	item;

			// the TrialException is thrown before the stack is checked, so even a call with
			// nothing to redo counts.
			if (++MainForm.RedoCount >= 6)
			{
				throw new TrialException();
			}

			if (RedoStack.Count > 0)
			{
                if ((item = RedoStack.Pop() as StackItem) != null)
                {
                    // redo writes the item's new symbol back and returns the item to the undo
                    // stack; undo below does the reverse with the old symbol.
                    Game.User[item.X, item.Y] = item.NewSymbol;
                    UndoStack.Push(item);
                    RecalcCells();
                    if (StacksChanged != null)
                    {
                        StacksChanged(this, EventArgs.Empty);
                    }
                    Repaint();
                }
			}
		}


		public void ReFocus()
		{
			// the combo is disabled during Focus so that the focus goes to the board rather than
			// the combo.
			choiceComboBox.Enabled = false;
			Focus();
			choiceComboBox.Enabled = true;
		}


		public void Repaint()
		{
			// The repainting flag stops a nested call during Invalidate. Nothing is repainted
			// while the combo's list is open. Invalidate(true) also invalidates the child combo.
			if (!repainting && !choiceComboBox.DroppedDown)
			{
				try
				{
					repainting = true;

					Invalidate(true);
				}
				catch (Exception e)
				{
					MainForm.HandleException(this, e);
				}
				finally
				{
					repainting = false;
				}
			}
		}


		public void Undo()
		{
			StackItem		item;

			if (++MainForm.UndoCount >= 6)
			{
				throw new TrialException();
			}

			if (UndoStack.Count > 0)
			{
				if ((item = UndoStack.Pop() as StackItem) != null)
				{
					Game.User[item.X, item.Y] = item.OldSymbol;
					RedoStack.Push(item);
					RecalcCells();
					if (StacksChanged != null)
					{
						StacksChanged(this, EventArgs.Empty);
					}
					Repaint();
				}
			}
		}


		/// <summary>
		/// Determines whether the font of the GameControl will be automatically sized.
		/// </summary>
		[DefaultValue(true)]
		[Localizable(false)]
		public bool AutoFontSize
		{
			get
			{
				return autoFontSize;
			}
			set
			{
				autoFontSize = value;
				// clearing the cached size makes the next paint measure the font again.
				fontAutoSize = 0;
			}
		}


		/// <summary>
		/// Determines whether invalid choices are hidden.
		/// </summary>
		[DefaultValue(false)]
		[Localizable(false)]
		public bool HideInvalidChoices
		{
			get
			{
				return hideInvalidChoices;
			}
			set
			{
				hideInvalidChoices = value;

				if (Game != null)
				{
					RecalcCells();
				}
			}
		}


		/// <summary>
		/// Defines the active game.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Game Game
		{
			get
			{
                return game;
			}
			set
			{
				if (game != value)
				{
					// A new game resets timing, highlight, candidate cache, hint, counters and
					// flags, and starts the clock. The undo and redo stacks are replaced by new
					// instances.
					pausedTime = TimeSpan.Zero;
					fontAutoSize = 0;
					Highlight = null;
					symbols.Clear();
					next = null;
					cheatCount = hintCount = 0;
					invalidMoveRaised = (Solved = (solvedRaised = (KeyControl = false)));
					start = DateTime.Now;
					UndoStack.Clear();
					RedoStack.Clear();
					UndoStack = new System.Collections.Stack();
					RedoStack = new System.Collections.Stack();

					if ((game = value) != null)
					{
						// the extra drop-down item makes room for the Symbol.Empty entry.
						choiceComboBox.MaxDropDownItems = Game.SymbolProvider.GetMaximumCount(Game.Dimensions) + 1;
						RecalcCells();
					}
					else
					{
						currentTip = rnd.Next(1, tipCount + 1);
					}

					Repaint();

					OnGameChanged(EventArgs.Empty);
				}
			}
		}


		[DefaultValue(false)]
		[Localizable(false)]
		public bool Paused
		{
			get
			{
				return paused;
			}
			set
			{
				if (value != paused)
				{
					// a paused game is painted as the "Paused" box over the board instead of the
					// grid.
					paused = value;
					Repaint();
				}
			}
		}


		[DefaultValue(false)]
		[Localizable(false)]
		public bool PencilMode
		{
			get
			{
				return pencilMode;
			}
			set
			{
				if (pencilMode != value)
				{
					// switching pencil mode hands the cursor back to the mouse.
					KeyControl = false;
					pencilMode = value;
					Repaint();
				}
			}
		}


		public TimeSpan PausedTime
		{
			get
			{
				return pausedTime;
			}
		}


		[DefaultValue(true)]
		[Localizable(false)]
		public bool ShadedGuiders
		{
			get
			{
				return shadedGuiders;
			}
			set
			{
				if (shadedGuiders != value)
				{
					shadedGuiders = value;
					Repaint();
				}
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Symbol[,] Solution
		{
			set
			{
				// Setting this marks the game solved with the event already counted, so
				// PuzzleSolved does not fire. Array.Copy copies the arrays in row-major order,
				// value.Length elements into Game.User.
				Solved = true;
				solvedRaised = true;
				Array.Copy(value, Game.User, value.Length);
				Repaint();
				OnGameChanged(null);
			}
		}


		/// <summary>
		/// TimeTaken returns the time spent on the game, excluding paused time.
		/// </summary>
		/// <returns>TimeSpan</returns>
		[Browsable(false)]
		public TimeSpan TimeTaken
		{
			get
			{
				// For example, a game started 10 minutes ago with 2 minutes paused and a PrevTime
				// of 5 minutes reports 13 minutes.
				return (this.Game == null) ? DateTime.Now.Subtract(start).Subtract(pausedTime) : DateTime.Now.Subtract(start).Subtract(pausedTime).Add(this.Game.PrevTime);
			}
		}
	}
}
