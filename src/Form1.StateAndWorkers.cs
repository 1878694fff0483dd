using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MyExcel = Excel;

namespace MainForm
{
    public partial class Form1 : Form
    {
        #region Shared state

        /// <summary>
        /// The same field as Constant.strSQL.
        /// </summary>
        public static string strSQL { get { return Constant.strSQL; } set { Constant.strSQL = value; } }
        public static int Book_Study;
        public static DataTable dtMC_Stat;
        public static DataView dvMC_Stat;

        private string connectionString;
        private DataTable dt;
        private DataTable SchTab;
        private DataView Stats_View;
        private DataTable WSTab;
        private DataView WS_View;
        private DataTable Foundlist;
        private DataTable bible;
        private volatile bool ThreadComp;
        private volatile bool CancelA;
        private string encod;
        private string book;
        /// <summary>
        /// The book-ID group the book study ranks against, set by Rank_type; it starts as group 0.
        /// </summary>
        private string Rank_Book = Rank_Groups[0];
        /// <summary>
        /// The word-search range as "IN (...)"; it starts as the whole Bible.
        /// </summary>
        private string Sch_Book = "IN (" + string.Join(",", Enumerable.Range(1, 66)) + ")";
        private bool scrolled;
        private bool ParSch, PhrSch;
        private bool BibTE;
        private int Bib_His_Ind;
        private bool Bib_His_Nav, BibUp;
        private string ColHid = "", ColHidWS = "";
        private int DateInt;
        private bool Disp_Stg_VL, Rem_Stg_VL;
        private bool NewSch, RCOn, ParClick;

        /// <summary>
        /// Rank_Box1's groups, in the order of the core database's group columns (G&amp;A T, Paul T,
        /// John T, OA T, NT), with the book IDs of MC_Stat_Table's switch.
        /// </summary>
        private static readonly string[] Rank_Groups = { "(40,41,42,43,44)", "(45,46,47,48,49,50,51,52,53,54,55,56,57)",
            "(43,62,63,64,66)", "(58,59,60,61,65)", "(" + string.Join(",", Enumerable.Range(40, 27)) + ")" };
        private static readonly string[] Group_Cols = { "G&A T", "Paul T", "John T", "OA T", "NT" };

        #endregion

        #region Books and chapters

        private string BookName(string id)
        {
            return Common.BookIDtoEng(id);
        }

        private string BookID(string name)
        {
            return Common.BookEngChntoID(name);
        }

        private string Chap_Num(string name)
        {
            return ArrayStrong.Chap_Num(name);
        }

        /// <summary>
        /// Chapter count of the book with the zero-based index Book (as Book_Study holds it).
        /// </summary>
        private string Chap_Num2(int Book)
        {
            return Chap_Num(BookName(Convert.ToString(Book + 1)));
        }

        private double Rel_T(string book)
        {
            return ArrayStrong.Rel_T(book);
        }

        /// <summary>
        /// Fills ChapBox with the chapter numbers of Book, given as a name (English or Chinese) or
        /// as a book ID.
        /// </summary>
        private void UpdateChapBox(string Book, ComboBox ChapBox)
        {
            string id = BookID(Book);
            int Chaps = Convert.ToInt32(Chap_Num(BookName(id == "nil" ? Book : id)));
            ChapBox.Items.Clear();
            for (int i = 1; i <= Chaps; i++)
                ChapBox.Items.Add(Convert.ToString(i));
        }

        /// <summary>
        /// Rank_Book becomes the book-ID group of Rank_Box1's entry RankIndex.
        /// </summary>
        private void Rank_type(int RankIndex)
        {
            Rank_Book = Rank_Groups[RankIndex];
        }

        #endregion

        #region Main Bible

