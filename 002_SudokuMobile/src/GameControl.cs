using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using tortera.Shared;

#pragma warning disable 104

namespace tortera.Games.SuDoku.Mobile
{

    /// <summary>
    /// Represents an editable sudoku control that is able to host a game instance
    /// </summary>
	public class GameControl : Control
    {
        #region event handling

        /// <summary>
        /// raised if the control is empty ( so the app info is shown ) and the user has pressed the control
        /// -> if attached to the form, this should show the game options
        /// </summary>
        public event EventHandler Play; // pressing on the app info switches to the game menu
        /// <summary>
        /// raised if the control has a valid solution
        /// </summary>
        public event EventHandler Solved; // triggered when the game is finished
        /// <summary>
        /// raised if redo/undo stacks are changed
        /// </summary>
        public event EventHandler StacksChanged; // triggered when the redo/undo stacks have chnaged
        /// <summary>
        /// set to true, if invalid moves should be shown
        /// </summary>
        public bool ShowInvalidMoves = true;
        #endregion
        #region members
        ComboBox combo; // used to select a symbol for the current cell
        internal Stack redoStack = null; // this is the redo stack -> containing stackitems added by undo commands
        internal Stack undoStack = null;// this is the undo stack -> containing moves from user inputs
        Game game = null; // the current game instance
        int scroll = 0; // used for scrolling
        int cellX = 0; int cellY = 0; // the current cell index selected by the user
        int offset = 4; int offset2 = 8; //used for drawing
        RectangleF rectF = RectangleF.Empty; //used for drawing
        bool listen = false; //used for the combo box, as its selection changed trigger is not reliable
        bool solved = false; // true if solution is valid
        bool solvedRaised = false; // used for solved event, fired only once
        #endregion
        #region ctor
        /// <summary>
        /// The combo is a hidden child control that is shown over the cell under a tap.
        /// </summary>
        public GameControl()
		{
			// Set default colors for my target audience
			BackColor = SystemColors.Info;
			ForeColor = SystemColors.InfoText;

            this.combo = new ComboBox();
            this.combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo.Visible = false;
            this.combo.SelectedIndexChanged += new EventHandler(combo_SelectedIndexChanged);
            this.Controls.Add(this.combo);
        }

        #endregion
        #region methods and events
        //eventhandler of the combo box -> if we found a valid selection, add an undo move to the stack and invalidate the game control
        void combo_SelectedIndexChanged(object sender, EventArgs e)
        {           
            // listen stays false while OnMouseUp fills and selects the combo, so that selection
            // records no move.
            if (listen)
            {
                Symbol s = this.combo.SelectedItem as Symbol;
                // cellX and cellY are 1-based, with 0 meaning no cell. The StackItem reads the old
                // symbol before the assignment in its own argument list runs, because arguments
                // are evaluated left to right. Symbol.Empty is stored as null, and a new move
                // drops every redo.
                if (s != null)
                {
                    // remove all redos
                    while (redoStack.Count > 0)
                        redoStack.Pop();
                    // add the move to undos
                    undoStack.Push(new StackItem(this.cellX - 1, this.cellY - 1, game.User[ this.cellX - 1, this.cellY - 1], game.User[ this.cellX - 1, this.cellY - 1] = ( s == Symbol.Empty ? null : s ) ));
                    this.combo.Visible = this.listen = false;
                    // Raised without a null check, so a handler must be attached before any move.
                    StacksChanged(this, EventArgs.Empty);
                    this.Invalidate(true);
                }
            }
        }

        // codedom wants this
        internal bool ShouldSerializeBackColor() 
        {
            // The designer writes the colour only when it differs from the default set in the
            // constructor.
            return (BackColor != SystemColors.Info);
        }

        // codedom wants this
        internal bool ShouldSerializeForeColor() 
        {
            return (ForeColor != SystemColors.InfoText);
        }

        protected override void Dispose(bool disposing) 
        {
            this.combo.Dispose();
            base.Dispose(disposing);
        }
		#endregion
		#region overrides

