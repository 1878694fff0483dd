using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MainForm
{
    public partial class Form1 : Form
    {
        #region Bible navigation

        /// <summary>
        /// A new book fills its chapter list and opens the chapter a caller left in ChapSel (history,
        /// bookmarks, search results), otherwise chapter 1, as Book_Notes_Box does for the notes.
        /// </summary>
        private void Book_Box1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateChapBox(Book_Box1.Text, Chap_Box1);
            Chap_Box1.SelectedIndex = (ChapSel < Chap_Box1.Items.Count) ? ChapSel : 0;
            ChapSel = 0;
        }

        /// <summary>
        /// Draws pane 1; display_Bible scrolls to VerseScroll and brings pane 2 along when synced.
        /// </summary>
        private void Chap_Box1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Chap_Box1.SelectedIndex != -1)
            {
                display_Bible(Convert.ToString(Book_Box1.SelectedIndex + 1), Chap_Box1.Text, BiblePar1.Text);
            }
        }

        /// <summary>
        /// While synced, the caller sets Chap_Box2 next (Sync_Par), so the chapter is left to it.
        /// </summary>
        private void Book_Box2_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateChapBox(Book_Box2.Text, Chap_Box2);
            if (!Sync_Bib.Checked)
            {
                Chap_Box2.SelectedIndex = 0;
            }
        }

        private void Chap_Box2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Chap_Box2.SelectedIndex != -1)
            {
                display_BiblePar(Convert.ToString(Book_Box2.SelectedIndex + 1), Chap_Box2.Text);
            }
        }

        private void PreChap1_Click(object sender, EventArgs e)
        {
            if (Chap_Box1.SelectedIndex > 0) { Chap_Box1.SelectedIndex -= 1; }
        }

        private void PostChap1_Click(object sender, EventArgs e)
        {
            if (Chap_Box1.SelectedIndex < (Chap_Box1.Items.Count - 1)) { Chap_Box1.SelectedIndex += 1; }
        }

        private void PreChap2_Click(object sender, EventArgs e)
        {
            if (Chap_Box2.SelectedIndex > 0) { Chap_Box2.SelectedIndex -= 1; }
        }

        private void PostChap2_Click(object sender, EventArgs e)
        {
            if (Chap_Box2.SelectedIndex < (Chap_Box2.Items.Count - 1)) { Chap_Box2.SelectedIndex += 1; }
        }

        /// <summary>
        /// Shows or hides pane 2 the way Form1_Load restores a saved parallel view.
        /// </summary>
        private void Par_Bib_Click(object sender, EventArgs e)
        {
            splitContainer7.Panel2Collapsed = !Par_Bib.Checked;
            Swap_Bible.Enabled = Sync_Bib.Enabled = ParClick = Par_Bib.Checked;
            if (Par_Bib.Checked)
            {
                if (Sync_Bib.Checked) Sync_Par();
                else display_BiblePar(Convert.ToString(Book_Box2.SelectedIndex + 1), Chap_Box2.Text);
            }
        }

        /// <summary>
        /// Pane 2's own navigation is off while it follows pane 1, as Form1_Load sets it.
        /// </summary>
        private void Sync_Bib_Click(object sender, EventArgs e)
        {
            Book_Box2.Enabled = Chap_Box2.Enabled = PreChap2.Enabled = PostChap2.Enabled = !Sync_Bib.Checked;
            if (Sync_Bib.Checked) Sync_Par();
        }

        /// <summary>
        /// Moves pane 2 to pane 1's book and chapter, at the verse on top of pane 1 (the link step
        /// of Form1_Load).
        /// </summary>
        private void Sync_Par()
        {
            if (Book_Box2.SelectedIndex != Book_Box1.SelectedIndex || Chap_Box2.SelectedIndex != Chap_Box1.SelectedIndex)
            {
                string[] Versar = Bib1Index.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int k = 0; k < Versar.Length; k++)
                {
                    if (Convert.ToInt32(Versar[k]) >= BibleRTF.GetCharIndexFromPosition(new Point(0, 3)))
                    {
                        VerseScroll = k + 1;
                        break;
                    }
                }
                Book_Box2.SelectedIndex = Book_Box1.SelectedIndex;
                Chap_Box2.SelectedIndex = Chap_Box1.SelectedIndex;
            }
        }

        /// <summary>
        /// The two panes trade versions; each version box redraws its pane.
        /// </summary>
        private void Swap_Bible_Click(object sender, EventArgs e)
        {
            int b = BiblePar1.SelectedIndex;
            BiblePar1.SelectedIndex = BiblePar2.SelectedIndex;
            BiblePar2.SelectedIndex = b;
        }

        /// <summary>
        /// The twin of BibleRTFPar_VScroll: the first verse at the top of pane 1 becomes CurVerse,
        /// and a synced pane 2 is scrolled to the same verse.
        /// </summary>
        private void BibleRTF_VScroll(object sender, EventArgs e)
        {
            try
            {
                if (!scrolled)
                {
                    string[] Bib1 = Bib1Index.Split(',');
                    for (int i = 0; i < Bib1.Length; i++)
                    {
                        if (Convert.ToInt32(Bib1[i]) >= BibleRTF.GetCharIndexFromPosition(new Point(0, 3)))
                        {
                            CurVerse = i + 1;
                            if (Sync_Bib.Checked && !splitContainer7.Panel2Collapsed)
                            {
                                string[] Bib2 = Bib2Index.Split(',');
                                if (BibleRTFPar.SelectionStart != Convert.ToInt32(Bib2[i]))
                                {
                                    // As in the twin, scrolled keeps pane 2's own scroll event from
                                    // syncing back.
                                    scrolled = true;
                                    BibleRTFPar.Select(Convert.ToInt32(Bib2[i]), 0);
                                    BibleRTFPar.ScrollToCaret();
                                }
                            }
                            break;
                        }
                    }
                    scrolled = false;
                }
            }
            catch
            {
                scrolled = false;
            }
        }

        /// <summary>
        /// Lists the current book's headings. The Outline window holds the query (Outline_Load), so
        /// it is used here without being shown.
        /// </summary>
        private void Outline_Drop_DropDownOpening(object sender, EventArgs e)
        {
            Outline ol = new Outline();
            ol.BookID = Book_Box1.SelectedIndex + 1;
            ol.Outline_Load(ol, e);
            Outline_Drop.DropDownItems.Clear();
            foreach (DataRow dr in ol.dt.Rows)
            {
                Outline_Drop.DropDownItems.Add(dr["Chapter"] + ":" + dr["Verse"] + " " + dr["Heading"], imageList1.Images["bullet_blue.png"]);
            }
            ol.Dispose();
        }

        /// <summary>
        /// An item reads "c:v Heading"; moves as BookMark_DropDownItemClicked does, in the same book.
        /// </summary>
        private void Outline_Drop_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string[] split = e.ClickedItem.Text.Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
            Chap_Box1.SelectedIndex = Convert.ToInt32(split[0]) - 1;
            string[] VerseStarts = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            BibleRTF.Select(Convert.ToInt32(VerseStarts[Convert.ToInt32(split[1]) - 1]), 0);
            BibleRTF.ScrollToCaret();
        }

        #endregion

        #region Search and book study

        /// <summary>
        /// Book lists for Word_RangeBox's items in their order: whole Bible, OT, NT, Law, History,
        /// Wisdom, Prophets, then the NT groups of MC_Stat_Table (G&A, Paul, John, other authors).
        /// </summary>
        private void Word_RangeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] Ranges = { "1-66", "1-39", "40-66", "1-5", "6-17", "18-22", "23-39", "40-44", "45-57", "43,62-64,66", "58-61,65" };
            string books = "";
            foreach (string part in Ranges[Word_RangeBox.SelectedIndex].Split(','))
            {
                string[] ends = part.Split('-');
                for (int b = Convert.ToInt32(ends[0]); b <= Convert.ToInt32(ends[ends.Length - 1]); b++)
                {
                    books += b + ",";
                }
            }
            Sch_Book = "IN (" + books.TrimEnd(',') + ")";
        }

        /// <summary>
        /// Re-filters the book study by the chosen rank and limit, as Search_but_Click does.
        /// </summary>
        private void RA_Sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Stats_View != null)
            {
                if (RA_Sort.SelectedIndex == 0) { Stats_View.RowFilter = "[R(A)] <= '" + RR_Sort.Text + "'"; Stats_View.Sort = "R(A), Strong_Gk"; }
                else { Stats_View.RowFilter = "[R(R)] <= '" + RR_Sort.Text + "'"; Stats_View.Sort = "R(R), Strong_Gk"; }
            }
        }

        private void RR_Sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            RA_Sort_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The twin of TC_WS_But_Click: the four group totals.
        /// </summary>
        private void Total_But_Click(object sender, EventArgs e)
        {
            if (Stats_Table.Rows.Count > 0)
            {
                foreach (string col in new string[] { "G&A T", "Paul T", "John T", "OA T" })
                {
                    Stats_Table.Columns[col].Visible = Stats_Table2.Columns[col].Visible = Total_But.Checked;
                }
            }
            else
            {
                Total_But.Checked = false;
            }
        }

        /// <summary>
        /// The "Ch n" columns, hidden when a study is built.
        /// </summary>
        private void Chap_But_Click(object sender, EventArgs e)
        {
            if (Stats_Table.Rows.Count > 0)
            {
                for (int i = 14; i < Stats_Table.Columns.Count; i++)
                {
                    if (Stats_Table.Columns[i].Name.StartsWith("Ch "))
                        Stats_Table.Columns[i].Visible = Stats_Table2.Columns[i].Visible = Chap_But.Checked;
                }
            }
            else
            {
                Chap_But.Checked = false;
            }
        }

        /// <summary>
        /// Each book column shown for the rank group gets its " RC" column, which follows it.
        /// </summary>
        private void RC_But_Click(object sender, EventArgs e)
        {
            if (Stats_Table.Rows.Count > 0)
            {
                RCOn = RC_But.Checked;
                for (int i = 15; i < Stats_Table.Columns.Count; i++)
                {
                    if (Stats_Table.Columns[i].Name.EndsWith(" RC"))
                        Stats_Table.Columns[i].Visible = Stats_Table2.Columns[i].Visible = RCOn && Stats_Table.Columns[i - 1].Visible;
                }
            }
            else
            {
                RC_But.Checked = false;
            }
        }

        /// <summary>
        /// The twin of SV_WS_But_Click.
        /// </summary>
        private void Split_But_Click(object sender, EventArgs e)
        {
            splitContainer14.Panel2Collapsed = !Split_But.Checked;
        }

        /// <summary>
        /// The twin of Sort_WS_But_Click, on Sch_Sort_Box.
        /// </summary>
        private void Sort_But_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Sch_Sort_Box.Items.Contains(Sch_Sort_Box.Text.Trim()))
                {
                    Sch_Sort_Box.Items.Insert(0, Sch_Sort_Box.Text);
                }
                Stats_View.Sort = Sch_Sort_Box.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The twin of Sch_WS_But_Click: case-insensitive search of the first six columns, column by
        /// column, going on from the cell after the current one and back to the first cell when
        /// nothing is found.
        /// </summary>
        private void Sch_But_Click(object sender, EventArgs e)
        {
            if (Sch_Sort_Box.Text.Trim() != "" && Stats_Table.Rows.Count != 0)
            {
                if (!Sch_Sort_Box.Items.Contains(Sch_Sort_Box.Text.Trim()))
                {
                    Sch_Sort_Box.Items.Insert(0, Sch_Sort_Box.Text);
                }
                int R = Stats_Table.Rows.Count;
                int from = 0;
                if (Stats_Table.CurrentCell != null && Stats_Table.CurrentCell.ColumnIndex < 6)
                    from = Stats_Table.CurrentCell.ColumnIndex * R + Stats_Table.CurrentCell.RowIndex + 1;
                for (int n = 0; n < 6 * R; n++)
                {
                    int p = (from + n) % (6 * R);
                    if (Stats_Table.Columns[p / R].Visible && Convert.ToString(Stats_Table.Rows[p % R].Cells[p / R].Value).ToLower().Contains(Sch_Sort_Box.Text.Trim().ToLower()))
                    {
                        Stats_Table.CurrentCell = Stats_Table[p / R, p % R];
                        return;
                    }
                }
                Stats_Table.CurrentCell = Stats_Table[0, 0];
            }
        }

        /// <summary>
        /// The twin of VA_WS_But_Click: every row again.
        /// </summary>
        private void TS_But_Click(object sender, EventArgs e)
        {
            if (Stats_View != null) Stats_View.RowFilter = "Strong_Gk >0";
        }

        #endregion

        #region Study notes toolbar

        // The twins are StudyNotes' Stud_Bold_But_Click, Stud_Italic_But_Click, Study_Und_But_Click,
        // Undo_But_Click, Redo_But_Click and Study_Link_Click, on StudyNotesRTF here.
        private void Study_Bold_But_Click(object sender, EventArgs e)
        {
            Study_Style(FontStyle.Bold);
        }

        private void Study_Italic_But_Click(object sender, EventArgs e)
        {
            Study_Style(FontStyle.Italic);
        }

        private void Study_Und_But_Click(object sender, EventArgs e)
        {
            Study_Style(FontStyle.Underline);
        }

        /// <summary>
        /// The selection takes the style, or goes back to regular when it has it already. A mixed
        /// selection has no SelectionFont and is left alone.
        /// </summary>
        private void Study_Style(FontStyle style)
        {
            try
            {
                Font f = StudyNotesRTF.SelectionFont;
                StudyNotesRTF.SelectionFont = new Font(f.FontFamily, f.Size, ((f.Style & style) == 0) ? style : FontStyle.Regular);
            }
            catch
            {
            }
        }

        private void Undo_But_Click(object sender, EventArgs e)
        {
            StudyNotesRTF.Undo();
        }

        private void Redo_But_Click(object sender, EventArgs e)
        {
            StudyNotesRTF.Redo();
        }

        /// <summary>
        /// A selected reference such as "Mat 1:11" becomes the link "Mat_1:11", green and
        /// underlined, which StudyNotesRTF_MouseClick opens.
        /// </summary>
        private void StudyLink_Click(object sender, EventArgs e)
        {
            if (StudyNotesRTF.SelectedText.Trim() != "")
            {
                Regex reg = new Regex(@"([A-Z1-3][a-z]{1,2})[ ]*([0-9]+[:∶][0-9\-]+)");
                if (reg.IsMatch(StudyNotesRTF.SelectedText) && StudyNotesRTF.SelectionFont != null)
                {
                    Font f = StudyNotesRTF.SelectionFont;
                    Color c = StudyNotesRTF.ForeColor;
                    int at = StudyNotesRTF.SelectionStart;
                    string link = reg.Replace(StudyNotesRTF.SelectedText.Trim(), "$1_$2");
                    StudyNotesRTF.SelectedText = link;
                    StudyNotesRTF.Select(at, link.Length);
                    StudyNotesRTF.SelectionColor = Color.Green;
                    StudyNotesRTF.SelectionFont = new Font(f.FontFamily, f.Size, FontStyle.Underline);
                    StudyNotesRTF.Select(at + link.Length, 0);
                    StudyNotesRTF.SelectionColor = c;
                    StudyNotesRTF.SelectionFont = new Font(f.FontFamily, f.Size, FontStyle.Regular);
                }
                else if (EngL)
                {
                    MessageBox.Show("Invalid verse link e.g. Mat 1:11 or Mat 1:11-20");
                }
                else
                {
                    MessageBox.Show("链接格式错误，例: Mat 1:11 or Mat 1:11-20");
                }
            }
        }

        #endregion

        #region Tools menu and leftover buttons

        // The ticks are the settings: Form1_Load sets them from init.ini lines 35-37, Save_Init
        // writes them back, and the word assist pop-up (Word_SchBox_TextChanged) reads Tools_WA_I1.
        private void Tools_WA_I1_Click(object sender, EventArgs e)
        {
            Tools_WA_I1.Image = imageList1.Images["tick.png"];
            Tools_WA_I2.Image = null;
        }

        private void Tools_WA_I2_Click(object sender, EventArgs e)
        {
            Tools_WA_I2.Image = imageList1.Images["tick.png"];
            Tools_WA_I1.Image = null;
        }

        private void Tools_Bib_I1_Click(object sender, EventArgs e)
        {
            BibTE = true;
            Tools_Bib_I1.Image = imageList1.Images["tick.png"];
            Tools_Bib_I2.Image = null;
        }

        private void Tools_Bib_I2_Click(object sender, EventArgs e)
        {
            BibTE = false;
            Tools_Bib_I2.Image = imageList1.Images["tick.png"];
            Tools_Bib_I1.Image = null;
        }

        /// <summary>
        /// English. No code turns the texts back, so, as Form1_Load reads the tick, English takes
        /// effect at the next start.
        /// </summary>
        private void Tools_Lng_I1_Click(object sender, EventArgs e)
        {
            Tools_Lng_I1.Image = imageList1.Images["tick.png"];
            Tools_Lng_I2.Image = null;
        }

        /// <summary>
        /// Chinese, at once, as Form1_Load switches; the grid headers follow at the next start.
        /// </summary>
        private void Tools_Lng_I2_Click(object sender, EventArgs e)
        {
            Tools_Lng_I2.Image = imageList1.Images["tick.png"];
            Tools_Lng_I1.Image = null;
            EngL = false;
            Change_Chinese();
        }

        /// <summary>
        /// Neighbouring words: the before/after counts, phrase on and partial off, as
        /// WS_Radio_CheckedChanged sets them.
        /// </summary>
        private void WordN_I6_CheckedChanged(object sender, EventArgs e)
        {
            PreNo.Enabled = PostNo.Enabled = WordN_I6.Checked;
            if (WordN_I6.Checked)
            {
                WordN_I4.Checked = true;
                WordN_I5.Enabled = false;
            }
        }

        /// <summary>
        /// Wildcards leave partial search off, as Word_SchBox_TextChanged keeps it.
        /// </summary>
        private void WordN_I7_CheckedChanged(object sender, EventArgs e)
        {
            if (WordN_I7.Checked)
            {
                WordN_I5.Checked = false;
                WordN_I5.Enabled = false;
            }
        }

        /// <summary>
        /// The reference list shows check boxes, which Com_Tree_AfterCheck keeps in step.
        /// </summary>
        private void Disp_Check_But_Click(object sender, EventArgs e)
        {
            Com_Tree.CheckBoxes = !Com_Tree.CheckBoxes;
        }

        /// <summary>
        /// The twin of RC_But_Click on the word study: the " RC" columns Form1_Load hides.
        /// </summary>
        private void RC_But2_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < WS_Tab.Columns.Count; i++)
            {
                if (WS_Tab.Columns[i].Name.EndsWith(" RC"))
                    WS_Tab.Columns[i].Visible = WS_Tab2.Columns[i].Visible = RC_But2.Checked;
            }
        }

        #endregion

        #region Windows and Help

        /// <summary>
        /// Also the View menu's reference-window item. Opening the pane re-balances it, as the
        /// look-ups do.
        /// </summary>
        private void Reference_But_Click(object sender, EventArgs e)
        {
            splitContainer3.Panel2Collapsed = !splitContainer3.Panel2Collapsed;
            if (!splitContainer3.Panel2Collapsed) AdjustRef();
        }

        /// <summary>
        /// Also the View menu's tools-window item: the search and study-notes pane.
        /// </summary>
        private void Tool_But_Click(object sender, EventArgs e)
        {
            splitContainer4.Panel2Collapsed = !splitContainer4.Panel2Collapsed;
        }

        private void Help_Hlp_I_Click(object sender, EventArgs e)
        {
            Help hp = new Help();
            hp.Show();
        }

        /// <summary>
        /// The tutorial videos, under Help > Downloads.
        /// </summary>
        private void downloadsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Tutorial tut = new Tutorial();
            tut.Show();
        }

        #endregion

        #region Chinese

        /// <summary>
        /// Switches the window's texts to Chinese, as the other windows' Chinese branches do; the
        /// caller has set EngL. Book names stay as they are: the code selects books by name.
        /// </summary>
        void Change_Chinese()
        {
            this.Text = "圣经查考";
            // Menus
            File_ToolStripI.Text = "文件(&F)";
            toolStripMenuItem3.Text = "开启书卷查考(&O)...";
            File_Save_I.Text = "储存(&S)";
            bookStudyToolStripMenuItem.Text = "书卷查考";
            wordStudyToolStripMenuItem.Text = "经文查考";
            toolStripMenuItem2.Text = "书卷查考另存为(&A)...";
            File_Exp_I.Text = "输出(&E)";
            toExcelToolStripMenuItem.Text = "书卷查考至 Excel...";
            toDatabaseToolStripMenuItem.Text = "经文查考至 Excel...";
            File_Imp_I.Text = "输入(&I)";
            fromExcelToolStripMenuItem.Text = "从 Excel 输入...";
            exitToolStripMenuItem.Text = "退出(&X)";
            View_ToolStripI.Text = "检视(&V)";
            toggleReferenceWindowToolStripMenuItem.Text = "参考资料视窗";
            toToolsWindowToolStripMenuItem.Text = "工具视窗";
            toggleTooToolStripMenuItem.Text = "工具栏";
            searchWindowToolStripMenuItem.Text = "搜索";
            studyNotesWindowToolStripMenuItem.Text = "笔记";
            Tools_ToolStripI.Text = "工具(&T)";
            Tools_Fon_I.Text = "字体(&F)";
            bibleToolStripMenuItem.Text = "圣经...";
            commentaryToolStripMenuItem.Text = "注释...";
            dictionaryToolStripMenuItem.Text = "字典...";
            studyNotesToolStripMenuItem.Text = "笔记...";
            databaseOptionsToolStripMenuItem.Text = "资料库(&D)";
            Tools_CDb_I1.Text = "创建资料库...";
            Tools_CDb_I2.Text = "资料库选择...";
            languageToolStripMenuItem.Text = "语言(&L)";
            Tools_Lng_I2.Text = "中文";
            Tools_Adv_I.Text = "进阶(&A)";
            strongDictionaryPreferenceToolStripMenuItem.Text = "原文字典";
            generalDictionaryPreferenceToolStripMenuItem.Text = "一般字典";
            hotKeyForDictionaryToolStripMenuItem.Text = "字典热键";
            wordAssistToolStripMenuItem.Text = "文字辅助";
            Tools_WA_I1.Text = Tools_Bib_I1.Text = "开";
            Tools_WA_I2.Text = Tools_Bib_I2.Text = "关";
            bibleTooltipToolStripMenuItem.Text = "经文工具辅助讯息";
            texttoSpeechVoicesToolStripMenuItem.Text = "朗读语音";
            Tools_Sph_I2.Text = "英文语音";
            Tools_Sph_I3.Text = "中文语音";
            Tools_Sph_I1.Text = "语速";
            Help_ToolStripI.Text = "帮助(&H)";
            Help_Hlp_I.Text = "帮助(&H)";
            methodologyToolStripMenuItem.Text = "研经方法";
            Help_Web_I.Text = "网站";
            downloadsToolStripMenuItem.Text = "下载";
            downloadsToolStripMenuItem1.Text = "视频教程";
            Help_Abt_I.Text = "关于(&A)";
            // Main toolbar and Bible toolbar
            Reference_But.Text = "参考资料";
            Tool_But.Text = "工具";
            toolStripButton4.Text = "搜索";
            toolStripButton5.Text = "笔记";
            Par_Bib.Text = "平行经文";
            Sync_Bib.Text = "同步";
            Swap_Bible.Text = "对调";
            His_Back.Text = "后退";
            His_For.Text = "前进";
            Sch_Bib_But.Text = "寻找";
            BookMark.Text = "书签";
            Outline_Drop.Text = "大纲";
            MaxBib_But.Text = "四本圣经";
            Bib_Info_But.Text = "圣经资料";
            ReadCh_But.Text = "朗读";
            PauseCh_But.Text = "停止";
            SpeakSch_But.Text = "朗读";
            DockBible.Text = DockMain.Text = DockMain2.Text = tsbMC_SwapWindows.Text = "视窗对调";
            // Book study, word study and MC tabs
            tabBS.Text = "书卷查考";
            tabWS.Text = "经文查考";
            toolStripLabel3.Text = "或以上";
            Sort_But.Text = Sort_WS_But.Text = "排序";
            Sch_But.Text = Sch_WS_But.Text = tsbMC_Search.Text = "搜索";
            TS_But.Text = VA_WS_But.Text = "全部显示";
            Com_But.Text = Com_WS_But.Text = "评语";
            Total_But.Text = TC_WS_But.Text = "总数";
            Chap_But.Text = "章数";
            Split_But.Text = SV_WS_But.Text = "分割视窗";
            unHid_But.Text = UnHid_WS_But.Text = tsbMC_unHide.Text = "显示隐藏栏";
            Root_But.Text = Root_WS_But.Text = "字根";
            Mood_But.Text = Mood_WS_But.Text = "词性";
            SumBook_But.Text = "书卷摘要";
            Map_But.Text = Map_But2.Text = "阵列图表";
            tsbMC_Copyright.Text = "版权";
            // Search tab
            tabPage4.Text = "搜索";
            Search_but.Text = "搜寻";
            FS_But.Text = "相关原文编号";
            StudyT_Box.Text = "查考类别";
            BS_Radio.Text = BookN_Box.Text = "书卷查考";
            WS_Radio.Text = WordN_Box.Text = "经文查考";
            BookN_I1.Text = "书卷:";
            BookN_I2.Text = "等次排列:";
            WordN_I1.Text = "搜索:";
            WordN_I3.Text = "范围:";
            WordN_I4.Text = "片语";
            WordN_I5.Text = "部分";
            WordN_I7.Text = "通配符";
            WordN_I2.Text = Word_Filter.Text = "过滤";
            WordN_I6.Text = "附近字词";
            string[] ranks = { "福音书和使徒行传", "保罗书信", "约翰书信", "其他作者", "新约" };
            for (int i = 0; i < ranks.Length; i++) Rank_Box1.Items[i] = ranks[i];
            string[] ranges = { "全本圣经", "旧约", "新约", "律法书", "历史书", "诗歌智慧书", "先知书", "福音书和使徒行传", "保罗书信", "约翰书信", "其他作者" };
            for (int i = 0; i < ranges.Length; i++) Word_RangeBox.Items[i] = ranges[i];
            // Study notes tab
            tabPage1.Text = "笔记";
            File_Notes_But.Text = "文件";
            Notes_I1.Text = "储存笔记";
            Notes_I2.Text = "列出所有笔记";
            Notes_I3.Text = "输出文档";
            Notes_I4.Text = "从文档输入";
            Sync_Notes_But.Text = "同步";
            ExpandStudy.Text = "扩展显示";
            toolStripButton3.Text = Ref_Close_But.Text = "关闭";
            Font_Notes_But.Text = toolStripButton1.Text = "字体";
            Color_Notes_But.Text = "字体颜色";
            Bullet_Notes_But.Text = "记号";
            Indent_Notes_But.Text = "缩排";
            toolStripButton6.Text = "排左";
            toolStripButton7.Text = "排中";
            toolStripButton8.Text = "排右";
            Undo_But.Text = "撤消";
            Redo_But.Text = "重做";
            StudyLink.Text = "经文链接";
            // Reference window
            VerseListTab.Text = "经文列表";
            WordListTab.Text = "字词列表";
            Exp_Node_But.Text = "全部展开";
            Del_Tree_But.Text = "删除";
            Disp_Check_But.Text = "核取方块";
            WFSch_But.Text = "字族搜索";
            Pars_An_But.Text = "文法分析";
            // Context menus, entry by entry in InitializeContextMenu's order ("" for separators)
            string[] tabm = { "隐藏栏", "", "标记", "取消标记", "", "清除", "", "显示阵列图表" };
            string[] bibm = { "添加标签", "删除标签", "", "搜索参考资料", "", "搜索地点", "", "拷贝至搜索栏", "复制经文", "", "跳至相关笔记", "", "朗读选定经文", "", "标示 1", "标示 2", "标示 3", "取消标示" };
            string[] comm = { "拷贝原文编号至搜索栏", "拷贝列表至笔记", "删除选定项目" };
            for (int i = 0; i < tabm.Length; i++)
                Stats_Table.ContextMenuStrip.Items[i].Text = Stats_Table2.ContextMenuStrip.Items[i].Text = WS_Tab.ContextMenuStrip.Items[i].Text = WS_Tab2.ContextMenuStrip.Items[i].Text = tabm[i];
            for (int i = 0; i < bibm.Length; i++)
                BibleRTF.ContextMenuStrip.Items[i].Text = BibleRTFPar.ContextMenuStrip.Items[i].Text = bibm[i];
            for (int i = 0; i < comm.Length; i++)
                Com_Tree.ContextMenuStrip.Items[i].Text = comm[i];
        }

        #endregion
    }
}
