/*
 * Draws a heat map of how often an item occurs in each chapter, with one row per book and one cell
 * per chapter, over the Old Testament, the New Testament or the whole Bible as ArrayType chooses,
 * and lets the user pick a chapter from it. Raw counts sit in OL and weighted counts in RL, with
 * MaxC and MaxRC holding their largest cells. When StrgS is set in NT-style modes, LookupChapters
 * fills these from an OLE DB query; otherwise they are read as they stand at Load. Array_Load adds
 * the book labels and titles and paints the grid into the bitmap BM through InitializeSurface,
 * RCount_CheckedChanged repaints NT grids, and the panel's Paint handler copies BM to offset (30,
 * 50). MouseMove maps the pointer back through that offset and the same row and column sizes to a
 * book and chapter, and MouseClick then passes the chapter on through ArrayItem or through the
 * static Bk, Ch and Strg fields and Form1's flags.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// ArrayType is read in Load, and outside the StrgS path so are the public count fields. They
    /// take effect only if they are set before the form is first shown, because no other code here
    /// fills them.
    /// </summary>
    public class ArrayStrong : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private Panel ArrayPanel;
        /// <summary>
        /// Largest raw count in any cell. InitializeSurface turns each raw cell into a red level of
        /// OL / MaxC * 255, so MaxC must be at least every OL value to keep the level within 0 to
        /// 255. When it is 0, nothing gets drawn.
        /// </summary>
        public double MaxC;
        /// <summary>
        /// Largest value in RL, used the same way as MaxC but for the lower half of each NT row.
        /// </summary>
        public double MaxRC;
        /// <summary>
        /// Total number of occurrences. Load draws the grid only when this is nonzero, and the
        /// total line shows it rounded through Convert.ToInt16.
        /// </summary>
        public double TotalC;
        /// <summary>
        /// Raw counts indexed as [book ID, chapter], with IDs 1 to 66 and chapters up to 150; the
        /// drawing loops start at 1, so index 0 in either dimension is never read.
        /// </summary>
        public double[,] OL = new double[67, 151];
        /// <summary>
        /// Weighted counts with the same indexing as OL. LookupChapters adds Rel_T(book) for each
        /// occurrence instead of 1, so three hits in book 45 give 3 × 2.7651 = 8.2953.
        /// </summary>
        public double[,] RL = new double[67, 151];
        /// <summary>
        /// Off-screen image of the grid, sized in Load as the panel less 40 px of width and 50 px
        /// of height (40 in All mode). It is null until Load runs, and Paint draws it at (30, 50).
        /// </summary>
        private Bitmap BM;
        /// <summary>
        /// Static, so every instance shares it. The constructor overwrites it, Load reads it for
        /// titles and for the lookup, and a StrgS click writes StrgCurr back into it.
        /// </summary>
        public static string Strg;
        /// <summary>
        /// Set only by a StrgS click. It receives BookC as is, which is the NT row index 1 to 27,
        /// not the ID 40 to 66 that ArrayItem is built from.
        /// </summary>
        public static int Bk;
        /// <summary>
        /// Static chapter from a StrgS click. The locals named Ch in the drawing and hit-test code
        /// hide this field within their blocks.
        /// </summary>
        public static int Ch;
        /// <summary>
        /// Chapter under the pointer, worked out by MouseMove and reused by MouseClick. It is a
        /// double because it first holds the fractional column.
        /// </summary>
        public double ChapC;
        /// <summary>
        /// Row under the pointer, set by MouseMove. In OT and All modes it is the book ID; in NT
        /// and default modes it is the row index 1 to 27, and 39 is added wherever an ID is needed.
        /// </summary>
        public int BookC;
        /// <summary>
        /// Set by the constructor. In NT and default modes, true makes Load query the database
        /// itself, and makes a click set the static fields and Form1 flags instead of ArrayItem.
        /// </summary>
        public bool StrgS;
        /// <summary>
        /// Per-instance copy of the constructor string, so a click restores this form's string into
        /// the shared static Strg.
        /// </summary>
        public string StrgCurr;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Book name from BookIDtoEng, then a space, the chapter and a colon, for example the name
        /// followed by " 4:". A click sets it outside StrgS mode; until then it is null.
        /// </summary>
        public string ArrayItem;
        /// <summary>
        /// Last pointer position handled by MouseMove, together with CY. An event at the same X and
        /// Y is skipped.
        /// </summary>
        public int CX;
        public int CY;
        /// <summary>
        /// "OT", "NT" or "All". Any other value, including null, falls to the default branches,
        /// which repeat the NT ones.
        /// </summary>
        public string ArrayType;
        /// <summary>
        /// Starts checked, and Load hides it in OT and All modes, so its handler only matters for
        /// the NT-style layouts.
        /// </summary>
        private CheckBox RCount;
        /// <summary>
        /// A single tooltip shared by the opacity button and the grid cells.
        /// </summary>
        private ToolTip GT = new ToolTip();
        /// <summary>
        /// A read-only, borderless TextBox made to look like a label, used for the total line. The
        /// English NT text is the "Total occurrence in NT:" set in InitializeComponent, with the
        /// count appended to it.
        /// </summary>
        private System.Windows.Forms.TextBox label3;
        private Button Opac_But;
        /// <summary>
        /// True while the form is at 70% opacity.
        /// </summary>
        public bool Opac;

        /// <summary>
        /// InitializeComponent has to run before the handlers are hooked, since the controls are
        /// null until it creates them. Stg is stored both in the shared static Strg and in this
        /// instance's StrgCurr.
        /// </summary>
        public ArrayStrong( string Stg, bool Strg_Sch )
        {
            this.InitializeComponent();
            ArrayPanel.Paint += new PaintEventHandler(ArrayPanel_Paint);
            ArrayPanel.MouseMove += new MouseEventHandler(ArrayPanel_MouseMove);
            ArrayPanel.MouseClick += new MouseEventHandler(ArrayPanel_MouseClick);
            ArrayPanel.MouseEnter += new EventHandler(ArrayPanel_MouseEnter);
            Strg = Stg;
            StrgCurr = Stg;
            StrgS = Strg_Sch;
            Opac_But.MouseEnter += new EventHandler(Opac_But_MouseEnter);
            Opac_But.MouseLeave += new EventHandler(Opac_But_MouseLeave);
        }

        private void Opac_But_MouseLeave(object sender, EventArgs e)
        {
            this.GT.Hide(Opac_But);
        }

        /// <summary>
        /// The tooltip text follows Form1.EngL: English when it is true, Chinese otherwise.
        /// </summary>
        private void Opac_But_MouseEnter(object sender, EventArgs e)
        {
            if (Form1.EngL == true)
            { this.GT.Show("Opacity", Opac_But); }
            else
            { this.GT.Show("半透明", Opac_But); }
        }

        /// <summary>
        /// Moves focus to the form as soon as the pointer enters the grid, before any click.
        /// </summary>
        private void ArrayPanel_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void ArrayPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Acts only while the hand cursor shows, which MouseMove sets only over a chapter with
            // a nonzero count. Clicks on empty cells, the margin or the labels do nothing. (The
            // panel's own Cursor: Mono's Cursor.Current does not report a control's cursor.)
            if (ArrayPanel.Cursor == Cursors.Hand)
            {
                switch ( this.ArrayType )
                {
                    case "OT":
                        // BookC is already the book ID in OT mode, so the row index goes straight
                        // to BookIDtoEng and the chapter is rounded to a whole number.
                        this.ArrayItem = Common.BookIDtoEng( Convert.ToString( this.BookC ) ) + " " + Convert.ToInt16( this.ChapC ) + ":";
                        break;
                    case "NT":
                        // In StrgS mode nothing goes into ArrayItem. The book, chapter and string
                        // go into the static fields, and Form1.ParBibOn is set with ParBibChoice
                        // 6; nothing in this class reads these back.
                        if (this.StrgS == true)
                        {
                            ArrayStrong.Bk = this.BookC;
                            ArrayStrong.Ch = Convert.ToInt16(this.ChapC);
                            ArrayStrong.Strg = this.StrgCurr;
                            Form1.ParBibOn = true;
                            Form1.ParBibChoice = 6;
                        }
                        else
                        { this.ArrayItem = Common.BookIDtoEng(Convert.ToString(this.BookC + 39)) + " " + Convert.ToInt16(this.ChapC) + ":"; }
                        break;
                    // In All mode BookC is the book ID itself, so no 39 is added.
                    case "All":
                        this.ArrayItem = Common.BookIDtoEng(Convert.ToString(this.BookC)) + " " + Convert.ToInt16(this.ChapC) + ":";
                        break;
                    default:
                        // Same as the NT case, so an unrecognized ArrayType acts like NT.
                        if (this.StrgS == true)
                        {
                            ArrayStrong.Bk = this.BookC;
                            ArrayStrong.Ch = Convert.ToInt16(this.ChapC);
                            ArrayStrong.Strg = this.StrgCurr;
                            Form1.ParBibOn = true;
                            Form1.ParBibChoice = 6;
                        }
                        else
                        { this.ArrayItem = Common.BookIDtoEng(Convert.ToString(this.BookC + 39)) + " " + Convert.ToInt16(this.ChapC) + ":"; }
                        break;
                }
            }
        }

        private void ArrayPanel_Paint(object sender, PaintEventArgs e)
        {
            // The (30, 50) offset is the same one MouseMove subtracts from the pointer position,
            // and it leaves room for the book labels on the left and the title lines above.
            e.Graphics.DrawImage(BM, 30, 50, BM.Width, BM.Height);
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Each branch sizes BM from the panel, adds one label per row at the same integer pitch
        /// the grid uses, and sets the title and total line in Chinese or English. It draws only
        /// when there is something to scale by.
        /// </summary>
        private void Array_Load(object sender, EventArgs e)
        {
            switch (this.ArrayType)
            {
                case "OT":
                    TopMost = true;
                    // With the 500 by 500 panel, BM is 460 by 450, so the labels below step by 450
                    // / 39 = 11 px (integer division), the same 11 px rows InitializeSurface draws
                    // from y 50.
                    BM = new Bitmap(this.ArrayPanel.Width - 40, this.ArrayPanel.Height - 50);
                    Label l1;
                    double B1 = 50;
                    for (int a = 1; a <= 39; a++)
                    {
                        l1 = new Label();
                        l1.Font = new Font( FontFamily.GenericSansSerif, 6f);
                        l1.AutoSize = false;
                        l1.Height = 8;
                        l1.Width = 25;
                        l1.ForeColor = Color.White;
                        l1.Text = Common.BookIDtoEng(Convert.ToString(a));
                        ArrayPanel.Controls.Add( l1 );
                        // The labels start at y 50 like the image. B1 stays whole because the step
                        // is an integer quotient.
                        l1.Location = new Point(2, Convert.ToInt16(B1));
                        B1 += BM.Height / 39;
                    }
                    // OT has no relative half-rows, so the checkbox is hidden.
                    this.RCount.Visible = false;
                    // Only the Chinese text replaces label1 and label2; in English the "Book" and
                    // "Chapters" text from InitializeComponent stays.
                    if (Form1.EngL == false)
                    {
                        this.Text = Strg + "　的阵列图表";
                        this.label3.Text = "旧约中出现次数∶ " + Convert.ToInt16(this.TotalC);
                        this.label1.Text = "书卷";
                        this.label2.Text = "章数";
                    }
                    else
                    {
                        this.Text = "Array Map for " + Strg;
                        this.label3.Text = "Total occurrence in OT:" + Convert.ToInt16(this.TotalC);
                    }
                    // With no occurrences MaxC would be 0 and every ratio 0/0, so the grid is left
                    // undrawn.
                    if (this.TotalC != 0)
                        InitializeSurface();
                    break;
                case "NT":
                    TopMost = true;
                    // The labels step by 450 / 27 = 16 px and are named from ID a + 39, so row 1
                    // is book 40.
                    this.BM = new Bitmap(this.ArrayPanel.Width - 40, this.ArrayPanel.Height - 50);
                    Label l2;
                    double B2 = 50;
                    for (int a = 1; a < 28; a++)
                    {
                        l2 = new Label();
                        l2.Font = new Font( FontFamily.GenericSansSerif, 7f );
                        l2.AutoSize = false;
                        l2.Height = 12;
                        l2.Width = 28;
                        l2.ForeColor = Color.White;
                        l2.Text = Common.BookIDtoEng(Convert.ToString(a + 39));
                        ArrayPanel.Controls.Add( l2 );
                        l2.Location = new Point(0, Convert.ToInt16(B2));
                        B2 += BM.Height / 27;
                    }
                    // Outside StrgS mode the counts are used as already set. In StrgS mode
                    // LookupChapters fills them and appends the total to label3, which is why the
                    // Chinese prefix here has no number and the English text keeps its
                    // InitializeComponent value.
                    if (this.StrgS == false)
                    {
                        if (Form1.EngL==false)
                        {
                            this.Text = Strg + "　的阵列图表";
                            this.label3.Text = "新约中出现次数∶ " + Convert.ToInt16(this.TotalC);
                            this.label1.Text = "书卷";
                            this.label2.Text = "章数";
                            this.RCount.Text = "显示相对出现次数";
                        }
                        else
                        {
                            this.Text = "Array Map for " + Strg;
                            this.label3.Text = label3.Text + Convert.ToInt16(this.TotalC);
                        }
                        if (this.TotalC != 0)
                            InitializeSurface();
                    }
                    else
                    {
                        if (Form1.EngL == false)
                        {
                            // Only this path puts "G" before Strg in the title.
                            this.Text = "G" + Strg + "　的阵列图表";
                            this.label3.Text = "新约中出现次数∶ ";
                            this.label1.Text = "书卷";
                            this.label2.Text = "章数";
                            this.RCount.Text = "显示相对出现次数";
                        }
                        else
                        { this.Text = "Array Map for G" + Strg; }
                        // Called without a TotalC check, because TotalC is only known after the
                        // query; LookupChapters draws even when it finds nothing.
                        LookupChapters(Strg);
                    }
                    break;
                case "All":
                    // The height is raised before the bitmap is made; ArrayPanel fills the form,
                    // so the bitmap taken from it is taller for 66 rows. Its height margin here is
                    // 40 rather than 50.
                    this.Height = 640;
                    TopMost = true;
                    this.BM = new Bitmap(this.ArrayPanel.Width - 40, this.ArrayPanel.Height - 40);
                    Label l3;
                    double B3 = 50;
                    for (int a = 1; a < 67; a++)
                    {
                        l3 = new Label();
                        l3.Font = new Font( FontFamily.GenericSansSerif, 6f );
                        l3.AutoSize = false;
                        l3.Height = 7;
                        l3.Width = 25;
                        l3.ForeColor = Color.White;
                        l3.Text = Common.BookIDtoEng(Convert.ToString(a));
                        ArrayPanel.Controls.Add( l3 );
                        l3.Location = new Point(2, Convert.ToInt16(B3));
                        B3 += BM.Height / 66;
                    }
                    this.RCount.Visible = false;
                    if (Form1.EngL == false)
                    {
                        this.Text = Strg + "　的阵列图表";
                        this.label3.Text = "圣经中出现次数∶ " + Convert.ToInt16(this.TotalC);
                        this.label1.Text = "书卷";
                        this.label2.Text = "章数";
                    }
                    else
                    {
                        this.Text = "Array Map for " + Strg;
                        this.label3.Text = "Total occurrence in the Bible:" + Convert.ToInt16(this.TotalC);
                    }
                    if (this.TotalC != 0)
                        InitializeSurface();
                    break;
                // Repeats the NT branch for any other ArrayType.
                default:
                    TopMost = true;
                    this.BM = new Bitmap(this.ArrayPanel.Width - 40, this.ArrayPanel.Height - 50);
                    Label l4;
                    double B4 = 50;
                    for (int a = 1; a < 28; a++)
                    {
                        l4 = new Label();
                        l4.Font = new Font(FontFamily.GenericSansSerif, 7f);
                        l4.AutoSize = false;
                        l4.Height = 12;
                        l4.Width = 28;
                        l4.ForeColor = Color.White;
                        l4.Text = Common.BookIDtoEng(Convert.ToString(a + 39));
                        ArrayPanel.Controls.Add( l4 );
                        l4.Location = new Point(0, Convert.ToInt16(B4));
                        B4 += BM.Height / 27;
                    }
                    if (this.StrgS == false)
                    {
                        if (Form1.EngL == false)
                        {
                            this.Text = Strg + "　的阵列图表";
                            this.label3.Text = "新约中出现次数∶ " + Convert.ToInt16(this.TotalC);
                            this.label1.Text = "书卷";
                            this.label2.Text = "章数";
                            this.RCount.Text = "显示相对出现次数";
                        }
                        else
                        {
                            this.Text = "Array Map for " + Strg;
                            this.label3.Text = label3.Text + Convert.ToInt16(this.TotalC);
                        }
                        if (this.TotalC != 0)
                            InitializeSurface();
                    }
                    else
                    {
                        if (Form1.EngL == false)
                        {
                            this.Text = "G" + Strg + "　的阵列图表";
                            this.label3.Text = "新约中出现次数∶ ";
                            this.label1.Text = "书卷";
                            this.label2.Text = "章数";
                            this.RCount.Text = "显示相对出现次数";
                        }
                        else
                        { this.Text = "Array Map for G" + Strg; }
                        LookupChapters(Strg);
                    }
                    break;
            }
        }

        /// <summary>
        /// Counts one occurrence per returned row. Each row adds 1 to OL and Rel_T of its book ID
        /// to RL at its book and chapter, and keeps TotalC, MaxC and MaxRC current in the same
        /// pass. The arrays are added to, not reset, so they must start at zero.
        /// </summary>
        private void LookupChapters(string Strong)
        {
            // Jet 4.0 OLE DB provider, reading the file Form1.CoreDb in the folder Form1.cur_dir,
            // with the two joined by a backslash.
            string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; "
                + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; "
                + "Data Source="
                + Form1.cur_dir + "\\"
                + Form1.CoreDb;

            // OLE DB binds ? by position, so the name given to the parameter below is not used for
            // matching. The adapter opens and closes its own connection during Fill.
            OleDbDataAdapter REG_DTA = new OleDbDataAdapter("SELECT [Book ID], Chapter FROM [Main Search] WHERE [Strong_Gk]=?", ConnectionString);
            REG_DTA.SelectCommand.Parameters.AddWithValue("@Strong", Strong);
            DataTable Main = new DataTable();
            REG_DTA.Fill(Main);
            if (Main.Rows.Count != 0)
            {
                for (int Dta = 0; Dta < Main.Rows.Count; Dta++)
                {
                    this.TotalC++;
                    // Book ID and Chapter are read as text and parsed to Int16. Each must fit the
                    // arrays: ID up to 66, chapter up to 150.
                    this.OL[Convert.ToInt16(Main.Rows[Dta]["Book ID"].ToString()), Convert.ToInt16(Main.Rows[Dta]["Chapter"].ToString())] += 1;
                    if (this.OL[Convert.ToInt16(Main.Rows[Dta]["Book ID"].ToString()), Convert.ToInt16(Main.Rows[Dta]["Chapter"].ToString())] > this.MaxC)
                        this.MaxC = this.OL[Convert.ToInt16(Main.Rows[Dta]["Book ID"].ToString()), Convert.ToInt16(Main.Rows[Dta]["Chapter"].ToString())];
                    // The weight depends only on the book. A hit in book 41 adds 1.7127, while a
                    // hit in an OT book adds 1, which is Rel_T's default.
                    this.RL[Convert.ToInt16(Main.Rows[Dta]["Book ID"].ToString()), Convert.ToInt16(Main.Rows[Dta]["Chapter"].ToString())] += (1 * Rel_T(Main.Rows[Dta]["Book ID"].ToString()));
                    if (this.RL[Convert.ToInt16(Main.Rows[Dta]["Book ID"].ToString()), Convert.ToInt16(Main.Rows[Dta]["Chapter"].ToString())] > this.MaxRC)
                        this.MaxRC = this.RL[Convert.ToInt16(Main.Rows[Dta]["Book ID"].ToString()), Convert.ToInt16(Main.Rows[Dta]["Chapter"].ToString())];
                }
            }
            // Appends the count as plain digits, so 12 hits in English give "Total occurrence in
            // NT:12".
            this.label3.Text += this.TotalC;
            // Also runs when there are no rows. MaxC is then 0, and InitializeSurface's empty
            // catch stops the drawing at the first cell.
            InitializeSurface();
        }

        /// <summary>
        /// Maps a three-letter book abbreviation to its chapter count, as a string. Drawing and hit
        /// testing use that count as the number of columns in the book's row. Matching is
        /// case-sensitive, and any other name gives the empty string.
        /// </summary>
        internal static string Chap_Num(string name)
        {
            string Num = "";
            switch ( name )
            {
                case "Gen":
                    Num = "50";
                    break;
                case "Exo":
                    Num = "40";
                    break;
                case "Lev":
                    Num = "27";
                    break;
                case "Num":
                    Num = "36";
                    break;
                case "Deu":
                    Num = "34";
                    break;
                case "Jos":
                    Num = "24";
                    break;
                case "Jdg":
                    Num = "21";
                    break;
                case "Rut":
                    Num = "4";
                    break;
                case "1Sa":
                    Num = "31";
                    break;
                case "2Sa":
                    Num = "24";
                    break;
                case "1Ki":
                    Num = "22";
                    break;
                case "2Ki":
                    Num = "25";
                    break;
                case "1Ch":
                    Num = "29";
                    break;
                case "2Ch":
                    Num = "36";
                    break;
                case "Ezr":
                    Num = "10";
                    break;
                case "Neh":
                    Num = "13";
                    break;
                case "Est":
                    Num = "10";
                    break;
                case "Job":
                    Num = "42";
                    break;
                case "Psa":
                    // 150 is the largest count here, matching OL and RL's 151 columns with column
                    // 0 unused.
                    Num = "150";
                    break;
                case "Pro":
                    Num = "31";
                    break;
                case "Ecc":
                    Num = "12";
                    break;
                case "Sos":
                    Num = "8";
                    break;
                case "Isa":
                    Num = "66";
                    break;
                case "Jer":
                    Num = "52";
                    break;
                case "Lam":
                    Num = "5";
                    break;
                case "Eze":
                    Num = "48";
                    break;
                case "Dan":
                    Num = "12";
                    break;
                case "Hos":
                    Num = "14";
                    break;
                case "Joe":
                    Num = "3";
                    break;
                case "Amo":
                    Num = "9";
                    break;
                case "Oba":
                    Num = "1";
                    break;
                case "Jon":
                    Num = "4";
                    break;
                case "Mic":
                    Num = "7";
                    break;
                case "Nah":
                    Num = "3";
                    break;
                case "Hab":
                    Num = "3";
                    break;
                case "Zep":
                    Num = "3";
                    break;
                case "Hag":
                    Num = "2";
                    break;
                case "Zec":
                    Num = "14";
                    break;
                case "Mal":
                    Num = "4";
                    break;
                case "Mat":
                    Num = "28";
                    break;
                case "Mar":
                    Num = "16";
                    break;
                case "Luk":
                    Num = "24";
                    break;
                case "Joh":
                    Num = "21";
                    break;
                case "Act":
                    Num = "28";
                    break;
                case "Rom":
                    Num = "16";
                    break;
                case "1Co":
                    Num = "16";
                    break;
                case "2Co":
                    Num = "13";
                    break;
                case "Gal":
                    Num = "6";
                    break;
                case "Eph":
                    Num = "6";
                    break;
                case "Phi":
                    Num = "4";
                    break;
                case "Col":
                    Num = "4";
                    break;
                case "1Th":
                    Num = "5";
                    break;
                case "2Th":
                    Num = "3";
                    break;
                case "1Ti":
                    Num = "6";
                    break;
                case "2Ti":
                    Num = "4";
                    break;
                case "Tit":
                    Num = "3";
                    break;
                case "Phm":
                    Num = "1";
                    break;
                case "Heb":
                    Num = "13";
                    break;
                case "Jam":
                    Num = "5";
                    break;
                case "1Pe":
                    Num = "5";
                    break;
                case "2Pe":
                    Num = "3";
                    break;
                case "1Jo":
                    Num = "5";
                    break;
                case "2Jo":
                    Num = "1";
                    break;
                case "3Jo":
                    Num = "1";
                    break;
                case "Jud":
                    Num = "1";
                    break;
                case "Rev":
                    Num = "22";
                    break;
            }
            return Num;
        }

        /// <summary>
        /// Repaints BM from the counts for the current ArrayType, then refreshes the panel. Each
        /// book's row is split into Chap_Num columns of BM.Width / Ch px, kept as a double, and
        /// each cell's red level is count / max × 255, so the busiest cell is pure red and empty
        /// cells are black.
        /// </summary>
        private void InitializeSurface()
        {
            try
            {
                Graphics Gr = Graphics.FromImage(BM);
                // Cleared first, so if the catch ends the drawing early, the part not yet drawn
                // shows this colour.
                Gr.Clear( SystemColors.Control );
                double H = 0;
                double W = 0;
                switch (this.ArrayType)
                {
                    case "OT":
                        for (int a = 1; a <= 39; a++)
                        {
                            W = 0;
                            // The local Ch hides the static field. In a 50-chapter row, cells
                            // start 460 / 50 = 9.2 px apart.
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(a))));
                            for (int b = 1; b <= Ch; b++)
                            {
                                // Red only. With MaxC 4, a cell with 3 hits gets
                                // Convert.ToInt16(191.25) = 191. When MaxC is 0 the ratio is NaN,
                                // Convert.ToInt16 throws, and the empty catch ends the drawing.
                                SolidBrush B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.OL[a, b] / this.MaxC * 255), 0, 0));
                                // Each cell is drawn Convert.ToInt16(9.2 + 1) = 10 px wide while W
                                // moves only 9.2, so neighbours overlap by about a pixel and
                                // rounding leaves no gaps.
                                Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 39);
                                W += (BM.Width / Ch);
                            }
                            // Rows advance by the integer quotient, 450 / 39 = 11 px, the same
                            // pitch Load uses for labels and MouseMove uses for rows.
                            H += BM.Height / 39;
                        }
                        break;
                    case "NT":
                        // IDs 40 to 66 fill rows 1 to 27. Each row has a raw-count top half and an
                        // RL / MaxRC bottom half, 16 / 2 = 8 px each at the default size.
                        for (int a = 40; a <= 66; a++)
                        {
                            W = 0;
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(a)))); for (int b = 1; b <= Ch; b++)
                            {
                                SolidBrush B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.OL[a, b] / this.MaxC * 255), 0, 0));
                                Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 27 / 2);
                                B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.RL[a, b] / this.MaxRC * 255), 0, 0));
                                Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H + BM.Height / 27 / 2), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 27 / 2);
                                W += (BM.Width / Ch);
                            }
                            H += BM.Height / 27;
                        }
                        break;
                    // All 66 books at BM.Height / 66 px per row, with raw counts only.
                    case "All":
                        for (int a = 1; a <= 66; a++)
                        {
                            W = 0;
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(a))));
                            for (int b = 1; b <= Ch; b++)
                            {
                                SolidBrush B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.OL[a, b] / this.MaxC * 255), 0, 0));
                                Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 66);
                                W += (BM.Width / Ch);
                            }
                            H += BM.Height / 66;
                        }
                        break;
                    // Same drawing as the NT branch.
                    default:
                        for (int a = 40; a <= 66; a++)
                        {
                            W = 0;
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(a))));
                            for (int b = 1; b <= Ch; b++)
                            {
                                SolidBrush B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.OL[a, b] / this.MaxC * 255), 0, 0));
                                Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 27 / 2);
                                B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.RL[a, b] / this.MaxRC * 255), 0, 0));
                                Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H + BM.Height / 27 / 2), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 27 / 2);
                                W += (BM.Width / Ch);
                            }
                            H += BM.Height / 27;
                        }
                        break;
                }
                // Fills everything below the last row with black. In OT that is 450 − 39 × 11 = 21
                // px; in NT the strip starts at panel y 482, just above the RCount box at 484.
                SolidBrush B2 = new SolidBrush(Color.Black);
                Gr.FillRectangle(B2, 0, Convert.ToInt16(H), BM.Width, BM.Height);
                Gr.Dispose();
                // Refresh repaints the panel at once through ArrayPanel_Paint.
                this.ArrayPanel.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Reverses the drawing geometry. After taking off the (30, 50) offset, the row is the Y
        /// offset over the integer row pitch plus 1, and the column is the X offset over the double
        /// column width, cut to its whole part plus 1. A cell with a nonzero raw count gets the
        /// hand cursor and a tooltip 50 px above the pointer.
        /// </summary>
        private void ArrayPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Repeated events at an unchanged point return here, so the cursor and tooltip keep
            // whatever state they had.
            if (this.CX != e.X | this.CY != e.Y)
            {
                // Off a counted chapter (outside the grid included) the cursor is the arrow.
                ArrayPanel.Cursor = Cursors.Arrow;
                switch (this.ArrayType)
                {
                    case "OT":
                        this.CX = e.X;
                        this.CY = e.Y;
                        // Integer division: with 11 px rows, e.Y = 72 gives 22 / 11 + 1 = row 3.
                        // Results outside 1 to 39 are ignored below.
                        this.BookC = (e.Y - 50) / (BM.Height / 39) + 1;
                        if (this.BookC > 0 && this.BookC <= 39)
                        {
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(this.BookC))));
                            this.ChapC = 0;
                            // In a one-chapter book, chapter 1 is taken anywhere along the row,
                            // with no X check.
                            if (Ch == 1)
                                this.ChapC = Ch;
                            else
                            {
                                this.ChapC = (e.X - 30) / ((BM.Width / Ch));
                                String s1 = "";
                                try
                                {
                                    // Keeps the digits before the decimal separator of the
                                    // current culture. A whole-number result has none, so IndexOf
                                    // returns -1, Substring throws and the catch takes the whole
                                    // string instead. Adding 1 below
                                    // turns 3.26 into chapter 4.
                                    s1 = this.ChapC.ToString().Substring(0, this.ChapC.ToString().IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    s1 = this.ChapC.ToString();
                                }
                                this.ChapC = 1 + Convert.ToInt16(s1);
                            }
                            // Columns past the last chapter, such as points to the right of the
                            // grid, are rejected. So are left-margin results: e.X = 10 in a 9.2 px
                            // grid gives −2.17, then "−2", then chapter −1.
                            if (this.ChapC > 0 && this.ChapC <= Ch)
                            {
                                // Only counted chapters react. MouseClick tests the hand cursor
                                // set here.
                                if (this.OL[this.BookC, Convert.ToInt16(this.ChapC)] != 0)
                                {
                                    ArrayPanel.Cursor = Cursors.Hand;
                                    if ( Form1.EngL == true )
                                     { this.GT.Show(Common.BookIDtoEng( Convert.ToString(this.BookC ) ) + " " + Convert.ToInt16(this.ChapC) + "\nOccurrence: " + this.OL[this.BookC, Convert.ToInt16(this.ChapC)], ArrayPanel, e.X, e.Y-50); }
                                    else
                                    { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC)) + " " + Convert.ToInt16(this.ChapC) + "\n出现次数: " + this.OL[this.BookC, Convert.ToInt16(this.ChapC)], ArrayPanel, e.X, e.Y - 50); }
                                }
                                else
                                {
                                    ArrayPanel.Cursor = Cursors.Arrow;
                                    this.GT.Hide(ArrayPanel);
                                }
                            }
                        }
                        break;
                    case "NT":
                        this.CX = e.X;
                        this.CY = e.Y;
                        // Same arithmetic as the OT branch with 27 rows of 16 px. BookC stays 1 to
                        // 27, and every lookup adds 39 to reach the book ID.
                        this.BookC = (e.Y - 50) / (BM.Height / 27) + 1;
                        if (this.BookC > 0 && this.BookC <= 27)
                        {
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(this.BookC + 39))));
                            this.ChapC = 0;
                            if (Ch == 1)
                                this.ChapC = Ch;
                            else
                            {
                                // Cut down to a chapter number as in the OT branch.
                                this.ChapC = (e.X - 30) / ((BM.Width / Ch));
                                String s1 = "";
                                try
                                {
                                    s1 = this.ChapC.ToString().Substring(0, this.ChapC.ToString().IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    s1 = this.ChapC.ToString();
                                }
                                this.ChapC = 1 + Convert.ToInt16(s1);
                            }
                            if (this.ChapC > 0 && this.ChapC <= Ch)
                            {
                                if (this.OL[this.BookC + 39, Convert.ToInt16(this.ChapC)] != 0)
                                {
                                    ArrayPanel.Cursor = Cursors.Hand;
                                    // NT tooltips also show RL rounded by Convert.ToInt16, so
                                    // 8.2953 shows as 8.
                                    if (Form1.EngL == true)
                                    { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC + 39)) + " " + Convert.ToInt16(this.ChapC) + "\nOccurrence: " + this.OL[this.BookC + 39, Convert.ToInt16(this.ChapC)] + "\nRelative Occurrence: " + Convert.ToInt16(this.RL[this.BookC + 39, Convert.ToInt16(this.ChapC)]), ArrayPanel, e.X, e.Y - 50); }
                                    else
                                    { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC + 39)) + " " + Convert.ToInt16(this.ChapC) + "\n出现次数: " + this.OL[this.BookC + 39, Convert.ToInt16(this.ChapC)] + "\n相对出现次数: " + Convert.ToInt16(this.RL[this.BookC + 39, Convert.ToInt16(this.ChapC)]), ArrayPanel, e.X, e.Y - 50); }
                                }
                                else
                                {
                                    ArrayPanel.Cursor = Cursors.Arrow;
                                    this.GT.Hide(ArrayPanel);
                                }
                            }
                        }
                        break;
                    case "All":
                        this.CX = e.X;
                        this.CY = e.Y;
                        // 66 rows, and BookC is the book ID itself.
                        this.BookC = (e.Y - 50) / (BM.Height / 66) + 1;
                        if (this.BookC > 0 && this.BookC <= 66)
                        {
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(this.BookC))));
                            this.ChapC = 0;
                            if (Ch == 1)
                                this.ChapC = Ch;
                            else
                            {
                                this.ChapC = (e.X - 30) / (BM.Width / Ch);
                                String s1 = "";
                                try
                                {
                                    s1 = this.ChapC.ToString().Substring(0, this.ChapC.ToString().IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    s1 = this.ChapC.ToString();
                                }
                                this.ChapC = 1 + Convert.ToInt16(s1);
                            }
                            if (this.ChapC > 0 && this.ChapC <= Ch)
                            {
                                if (this.OL[this.BookC, Convert.ToInt16(this.ChapC)] != 0)
                                {
                                    ArrayPanel.Cursor = Cursors.Hand;
                                    if (Form1.EngL == true)
                                    {
                                        // The relative line appears only for IDs 40 and up. Rel_T
                                        // returns 1 for lower IDs, so their RL would only repeat
                                        // OL.
                                        if (this.BookC < 40)
                                        { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC)) + " " + Convert.ToInt16(this.ChapC) + "\nOccurrence: " + this.OL[this.BookC, Convert.ToInt16(this.ChapC)], ArrayPanel, e.X, e.Y - 50); }
                                        else
                                        { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC)) + " " + Convert.ToInt16(this.ChapC) + "\nOccurrence: " + this.OL[this.BookC, Convert.ToInt16(this.ChapC)] + "\nRelative Occurrence: " + Convert.ToInt16(this.RL[this.BookC, Convert.ToInt16(this.ChapC)]), ArrayPanel, e.X, e.Y - 50); }
                                    }
                                    else
                                    {
                                        if (this.BookC < 40)
                                        { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC)) + " " + Convert.ToInt16(this.ChapC) + "\n出现次数: " + this.OL[this.BookC, Convert.ToInt16(this.ChapC)], ArrayPanel, e.X, e.Y - 50); }
                                        else
                                        { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC)) + " " + Convert.ToInt16(this.ChapC) + "\n出现次数: " + this.OL[this.BookC, Convert.ToInt16(this.ChapC)] + "\n相对出现次数: " + Convert.ToInt16(this.RL[this.BookC, Convert.ToInt16(this.ChapC)]), ArrayPanel, e.X, e.Y - 50); }
                                    }
                                }
                                else
                                {
                                    ArrayPanel.Cursor = Cursors.Arrow;
                                    this.GT.Hide(ArrayPanel);
                                }
                            }
                        }
                        break;
                    default:
                        this.CX = e.X;
                        this.CY = e.Y;
                        // Identical to the NT branch.
                        this.BookC = (e.Y - 50) / (BM.Height / 27) + 1;
                        if (this.BookC > 0 && this.BookC <= 27)
                        {
                            double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(this.BookC + 39))));
                            this.ChapC = 0;
                            if (Ch == 1)
                                this.ChapC = Ch;
                            else
                            {
                                this.ChapC = (e.X - 30) / ((BM.Width / Ch));
                                String s1 = "";
                                try
                                {
                                    s1 = this.ChapC.ToString().Substring(0, this.ChapC.ToString().IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    s1 = this.ChapC.ToString();
                                }
                                this.ChapC = 1 + Convert.ToInt16(s1);
                            }
                            if (this.ChapC > 0 && this.ChapC <= Ch)
                            {
                                if (this.OL[this.BookC + 39, Convert.ToInt16(this.ChapC)] != 0)
                                {
                                    ArrayPanel.Cursor = Cursors.Hand;
                                    if (Form1.EngL == true)
                                    { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC + 39)) + " " + Convert.ToInt16(this.ChapC) + "\nOccurrence: " + this.OL[this.BookC + 39, Convert.ToInt16(this.ChapC)] + "\nRelative Occurrence: " + Convert.ToInt16(this.RL[this.BookC + 39, Convert.ToInt16(this.ChapC)]), ArrayPanel, e.X, e.Y - 50); }
                                    else
                                    { this.GT.Show(Common.BookIDtoEng(Convert.ToString(this.BookC + 39)) + " " + Convert.ToInt16(this.ChapC) + "\n出现次数: " + this.OL[this.BookC + 39, Convert.ToInt16(this.ChapC)] + "\n相对出现次数: " + Convert.ToInt16(this.RL[this.BookC + 39, Convert.ToInt16(this.ChapC)]), ArrayPanel, e.X, e.Y - 50); }
                                }
                                else
                                {
                                    ArrayPanel.Cursor = Cursors.Arrow;
                                    this.GT.Hide(ArrayPanel);
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns a fixed weight for the book IDs "40" to "66", passed as strings, and 1 for any
        /// other string. LookupChapters multiplies each occurrence by it to build RL. The string
        /// has to match exactly, so "045" or " 45" gets 1.
        /// </summary>
        public static double Rel_T(string book)
        {
            double i = 1;
            switch (book)
            {
                case "40":
                    i = 1.0638;
                    break;
                case "41":
                    i = 1.7127;
                    break;
                case "42":
                    // 42 is the only NT ID weighted 1, so its RL values equal its OL values.
                    i = 1;
                    break;
                case "43":
                    i = 1.2526;
                    break;
                case "44":
                    i = 1.0612;
                    break;
                case "45":
                    i = 2.7651;
                    break;
                case "46":
                    i = 2.8772;
                    break;
                case "47":
                    i = 4.4139;
                    break;
                case "48":
                    i = 8.8531;
                    break;
                case "49":
                    i = 8.0939;
                    break;
                case "50":
                    i = 12.1041;
                    break;
                case "51":
                    i = 12.2373;
                    break;
                case "52":
                    i = 13.3032;
                    break;
                case "53":
                    i = 23.6781;
                    break;
                case "54":
                    i = 12.1926;
                    break;
                case "55":
                    i = 15.6680;
                    break;
                case "56":
                    i = 29.4669;
                    break;
                case "57":
                    i = 57.1657;
                    break;
                case "58":
                    i = 3.9841;
                    break;
                case "59":
                    i = 11.2405;
                    break;
                case "60":
                    i = 11.5653;
                    break;
                case "61":
                    i = 17.9766;
                    break;
                case "62":
                    i = 9.1277;
                    break;
                case "63":
                    i = 79.7132;
                    break;
                case "64":
                    i = 91.3607;
                    break;
                case "65":
                    i = 43.9736;
                    break;
                case "66":
                    i = 2.0002;
                    break;
            }
            return i;
        }

        /// <summary>
        /// Redraws the NT grid only (IDs 40 to 66), in line with the box being visible only in NT
        /// mode. Checked gives split rows as in InitializeSurface, and unchecked gives full-height
        /// raw-count rows. There is no catch here; with no occurrences MaxC is 0 and every cell
        /// would divide by it, so the grid is left undrawn, as in Load.
        /// </summary>
        private void RCount_CheckedChanged(object sender, EventArgs e)
        {
            if (this.MaxC == 0) return;
            if (RCount.Checked == true)
            {
                Graphics Gr = Graphics.FromImage(BM);
                Gr.Clear( SystemColors.Control );
                double H = 0;
                double W = 0;
                for (int a = 40; a <= 66; a++)
                {
                    W = 0;
                    double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(a))));
                    for (int b = 1; b <= Ch; b++)
                    {
                        SolidBrush B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.OL[a, b] / this.MaxC * 255), 0, 0));
                        Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 27 / 2);
                        B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.RL[a, b] / this.MaxRC * 255), 0, 0));
                        Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H + BM.Height / 27 / 2), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 27 / 2);
                        W += (BM.Width / Ch);
                    }
                    H += BM.Height / 27;
                }
                SolidBrush B2 = new SolidBrush(Color.Black);
                Gr.FillRectangle(B2, 0, Convert.ToInt16(H), BM.Width, BM.Height);
                Gr.Dispose();
                this.ArrayPanel.Refresh();
            }
            else
            {
                // Unchecked: the same columns, but each raw cell fills the whole 16 px row and RL
                // is not drawn, so MaxRC is not read.
                Graphics Gr = Graphics.FromImage(BM);
                Gr.Clear( SystemColors.Control );
                double H = 0;
                double W = 0;
                for (int a = 40; a <= 66; a++)
                {
                    W = 0;
                    double Ch = Convert.ToInt16(Chap_Num(Common.BookIDtoEng(Convert.ToString(a))));
                    for (int b = 1; b <= Ch; b++)
                    {
                        SolidBrush B1 = new SolidBrush(Color.FromArgb(Convert.ToInt16(this.OL[a, b] / this.MaxC * 255), 0, 0));
                        Gr.FillRectangle(B1, Convert.ToInt16(W), Convert.ToInt16(H), Convert.ToInt16(BM.Width / Ch + 1), BM.Height / 27);
                        W += (BM.Width / Ch);
                    }
                    H += BM.Height / 27;
                }
                SolidBrush B2 = new SolidBrush(Color.Black);
                Gr.FillRectangle(B2, 0, Convert.ToInt16(H), BM.Width, BM.Height);
                Gr.Dispose();
                this.ArrayPanel.Refresh();
            }
        }

        /// <summary>
        /// Switches between 70% and full opacity, with Opac recording which one is set.
        /// </summary>
        private void Opac_But_Click(object sender, EventArgs e)
        {
            if ( this.Opac == false)
            {
                this.Opac = true;
                this.Opacity = .7;
            }
            else
            {
                this.Opac = false;
                this.Opacity = 1;
            }
        }

        /// <summary>
        /// components is never assigned, so the work here is base.Dispose, which also disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 500 by 500 form. The split container's Panel1 is collapsed, so the
        /// black ArrayPanel fills the form, with the total line at y 3, the Book and Chapters
        /// labels at y 22, the opacity button at top right and RCount at y 484. RCount is checked
        /// before its handler is attached, so no redraw happens before Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArrayStrong));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ArrayPanel = new System.Windows.Forms.Panel();
            this.Opac_But = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.TextBox();
            this.RCount = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ArrayPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1Collapsed = true;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ArrayPanel);
            this.splitContainer1.Size = new System.Drawing.Size(500, 500);
            this.splitContainer1.SplitterDistance = 114;
            this.splitContainer1.TabIndex = 0;
            // 
            // ArrayPanel
            // 
            this.ArrayPanel.BackColor = System.Drawing.Color.Black;
            this.ArrayPanel.Controls.Add(this.Opac_But);
            this.ArrayPanel.Controls.Add(this.label3);
            this.ArrayPanel.Controls.Add(this.RCount);
            this.ArrayPanel.Controls.Add(this.label2);
            this.ArrayPanel.Controls.Add(this.label1);
            this.ArrayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArrayPanel.ForeColor = System.Drawing.Color.White;
            this.ArrayPanel.Location = new System.Drawing.Point(0, 0);
            this.ArrayPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ArrayPanel.Name = "ArrayPanel";
            this.ArrayPanel.Size = new System.Drawing.Size(500, 500);
            this.ArrayPanel.TabIndex = 0;
            // 
            // Opac_But
            // 
            this.Opac_But.Image = ((System.Drawing.Image)(resources.GetObject("Opac_But.Image")));
            this.Opac_But.Location = new System.Drawing.Point(468, 3);
            this.Opac_But.Name = "Opac_But";
            this.Opac_But.Size = new System.Drawing.Size(29, 24);
            this.Opac_But.TabIndex = 6;
            this.Opac_But.UseVisualStyleBackColor = true;
            this.Opac_But.Click += new System.EventHandler(this.Opac_But_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.ReadOnly = true;
            this.label3.Size = new System.Drawing.Size(494, 13);
            this.label3.TabIndex = 5;
            this.label3.TabStop = false;
            this.label3.Text = "Total occurrence in NT:";
            this.label3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RCount
            // 
            this.RCount.AutoSize = true;
            this.RCount.Checked = true;
            this.RCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RCount.Location = new System.Drawing.Point(338, 484);
            this.RCount.Name = "RCount";
            this.RCount.Size = new System.Drawing.Size(159, 17);
            this.RCount.TabIndex = 4;
            this.RCount.Text = "Display relative occurrences";
            this.RCount.UseVisualStyleBackColor = true;
            this.RCount.CheckedChanged += new System.EventHandler(this.RCount_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(242, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Chapters";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Book";
            // 
            // ArrayStrong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ArrayStrong";
            this.Text = "Array Map";
            this.Load += new System.EventHandler(this.Array_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ArrayPanel.ResumeLayout(false);
            this.ArrayPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
