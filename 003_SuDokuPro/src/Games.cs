/*
 * Builds, checks and solves a Sudoku-style puzzle made of Dimensions × Dimensions boxes, so each
 * side of the grid has Dimensions² cells, and every grid is indexed [column, row]. The constructor
 * picks a generator: a random-hint search or a shuffled full grid. Each generator leaves the
 * finished puzzle in User, and the constructor then copies it into Template. Solve is shared by
 * the search generator (to count solutions) and by HasJunctions (to test logic-only solvability).
 * It relies on the IsValid/IsInRow/IsInColumn/IsInCell checks. Binary serialization writes and
 * reads a fixed set of keys, and GetProperties summarises the player's current column, row and box
 * for display.
 */
namespace tortera.Games.SuDokuPro
{
 using System;
 using System.Collections;
 using System.ComponentModel;
 using System.Drawing.Drawing2D;
 using System.Runtime.Serialization;
 using System.Security.Permissions;
 using System.Windows.Forms;
 using System.Xml.Serialization;

 using tortera.Shared;
 using MoveValidity = tortera.Games.SuDoku.Mobile.MoveValidity;


 /// <summary>
 /// Serialised by hand through GetObjectData and the SerializationInfo constructor, and described
 /// at runtime through ICustomTypeDescriptor so that only computed status entries are shown as
 /// properties.
 /// </summary>
 [Serializable]
  public class Game:
   ICustomTypeDescriptor
    , ISerializable
  {

   /// <summary>
   /// Formats a timeout as the largest whole unit that represents it exactly. TimeSpan.Zero and
   /// TimeSpan.MaxValue map to localized "automatic" and "none" texts, and StringToTimeout reverses
   /// all of these forms.
   /// </summary>
   public static string TimeoutToString(TimeSpan timeout)
   {
    if (timeout == TimeSpan.Zero)
      return MainForm.GetString("Timeout.Automatic");

    if (timeout == TimeSpan.MaxValue)
      return MainForm.GetString("Timeout.None");

    // Whole days only: 2 days gives "2d", but 2 days 1 hour fails this test and falls through to
    // the hour check.
    if (timeout.Days > 0 && timeout.TotalMilliseconds == new TimeSpan(timeout.Days, 0, 0, 0, 0).TotalMilliseconds) return timeout.Days + "d";
    // Uses TotalHours so that days fold into hours: 1 day 2 hours passes this check and gives
    // "26h".
    if (timeout.Hours > 0 && timeout.TotalMilliseconds == new TimeSpan(timeout.Days, timeout.Hours, 0, 0, 0).TotalMilliseconds) return (long)timeout.TotalHours + "h";
    // For 90 minutes, Hours is 1 and Minutes is 30, so the hour test fails, this one matches, and
    // TotalMinutes yields "90m".
    if (timeout.Minutes > 0 && timeout.TotalMilliseconds == new TimeSpan(timeout.Days, timeout.Hours, timeout.Minutes, 0, 0).TotalMilliseconds) return (long)timeout.TotalMinutes + "m";
    if (timeout.Seconds > 0 && timeout.TotalMilliseconds == new TimeSpan(timeout.Days, timeout.Hours, timeout.Minutes, timeout.Seconds, 0).TotalMilliseconds) return (long)timeout.TotalSeconds + "s";
    // Anything with a millisecond part ends here, for example 1.5 seconds becomes "1500ms".
    return (long)timeout.TotalMilliseconds + "ms";
   }


   /// <summary>
   /// Position of this game in a batch and the batch size, used only in the shuffle generator's
   /// "Computing" status text.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public readonly int GameIndex;
   [NonSerialized, XmlIgnore]
   public readonly int GameCount;
   
   /// <summary>
   /// When set, the shuffle generator keeps only cell removals after which the puzzle can still be
   /// finished by the logic passes of Solve alone.
   /// </summary>
   public bool PureLogic;
   public Difficulty Difficulty;
   
   [NonSerialized, XmlIgnore]
   public ProgressForm Form;

   /// <summary>
   /// Provides objects and information about the used symbol-type.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public SymbolProvider SymbolProvider;

   /// <summary>
   /// Side length of one box; the grid side is Dimensions², so 3 gives a 9 × 9 grid with nine 3 × 3
   /// boxes.
   /// </summary>
   public int Dimensions;

   /// <summary>
   /// A value of 0 means no bound. Otherwise the search generator repeats until the number of
   /// distinct solutions lies within MinSolutions..MaxSolutions, and Solve stops exploring once the
   /// bound is reached.
   /// </summary>
   public int MinSolutions;
   public int MaxSolutions;
   /// <summary>
   /// TimeSpan.Zero means automatic, which Solve treats as Dimensions² seconds (9 seconds for a 9 ×
   /// 9 grid). TimeSpan.MaxValue means no limit. This field is not serialised, so deserialised
   /// games get the automatic value.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public TimeSpan Timeout;

   /// <summary>
   /// Set while GetProperties is running; a second call pumps messages until the first one clears
   /// it.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public bool Getting = false;

   /// <summary>
   /// Time already spent on this game; it is serialised directly and exposed in ticks through
   /// TimeTaken.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public TimeSpan PrevTime = TimeSpan.Zero;
   /// <summary>
   /// Starting puzzle; a null entry is an empty cell.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public Symbol[,] Template;
   /// <summary>
   /// Sized Dimensions³ on each side (27 × 27 for a 9 × 9 grid), unlike the Dimensions² grids of
   /// Template and User.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public Symbol[,] PencilMarks;
   /// <summary>
   /// Player's working grid. The generators also write their result here before the constructor
   /// copies it into Template.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public Symbol[,] User;
   /// <summary>
   /// Controls whether GetObjectData, MarkString and UserString write the player's grid and pencil
   /// marks, or fall back to nothing or to the template.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public bool SerializeUser = false;
   /// <summary>
   /// One-based position of the cell the player is on; 0 (or anything beyond Dimensions²) means
   /// none, and GetProperties then skips that column, row or box summary.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public int CurrentCol = 0;
   [NonSerialized, XmlIgnore]
   public int CurrentRow = 0;

   /// <summary>
   /// Each entry is a complete Symbol[,] grid. The search generator fills it with every solution
   /// found; the shuffle generator fills it with the single grid it started from.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public ArrayList AllSolutions = null;
   /// <summary>
   /// Assembly-qualified resolution is not used; only the full type name is stored.
   /// </summary>
   private string symbolType;

   /// <summary>
   /// Passed by ref into Solve: Step asks Solve to stop after the first logical placement and
   /// report it, and None lets it run on. Because Solve only rewrites the value when it equals
   /// Step, NoStep keeps the None value across calls.
   /// </summary>
   internal static LogicalStep Step = LogicalStep.Step;
   internal static LogicalStep NoStep = LogicalStep.None;

   /// <summary>
   /// Shared random source for both generators; the search generator replaces it every thousandth
   /// solve attempt.
   /// </summary>
   [NonSerialized, XmlIgnore]
   public Random Rnd = new Random();

   public Game()
   {
   }

   /// <summary>
   /// Builds a game either from supplied grids (loadMode) or by generating a new puzzle. The order
   /// matters: grids are allocated before the generator runs, because the generators copy their
   /// result into User.
   /// </summary>
   public Game(int gameIndex, int gameCount, ProgressForm form, Type symbolType, int dimensions, Difficulty difficulty, bool pureLogic, bool loadMode, Symbol[,] template, Symbol[,] user, Symbol[,] pencilMarks, int minSolutions, int maxSolutions, string timeout, Generator generator, TimeSpan prevTime)
   {
    // Also fetches the symbol provider for symbolType inside the condition. For example,
    // dimensions 1 or any value above the provider's MaximumDimension throws.
    if (dimensions < 2 || dimensions > (this.SymbolProvider = SymbolProvider.Get(symbolType)).MaximumDimension)
     throw new ArgumentException(null, "dimensions");

    PrevTime = prevTime;
    this.GameIndex = gameIndex;
    this.GameCount = gameCount;

    this.symbolType = symbolType.FullName;
    this.Difficulty = difficulty;
    this.Form = form;
    this.PureLogic = pureLogic;
    this.MinSolutions = minSolutions;
    this.MaxSolutions = maxSolutions;

    this.Dimensions = dimensions;
    // An unparsable timeout string throws here, before any grid is built.
    this.Timeout = this.StringToTimeout(timeout);

    this.User = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];
    this.Template = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];
    // Existing pencil marks are kept as given; otherwise a blank Dimensions³-sided grid is made.
    this.PencilMarks = pencilMarks == null ? new Symbol[this.Dimensions * this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions * this.Dimensions] : pencilMarks;

