/*
 * Shows a small tool-tip window that looks up Form1.TTcontent as a dictionary topic (.dct) or as a
 * Bible reference (.bbl), reading Jet databases through OleDb and showing the result as RTF in
 * TTRTF. The window shares its state through static Form1 fields: TTip picks the mode, TTcontent
 * holds the lookup key, TTdctNT and TTbbl remember the chosen resource, and TTTop and TTLoc
 * remember the stay-on-top setting and position. Load must run first. It reads the font names into
 * BibleFont, places the window, fills Resource_Box and selects the remembered resource, which
 * raises SelectedIndexChanged and performs the lookup. Update_Tip repeats the list fill and lookup
 * for new content while the window stays open, and FormClosed writes the selection and position
 * back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using RichTextBoxLinks;

namespace MainForm
{
    public partial class ToolT : Form
    {
        /// <summary>
        /// Font names read from init.ini in Load, one per line. The RTF font tables use entries 1,
        /// 2 and 4 to 13 as the names of the matching \fN fonts, so every RTF build needs Load to
        /// have added at least 14 entries first.
        /// </summary>
        public List<string> BibleFont = new List<string>();

        public ToolT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooked in Load, not by the designer. Writes the current selection to the Form1 field of
        /// the active mode so the next window selects it again. The position is saved only when
        /// stay-on-top is on, because Load restores Form1.TTLoc only in that case.
        /// </summary>
        private void ToolT_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (Form1.TTip)
            {
                case ".dct":
                    if (Resource_Box.SelectedItem != null) Form1.TTdctNT = Resource_Box.SelectedItem.ToString();
                    break;
                case ".bbl":
                    if (Resource_Box.SelectedItem != null) Form1.TTbbl = Resource_Box.SelectedItem.ToString();
                    break;
                default:
                    break;

            }
            if (TopMost == true) Form1.TTLoc = this.Location;
            // Load checks the button again from Form1.TTTop.
            Move_But.Checked = false;    
        }

        /// <summary>
        /// Runs the lookup for the selected resource. It is raised by the user and also whenever
        /// Load or Update_Tip sets SelectedItem to an item in the list.
        /// </summary>
        private void Resource_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Form1.TTip)
            {
                case ".dct":
                    // Dictionary items already carry the .dct extension, so the item is used
                    // directly as the file name in the current folder.
                    string cnstr = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Resource_Box.SelectedItem;
                    OleDbDataAdapter da = new OleDbDataAdapter("SELECT Definition FROM Dictionary WHERE Topic = ?", cnstr);
                    // OleDb binds ? marks by position, not by name. Concatenating with "" turns a
                    // null TTcontent into an empty string.
                    da.SelectCommand.Parameters.AddWithValue("@Topic", "" + Form1.TTcontent);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The title shows the looked-up text, in Chinese unless Form1.EngL is set.
                    if (!Form1.EngL)
                        this.Text = "工具辅助讯息: " + Form1.TTcontent; //Tool-Tip Chinese
                    else
                        this.Text = "Tool-Tip: " + Form1.TTcontent; //English
                    if (dt.Rows.Count != 0)
                    {
                        // The font table maps \f0 to TTFontN and the other numbers to BibleFont
                        // entries with their character sets. The color table supplies the \cfN
                        // colors that the stored text refers to. \fs counts half-points, so a
                        // TTFontS of 20 gives 10-point text. The definition is inserted as raw
                        // RTF, without escaping.
                        this.TTRTF.Rtf =
                            @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + Form1.TTFontN + @";}{\f1\fcharset161 " + BibleFont[1] +
                            @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] +
                            @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] +
                            @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\pard\fs" + Form1.TTFontS + " " +
                            dt.Rows[0]["Definition"] + "}}}";
                        // Puts the caret at the start so a long entry shows from its first line.
                        this.TTRTF.Select(0, 0);
                        this.TTRTF.ScrollToCaret();
                    }
                    else
                    {
                        this.TTRTF.Text = "";
                    }
                    // Remembered so Update_Tip and the next window select the same dictionary.
                    Form1.TTdctNT = Resource_Box.SelectedItem.ToString();
                    break;
                case ".bbl":
                    // A reference such as "Book 3:16-18" splits on the space and the colon into
                    // {"Book", "3", "16-18"}. vidx is then {"16", "18"} and the verse clause
                    // becomes BETWEEN ? AND ?. "Book 3:16" gives vidx {"16"} and = ?.
                    string[] TopicB = Form1.TTcontent.Split(' ', ':');
                    string[] vidx = TopicB[2].Split('-');

                    if (TopicB[2].Contains("-"))
                    {
                        TopicB[2] = "BETWEEN ? AND ? ";
                    }
                    else TopicB[2] = "= ?";

                    // An exception inside, for example from opening the database or from Substring
                    // on a Scripture shorter than five characters, is swallowed. The lookup is
                    // then abandoned and Form1.TTbbl is not updated.
                    try
                    {
                        // Bible items hold names without an extension, so Form1.TTip (".bbl" here)
                        // is appended to form the file name.
                        cnstr = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Resource_Box.Text + Form1.TTip;

                        // The book ID from Common.BookEngChntoID is written into the SQL text.
                        // Chapter and verses are parameters, added in the same order as their ?
                        // marks.
                        OleDbDataAdapter bda = new OleDbDataAdapter("SELECT Verse,Scripture FROM Bible WHERE [Book ID] =" + Common.BookEngChntoID(TopicB[0]) + " AND Chapter= ? AND Verse " + TopicB[2], cnstr);
                        bda.SelectCommand.Parameters.AddWithValue("@Chapter", TopicB[1]);
                        bda.SelectCommand.Parameters.AddWithValue("@Verse1", vidx[0]);
                        if (vidx.Length > 1) bda.SelectCommand.Parameters.AddWithValue("@Verse2", vidx[1]);
                        dt = new DataTable();
                        bda.Fill(dt);
                        string btext = "";

                        if (!Form1.EngL)
                            this.Text = "工具辅助讯息: " + Form1.TTcontent; //Tool-Tip Chinese
                        else
                            this.Text = "Tool-Tip: " + Form1.TTcontent; //English

                        if (dt.Rows.Count != 0)
                        {
                            // An empty Scripture in the first row clears the box.
                            if (dt.Rows[0]["Scripture"].ToString() != "")
                            {
                                // If characters 1 to 4 of the stored RTF contain \f2, the font
                                // with charset 177 (Hebrew), the reversed, right-aligned layout is
                                // used.
                                if (dt.Rows[0]["Scripture"].ToString().Substring(1, 4).Contains(@"\f2"))
                                {
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        // Joins the verse-number marker \f0\cf11\super and its
                                        // number into one token, with XYZ standing in for the
                                        // spaces, so the space split does not separate them. XYZ
                                        // is turned back into spaces after reordering.
                                        Regex r = new Regex(@"\\f0\\cf11\\super\s([0-9]+)\s", RegexOptions.IgnoreCase);
                                        string[] wds = r.Replace(dr["Scripture"].ToString(), @"\f0\cf11\superXYZ$1XYZ").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                                        // The first token stays first and the rest are appended in
                                        // reverse order: tokens {X, a, b, c} give "X c b a". The
                                        // doubled closing brace on the last token is first reduced
                                        // to one.
                                        btext += wds[0] + " ";
                                        wds[wds.Length - 1] = wds[wds.Length - 1].Replace("}}", "}");
                                        for (int i = wds.Length - 1; i > 0; i--)
                                        {
                                            btext += wds[i] + " ";
                                        }
                                        btext += @"{{\b " + dr["Verse"].ToString() + @"} \par }";
                                        btext = btext.Replace("XYZ", " ");
                                    }
                                    this.TTRTF.Rtf =
                                        @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + Form1.TTFontN + @";}{\f1\fcharset161 " + BibleFont[1] +
                                        @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] +
                                        @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] +
                                        @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + Form1.TTFontS + " " + btext + "}}}";
                                    // Right-aligns every paragraph, then moves the caret back to
                                    // the start.
                                    this.TTRTF.SelectAll();
                                    this.TTRTF.SelectionAlignment = HorizontalAlignment.Right;
                                    this.TTRTF.Select(0, 0);
                                    this.TTRTF.ScrollToCaret();
                                }
                                else
                                {
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        // Each verse becomes its own paragraph: the verse number
                                        // in bold, followed by the stored RTF of the verse.
                                        btext += @"{\pard{\b " + dr["Verse"].ToString() + @"} " + dr["Scripture"].ToString() + @"\par }";
                                    }
                                    this.TTRTF.Rtf =
                                        @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + Form1.TTFontN + @";}{\f1\fcharset161 " + BibleFont[1] +
                                        @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] +
                                        @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] +
                                        @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + Form1.TTFontS + " " + btext + "}}}";
                                    this.TTRTF.Select(0, 0);
                                    this.TTRTF.ScrollToCaret();
                                }
                            }
                            else this.TTRTF.Text = "";
                        }
                        else
                        {
                            this.TTRTF.Text = "";
                        }
                        // Saved with the extension. Update_Tip strips that extension before
                        // reselecting.
                        Form1.TTbbl = Resource_Box.Text + Form1.TTip;
                    }
                    catch { }
                    break;
                default:
                    break;
            }   
        }

        /// <summary>
        /// Toggles from the shared Form1.TTTop flag rather than from this window's TopMost, keeping
        /// the flag, the window and the button's check mark in step. The flag also tells Load and
        /// FormClosed whether to use Form1.TTLoc.
        /// </summary>
        private void Move_But_Click(object sender, EventArgs e)
        {
            if (Form1.TTTop)
            {
                this.TopMost = false;
                Form1.TTTop = false;
                Move_But.Checked = false;
            }
            else
            {
                this.TopMost = true;
                Form1.TTTop= true;
                Move_But.Checked = true;
            }
        }
        
        /// <summary>
        /// Must run before any lookup. It fills BibleFont, hooks FormClosed, places the window and
        /// fills Resource_Box, whose selection starts the first lookup.
        /// </summary>
        private void ToolT_Load(object sender, EventArgs e)
        {
            if (!Form1.EngL)
            {
                this.Text = "工具辅助讯息";//Tool-Tip Chinese
                Move_But.ToolTipText = "置顶";
                Opac.ToolTipText = "半透明";
            }

            // Bible fonts
            StreamReader Sr = new StreamReader(Form1.cur_dir + "\\init.ini");
            // Reads exactly 14 lines. StreamReader.ReadLine returns null past the end of the file,
            // so a shorter init.ini leaves null names in the list.
            for (int i = 0; i < 14; i++)
                BibleFont.Add(Sr.ReadLine());
            Sr.Close();
            Sr.Dispose();

            // Hooked here once per window, because the designer does not wire FormClosed.
            this.FormClosed += new FormClosedEventHandler(this.ToolT_FormClosed);

            if (Form1.TTTop) { this.Move_But.Checked = true; }
            StartPosition = FormStartPosition.Manual;

            // With stay-on-top on, the window returns to the position that FormClosed saved.
            if (Form1.TTTop)
            {
                this.Location = Form1.TTLoc;
                this.TopMost = true;
            }
            else
            {
                // Otherwise the window is placed by the cursor's quadrant of the primary working
                // area. In the right half it moves 400 pixels left. In the lower half it goes 350
                // pixels above the cursor, and in the upper half 50 below. For a 1920x1040 area
                // and a cursor at (1500, 900), the window goes to (1100, 550). A cursor exactly on
                // a midline matches no test and leaves the location unchanged.
                if (Cursor.Position.X > (Screen.PrimaryScreen.WorkingArea.Width / 2) && Control.MousePosition.Y > (Screen.PrimaryScreen.WorkingArea.Height / 2)) this.Location = new Point(Cursor.Position.X - 400, Cursor.Position.Y - 350);
                if (Cursor.Position.X > (Screen.PrimaryScreen.WorkingArea.Width / 2) && Control.MousePosition.Y < (Screen.PrimaryScreen.WorkingArea.Height / 2)) this.Location = new Point(Cursor.Position.X - 400, Cursor.Position.Y + 50);
                if (Cursor.Position.X < (Screen.PrimaryScreen.WorkingArea.Width / 2) && Control.MousePosition.Y > (Screen.PrimaryScreen.WorkingArea.Height / 2)) this.Location = new Point(Cursor.Position.X, Cursor.Position.Y - 350);
                if (Cursor.Position.X < (Screen.PrimaryScreen.WorkingArea.Width / 2) && Control.MousePosition.Y < (Screen.PrimaryScreen.WorkingArea.Height / 2)) this.Location = new Point(Cursor.Position.X, Cursor.Position.Y + 50);
            }

            switch (Form1.TTip)
            {
                case ".dct":                              
                    // Form1.TabList is comma-separated. The first two entries are skipped, and
                    // only names containing .dct are offered.
                    string[] tData = Form1.TabList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Resource_Box.Items.Clear();
                    for (int i = 2; i < tData.Length; i++)
                    {
                        if (tData[i].Contains(".dct"))
                        {
                            Resource_Box.Items.Add(tData[i]);
                        }
                    }
                    // Selecting a listed name raises SelectedIndexChanged, which runs the first
                    // lookup. A name not in the list leaves nothing selected and the box empty.
                    Resource_Box.SelectedItem = Form1.TTdctNT;
                    break;
                case ".bbl":
                    // Every entry of Form1.AvailBib is offered.
                    tData = Form1.AvailBib.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Resource_Box.Items.Clear();
                    for (int i = 0; i < tData.Length ; i++)
                    {
                        Resource_Box.Items.Add(tData[i]);
                    }
                    Resource_Box.SelectedItem = Form1.TTbbl;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Public refresh for a new Form1.TTcontent while the window is open. It relies on Load
        /// having filled BibleFont. After the list is cleared and refilled, the reselection raises
        /// SelectedIndexChanged, so the lookup runs in the handler before it runs again here.
        /// </summary>
        public void Update_Tip()
        {
            switch (Form1.TTip)
            {
                case ".dct":                              
                    string[] tDat = Form1.TabList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Resource_Box.Items.Clear();
                    for (int i = 2; i < tDat.Length; i++)
                    {
                        if (tDat[i].Contains(".dct"))
                        {
                            Resource_Box.Items.Add(tDat[i]);
                        }
                    }
                    Resource_Box.SelectedItem = Form1.TTdctNT;
                    // As in Load, a saved name no longer in the list selects and loads nothing.
                    if (Resource_Box.SelectedItem == null) break;
                    string cnstr = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Resource_Box.SelectedItem;
                    OleDbDataAdapter da = new OleDbDataAdapter("SELECT Definition FROM Dictionary WHERE Topic = ?", cnstr);
                    da.SelectCommand.Parameters.AddWithValue("@Topic", "" + Form1.TTcontent);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (!Form1.EngL)
                        this.Text = "工具辅助讯息: " + Form1.TTcontent; //Tool-Tip Chinese
                    else
                        this.Text = "Tool-Tip: " + Form1.TTcontent; //English
                    // If the topic is missing, the text set by the handler stays; in that case the
                    // handler has cleared the box.
                    if (dt.Rows.Count != 0)
                    {

                        this.TTRTF.Rtf =
                            @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + Form1.TTFontN + @";}{\f1\fcharset161 " + BibleFont[1] +
                            @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] +
                            @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] +
                            @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\pard\fs" + Form1.TTFontS + " " +
                            dt.Rows[0]["Definition"] + "}}}";
                    }
                    Form1.TTdctNT = Resource_Box.SelectedItem.ToString();
                    break;
                case ".bbl":
                    string[] tData = Form1.AvailBib.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    Resource_Box.Items.Clear();
                    for (int i = 0; i < tData.Length; i++)
                    {
                        Resource_Box.Items.Add(tData[i]);
                    }
                    // List items have no extension, while Form1.TTbbl is stored with one, so .bbl
                    // is removed before matching.
                    Resource_Box.SelectedItem = Form1.TTbbl.Replace(".bbl", "");                 
                    if (Resource_Box.SelectedItem == null) break;

                    // Same parsing and query as in the event handler, but without a try/catch, so
                    // an error here reaches the caller.
                    string[] TopicB = Form1.TTcontent.Split(' ', ':');
                    string[] vidx = TopicB[2].Split('-');

                    if (TopicB[2].Contains("-"))
                    {
                        TopicB[2] = "BETWEEN ? AND ? ";
                    }
                    else TopicB[2] = "= ?";

                    cnstr = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Resource_Box.Text + Form1.TTip;

                    OleDbDataAdapter bda = new OleDbDataAdapter("SELECT Verse,Scripture FROM Bible WHERE [Book ID] =" + Common.BookEngChntoID(TopicB[0]) + " AND Chapter= ? AND Verse " + TopicB[2], cnstr);
                    bda.SelectCommand.Parameters.AddWithValue("@Chapter", TopicB[1]);
                    bda.SelectCommand.Parameters.AddWithValue("@Verse1", vidx[0]);
                    if (vidx.Length > 1) bda.SelectCommand.Parameters.AddWithValue("@Verse2", vidx[1]);
                    dt = new DataTable();
                    bda.Fill(dt);

                    if (!Form1.EngL)
                        this.Text = "工具辅助讯息: " + Form1.TTcontent; //Tool-Tip Chinese
                    else
                        this.Text = "Tool-Tip: " + Form1.TTcontent; //English

                    // The test below appends four spaces before Substring(1, 4), which keeps
                    // short, non-empty Scripture values in range.
                    string btext = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Simpler layout than the handler's: per row, a bold verse number, the
                        // stored verse text and a paragraph break, with no \pard group.
                        btext += @"{\b " + dr["Verse"] + @"} " + dr["Scripture"] + @"\par ";
                    }
                    // Selecting the Bible above ran the lookup in Resource_Box_SelectedIndexChanged,
                    // which shows Hebrew text (\f2) reversed and right-aligned; that text stays.
                    if (dt.Rows.Count == 0 || !(dt.Rows[0]["Scripture"] + "    ").Substring(1, 4).Contains(@"\f2"))
                        this.TTRTF.Rtf =
                            @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + Form1.TTFontN + @";}{\f1\fcharset161 " + BibleFont[1] +
                            @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] +
                            @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] +
                            @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + Form1.TTFontS + " " + btext + "}}}";

                    // Saved with the extension, as the event handler does.
                    Form1.TTbbl = Resource_Box.Text + Form1.TTip;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click fires, so Checked is the new state:
        /// 95 percent opacity when on, fully opaque when off.
        /// </summary>
        private void Opac_Click(object sender, EventArgs e)
        {
            if (Opac.Checked)
                Opacity = 0.95;
            else
                Opacity = 1.0;
        }
    }
}