        /// <summary>
        /// Shows the chapter in BibleRTF. display_BiblePar draws it: for the call, pane 2's
        /// controls and fields point at pane 1's (version is BiblePar1's text at every call site).
        /// Then the position is kept in CurBook/CurChap/CurVerse, a move to another chapter goes
        /// into the history (not one made by the history buttons), and a synced Bible 2 follows.
        /// </summary>
        public void display_Bible(string book, string chap, string version)
        {
            int verse = VerseScroll != 0 ? VerseScroll : 1;
            RichTextBox rtf2 = BibleRTFPar;
            ComboBox par2 = BiblePar2, book2 = Book_Box2, chap2 = Chap_Box2;
            string index2 = Bib2Index, enc2 = Bib2Enc;
            BibleRTFPar = BibleRTF; BiblePar2 = BiblePar1; Book_Box2 = Book_Box1; Chap_Box2 = Chap_Box1;
            Bib2Enc = Bib1Enc;
            try
            {
                display_BiblePar(book, chap);
            }
            finally
            {
                Bib1Index = Bib2Index; Bib1Enc = Bib2Enc;
                BibleRTFPar = rtf2; BiblePar2 = par2; Book_Box2 = book2; Chap_Box2 = chap2;
                Bib2Index = index2; Bib2Enc = enc2;
            }

            bool moved = CurBook != BookName(book) || CurChap != chap;
            CurBook = BookName(book);
            CurChap = chap;
            CurVerse = verse;
            // Form1_Load puts the first position into the history itself.
            if (moved && !Bib_His_Nav && HisBox.Count != 0)
            {
                HisBox.RemoveRange(Bib_His_Ind + 1, HisBox.Count - Bib_His_Ind - 1);
                HisBox.Add(CurBook + " " + CurChap + ":" + CurVerse);
                Bib_His_Ind = HisBox.Count - 1;
            }
            Bib_His_Nav = false;

            if (Par_Bib.Checked && Sync_Bib.Checked && (Book_Box2.SelectedIndex != Book_Box1.SelectedIndex || Chap_Box2.SelectedIndex != Chap_Box1.SelectedIndex))
            {
                VerseScroll = CurVerse;
                Book_Box2.SelectedIndex = Book_Box1.SelectedIndex;
                Chap_Box2.SelectedIndex = Chap_Box1.SelectedIndex;
            }
        }

        #endregion

        #region Reference window

        /// <summary>
        /// Re-balances the main area when the reference window is open beside the search tab:
        /// the Bible side keeps 3/5, as in BibleView4.Adjust_Split.
        /// </summary>
        private void AdjustRef()
        {
            if (!splitContainer3.Panel2Collapsed && !splitContainer4.Panel2Collapsed)
                splitContainer4.SplitterDistance = splitContainer4.Width * 3 / 5;
        }

        /// <summary>
        /// Com_Tree becomes a copy of Tree, with the same nodes expanded (the copy loop of
        /// MC_Stat_Table).
        /// </summary>
        private void Update_ComTree(TreeView Tree)
        {
            Com_Tree.Nodes.Clear();
            for (int i = 0; i < Tree.Nodes.Count; i++)
            {
                Com_Tree.Nodes.Add(Tree.Nodes[i].Text);
                for (int j = 0; j < Tree.Nodes[i].Nodes.Count; j++)
                {
                    Com_Tree.Nodes[i].Nodes.Add(Tree.Nodes[i].Nodes[j].Text);
                }
                if (Tree.Nodes[i].IsExpanded)
                {
                    Com_Tree.Nodes[i].Expand();
                }
            }
            if (Tree.SelectedNode != null)
            {
                Com_Tree.Nodes[Tree.SelectedNode.Index].Expand();
            }
        }

        /// <summary>
        /// The columns whose cells open verses: those of MC_Stat_Table and the Strong's number of
        /// the word-study and book-study grids.
        /// </summary>
        private bool Link_Col(string col)
        {
            return AllNTBooks.Contains(col) || col == "NT" || col.Contains("Ch ") || col.Contains(" T") || col.Contains("StrongGk") || col == "Strong_Gk";
        }