    // In load mode the supplied template replaces the freshly allocated empty grid before any
    // generator runs.
    if(loadMode && template != null)
     Template = template;
    
    // Both generator methods skip generation when a template is supplied or loadMode is set. In
    // that case they only copy the given template into User, and the search variant also resets
    // AllSolutions to an empty list.
    if(generator == Generator.Search)
     CreateTemplate_Search(template, loadMode);
    else if(generator == Generator.Shuffle)
     CreateTemplate_Shuffle(template, loadMode);
    else
     Template = template;

    // A supplied user grid wins. A loaded game without one starts from its template. A generated
    // game copies User, which holds the generator's result, back into Template.
    if(user != null)
     User = user;
    else if(loadMode)
     System.Array.Copy(Template, User, Template.Length);
    else if(!loadMode)
     System.Array.Copy(User, Template, User.Length);


   }

   /// <summary>
   /// Rebuilds a game from the keys written by GetObjectData. It passes loadMode true and
   /// Generator.Search so that nothing is generated, and an empty timeout so the automatic timeout
   /// applies.
   /// </summary>
   public Game(SerializationInfo info, StreamingContext context) : this(1, 1, null, System.Type.GetType(info.GetString("SymbolType")), info.GetInt32("Dimensions"), (Difficulty)info.GetValue("Difficulty", typeof(Difficulty)), info.GetBoolean("PureLogic"), true, info.GetValue("Template", typeof(Symbol[,])) as Symbol[,], info.GetValue("User", typeof(Symbol[,])) as Symbol[,], info.GetValue("PencilMarks", typeof(Symbol[,])) as Symbol[,], info.GetInt32("MinSolutions"), info.GetInt32("MaxSolutions"), String.Empty, Generator.Search, (TimeSpan)info.GetValue("PrevTime", typeof(TimeSpan)))
   {
    // Must run after the chained constructor, which has already set AllSolutions to an empty list
    // through CreateTemplate_Search.
    AllSolutions = info.GetValue("AllSolutions", typeof(ArrayList)) as ArrayList;
   }


   /// <summary>
   /// Generates a puzzle by scattering random valid hints and then counting the solutions with
   /// Solve. Whole rounds repeat until the solution count fits MinSolutions and MaxSolutions, or
   /// the form's cancel flag is seen.
   /// </summary>
   protected virtual void CreateTemplate_Search(Symbol[,] template, bool loadMode)
   {
    // Round counter shown in status texts and passed to Solve; it advances only when a round
    // reaches the solver.
    int tried = 1;

    Hashtable allSolutions = new Hashtable();

    if(template == null && !loadMode)
    {
     // Caps hints per box at about half a box. For Dimensions 3, 9/2 = 4.5 rounds to 4 under
     // Math.Round's default round-half-to-even.
     int maxHintsPerBox = (int)System.Math.Round(((float)this.Dimensions * this.Dimensions) / 2);

     // The hint range is Dimensions³ ± Dimensions², scaled up for larger boxes. For Dimensions 3
     // that is 18..36; for Dimensions 4 it is 48..80, scaled by 1.5 to 72..120.
     int maxHints = this.Dimensions * this.Dimensions * this.Dimensions + this.Dimensions * this.Dimensions;
     int minHints = this.Dimensions * this.Dimensions * this.Dimensions - this.Dimensions * this.Dimensions;
     float factor = this.Dimensions == 4 ? 1.5f : this.Dimensions == 5 ? 2.5f : Dimensions == 6 ? 3.5f : 1f;
     maxHints = (int)(maxHints * factor);
     minHints = (int)(minHints * factor);
     int symCount = this.SymbolProvider.GetMaximumCount(this.Dimensions);
     do
     {
      template = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];
      int number;
      // Splits the range into thirds. With 18..36: Easy draws 30..36, Hard draws 18..23, and any
      // other difficulty draws 24..29.
      if(this.Difficulty == Difficulty.Easy)
       number = Rnd.Next(maxHints - (maxHints - minHints) / 3, maxHints + 1);
      else if(this.Difficulty == Difficulty.Hard)
       number = Rnd.Next(minHints, minHints + (maxHints - minHints) / 3);
      else
       number = Rnd.Next(minHints + (maxHints - minHints) / 3, maxHints - (maxHints - minHints) / 3);
      // Keeps the hint count reachable under the per-box cap, for example at most 4 × 9 = 36 hints
      // for a 9 × 9 grid.
      number = System.Math.Min(number, maxHintsPerBox * this.Dimensions * this.Dimensions);

      if (this.Form != null) 
       this.Form.Status = MainForm.GetString("GeneratingPuzzle", tried);

      // Each hint goes into a random cell whose box is not yet at the cap, with a random symbol
      // that IsValid accepts. IsValid also rejects an occupied cell, so placed hints never
      // overwrite each other.
      for(int row, col, i = 0; i < number; i++)
      {
       // Keeps the UI responsive and lets the progress form's cancel take effect mid-round.
       System.Windows.Forms.Application.DoEvents();
       if(this.Form != null && this.Form.DoCancel) return;

       Symbol s;
       do
       {
        row = Rnd.Next(this.Dimensions * this.Dimensions);
        col = Rnd.Next(this.Dimensions * this.Dimensions);
       } 
       while(GetCellCount(template, row, col) >= maxHintsPerBox || IsValid(template, row, col, s = this.SymbolProvider[Rnd.Next(1, symCount + 1)]) != MoveValidity.Valid);
       template[row, col] = s;
      }

      if (this.Form != null) 
       this.Form.Status = MainForm.GetString("SolvingPuzzle", tried);

      // Smallest hint count over all boxes, evaluated per cell, which gives the same minimum as
      // checking each box once.
      int min = -1;
      for(int x = 0; x < this.Dimensions * this.Dimensions; x++)
      {
       for(int y = 0; y < this.Dimensions * this.Dimensions; y++)
       {
        int v;
        if((v = GetCellCount(template, x, y)) < min || min < 0)
         min = v;
       }
      }

      // Cleared each round, so a round rejected by the checks below leaves it empty and forces
      // another round.
      allSolutions = new Hashtable();

      // Each box must hold at least Dimensions/2 + Dimensions - 2 hints, for example 1 + 1 = 2 for
      // Dimensions 3. Sparser layouts are skipped without solving.
      if(min >= this.Dimensions / 2 + (this.Dimensions - 2))
      {
       // Second filter: every column and row must hold at least Dimensions/2 hints (1 for
       // Dimensions 3). It reuses min as the smallest filled count over all columns and rows.
       min = -1;
       for(int x = 0; x < this.Dimensions * this.Dimensions; x++)
       {
        int v;
        if((v = this.Dimensions * this.Dimensions - this.GetFreeCellsInColumn(template, x)) < min || min < 0)
         min = v;
       }
       for(int y = 0; y < this.Dimensions * this.Dimensions; y++)
       {
        int v;
        if((v = this.Dimensions * this.Dimensions - this.GetFreeCellsInRow(template, y)) < min || min < 0)
         min = v;
       }

       if(min >= this.Dimensions / 2)
       {
        // Solve fills cells in place, so it works on a copy and the hint layout stays in template
        // for the player.
        Symbol[,] copy = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];
        System.Array.Copy(template, copy, template.Length);
        Solve(this.Dimensions * this.Dimensions, this.SymbolProvider.GetMaximumCount(this.Dimensions), allSolutions, copy, tried, DateTime.Now, ref NoStep, ref NextStep.Null);

        // Post-increment tests the old value, so a fresh time-seeded Random replaces Rnd after
        // attempts 1000, 2000 and so on.
        if(tried++ % 1000 == 0)
 {
 Rnd = new Random();
        }
       }
      }

      System.Windows.Forms.Application.DoEvents();
      if(this.Form != null && this.Form.DoCancel) return;
     } 
     while(allSolutions.Count == 0 || (this.MinSolutions != 0 && allSolutions.Count < this.MinSolutions) || (this.MaxSolutions != 0 && allSolutions.Count > this.MaxSolutions));
    }

    // Only the grids are kept; the hashtable keys are content hashes used to drop duplicate
    // solutions.
    this.AllSolutions = new ArrayList();
    foreach(Symbol[,] value in allSolutions.Values)
     this.AllSolutions.Add(value);

    // Puts the puzzle in User; the constructor then copies User into Template when no user grid
    // was given.
    if(template != null) 
     System.Array.Copy(template, this.User, template.Length);
   }


   /// <summary>
   /// Generates a puzzle by building a complete valid grid from a fixed pattern, scrambling it with
   /// row, column and band permutations, then removing cells one by one down to a difficulty-based
   /// hint count. Whole attempts restart when a removal run stalls outside the accepted range.
   /// </summary>
   protected virtual void CreateTemplate_Shuffle(Symbol[,] template, bool loadMode)
   {
    // Largest removal count among the stored fallback grids; it persists across attempts.
    int mostRemoved = 0;
    int attempt = 0;

    int i;
    int y;
    int symCount = this.SymbolProvider.GetMaximumCount(this.Dimensions);
    int start = 0;
    int random, shuffles, a, b, c, d, f, g;
    int maxHints, minHints;
    float factor;
    Symbol sym;
    bool hasJunctions;
    string temp;
    Symbol[,] game;
    Symbol[,] best = null;

    Symbol[] set;
    // Maps a grid array to the number of cells removed from it. It is only filled when Dimensions
    // > 3 and is used as a fallback when an attempt stalls.
    Hashtable store = new Hashtable();
    ArrayList neighbors = new ArrayList(this.Dimensions * this.Dimensions);

    AllSolutions = new ArrayList();
    // Each pass is one attempt; a non-null template after the pass means success. Cancel returns
    // early and leaves User unset.
    while(template == null && !loadMode)
    {
     if (this.Form != null) 
      this.Form.Status = MainForm.GetString("Computing", attempt + 1, GameIndex, GameCount);
     

     ArrayList keptCells = new ArrayList();
     template = new Symbol[this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions];
     set = new Symbol[symCount];

     // Draws a random ordering of all symbols by rejection: a symbol is redrawn while it already
     // appears among the first index entries.
     int index = 0;
     while(index < set.Length)
     {
      do
       sym = this.SymbolProvider[Rnd.Next(1, symCount + 1)];
      while(Array.IndexOf(set, sym, 0, index) >= 0);
      set[index] = sym;
      index++;
     }

     // Shifts each row of the base pattern by Dimensions, plus one more per band of Dimensions
     // rows, modulo the symbol count. With nine symbols the row offsets are 0, 3, 6, 1, 4, 7, 2,
     // 5, 8, which gives a valid complete grid.
     for(int x, cont = 0; cont < this.Dimensions * this.Dimensions; cont++)
     {
      for(x = 0; x < this.Dimensions * this.Dimensions; x++)
      {
       // The while loop reduces the offset modulo symCount, for example 24 + 8 + 2 = 34 becomes 7
       // with nine symbols.
       random = start + x + cont / this.Dimensions;
       while(random > symCount - 1) 
        random -= symCount;
       template[x, cont] = set[random];
      }
      start += this.Dimensions;
     }

     if(EmitStatus(template, -1, -1))
      return;

 

     // Number of shuffle rounds. The upper bound is Dimensions^(Dimensions + (4 - Dimensions) *
     // 2), which is 3^5 = 243 for Dimensions 3 (9..242 rounds) and 4^4 = 256 for Dimensions 4.
     shuffles = Rnd.Next(this.Dimensions * this.Dimensions, (int)System.Math.Pow(this.Dimensions, this.Dimensions + (4 - this.Dimensions) * 2));
     maxHints = this.Dimensions * this.Dimensions * this.Dimensions + this.Dimensions * this.Dimensions;
     minHints = this.Dimensions * this.Dimensions * this.Dimensions - this.Dimensions * this.Dimensions;
     factor = this.Dimensions == 4 ? 1.5f : this.Dimensions == 5 ? 2.5f : Dimensions == 6 ? 3.5f : 1f;
     maxHints = (int)(maxHints * factor);
     minHints = (int)(minHints * factor);
     if(this.Difficulty == Difficulty.Easy)
      random = Rnd.Next(maxHints - (maxHints - minHints) / 3, maxHints + 1);
     else if(this.Difficulty == Difficulty.Hard)
      random = Rnd.Next(minHints, minHints + (maxHints - minHints) / 3);
     else
      random = Rnd.Next(minHints + (maxHints - minHints) / 3, maxHints - (maxHints - minHints) / 3);

     if(this.Form != null)
     {
      this.Form.progressBar.Minimum = 0;
      // One progress step per shuffle round, one per planned removal, plus one.
      this.Form.progressBar.Maximum = shuffles + ((this.Dimensions * this.Dimensions) * (this.Dimensions * this.Dimensions) - random) + 1;
     }

     for(i = 0; i < shuffles; i++)
     {
      if(this.Form != null)
       this.Form.progressBar.Value = i;

      // Number of in-band column swaps (a) and in-band row swaps (b) for this round; the loop
      // forces the two counts to differ.
      do
      {
       a = Rnd.Next(symCount * 2, symCount * symCount);
       b = Rnd.Next(symCount * 2, symCount * symCount);
      }
      while(a == b);

      // Number of column-band swaps (c) and row-band swaps (d); the lower bound drops to
      // Dimensions when Dimensions is 2 so that the range is not empty.
      do
      {
       c = Rnd.Next(this.Dimensions * (this.Dimensions == 2 ? 1 : 2), this.Dimensions * this.Dimensions);
       d = Rnd.Next(this.Dimensions * (this.Dimensions == 2 ? 1 : 2), this.Dimensions * this.Dimensions);
      }
      while(c == d);

      // Swaps two whole columns f and g from the same band (f / Dimensions == g / Dimensions),
      // which keeps every row, column and box intact.
      for(int neigh = 0; neigh < a; neigh++)
      {
       do
        f = Rnd.Next(0, this.Dimensions * this.Dimensions);
       while((g = Rnd.Next(this.Dimensions * (f / this.Dimensions), this.Dimensions * (f / this.Dimensions) + this.Dimensions)) == f);
       for(int x = 0; x < this.Dimensions * this.Dimensions; x++)
       {
        sym = template[g, x];
        template[g, x] = template[f, x];
        template[f, x] = sym;
       }
      }
      // The same in-band swap applied to rows.
      for(int neigh = 0; neigh < b; neigh++)
      {
       do
        f = Rnd.Next(0, this.Dimensions * this.Dimensions);
       while((g = Rnd.Next(this.Dimensions * (f / this.Dimensions), this.Dimensions * (f / this.Dimensions) + this.Dimensions)) == f);
       for(int x = 0; x < this.Dimensions * this.Dimensions; x++)
       {
        sym = template[x, g];
        template[x, g] = template[x, f];
        template[x, f] = sym;
       }
      }
      // For two different column bands f and g, swaps every column of band f with every column of
      // band g in turn. For Dimensions 2, columns A B C D end as D C B A, so the bands trade
      // places with their order reversed.
      for(int neigh = 0; neigh < c; neigh++)
      {
       do
        f = Rnd.Next(0, this.Dimensions);
       while((g = Rnd.Next(0, this.Dimensions)) == f);

       for(int x = this.Dimensions * f; x < this.Dimensions * f + this.Dimensions; x++)
       for(int y2 = this.Dimensions * g; y2 < this.Dimensions * g + this.Dimensions; y2++)
       {
        for(y = 0; y < this.Dimensions * this.Dimensions; y++)
        {
         sym = template[y2, y];
         template[y2, y] = template[x, y];
         template[x, y] = sym;
        }
       }
      }
      // The same band exchange applied to rows.
      for(int neigh = 0; neigh < d; neigh++)
      {
       do
        f = Rnd.Next(0, this.Dimensions);
       while((g = Rnd.Next(0, this.Dimensions)) == f);
        
       for(int x = this.Dimensions * f; x < this.Dimensions * f + this.Dimensions; x++)
       for(int y2 = this.Dimensions * g; y2 < this.Dimensions * g + this.Dimensions; y2++)
       {
        for(y = 0; y < this.Dimensions * this.Dimensions; y++)
        {
         sym = template[y, y2];
         template[y, y2] = template[y, x];
         template[y, x] = sym;
        }
       }
      }

      if(EmitStatus(template, -1, -1))
       return;
     }

     // Extra scrambling for boxes of side 3 or less: swaps two cells of one column between rows f
     // and g of the same band, then repairs conflicts by swapping the same pair of rows in further
     // columns.
     if (this.Dimensions <= 3)
     {
      // The upper bound is redrawn from Dimensions⁴..2·Dimensions⁴ on every test of the loop
      // condition.
      for(int pp = 0; pp < Rnd.Next(this.Dimensions * this.Dimensions * this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions * this.Dimensions * this.Dimensions * 2); pp++)
      {
       if (this.Dimensions > 5 && pp % 200 == 0 && EmitStatus(template, -1, -1)) 
        return;
       // f and g must be different rows in the same band, so swapping between them never moves a
       // symbol out of its box.
       do
       {
        f = Rnd.Next(0, this.Dimensions * this.Dimensions);
        g = Rnd.Next(0, this.Dimensions * this.Dimensions);
        i = Rnd.Next(0, this.Dimensions * this.Dimensions);
       }
       while(f == g || f / this.Dimensions != g / this.Dimensions);

       sym = template[i, g];
       template[i, g] = template[i, f];
       template[i, f] = sym;
       neighbors.Clear();
       neighbors.Add(i);
       // After the first swap, row f holds a duplicate elsewhere. Each pass finds a column whose
       // (x, f) cell now conflicts, swaps that column's f and g cells too, and records the column
       // in neighbors so it is not swapped back, until no conflict is left.
       do
       {
        hasJunctions = false;
        for(int x = 0; x < this.Dimensions * this.Dimensions; x++)
         if(IsValid(template, x, f, template[x, f], true) != MoveValidity.Valid && !neighbors.Contains(x))
         {
          hasJunctions = true;
          sym = template[x, f];
          template[x, f] = template[x, g];
          template[x, g] = sym;
          neighbors.Add(x);
          break;
         }
       }
       while(hasJunctions);
      }
     }

     // Same repair-chain scramble with the roles of rows and columns exchanged: cells of one row
     // are swapped between two columns of the same band.
     if (this.Dimensions <= 3)
     {
      for(int pp = 0; pp <Rnd.Next(this.Dimensions * this.Dimensions * this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions * this.Dimensions * this.Dimensions * 2); pp++)
      {
       if (this.Dimensions > 5 && pp % 200 == 0 && EmitStatus(template, -1, -1)) 
        return;
       do
       {
        f = Rnd.Next(0, this.Dimensions * this.Dimensions);
        g = Rnd.Next(0, this.Dimensions * this.Dimensions);
        i = Rnd.Next(0, this.Dimensions * this.Dimensions);
       }
       while(f == g || f / this.Dimensions != g / this.Dimensions);

       sym = template[g, i];
       template[g, i] = template[f, i];
       template[f, i] = sym;
       neighbors.Clear();
       neighbors.Add(i);
       do
       {
        hasJunctions = false;
        for(int y2 = 0; y2 < this.Dimensions * this.Dimensions; y2++)
         if(IsValid(template, f, y2, template[f, y2], true) != MoveValidity.Valid && !neighbors.Contains(y2))
         {
          hasJunctions = true;
          sym = template[f, y2];
          template[f, y2] = template[g, y2];
          template[g, y2] = sym;
          neighbors.Add(y2);
          break;
         }
       }
       while(hasJunctions);
      }
     }

     // The scrambled complete grid is the known solution that the removals below must keep.
     this.AllSolutions.Clear();
     this.AllSolutions.Add(template.Clone() as Symbol[,]);
     
     // New target for the number of hints left; for Dimensions 3, Easy gives 30..36, so 51..45
     // cells are to be removed.
     if(this.Difficulty == Difficulty.Easy)
      random = Rnd.Next(maxHints - (maxHints - minHints) / 3, maxHints + 1);
     else if(this.Difficulty == Difficulty.Hard)
      random = Rnd.Next(minHints, minHints + (maxHints - minHints) / 3);
     else
      random = Rnd.Next(minHints + (maxHints - minHints) / 3, maxHints - (maxHints - minHints) / 3);

     if(this.Form != null)
     {
      this.Form.progressBar.Minimum = 0;
      this.Form.progressBar.Maximum = shuffles + ((this.Dimensions * this.Dimensions) * (this.Dimensions * this.Dimensions) - random) + 1;
     }

     // y counts successful removals in this attempt. The loop makes cells - random + 1 removal
     // steps, for example 81 - 30 + 1 = 52 steps.
     y = 0;
     for(i = 0; i <= (this.Dimensions * this.Dimensions) * (this.Dimensions * this.Dimensions) - random; i++)
     {
      // b counts inner rounds that end with the grid unchanged; 2·Dimensions² such rounds end the
      // step.
      b = 0;

      if(this.Form != null)
       this.Form.progressBar.Value = shuffles + i;
      do
      {
       if(EmitStatus(template, -1, -1))
        return;
       game = template.Clone() as Symbol[,];

       hasJunctions = false;
       int tries= 0;
       // Picks a random filled cell, skipping cells already shown to be needed under PureLogic. It
       // gives up after Dimensions^(2·Dimensions) tries (729 for Dimensions 3) and marks the round
       // as stuck.
       do
       {
        f = Rnd.Next(0, this.Dimensions * this.Dimensions);
        g = Rnd.Next(0, this.Dimensions * this.Dimensions);
        if(tries ++ > (int)System.Math.Pow(this.Dimensions, this.Dimensions * 2))
        {
         hasJunctions = true;
         break;
        }
       }
       while(template[f, g] == null || this.PureLogic && keptCells.Contains(string.Format("{0}_{1}", f, g)));
       if(!hasJunctions)
       {
        sym = template[f, g];
        template[f, g] = null;

        if(EmitStatus(template, f, g))
         return;

        // HasJunctions is true when the logic passes alone cannot finish the grid. Such a removal
        // is undone, and the cell's "f_g" key is remembered so it is not tried again.
        if(this.PureLogic && (hasJunctions = HasJunctions(template)))
        {
         if(!keptCells.Contains(temp = string.Format("{0}_{1}", f, g)))
          keptCells.Add(temp);
         template[f, g] = sym;
        }
        else
        {
         // A kept removal clears the remembered cells, because removing another cell can change
         // which cells are needed.
         keptCells.Clear();
         y++;
         // Arrays hash by reference, so every kept removal in one attempt updates the same entry
         // with the newer count.
         if(this.Dimensions > 3)
          store[template] = y;
        }

        // When every remaining filled cell is in keptCells, no cell can be removed, so the round
        // is marked as stuck.
        int cnt = 0;
        for(int x = 0; x < this.Dimensions * this.Dimensions; x++)
         for(int y2 = 0; y2 < this.Dimensions * this.Dimensions; y2++)
          if(template[x, y2] != null)
           cnt ++;

        hasJunctions |= cnt == keptCells.Count;
       }
       // A restored cell also leaves the grid equal to the snapshot, so rejected removals count
       // toward the 2·Dimensions² limit.
       if(Symbol.Equals(this.Dimensions, template, game))
        b ++;
      }
      while(hasJunctions && b < this.Dimensions * this.Dimensions * 2);

      // A stalled attempt is abandoned unless the hints left lie in minHints up to minHints + a
      // third of the range (18..23 for Dimensions 3). With nothing stored, the attempt ends and a
      // new one starts.
      if(hasJunctions)
      {
       if((this.Dimensions * this.Dimensions) * (this.Dimensions * this.Dimensions) - y < minHints || (this.Dimensions * this.Dimensions) * (this.Dimensions * this.Dimensions) - y >= minHints + (maxHints - minHints) / 3 || (attempt > 20 && (this.Dimensions * this.Dimensions) * (this.Dimensions * this.Dimensions) - y > minHints + (maxHints - minHints) / 3))
       {
        y = 0;
        attempt ++;
        template = null;
        if(store.Count == 0)
         break;
       }
      }
      // After an abandoned attempt, if grids were stored, it takes the one with the most removals
      // seen so far as the result; the break with a non-null template ends the outer loop.
      if(hasJunctions && template == null && store.Count > 0)
      {
       foreach(DictionaryEntry entry in store)
        if((int)entry.Value > mostRemoved)
        {
         mostRemoved = (int)entry.Value;
         best = entry.Key as Symbol[,];
        }
       if((template = best) == null)
       {
        y = 0;
        attempt ++;
        break;
       }
       break;
      }

     }
    }
    
    // Leaves the puzzle in User for the constructor to copy into Template.
    if(template != null) 
     System.Array.Copy(template, this.User, template.Length);
   }


   /// <summary>
   /// Pumps UI messages and returns true if the progress form asks to cancel. When details are on,
   /// it shows the grid with cell (x, y) marked; -1, -1 marks none.
   /// </summary>
   protected bool EmitStatus(Symbol[,] game, int x, int y)
   {
    System.Windows.Forms.Application.DoEvents();
    if(this.Form != null)
    {
     if(this.Form.DoCancel) 
      return true;

     if(this.Form.detailsCheckBox.Checked)
      this.Form.detailTextBox.Text = Symbol.ToString(this.Dimensions, game, x, y);
    }
    return false;
   }
   /// <summary>
   /// Counts filled cells in the box holding (x, y). Integer division snaps to the box corner, for
   /// example x = 7 with Dimensions 3 gives 6.
   /// </summary>
   protected virtual int GetCellCount(Symbol[,] game, int x, int y)
   {
    int cx = x / this.Dimensions * this.Dimensions;
    int cy = y / this.Dimensions * this.Dimensions;
    int count = 0;
    for(int a = cx; a < cx + this.Dimensions; a++)
    {
     for(int b = cy; b < cy + this.Dimensions; b++)
     {
      if(game[a, b] != null)
       count ++;
     }
    }
    return count;
   }

   /// <summary>
   /// Runs Solve in logic-only mode (null list) on a clone, so the caller's grid is untouched. The
   /// result is true when empty cells remain after no single-candidate rule applies.
   /// </summary>
   protected virtual bool HasJunctions(Symbol[,] template)
   {
    return Solve(this.Dimensions * this.Dimensions, this.SymbolProvider.GetMaximumCount(Dimensions), null, template.Clone() as Symbol[,], 0, DateTime.Now, ref NoStep, ref NextStep.Null);
   }


   /// <summary>
   /// Same box walk as GetCellCount, counting empty cells instead.
   /// </summary>
   public int GetFreeCellsInCell(Symbol[,] game, int x, int y)
   {
    int cx = x / this.Dimensions * this.Dimensions;
    int cy = y / this.Dimensions * this.Dimensions;
    int count = 0;
    for(int a = cx; a < cx + this.Dimensions; a++)
     for(int b = cy; b < cy + this.Dimensions; b++)
      if(game[a, b] == null)
       count ++;
    return count;
   }
   /// <summary>
   /// Counts empty cells in column x, that is every [x, i].
   /// </summary>
   public int GetFreeCellsInColumn(Symbol[,] game, int x)
   {
    int count = 0;
    for(int i = 0; i < this.Dimensions * this.Dimensions; i++)
     if(game[x, i] == null)
      count ++;
    return count;
   }
   /// <summary>
   /// Counts empty cells in row y, that is every [i, y].
   /// </summary>
   public int GetFreeCellsInRow(Symbol[,] game, int y)
   {
    int count = 0;
    for(int i = 0; i < this.Dimensions * this.Dimensions; i++)
     if(game[i, y] == null)
      count ++;
    return count;
   }
   /// <summary>
   /// Writes the keys that the SerializationInfo constructor reads back. Timeout, the form and the
   /// cursor are left out, and User is null unless SerializeUser is set.
   /// </summary>
   [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
   public void GetObjectData(SerializationInfo info, StreamingContext context)
   {
    info.AddValue("PureLogic", this.PureLogic);
    info.AddValue("Difficulty", this.Difficulty); 
    // Stores the provider's full type name under "SymbolType"; the reading constructor resolves it
    // with Type.GetType.
    info.AddValue("SymbolType", this.Provider); 
    info.AddValue("Dimensions", this.Dimensions); 
    info.AddValue("Template", this.Template); 
    info.AddValue("PencilMarks", this.PencilMarks);
    info.AddValue("User", this.SerializeUser ? this.User : null);
    info.AddValue("MaxSolutions", this.MaxSolutions);
    info.AddValue("MinSolutions", this.MinSolutions); 
    info.AddValue("AllSolutions", this.AllSolutions); 

    info.AddValue("PrevTime", this.PrevTime); 
   }
   /// <summary>
   /// Counts cells of User holding symbol; a null or Symbol.Empty argument counts empty cells
   /// instead.
   /// </summary>
   public int GetSymbolCount(Symbol symbol)
   {
    int count = 0;
    for(int x = 0; x < this.Dimensions * this.Dimensions; x++)
     for(int y = 0; y < this.Dimensions * this.Dimensions; y++)
      if((symbol == null || symbol == Symbol.Empty) && this.User[x, y] == null || this.User[x, y] != null && this.User[x, y].Equals(symbol))
       count ++;
    return count;
   }
   public bool IsInCell(Symbol[,] game, int x, int y, Symbol symbol) 
   {
    return IsInCell(game, x, y, symbol, false);
   }
   /// <summary>
   /// Tests whether symbol occurs in the box of (x, y); a null or Empty symbol tests for an empty
   /// cell. With ignoreExisting, box cells sharing the row or column of (x, y) are skipped, since
   /// the row and column checks in IsValid already cover them.
   /// </summary>
   public bool IsInCell(Symbol[,] game, int x, int y, Symbol symbol, bool ignoreExisting) 
   {
    int cx = x / this.Dimensions * this.Dimensions;
    int cy = y / this.Dimensions * this.Dimensions;
    for(int a = cx; a < cx + this.Dimensions; a++)
    {
     for(int b = cy; b < cy + this.Dimensions; b++)
     {
      if((symbol == null || symbol == Symbol.Empty) && game[a, b] == null || game[a, b] != null && game[a, b].Equals(symbol))
      {
       if(!ignoreExisting || a != x && b != y)
        return true;
      }
     }
    }
    return false;
   }

   public bool IsInColumn(Symbol[,] game, int x, Symbol symbol) 
   {
    return IsInColumn(game, x, symbol, -1);
   }
   /// <summary>
   /// Tests column x for symbol, ignoring row y; -1 ignores no row.
   /// </summary>
   public bool IsInColumn(Symbol[,] game, int x, Symbol symbol, int y) 
   {
    for(int i = 0; i < this.Dimensions * this.Dimensions; i++)
     if((symbol == null || symbol == Symbol.Empty) && game[x, i] == null || game[x, i] != null && game[x, i].Equals(symbol))
      if(y != i)
       return true;
    return false;
   }
   public bool IsInRow(Symbol[,] game, int y, Symbol symbol) 
   {
    return IsInRow(game, y, symbol, -1);
   }
   /// <summary>
   /// Tests row y for symbol, ignoring column x; -1 ignores no column.
   /// </summary>
   public bool IsInRow(Symbol[,] game, int y, Symbol symbol, int x) 
   {
    for(int i = 0; i < this.Dimensions * this.Dimensions; i++)
     if((symbol == null || symbol == Symbol.Empty) && game[i, y] == null || game[i, y] != null && game[i, y].Equals(symbol))
      if(i != x)
       return true;
    return false;
   }

   /// <summary>
   /// True when symbol is absent from at least one of the box, the column or the row of (cx, cy).
   /// </summary>
   public bool IsMissing(Symbol[,] game, int cx, int cy, Symbol symbol) 
   {
    return !IsInCell(game, cx, cy, symbol) || !IsInColumn(game, cx, symbol) || !IsInRow(game, cy, symbol);
   }
   public MoveValidity IsValid(Symbol[,] game, int x, int y, Symbol symbol) 
   {
    return IsValid(game, x, y, symbol, false);
   }
   /// <summary>
   /// Reports the first problem in the fixed order: null symbol or occupied cell, then column, row
   /// and box conflict. With ignoreExisting, an occupied cell is allowed and checked against the
   /// others, which the shuffle repair chain uses on full grids.
   /// </summary>
   public MoveValidity IsValid(Symbol[,] game, int x, int y, Symbol symbol, bool ignoreExisting) 
   {
    if(symbol == null || game[x, y] != null && !ignoreExisting)
     return MoveValidity.Invalid;
    else if(IsInColumn(game, x, symbol, ignoreExisting ? y : -1))
     return MoveValidity.ColumnContainsSymbol;
    else if(IsInRow(game, y, symbol, ignoreExisting ? x : -1))
     return MoveValidity.RowContainsSymbol;
    else if(IsInCell(game, x, y, symbol, ignoreExisting))
     return MoveValidity.CellContainsSymbol;
    return MoveValidity.Valid;
   }
   /// <summary>
   /// Writes value into game[x, y] only if IsValid accepts it, otherwise throws an exception naming
   /// the conflict.
   /// </summary>
   public void Set(Symbol[,] game, int x, int y, bool user, Symbol value) 
   {
    MoveValidity mv;
    // Non-user placements are also refused when the target column or row has two or fewer empty
    // cells, counting the target cell itself.
    if((mv = IsValid(game, x, y, value)) == MoveValidity.Invalid || (!user && (this.GetFreeCellsInColumn(game, x) <= 2 || this.GetFreeCellsInRow(game, y) <= 2)))
     throw new ArgumentException(null, "value");
    else if(mv == MoveValidity.ColumnContainsSymbol)
     throw new Exception(MainForm.GetString("ColumnContainsSymbol", x, value));
    else if(mv == MoveValidity.RowContainsSymbol)
     throw new Exception(MainForm.GetString("RowContainsSymbol", y, value));
    else if(mv == MoveValidity.CellContainsSymbol)
     throw new Exception(MainForm.GetString("CellContainsSymbol", value));

    game[x, y] = value;
   }

   /// <summary>
   /// Fills template in place using single-candidate logic, then branches on copies. bounds is the
   /// grid side and maxSymbol the number of symbols. A null list runs logic only and reports
   /// whether cells stay empty; a non-null list collects every complete grid reached. With step
   /// equal to Step, it stops at the first logical placement and reports it through step and
   /// nextStep.
   /// </summary>
   public bool Solve(int bounds, int maxSymbol, Hashtable list, Symbol[,] template, int attempt, DateTime start, ref LogicalStep step, ref NextStep nextStep)
   {
    Symbol[,] copy;
    Symbol symbol;
    bool solvedOne = false;
    bool skip = false;
    bool repeat = false;
    int hints;
    int options = -1;

    int gridCol = -1;
    int freeCol = -1;
    int gridRow = -1;
    int freeRow = -1;
    int gridCellX = -1, gridCellY = -1;
    int freeCell = -1;
    int free;

    int minFree;

    int branches = 0;

    Hashtable itemWithLocations = new Hashtable();
    System.Windows.Forms.Application.DoEvents();
    // The timeout applies only while searching and before any solution is found; automatic means
    // Dimensions² seconds. Cancel, or reaching MinSolutions or exceeding MaxSolutions (each
    // ignored at 0), also stops this branch.
    if(this.Timeout != TimeSpan.MaxValue && list != null && list.Count == 0 && DateTime.Now.Subtract(start) > (this.Timeout == TimeSpan.Zero ? TimeSpan.FromSeconds(this.Dimensions * this.Dimensions) : this.Timeout) || ((this.Form != null && this.Form.DoCancel) || (this.MaxSolutions > 0 && list != null && list.Count > this.MaxSolutions) || (this.MinSolutions > 0 && list != null && list.Count >= this.MinSolutions)))
    {
     if (this.Form != null) 
      this.Form.Status = MainForm.GetString("CancelingPuzzle", attempt);

     return solvedOne;
    }

    // With a null list the four rules repeat until none places anything. During a search they run
    // one round and then branching takes over.
    do
    {
     repeat = false;
     // Naked singles: an empty cell with exactly one valid symbol gets it, and an empty cell with
     // none means this branch is dead, so it returns.
     do 
     {
      hints = 0;
      for(int x = 0; x < bounds; x++)
       for(int y = 0; y < bounds; y++)
        if(template[x, y] == null) 
        {
         options = 0;
         symbol = null;
         for(int s = 1; s <= maxSymbol; s++)
          if(IsValid(template, x, y, this.SymbolProvider[s]) == MoveValidity.Valid)
          {
           // Counting stops once two candidates are found, because only "exactly one" matters.
           if(options > 1) break;
           symbol = this.SymbolProvider[s];
           options ++;
          }
         if (options == 1)
         {
          template[x, y] = symbol;
          hints ++;
          repeat = true;
          // Step mode: the first deduction is left placed in template, described in nextStep, and
          // the method returns at once.
          if(step == LogicalStep.Step)
          {
           step = LogicalStep.OnlyOneOption;
           nextStep = new NextStep(symbol, x, y);
           return false;
          }
         }
         else if (options == 0) 
          return solvedOne;
        }
     } 
     while(hints > 0);

     // Hidden singles by row: for each row, lists the columns where each symbol may go. A symbol
     // with a single such column is placed there.
     do
     {
      hints = 0;
      for(int y = 0; y < bounds; y++)
      {
       for(int si = 1; si <= maxSymbol; si++)
        itemWithLocations[this.SymbolProvider[si]] = new ArrayList(bounds);
           
       for(int x = 0; x < bounds; x++)
        for(int si = 1; si <= maxSymbol; si++)
        if(template[x, y] == null)
         if(IsValid(template, x, y, symbol = this.SymbolProvider[si]) == MoveValidity.Valid)
          ((ArrayList)itemWithLocations[symbol]).Add(x);

       for(int s = 1; s <= maxSymbol; s++)
        if(((ArrayList)itemWithLocations[symbol = this.SymbolProvider[s]]).Count == 1 && template[(int)((ArrayList)itemWithLocations[symbol])[0], y] == null)
        {
         template[(int)((ArrayList)itemWithLocations[symbol])[0], y] = symbol;
         hints ++;
         repeat = true;
         if(step == LogicalStep.Step)
         {
          step = LogicalStep.OnlyCellInRow;
          nextStep = new NextStep(symbol, (int)((ArrayList)itemWithLocations[symbol])[0], y);
          return false;
         }
        }
      }
     } 
     while(hints > 0);

     // Hidden singles by column, mirroring the row rule.
     do 
     {
      hints = 0;
      for(int x = 0; x < bounds; x++)
      {
       for(int s = 1; s <= maxSymbol; s++)
        itemWithLocations[this.SymbolProvider[s]] = new ArrayList(bounds);
 
       for(int y = 0; y < bounds; y++)
        for(int s = 1; s <= maxSymbol; s++)
         if(template[x, y] == null)
          if(IsValid(template, x, y, symbol = this.SymbolProvider[s]) == MoveValidity.Valid)
           ((ArrayList)itemWithLocations[symbol]).Add(y);

       for(int s = 1; s <= maxSymbol; s++)
        if(((ArrayList)itemWithLocations[symbol = this.SymbolProvider[s]]).Count == 1 && template[x, (int)((ArrayList)itemWithLocations[symbol])[0]] == null)
        {
         template[x, (int)((ArrayList)itemWithLocations[symbol])[0]] = symbol;
         hints ++;
         repeat = true;
         if(step == LogicalStep.Step)
         {
          step = LogicalStep.OnlyCellInColumn;
          nextStep = new NextStep(symbol, x, (int)((ArrayList)itemWithLocations[symbol])[0]);
          return false;
         }
        }
      }
     } 
     while(hints > 0);

     // Hidden singles by box: candidate positions are stored as {x, y} pairs for each of the
     // Dimensions × Dimensions boxes.
     do 
     {
      hints = 0;
      for(int sx = 0; sx < Dimensions; sx++)
       for(int sy = 0; sy < Dimensions; sy++)
       {
        for(int s = 1; s <= maxSymbol; s++)
         itemWithLocations[this.SymbolProvider[s]] = new ArrayList(bounds);
           
        for(int x = sx * Dimensions; x < sx * Dimensions + Dimensions; x++)
         for(int y = sy * Dimensions; y < sy * Dimensions + Dimensions; y++)
         for(int s = 1; s <= maxSymbol; s++)
          if(template[x, y] == null)
           if(IsValid(template, x, y, symbol = this.SymbolProvider[s]) == MoveValidity.Valid)
            ((ArrayList)itemWithLocations[symbol]).Add(new int[]{x, y});

        for(int s = 1; s <= maxSymbol; s++)
        {
         symbol = this.SymbolProvider[s];
         if(((ArrayList)itemWithLocations[symbol]).Count == 1) 
         {
          int[] coords = ((ArrayList)itemWithLocations[symbol])[0] as int[];
          if(coords != null && template[coords[0], coords[1]] == null)
          {
           template[coords[0], coords[1]] = symbol;
           hints ++;
           repeat = true;
           if(step == LogicalStep.Step)
           {
            step = LogicalStep.OnlyCellInBox;
            nextStep = new NextStep(symbol, coords[0], coords[1]);
            return false;
           }
          }
         }
        }
       }
     }
     while(hints > 0);
    }
    while(list == null && repeat != false);

    // Logic-only result: true if any cell is still empty, false if the grid is full. A dead-end
    // return earlier also gives false.
    if(list == null)
    {
     for(int x = 0; x < bounds; x++)
      for(int y = 0; y < bounds; y++)
       if(template[x, y] == null) 
        return true;

     return false;
    }

    // Finds the column and row with the fewest empty cells, and an empty cell whose box has the
    // fewest empty cells. Rows are scanned only while x is 0, because skip is set after the first
    // column.
    for(int x = 0; x < bounds; x++)
    {
     if((free = this.GetFreeCellsInColumn(template, x)) < freeCol && free > 0 || freeCol <= 0) 
     {
      freeCol = free;
      gridCol = x;
     }
     for(int y = 0; y < bounds; y++)
     {
      if(!skip && ((free = this.GetFreeCellsInRow(template, y)) < freeRow && free > 0 || freeRow <= 0)) 
      {
       freeRow = free;
       gridRow = y;
      }
      if((free = this.GetFreeCellsInCell(template, x, y)) < freeCell || free > 0 && freeCell <= 0) 
       if(free > 0 && template[x, y] == null) 
       {
        freeCell = free;
        gridCellX = x; gridCellY = y;
       }
     }
     skip = true;
    }
    // All three counts are 0 only when the grid is full, which leads to recording a solution
    // instead.
    if(freeRow > 0 || freeCol > 0 || freeCell > 0)
    {
     // minFree becomes the smallest positive count among box, row and column.
     minFree = 0;

     if(freeCell > 0) 
      if(minFree == 0 || freeCell <= minFree) 
       minFree = freeCell;
     if(freeRow > 0) 
      if(minFree == 0 || freeRow <= minFree) 
       minFree = freeRow;
     if(freeCol > 0) 
      if(minFree == 0 || freeCol <= minFree) 
       minFree = freeCol;

     // Ties go to the box cell, then the column, then the row. Each valid symbol is tried on its
     // own copy, so the branches do not share state.
     if(freeCell == minFree) 
     {
      for(int s = 1; s <= maxSymbol; s++)
       if(IsValid(template, gridCellX, gridCellY, symbol = this.SymbolProvider[s]) == MoveValidity.Valid)
       {
        copy = new Symbol[bounds, bounds];
        System.Array.Copy(template, copy, template.Length);
        copy[gridCellX, gridCellY] = symbol;
        if ((this.Form != null) && this.Form.detailsCheckBox.Checked && !this.Form.DoCancel) this.Form.detailTextBox.Text = Symbol.ToString(this.Dimensions, copy, gridCellX, gridCellY);
        // Recursive calls pass NoStep, so step reporting only ever happens at the top level.
        solvedOne |= Solve(bounds, maxSymbol, list, copy, attempt, start, ref NoStep, ref NextStep.Null);
        branches ++;
       }
     }
     else if(freeCol == minFree) 
     {
      for(int y = 0; y < bounds; y++)
       if(template[gridCol, y] == null) 
       {
        for(int s = 1; s <= maxSymbol; s++)
         if(IsValid(template, gridCol, y, symbol = this.SymbolProvider[s]) == MoveValidity.Valid)
         {
          copy = new Symbol[bounds, bounds];
          System.Array.Copy(template, copy, template.Length);
          copy[gridCol, y] = symbol;
          if ((this.Form != null) && this.Form.detailsCheckBox.Checked && !this.Form.DoCancel) this.Form.detailTextBox.Text = Symbol.ToString(this.Dimensions, copy, gridCol, y);
          solvedOne |= Solve(bounds, maxSymbol, list, copy, attempt, start, ref NoStep, ref NextStep.Null);
          branches ++;
         }
        // Only the first empty cell of the chosen column is branched on; the recursion handles the
        // rest.
        break;
       }
     }
     else if(freeRow == minFree) 
     {
      for(int x = 0; x < bounds; x++)
       if(template[x, gridRow] == null) 
       {
        for(int s = 1; s <= maxSymbol; s++)
         if(IsValid(template, x, gridRow, symbol = this.SymbolProvider[s]) == MoveValidity.Valid)
         {
          copy = new Symbol[bounds, bounds];
          System.Array.Copy(template, copy, template.Length);
          copy[x, gridRow] = symbol;
          if ((this.Form != null) && this.Form.detailsCheckBox.Checked && !this.Form.DoCancel) this.Form.detailTextBox.Text = Symbol.ToString(this.Dimensions, copy, x, gridRow);
          solvedOne |= Solve(bounds, maxSymbol, list, copy, attempt, start, ref NoStep, ref NextStep.Null);
          branches ++;
         }
        break;
       }
     }
    }
    else
    {
     // Keyed by a content hash, so reaching the same complete grid along different branches stores
     // it once.
     if(list != null)
      list[Symbol.GetHashCode(this.Dimensions, template)] = template;

     if ((this.Form != null) && list != null) 
      this.Form.Status = MainForm.GetString("SolvedPuzzle", attempt, list.Count);
    }

    // True when a deeper call reported true or when more than one branch was tried here.
    return solvedOne || branches > 1;
   }
   /// <summary>
   /// Parses the forms made by TimeoutToString, for example "90m", "26h" or "1500ms". An empty
   /// string means automatic. The localized automatic and none texts are compared before
   /// lowercasing.
   /// </summary>
   public TimeSpan StringToTimeout(string timeout)
   {
    if(SharedUtil.IsEmpty(ref timeout))
     timeout = TimeoutToString(TimeSpan.Zero);

    if(timeout == MainForm.GetString("Timeout.Automatic"))
     return TimeSpan.Zero;
    if(timeout == MainForm.GetString("Timeout.None"))
     return TimeSpan.MaxValue;

    timeout = timeout.ToLower();

    // A number needs at least one digit plus a unit, so "5" alone throws.
    if(timeout.Length < 2)
     throw new ArgumentException(null, "timeout");

    string unit;
    double number;
    // A trailing "ms" takes two characters, otherwise one: "250ms" splits into 250 and "ms", and
    // "3d" into 3 and "d".
    unit = timeout.Substring(timeout.Length - (timeout.EndsWith("ms") ? 2 : 1));
    number = double.Parse(timeout.Substring(0, timeout.Length - (timeout.EndsWith("ms") ? 2 : 1)));

    if(unit == "d") return TimeSpan.FromDays(number);
    else if(unit == "h") return TimeSpan.FromHours(number);
    else if(unit == "m") return TimeSpan.FromMinutes(number);
    else if(unit == "s") return TimeSpan.FromSeconds(number);

    // "ms" and any unit other than d, h, m or s end here as milliseconds.
    return TimeSpan.FromMilliseconds(number);
   }
   /// <summary>
   /// PrevTime exposed as a tick count, so it round-trips as a plain long.
   /// </summary>
   public long TimeTaken
   { 
    get { return PrevTime.Ticks; }
    set { PrevTime = TimeSpan.FromTicks(value); }
   }
   /// <summary>
   /// Symbol type by full name; the setter swaps in the matching provider, which the string
   /// properties below need before they parse.
   /// </summary>
   public string Provider
   { 
    get { return this.SymbolProvider.SymbolType.FullName; }
    set { this.SymbolProvider = SymbolProvider.Get(Type.GetType(value)); }
   }
   /// <summary>
   /// Empty unless SerializeUser is set. An empty value on set restores a blank Dimensions³-sided
   /// grid, so Dimensions must already be assigned.
   /// </summary>
   public string MarkString
   {
    get
    {
     return !this.SerializeUser ? string.Empty : Symbol.MarksToString(Dimensions, this.PencilMarks, -1, -1, true);
    }
    set
    {
     if(!SharedUtil.IsEmpty(ref value))
      this.PencilMarks = Symbol.MarksFromString(this.SymbolProvider, this.Dimensions, value);
     else
      this.PencilMarks = new Symbol[this.Dimensions * this.Dimensions * this.Dimensions, this.Dimensions * this.Dimensions * this.Dimensions];
    }
   }
   public string TemplateString
   { 
    // Needs Dimensions and SymbolProvider set first, since FromString parses with both.
    get { return Symbol.ToString(this.Dimensions, this.Template, -1, -1, true); }
    set { this.Template = Symbol.FromString(this.SymbolProvider, this.Dimensions, value); }
   }
   public string UserString
   { 
    // Without SerializeUser this returns the template text, so reading it back yields a fresh,
    // unplayed grid.
    get { return !this.SerializeUser ? this.TemplateString : Symbol.ToString(this.Dimensions, this.User, -1, -1, true); }
    set { this.User = Symbol.FromString(this.SymbolProvider, this.Dimensions, value); }
   }
   /// <summary>
   /// Each known solution as text; the setter parses each string into a grid with the current
   /// provider and Dimensions.
   /// </summary>
   public string[] KnownSolutions
   { 
    get 
    { 
     string[] set = new string[this.AllSolutions.Count];
     for(int i = 0; i < AllSolutions.Count; i ++)
      set[i] = Symbol.ToString(Dimensions, AllSolutions[i] as Symbol[,]);
     return set;
    }
    set 
    { 
     this.AllSolutions = new ArrayList();
     foreach(string str in value)
      this.AllSolutions.Add(Symbol.FromString(this.SymbolProvider, this.Dimensions, str));
    }
   }

   #region ICustomTypeDescriptor

   /// <summary>
   /// Passing true as noCustomTypeDesc makes TypeDescriptor ignore this ICustomTypeDescriptor and
   /// use the default metadata, which avoids calling back into these methods.
   /// </summary>
   public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
   public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
   public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
   public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
   public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
   public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
   /// <summary>
   /// The attribute filter is ignored; the same computed list is returned either way.
   /// </summary>
   public PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return GetProperties(); }
   /// <summary>
   /// Builds status entries from User: the symbols missing from the current column, row and box,
   /// then each symbol's remaining count. Any exception is turned into a single error entry instead
   /// of being thrown.
   /// </summary>
   public PropertyDescriptorCollection GetProperties()
   {
    ArrayList list = new ArrayList(this.SymbolProvider.GetMaximumCount(this.Dimensions) + 3);
    int freeCells = 0;
    // DoEvents can re-enter this method, so a nested call waits here until the outer call clears
    // Getting.
    while(this.Getting)
     System.Windows.Forms.Application.DoEvents();

    PropertyDescriptorCollection set;
    try
    {
     this.Getting = true;

     // The one-based CurrentCol is turned into array index CurrentCol - 1; duplicate symbols are
     // collected once.
     if(CurrentCol > 0 && CurrentCol <= this.Dimensions * this.Dimensions)
     {
      ArrayList missing = new ArrayList(this.SymbolProvider.GetMaximumCount(this.Dimensions));
      ArrayList present = new ArrayList(this.SymbolProvider.GetMaximumCount(this.Dimensions));
      for(int y = 0; y < this.Dimensions * this.Dimensions; y ++)
       if(this.User[CurrentCol - 1, y] != null && !present.Contains(this.User[CurrentCol - 1, y]))
        present.Add(this.User[CurrentCol - 1, y]);
      for(int i = 1; i <= this.SymbolProvider.GetMaximumCount(this.Dimensions); i ++)
       if(!present.Contains(this.SymbolProvider[i]))
        missing.Add(this.SymbolProvider[i]);
      if(missing.Count > 0) list.Add(new PropDesc(MainForm.GetString("PropStatus"), MainForm.GetString("ColStatus", CurrentCol), SharedUtil.Join(", ", missing.ToArray())));
     }
     if(CurrentRow > 0 && CurrentRow <= this.Dimensions * this.Dimensions)
     {
      ArrayList missing = new ArrayList(this.SymbolProvider.GetMaximumCount(this.Dimensions));
      ArrayList present = new ArrayList(this.SymbolProvider.GetMaximumCount(this.Dimensions));
      for(int x = 0; x < this.Dimensions * this.Dimensions; x ++)
       if(this.User[x, CurrentRow - 1] != null && !present.Contains(this.User[x, CurrentRow - 1]))
        present.Add(this.User[x, CurrentRow - 1]);
      for(int i = 1; i <= this.SymbolProvider.GetMaximumCount(this.Dimensions); i ++)
       if(!present.Contains(this.SymbolProvider[i]))
        missing.Add(this.SymbolProvider[i]);
      if(missing.Count > 0) list.Add(new PropDesc(MainForm.GetString("PropStatus"), MainForm.GetString("RowStatus", CurrentRow), SharedUtil.Join(", ", missing.ToArray())));
     }
     // Box summary only when both a column and a row are selected.
     if(CurrentCol > 0 && CurrentCol <= this.Dimensions * this.Dimensions && CurrentRow > 0 && CurrentRow <= this.Dimensions * this.Dimensions)
     {
      ArrayList missing = new ArrayList();
      ArrayList present = new ArrayList();
      for(int x = (CurrentCol - 1) / this.Dimensions * this.Dimensions; x < (CurrentCol - 1) / this.Dimensions * this.Dimensions + this.Dimensions; x ++)
       for(int y = (CurrentRow - 1) / this.Dimensions * this.Dimensions; y < (CurrentRow - 1) / this.Dimensions * this.Dimensions + this.Dimensions; y ++)
        if(this.User[x, y] != null && !present.Contains(this.User[x, y]))
         present.Add(this.User[x, y]);
      for(int i = 1; i <= this.SymbolProvider.GetMaximumCount(this.Dimensions); i ++)
       if(!present.Contains(this.SymbolProvider[i]))
        missing.Add(this.SymbolProvider[i]);
      // Boxes are numbered from 1, left to right and then down. For Dimensions 3, column 5 and row
      // 7 give 4/3 + (6/3)·3 + 1 = 8.
      if(missing.Count > 0) list.Add(new PropDesc(MainForm.GetString("PropStatus"), MainForm.GetString("BoxStatus", (CurrentCol - 1) / this.Dimensions + (CurrentRow - 1) / this.Dimensions * this.Dimensions + 1), SharedUtil.Join(", ", missing.ToArray())));
     }

     // Total empty cells, shown in the category text of each completeness entry.
     for(int i = 0; i < this.Dimensions * this.Dimensions; i ++)
      freeCells += this.GetFreeCellsInColumn(this.User, i);

     // Lists each symbol still needed somewhere, with how many more copies the grid needs
     // (Dimensions² minus the count placed).
     for(int i = 1; i <= this.SymbolProvider.GetMaximumCount(this.Dimensions); i ++)
      if(this.Dimensions * this.Dimensions - this.GetSymbolCount(this.SymbolProvider[i]) > 0)
      {
       int missingCount = this.Dimensions * this.Dimensions - this.GetSymbolCount(this.SymbolProvider[i]);
       list.Add(new PropDesc(MainForm.GetString("PropCompleteness", freeCells), string.Format("'{0}'", this.SymbolProvider[i]), string.Format("{0}×", missingCount)));
      }

     set = new PropertyDescriptorCollection(list.ToArray(typeof(PropertyDescriptor)) as PropertyDescriptor[]);
    }
    catch(Exception ex)
    {
     set = new PropertyDescriptorCollection(new PropertyDescriptor[]{new PropDesc(MainForm.GetString("ErrorCat"), SharedUtil.GetTypeTitle(ex.GetType()), SharedUtil.GetExceptionMessages(ex))});
    }
    finally
    {
     // Cleared even on failure, so a later call never spins forever.
     this.Getting = false;
    }
    return set;
   }
   
   public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
   public PropertyDescriptor GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(this, true); }
   public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
   public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }

   #endregion
  }
}