        /// <summary>
        /// With no game, taps in the top or bottom 10 px scroll the info by 20 px, and any other
        /// tap raises Play. With a game, a tap opens the symbol combo over a non-given cell.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            Point p = new Point(e.X,e.Y); // save to struct
            int index = -1; 
            bool upOrDown = false;

            // The cell is reset first, so a tap outside the board selects nothing.
            this.cellX = 0; this.cellY = 0;
            this.listen = false;
            if (this.game == null)
            {
                // The bottom strip is checked first; on a control under 20 px high the strips
                // overlap and bottom wins.
                if (p.Y <= this.Height && ((upOrDown = (p.Y >= (this.Height - 10)))))
                    this.scroll += 20;
                else if (p.Y >= 0 && ((upOrDown = (p.Y <= 10))))
                    this.scroll -= 20;
                if (upOrDown)
                {   // the app info has been scrolled
                    // Scroll is clamped at 0 but has no upper bound.
                    if (this.scroll < 0) this.scroll = 0;
                    this.Invalidate(true);
                }
                else
                {// app info is shown, clean display. Hence we can send a request to play
                    if (this.Play != null)
                        this.Play(this, EventArgs.Empty); // -> show game options, hide app info
                }
            }
            else if (!solved)
            {
                // The combo is placed at the tap, and its location also gives the cell.
                this.combo.Location = PointToClient(Control.MousePosition); 
                // A cell is rectF.Width / Dimensions² wide. With X 4, width 270 and Dimensions 3,
                // cells are 30 px, and x = 65 gives (65 - 4) / 30 = 2, so cellX is 3. Past the
                // last column, cellX is 0.
                if (this.combo.Location.X  > rectF.X && ((this.cellX = ((int)((this.combo.Location.X - rectF.X) / ((rectF.Width) / ( game.Dimensions * game.Dimensions)))) + 1) <= game.Dimensions * game.Dimensions))
                    ;
                else 
                    this.cellX = 0; // error

                if (this.combo.Location.Y > rectF.Y && ((this.cellY = ((int)((this.combo.Location.Y - rectF.Y) / ((rectF.Height) / (game.Dimensions * game.Dimensions)))) + 1) <= game.Dimensions * game.Dimensions))
                    ;
                else
                    this.cellY = 0; // error
                // combo is only visible if we click on an empty user cell
                if (this.combo.Visible = (this.cellX > 0 && this.cellY > 0 && game.Template[this.cellX - 1, this.cellY - 1] == null))
                {
                    this.combo.Items.Clear(); // refill the combo with valid symbols
                    // With ShowInvalidMoves off, only valid symbols are listed, unless the cell
                    // already holds one, in which case all are listed.
                    for (int i = 1; i <= game.SymbolProvider.GetMaximumCount(game.Dimensions); i++)
                        if (this.ShowInvalidMoves || (game.User[this.cellX - 1, this.cellY - 1] != null) || (game.IsValid(game.User, this.cellX - 1, this.cellY - 1, game.SymbolProvider[i], (game.User[this.cellX -1 , this.cellY -1 ] != null))) == MoveValidity.Valid)
                        {
                            this.combo.Items.Add(game.SymbolProvider[i]);
                            if (game.SymbolProvider[i] == game.User[this.cellX - 1, this.cellY - 1])
                                index = this.combo.Items.Count - 1; ;
                        }
                    // Empty is always the last item, so the cell can be cleared; an empty cell
                    // preselects it.
                    this.combo.Items.Add(Symbol.Empty);
                    if (game.User[this.cellX - 1, this.cellY - 1] == null)
                        index = this.combo.Items.Count - 1;
                    // An index of -1 leaves the combo with no selection.
                    if (index >= 0)
                        this.combo.SelectedIndex = index; // select the current symbol
                    this.listen = true; // dont listen to events before setting the selection!
                }
            }
            else    // we have a valid solution
                this.Invalidate(true);
            
        }