        private void Hand_Cursor(DataGridView TempTab, int Mx, int My)
        {
            DataGridView.HitTestInfo hit = TempTab.HitTest(Mx, My);
            if (hit.RowIndex >= 0 && hit.ColumnIndex >= 0 && Link_Col(TempTab.Columns[hit.ColumnIndex].Name)
                && Convert.ToString(TempTab[hit.ColumnIndex, hit.RowIndex].Value) != "")
                TempTab.Cursor = Cursors.Hand;
            else
                TempTab.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A click in the word-study (or book-study) grid: the verses of the row's Strong's number
        /// in the column's book, book group, NT (Strong_Gk, NT) or chapter of the studied book go to
        /// the verse list (VL_All, VerseRTF, shown in Com_Tree/ComRTF), its roots and their word
        /// family to the word list (WL_Tree, WLRTF). Twin of MC_Stat_Table, with the verses from
        /// the core database's Main Search and the text from BiblePar1's Bible.
        /// </summary>
        private void Tab_Table(DataGridView TempTab)
        {
            string col = TempTab.Columns[TempTab.CurrentCell.ColumnIndex].Name;
            if (!Link_Col(col))
                return;
            Pars_An_But.Checked = false;
            ParsAdd = "";
            Strong = Convert.ToString(TempTab.Rows[TempTab.CurrentCell.RowIndex].Cells["Strong_Gk"].Value);
            VLBook = BookName(Convert.ToString(Book_Study + 1));
            int g = Array.IndexOf(Group_Cols, col == "Strong_Gk" ? "NT" : col);
            string BookCond = g >= 0 ? " IN " + Rank_Groups[g] : " IN (" + BookID(col) + ")";
            string Chapter = col.StartsWith("Ch ") ? col.Substring(3) : "";
            if (Chapter != "")
                BookCond = " IN (" + (Book_Study + 1) + ")";
            ParsBook = BookCond;

            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + cur_dir + "\\" + CoreDb;
            da = new OleDbDataAdapter("SELECT DISTINCT [Book ID], Chapter, Verse FROM [Main Search] WHERE [Strong_Gk] = ? AND [Book ID]" + BookCond
                + (Chapter != "" ? " AND Chapter = ?" : "") + " ORDER BY [Book ID], Chapter, Verse", connectionString);
            da.SelectCommand.Parameters.AddWithValue("?", Convert.ToInt32(Strong));
            if (Chapter != "")
                da.SelectCommand.Parameters.AddWithValue("?", Convert.ToInt32(Chapter));
            dt = new DataTable();
            da.Fill(dt);
            VL_All.Nodes.Clear();
            HashSet<string> Refs = new HashSet<string>();
            foreach (DataRow dr in dt.Rows)
            {
                string bk = BookName(Convert.ToString(Convert.ToInt32(dr["Book ID"])));
                if (VL_All.Nodes.Count == 0 || VL_All.Nodes[VL_All.Nodes.Count - 1].Text != bk)
                    VL_All.Nodes.Add(bk);
                VL_All.Nodes[VL_All.Nodes.Count - 1].Nodes.Add(Convert.ToInt32(dr["Chapter"]) + ":" + Convert.ToInt32(dr["Verse"]));
                Refs.Add(bk + " " + Convert.ToInt32(dr["Chapter"]) + ":" + Convert.ToInt32(dr["Verse"]));
            }
            if (VL_All.Nodes.Count > 0)
                VL_All.Nodes[0].Expand();
            Ref_Tab.TabPages[0].ImageIndex = Refs.Count != 0 ? 1 : -1;

            // The verses' text, with the Strong's number highlighted as in MC_Stat_Table.
            bpassage = "{\\pard\\cf6\\qc\\b G" + Strong + "\\par}";
            da = new OleDbDataAdapter("SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE [Book ID]" + BookCond
                + (Chapter != "" ? " AND Chapter = ?" : "") + " ORDER BY [Book ID], Chapter, Verse",
                "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + cur_dir + "\\" + BiblePar1.Text + ".bbl");
            if (Chapter != "")
                da.SelectCommand.Parameters.AddWithValue("?", Convert.ToInt32(Chapter));
            dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                string vref = BookName(dr["Book ID"].ToString()) + " " + dr["Chapter"] + ":" + dr["Verse"];
                if (Refs.Contains(vref))
                    bpassage = bpassage + "{\\b " + vref + "} " + dr["Scripture"] + "\\par\\par ";
            }
            bpassage = bpassage.Replace("(", "").Replace(")", "");
            bpassage = new Regex(@"([\s\(])" + Strong + @"([\}\s,\.\)])").Replace(bpassage, @"$1{\cf6\b " + Strong + @"\b0}$2");
            VerseRTF.Rtf = Bib_Rtf(BibleFontS, bpassage);
            Disp_Stg_VL = true;
            Rem_Stg_VL = false;

            // Roots and their word family, as MC_Stat_Table lists them.
            WL_Tree.Nodes.Clear();
            da = new OleDbDataAdapter("SELECT Root FROM [Data] WHERE [Strong_Gk] = ?", connectionString);
            da.SelectCommand.Parameters.AddWithValue("?", Strong);
            dt = new DataTable();
            da.Fill(dt);
            string[] Roots = dt.Rows.Count == 0 ? new string[0] : dt.Rows[0]["Root"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string rtf = "{\\pard\\cf6\\qc\\b G" + Strong + "\\par}{\\qc\\b Number of root(s): " + Roots.Length + "\\par}";
            for (int k = 0; k < Roots.Length; k++)
            {
                da = new OleDbDataAdapter("SELECT Greek, Description FROM [Data] WHERE [Strong_Gk] = ?", connectionString);
                da.SelectCommand.Parameters.AddWithValue("?", Roots[k].Trim());
                DataTable dtRoot = new DataTable();
                da.Fill(dtRoot);
                string Greek = dtRoot.Rows.Count == 0 ? "" : dtRoot.Rows[0]["Greek"].ToString();
                string Desc = dtRoot.Rows.Count == 0 ? "" : dtRoot.Rows[0]["Description"].ToString();
                WL_Tree.Nodes.Add("R" + (k + 1) + ": G" + Roots[k].Trim() + " " + Greek);
                rtf = rtf + "{\\b\\ul Root " + (k + 1) + "\\par}{\\b G" + Roots[k].Trim() + " " + Desc + "\\par}";
                OleDbDataAdapter daWord = new OleDbDataAdapter("SELECT [Strong_Gk], Greek, Description FROM [WordFam] WHERE (Root1 = ? OR Root2 = ? OR Root3 = ? OR Root4 = ?) AND [Strong_Gk] <> ? ORDER BY Greek",
                    "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + cur_dir + "\\WordFam.mdb");
                for (int p = 0; p < 5; p++)
                    daWord.SelectCommand.Parameters.AddWithValue("?", Roots[k].Trim());
                DataTable dtWord = new DataTable();
                daWord.Fill(dtWord);
                foreach (DataRow drWord in dtWord.Rows)
                {
                    WL_Tree.Nodes[k].Nodes.Add("G" + drWord["Strong_Gk"] + " " + drWord["Greek"]);
                    rtf = rtf + "{G" + drWord["Strong_Gk"] + " " + drWord["Description"] + "\\par}";
                }
            }
            WL_Tree.ExpandAll();
            Ref_Tab.TabPages[1].ImageIndex = Roots.Length != 0 ? 1 : -1;
            WLRTF.Rtf = Bib_Rtf(DictFontS, rtf);

            // The verse list goes to the reference window, opened on its first tab.
            Update_ComTree(VL_All);
            ComRTF.Rtf = VerseRTF.Rtf;
            ComRTF.Select(0, 0);
            ComRTF.ScrollToCaret();
            splitContainer3.Panel2Collapsed = false;
            AdjustRef();
            Ref_Tab.SelectedTab = VerseListTab;
            REFLookup = "G" + Strong;
        }

        /// <summary>
        /// An RTF document with the Bible fonts and colours that the reference window's panes use.
        /// </summary>
        private static string Bib_Rtf(int FontS, string body)
        {
            return "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 " + BibleFont[0] + ";}{\\f1\\fcharset161 " + BibleFont[1] +
                ";}{\\f2\\fcharset177 " + BibleFont[2] + ";}{\\f4\\fcharset136 " + BibleFont[4] + ";}{\\f5\\fcharset238 " + BibleFont[5] +
                ";}{\\f6\\fcharset186 " + BibleFont[6] + ";}{\\f7\\fcharset134 " + BibleFont[7] + ";}{\\f8\\fcharset222 " + BibleFont[8] +
                ";}{\\f9\\fcharset129 " + BibleFont[9] + ";}{\\f10\\fcharset178 " + BibleFont[10] + ";}{\\f11\\fcharset162 " + BibleFont[11] +
                ";}{\\f12\\fcharset163 " + BibleFont[12] + ";}{\\f13\\fcharset128 " + BibleFont[13] + ";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;" +
                "\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;" +
                "\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}" + "{\\fs" + FontS + " " + body + "}}";
        }

        #endregion

        #region Word search workers

        /// <summary>
        /// Word-search worker (Search_but, WordN_I6 unchecked).
        /// </summary>
        private void process_schres()
        {
            Sch_Found(false);
        }

        /// <summary>
        /// Neighbouring-word worker (Search_but, WordN_I6 checked): every other word within PreInd
        /// words before or PostInd words after the first.
        /// </summary>
        private void Coll_Sch()
        {
            SchResults.Bib1Name = BibVerName;
            SchResults.SchItem = wordorg;
            Sch_Found(true);
        }

        /// <summary>
        /// Fills Foundlist with the verses of BibVerName's Bible in Sch_Book that hold every word
        /// of WS_Sch (the inputs Search_but copied to fields), then Update_schres shows them.
        /// Strong's numbers match as WFSch_Click matches them, G numbers in the NT and H numbers in
        /// the OT. English words match whole unless ParSch, and side by side for PhrSch.
        /// </summary>
        private void Sch_Found(bool Coll)
        {
            ThreadComp = true;
            try
            {
                string[] words = WS_Sch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string sql = "SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE [Book ID]" + Sch_Book;
                if (encod == "Strong")
                    sql += wordorg.StartsWith("H", StringComparison.OrdinalIgnoreCase) ? " AND [Book ID]<40" : " AND [Book ID]>39";
                OleDbDataAdapter SchDa = new OleDbDataAdapter("", "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + cur_dir + "\\" + BibVerName + ".bbl");
                foreach (string w in words)
                {
                    sql += " AND Scripture LIKE ?";
                    SchDa.SelectCommand.Parameters.AddWithValue("?", encod == "Strong" ? "%[!c][ .:-{},?\"!]" + w + "[ .:-{},!?\"]%" : "%" + w + "%");
                }
                SchDa.SelectCommand.CommandText = sql + " ORDER BY [Book ID], Chapter, Verse";
                Foundlist = new DataTable();
                SchDa.Fill(Foundlist);

                if (Coll && (encod == "" || encod == "Strong") || encod == "" && (PhrSch || !ParSch))
                {
                    string b = ParSch ? "" : @"\b";
                    string[] esc = words.Select(w => Regex.Escape(w)).ToArray();
                    Regex[] rx = (PhrSch ? new string[] { string.Join(ParSch ? @"\w*\W+\w*" : @"\W+", esc) } : esc)
                        .Select(p => new Regex(b + p + b, RegexOptions.IgnoreCase)).ToArray();
                    for (int i = Foundlist.Rows.Count - 1; i >= 0; i--)
                    {
                        string text = Foundlist.Rows[i]["Scripture"].ToString();
                        // English text without its RTF groups ({\cf10 430}) and control words.
                        string plain = Regex.Replace(Regex.Replace(text, @"\{\\[^{}]*\}", " "), @"\\[a-z]+-?[0-9]* ?|[{}]", "");
                        // The neighbour search counts Strong's numbers, or else words, as tokens.
                        List<string> Tokens = Regex.Matches(encod == "Strong" ? text : plain, encod == "Strong" ? @"(?<![\w\\])[0-9]+" : @"[^\W\d_]+")
                            .Cast<Match>().Select(m => m.Value).ToList();
                        if (Coll ? !Sch_Near(Tokens, words) : !rx.All(r => r.IsMatch(plain)))
                            Foundlist.Rows.RemoveAt(i);
                    }
                }
            }
            catch
            {
                ThreadComp = false;
                CancelA = false;
                MessageBox.Show("Query too complex. Please remove unneccessary words and try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Update_schres();
        }

        /// <summary>
        /// True when some occurrence of words[0] in Tokens has every other word within PreInd
        /// tokens before or PostInd tokens after it.
        /// </summary>
        private bool Sch_Near(List<string> Tokens, string[] words)
        {
            for (int i = 0; i < Tokens.Count; i++)
            {
                if (!Tokens[i].Equals(words[0], StringComparison.OrdinalIgnoreCase))
                    continue;
                int from = Math.Max(0, i - PreInd), to = Math.Min(Tokens.Count - 1, i + PostInd);
                if (words.Skip(1).All(w => Enumerable.Range(from, to - from + 1).Any(j => j != i && Tokens[j].Equals(w, StringComparison.OrdinalIgnoreCase))))
                    return true;
            }
            return false;
        }

        #endregion

        #region Word-study export

        /// <summary>
        /// Export worker (toDatabaseToolStripMenuItem_Click): the word-study table as WS_Tab shows
        /// it (its visible columns under their headers, the rows of WS_View) goes to
        /// saveExcelFile. Count/CountMax give WSTimer the progress; ESC (CancelA) stops it
        /// without writing the file.
        /// </summary>
        private void ExportWordStudy()
        {
            ThreadComp = true;
            try
            {
                MyExcel.Application ExcelApp = new MyExcel.Application();
                MyExcel.Workbook ExcelWorkBook = ExcelApp.Workbooks.Add(MyExcel.XlWBATemplate.xlWBATWorksheet);
                MyExcel.Worksheet ExcelWorkSheet = (MyExcel.Worksheet)ExcelWorkBook.Worksheets[1];
                List<DataGridViewColumn> Cols = WS_Tab.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                CountMax = WS_View.Count;
                for (int c = 0; c < Cols.Count; c++)
                    ExcelWorkSheet.Cells[1, c + 1] = "'" + Cols[c].HeaderText;
                for (int r = 0; r < WS_View.Count && !CancelA; r++)
                {
                    Count = r;
                    for (int c = 0; c < Cols.Count; c++)
                    {
                        // The leading apostrophe keeps text, e.g. a Strong's number in a comment, as text.
                        object v = WS_View[r][Cols[c].DataPropertyName];
                        ExcelWorkSheet.Cells[r + 2, c + 1] = v is string ? "'" + v : v;
                    }
                }
                if (!CancelA)
                {
                    ExcelWorkBook.Saved = true;
                    ExcelWorkBook.SaveCopyAs(saveExcelFile);
                    Count = CountMax;
                    ThreadComp = false;
                    if (EngL) { MessageBox.Show("Word study exported.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    else { MessageBox.Show("经文查考已输出.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
            }
            catch
            {
                ThreadComp = false;
                if (EngL) { MessageBox.Show("Export failed. Please choose another file and try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                else { MessageBox.Show("输出失败，请选择别的档案.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            ThreadComp = false;
            CancelA = false;
        }

        #endregion
    }
}