        /// <summary>
        /// the heart of the control: all redering is done here
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // b is the fore colour, w red for invalid entries and error text, and x the user cell
            // background: inactive caption with no game, green once solved, window otherwise.
            Brush b = new SolidBrush(this.ForeColor);
            Brush w = new SolidBrush(Color.Red);
            Brush x = new SolidBrush (this.game == null ?  SystemColors.InactiveCaption : ( this.solved ? Color.LightGreen : SystemColors.Window));
            Brush c = null;
            Brush q = new SolidBrush(this.BackColor);

            // Everything is drawn into a bitmap and copied in one go, which is why
            // OnPaintBackground can do nothing.
            Bitmap bmp = new Bitmap(Width,Height);
            Graphics g = Graphics.FromImage (bmp);
            g.Clear(BackColor);
            // The board is square: the smaller side minus 8, inset by 4.
            this.rectF = new RectangleF(offset, offset, Math.Min(Width, Height) - offset2, Math.Min(Width, Height) - offset2);
    
            // draw the board; on any error, show the error messages instead
            try 
            {
                Brush y; // brushes used for rendering cells
                bool empty = false; // true if at least one cell has no symbol
                bool invalid = false; // true if at least one user symbol is not valid
            
                using (Font font = new Font (this.Font.Name, this.Font.Size, FontStyle.Bold))
                {
                    if (this.game == null) // no game running, so nothing to play
                    {
                        using (Font infoFont = new Font (this.Font.Name, this.Font.Size - 1, FontStyle.Regular))
                        {
                            // The info text moves up by the scroll amount.
                            g.DrawString(SharedUtil.GetString("Info.AppInfo"),font,b,new RectangleF(offset * 2.5f,offset * 2.5f - this.scroll,Width - offset * 5,20));
                            g.DrawString(SharedUtil.GetString("Info.Extended"),infoFont,b,new RectangleF(offset * 2.5f,offset * 6.25f - this.scroll,Width - offset * 5,10000));
                            // These 10 px strips match the scroll zones in OnMouseUp.
                            g.FillRectangle(x,new Rectangle(0,0,Width,10));
                            g.FillRectangle(x,0,Height - 10,Width,10);
                            // scrollbuttons
                            using (Font arrowFont = new Font (this.Font.Name, this.Font.Size + 6, FontStyle.Regular))
                            {
                                g.DrawString("ˆ",arrowFont,b,new Rectangle(Width / 2 - 10,0,20,20));
                                g.DrawString("ˇ",arrowFont,b,new Rectangle(Width / 2 - 10,Height - 10 ,20,20));
                            }
                        }
                    }
                    else
                    {
                        c = new SolidBrush (SystemColors.Control);

                        using(Pen pen = new Pen (this.ForeColor)) 
                        {
                            using (Pen dpen = new Pen (this.ForeColor))
                            {
                                using (Pen wpen = new Pen (SystemColors.Control))
                                {
                                    for (int i = 0; i < game.Dimensions * game.Dimensions; i++) 
                                    {
                                        for (int j = 0; j < game.Dimensions * game.Dimensions; j++) 
                                        {
                                            if (game.Template[i, j] != null)
                                            { // fixed entry
                                                y = c;
                                                Rectangle r = new Rectangle((int)(rectF.X + rectF.Width / (game.Dimensions * game.Dimensions) * i + offset / 4), (int)(rectF.Y + offset / 4 + rectF.Height / (game.Dimensions * game.Dimensions) * j), (int)(rectF.Width / (game.Dimensions * game.Dimensions)), (int)(rectF.Height / (game.Dimensions * game.Dimensions)));
                                                g.FillRectangle( y, r);
                                                SizeF fontSize = g.MeasureString(game.Template[i, j].ToString(), this.Font);
                                                r = new Rectangle(r.X + (int)((r.Width - fontSize.Width) / 2), (int)(r.Y + (r.Height - fontSize.Height) / 2), (int)fontSize.Width, (int)fontSize.Height);
                                                g.DrawString(game.Template[i, j].ToString(), this.Font, b, r);
                                            }
                                            else if (game.User[i, j] != null)
                                            { 
                                                // ignoreExisting is true, so the cell's own entry
                                                // does not count as a conflict.
                                                MoveValidity v = game.IsValid (game.User, i, j, game.User[i, j], true);
                                                bool valid = v == MoveValidity.Valid;
                                                invalid |= !valid;
                                                y =  valid ? x : w; // change rendering if symbol has been modified from user
                                                Rectangle r = new Rectangle((int)(rectF.X + rectF.Width / (game.Dimensions * game.Dimensions) * i + 1), (int)(rectF.Y + 1 + rectF.Height / (game.Dimensions * game.Dimensions) * j), (int)(rectF.Width / (game.Dimensions * game.Dimensions)), (int)(rectF.Height / (game.Dimensions * game.Dimensions)));
                                                g.FillRectangle( y, r);
                                                SizeF fontSize = g.MeasureString(game.User[i, j].ToString(),font);
                                                r = new Rectangle(r.X + (int)((r.Width - fontSize.Width) / 2), (int)(r.Y + (r.Height - fontSize.Height) / 2), (int)fontSize.Width, (int)fontSize.Height);
                                                g.DrawString(game.User[i, j].ToString(), font, b, r);
                                            }
                                            else
                                            {
                                                empty = true;
                                            }
                                        }
                                    } // draw items

                                    // draw the fences between the sudoku cells
                                    for (int i = 0; i < (game.Dimensions * (game.Dimensions - 1)) + (game.Dimensions - 1);  i ++) 
                                    {
                                        if ((i + 1) % game.Dimensions != 0)
                                        {
                                            g.DrawLine(wpen,(int)this.rectF.X,(int)(this.rectF.Y + ( i + 1) * (this.rectF.Height / (game.Dimensions * game.Dimensions))),(int)(this.rectF.X + this.rectF.Width),(int)(this.rectF.Y + (i + 1) * (this.rectF.Height / (game.Dimensions * game.Dimensions))));
                                            g.DrawLine(wpen,(int)(this.rectF.X + ( i + 1) * (this.rectF.Width / (game.Dimensions * game.Dimensions))),(int)this.rectF.Y,(int)(this.rectF.X + (i + 1) * (this.rectF.Width / (game.Dimensions * game.Dimensions))),(int)(this.rectF.Y + this.rectF.Height));
                                        }
                                    }
                                    // big sudo fence
                                    for (int i = 0; i < (game.Dimensions * (game.Dimensions - 1)) + (game.Dimensions - 1);  i ++) 
                                    {
                                        if ((i + 1) % game.Dimensions == 0)
                                        {
                                            g.DrawLine(dpen,(int)this.rectF.X,(int)(this.rectF.Y + ( i + 1) * (this.rectF.Height / (game.Dimensions * game.Dimensions))),(int)(this.rectF.X + this.rectF.Width),(int)(this.rectF.Y + (i + 1) * (this.rectF.Height / (game.Dimensions * game.Dimensions))));
                                            g.DrawLine(dpen,(int)(this.rectF.X + ( i + 1) * (this.rectF.Width / (game.Dimensions * game.Dimensions))),(int)this.rectF.Y,(int)(this.rectF.X + (i + 1) * (this.rectF.Width / (game.Dimensions * game.Dimensions))),(int)(this.rectF.Y + this.rectF.Height));
                                        }
                                    }	
                                    g.DrawRectangle(pen ,(int)rectF.X,(int)rectF.Y,(int)rectF.Width, (int)rectF.Height);
                                    // Only User entries are checked, and given cells never set
                                    // empty. Solved therefore means every non-given cell is filled
                                    // and valid.
                                    this.solved = !empty && !invalid;

                                    if (solved)
                                    {
                                        // solvedRaised makes Solved fire once per game. With no
                                        // handler attached, the stacks are not cleared and later
                                        // paints check again.
                                        if (!this.solvedRaised && (this.Solved != null))
                                        {
                                            this.solvedRaised = true;
                                            SharedUtil.Clear(this.redoStack);
                                            SharedUtil.Clear(this.undoStack);
                                            this.Solved(this, EventArgs.Empty);
                                            this.StacksChanged(this,  EventArgs.Empty);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The messages of the exception and all its inner ones are joined with no
                // separator.
                string s = string.Empty;
                // in order to display all exceptions, walk through the inner exceptions
                do
                {
                    s += ex.Message;
                } while ((ex = ex.InnerException) != null);
                g.Clear (this.BackColor);
                g.DrawString(s, this.Font, w, new RectangleF(10, 10, Width - 20, Height - 20));
            }
            finally
            {
                b.Dispose();
                w.Dispose();
                q.Dispose();
                x.Dispose();
                if (c != null)
                    c.Dispose();
            }
            // all done !
            e.Graphics.DrawImage(bmp, e.ClipRectangle,e.ClipRectangle,GraphicsUnit.Pixel);
            bmp.Dispose();
            g.Dispose();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // we have a double buffered control, therefore we do not need an extra paintbackground method. This makes our control a little bit quicker
        }
        #endregion
        #region public methods
        public override Color BackColor {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

		public override Color ForeColor {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
		}

        /// <summary>
        /// gets or sets the game instance hosted by the control
        /// </summary>
        public Game Game
        {
            get { return this.game; }
            set
            {
                // Assigning the same instance again does nothing.
                if (!object.ReferenceEquals(this.game, value))
                {
                    this.scroll = 0;
                    this.combo.Visible = this.listen = this.solved = this.solvedRaised = false;
                    // With no game the stacks are null, so Undo and Redo need a game set.
                    if ((this.game = value) == null)
                        this.undoStack = this.redoStack = null;
                    else
                    {
                        this.redoStack = new Stack();
                        this.undoStack = new Stack();
                        // Raised without a null check, so a handler must be attached before a game
                        // is set.
                        this.StacksChanged(this, EventArgs.Empty);
                    }
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// sets the solution of the current game, the game is treated as solved
        /// </summary>
        public Symbol[,] Solution
        {
            set
            {
                this.solved = this.solvedRaised = true;
                // value is copied in row-major order and must be no longer than User. A game must
                // be set.
                Array.Copy(value, 0, this.game.User, 0, value.Length);
                this.combo.Visible = false;
                SharedUtil.Clear(this.redoStack);
                SharedUtil.Clear(this.undoStack);
                this.Invalidate(true);
                this.StacksChanged(this, EventArgs.Empty);
            }
        }

        public void Invalidate(bool full)
        {
            // true invalidates the whole client area.
            if (full)
                base.Invalidate(new Rectangle(0,0,this.Width,this.Height));
            else
                base.Invalidate();
        }

        //this method redoes a move by popping from the redo stack and pushing it to the undo stack
        public void Redo()
        {
            // redo
            if (this.redoStack.Count > 0)
            {
                // Anything on the stack that is not a StackItem is popped and dropped.
                StackItem s = this.redoStack.Pop() as StackItem;
                if (s != null)
                {
                    // Redo reapplies NewSymbol and moves the item back onto the undo stack.
                    this.game.User[s.X,s.Y] = s.NewSymbol;
                    this.undoStack.Push(s);
                    this.StacksChanged(this,EventArgs.Empty);
                    this.Invalidate(true);
                }
            }
        }
        //this method undoes a move by popping from the undo stack and pushing it to the redo stack
        public void Undo()
        {
            // undo
            if (this.undoStack.Count > 0)
            {
                StackItem s = this.undoStack.Pop() as StackItem;
                if (s != null)
                {
                    this.game.User[s.X,s.Y] = s.OldSymbol;
                    this.redoStack.Push(s);
                    this.StacksChanged(this,EventArgs.Empty);
                    this.Invalidate(true);
                }
            }
        }
        #endregion
    }

}
