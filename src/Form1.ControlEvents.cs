using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Speech.Synthesis;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MainForm
{
    public partial class Form1 : Form
    {
        #region Form

        /// <summary>
        /// Offers to save a book study that has not been saved (Cancel keeps the program open),
        /// then saves the settings in init.ini and the bookmarks in Bookmarks.ini, the two files
        /// Form1_Load reads back.
        /// </summary>
        private void Form1_Closing(object sender, FormClosingEventArgs e)
        {
            if (!BSSaved && Stats_Table.Rows.Count != 0)
            {
                DialogResult SaveBS;
                if (EngL) { SaveBS = MessageBox.Show("The book study has not been saved. Save it now?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); }
                else { SaveBS = MessageBox.Show("书卷查考尚未存档，现在存档吗？", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); }
                if (SaveBS == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (SaveBS == DialogResult.Yes) bookStudyToolStripMenuItem_Click(sender, e);
            }
            Save_Init();
            // Bookmarks.ini is one comma-separated line, e.g. "Mat 1:1,Gen 1:1".
            StreamWriter sw = new StreamWriter(cur_dir + "\\Bookmarks.ini");
            sw.Write(String.Join(",", MarkBox.ToArray()));
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// With KeyPreview on, every key typed in the window passes here first. The dictionary hot
        /// key looks up the word under the pointer in the Bible pane it last moved over; ESC
        /// cancels the search or export running on its worker thread.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == HKey && (BibleWind == "1" && On_Text(BibleRTF, Bx, By) || BibleWind == "2" && On_Text(BibleRTFPar, Bx, By)))
            {
                e.Handled = true;
                LookingDict = true;
                if (BibleWind == "1")
                    Dict_LookUp(BibleRTF, Bx, By, Bib1Enc);
                else
                    Dict_LookUp(BibleRTFPar, Bx, By, Bib2Enc);
            }
            if (e.KeyChar == (char)Keys.Escape && ThreadComp)
            {
                CancelA = true;
            }
        }

        /// <summary>
        /// Releasing the key hides the pop-up dictionary the hot key opened, as Dictionary_KeyUp
        /// does when the pop-up itself has the focus.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (LookingDict)
            {
                DicLU.Visible = false;
                LookingDict = false;
            }
        }

        #endregion

        #region Bible panes

        private void BibleRTF_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click selects the number or word under the pointer, unless the pointer is in
            // the current selection, so the menu's search and copy items act on it.
            if (e.Button == MouseButtons.Right && On_Text(BibleRTF, e.X, e.Y))
                BTT(BibleRTF, Book_Box1.Text, e.X, e.Y);
        }

        private void BibleRTFPar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && On_Text(BibleRTFPar, e.X, e.Y))
                BTT(BibleRTFPar, Book_Box2.Text, e.X, e.Y);
        }

        private void BibleRTF_MouseMove(object sender, MouseEventArgs e)
        {
            Bib_Hover("1", e);
        }

        private void BibleRTFPar_MouseMove(object sender, MouseEventArgs e)
        {
            Bib_Hover("2", e);
        }

        /// <summary>
        /// Keeps the pane ("1" or "2") and point under the pointer for the hot key and the Strong's
        /// tip. With the Bible tooltip on, a move to a new point restarts BibleLinkTimer, so the
        /// tip opens once the pointer rests rather than at every point it passes.
        /// </summary>
        private void Bib_Hover(string Wind, MouseEventArgs e)
        {
            if (BibTE && e.Button == MouseButtons.None && (Wind != BibleWind || e.X != Bx || e.Y != By))
            {
                BibleLinkTimer.Stop();
                BibleLinkTimer.Start();
            }
            BibleWind = Wind;
            Bx = e.X;
            By = e.Y;
        }

        private void BibleRTF_MouseLeave(object sender, EventArgs e)
        {
            BibleLinkTimer.Stop();
            BibleWind = "";
        }

        private void BibleRTFPar_MouseLeave(object sender, EventArgs e)
        {
            BibleLinkTimer.Stop();
            BibleWind = "";
        }

        /// <summary>
        /// The Bible text is read-only: typed characters are swallowed.
        /// </summary>
        private void BibleRTF_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void BibleRTFPar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The pointer has rested: the Strong's number under it, if any, is shown in the tip window.
        /// </summary>
        private void BibleLinkTimer_Tick(object sender, EventArgs e)
        {
            BibleLinkTimer.Stop();
            if (BibleWind == "1" && On_Text(BibleRTF, Bx, By))
                LookUpStrong(BibleRTF, Book_Box1.SelectedIndex, Bx, By);
            if (BibleWind == "2" && On_Text(BibleRTFPar, Bx, By))
                LookUpStrong(BibleRTFPar, Book_Box2.SelectedIndex, Bx, By);
        }

        /// <summary>
        /// Whether the point is on the pane's text. Below the text Mono gives the index after the
        /// last character (Windows the last one), where LookUpStrong, BTT and Dict_LookUp throw.
        /// </summary>
        private static bool On_Text(RichTextBox Pane, int x, int y)
        {
            return Pane.GetCharIndexFromPosition(new System.Drawing.Point(x, y)) < Pane.TextLength;
        }

        #endregion

        #region Context menus

        private void Bib_SchRef(object sender, EventArgs e)
        {
            Sch_Ref(ProcessSelText(BibleRTF));
        }

        private void BibPar_SchRef(object sender, EventArgs e)
        {
            Sch_Ref(ProcessSelText(BibleRTFPar));
        }

        /// <summary>
        /// Looks the selected number (e.g. "G3056") or word up in the reference window, on the
        /// Strong's dictionary tab StgTab.
        /// </summary>
        private void Sch_Ref(string term)
        {
            REFLookup = term;
            splitContainer3.Panel2Collapsed = false;
            AdjustRef();
            // Selecting another tab runs the look-up through Ref_Tab_SelectedIndexChanged.
            if (Ref_Tab.SelectedIndex == StgTab)
                Ref_Tab_SelectedIndexChanged(Ref_Tab, EventArgs.Empty);
            else
                Ref_Tab.SelectedIndex = StgTab;
        }

        private void Bib_SchPlaces(object sender, EventArgs e)
        {
            BibVerName = BiblePar1.Text;
            Sch_Places(ProcessSelText(BibleRTF));
        }

        private void Bib_SchPlacesPar(object sender, EventArgs e)
        {
            BibVerName = BiblePar2.Text;
            Sch_Places(ProcessSelText(BibleRTFPar));
        }

        /// <summary>
        /// Shows the verses of BibVerName that name the selected place in the Places window.
        /// </summary>
        private void Sch_Places(string place)
        {
            if (place != "")
            {
                BibPl.Search_Place(place);
                BibPl.Show();
            }
        }

        private void Com_CopyNode(object sender, EventArgs e)
        {
            if (Com_Tree.SelectedNode != null)
            {
                // Tree items read e.g. "R1: G3056 ..." or "G3056"; only the number is copied.
                Regex regexObj = new Regex("[GH][0-9]+", RegexOptions.IgnoreCase);
                Word_SchBox.Text += regexObj.Match(Com_Tree.SelectedNode.Text).ToString();
                WS_Radio.Checked = true;
                Search_Tab.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Appends the reference list to the open note on new lines, one line per item and the
        /// items under it indented, then shows the notes page.
        /// </summary>
        private void Com_ListNode(object sender, EventArgs e)
        {
            if (StudyNotesRTF.Enabled)
            {
                if (StudyNotesRTF.TextLength != 0 && !StudyNotesRTF.Text.EndsWith("\n"))
                    StudyNotesRTF.AppendText("\n");
                foreach (TreeNode node in Com_Tree.Nodes)
                {
                    StudyNotesRTF.AppendText(node.Text + "\n");
                    foreach (TreeNode child in node.Nodes)
                        StudyNotesRTF.AppendText("\t" + child.Text + "\n");
                }
                Search_Tab.SelectedIndex = 1;
            }
        }

        private void Com_DelNode(object sender, EventArgs e)
        {
            if (Com_Tree.SelectedNode != null)
                Com_Tree.SelectedNode.Remove();
        }

        #endregion

        #region Grids

        private void Stats_Table_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            dgvMC_Stat_RowPostPaint(sender, e);
        }

        private void WS_Tab_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            dgvMC_Stat_RowPostPaint(sender, e);
        }

        private void Stats_Table_MouseMove(object sender, MouseEventArgs e)
        {
            Hand_Cursor(Stats_Table, e.X, e.Y);
        }

        private void Stats_Table2_MouseMove(object sender, MouseEventArgs e)
        {
            Hand_Cursor(Stats_Table2, e.X, e.Y);
        }

        private void WS_Tab_MouseMove(object sender, MouseEventArgs e)
        {
            Hand_Cursor(WS_Tab, e.X, e.Y);
        }

        private void WS_Tab2_MouseMove(object sender, MouseEventArgs e)
        {
            Hand_Cursor(WS_Tab2, e.X, e.Y);
        }

        private void Stats_Table_MouseEnter(object sender, EventArgs e)
        {
            dgvMC_Stat_MouseEnter(sender, e);
        }

        private void Stats_Table2_MouseEnter(object sender, EventArgs e)
        {
            dgvMC_Stat_MouseEnter(sender, e);
        }

        private void WS_Tab_MouseEnter(object sender, EventArgs e)
        {
            dgvMC_Stat_MouseEnter(sender, e);
        }

        private void WS_Tab2_MouseEnter(object sender, EventArgs e)
        {
            dgvMC_Stat_MouseEnter(sender, e);
        }

        /// <summary>
        /// The twin of WS_Tab_CellClick: a cell of a topic's row lists its verses.
        /// </summary>
        private void dgvMC_Stat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvMC_Stat.CurrentCell.Value.ToString() != "")
                MC_Stat_Table(dgvMC_Stat);
        }

        private void Stats_Table_MouseDown(object sender, MouseEventArgs e)
        {
            Grid_Click(Stats_Table, Stats_Table2, e);
        }

        private void Stats_Table2_MouseDown(object sender, MouseEventArgs e)
        {
            Grid_Click(Stats_Table2, Stats_Table, e);
        }

        private void WS_Tab_MouseDown(object sender, MouseEventArgs e)
        {
            Grid_Click(WS_Tab, null, e);
        }

        private void WS_Tab2_MouseDown(object sender, MouseEventArgs e)
        {
            Grid_Click(WS_Tab2, null, e);
        }

        /// <summary>
        /// A right click first makes the cell under the pointer current, unless it is already
        /// selected, so the grid's menu acts on it. The book-study grids (Tab2 given) have no
        /// CellClick handler, so there a plain left click does what WS_Tab_CellClick does for the
        /// word study: the other grid moves to the same row and the cell is looked up.
        /// </summary>
        private void Grid_Click(DataGridView Tab, DataGridView Tab2, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = Tab.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 || hit.ColumnIndex < 0)
                return;
            if (e.Button == MouseButtons.Right && !Tab[hit.ColumnIndex, hit.RowIndex].Selected)
                Tab.CurrentCell = Tab[hit.ColumnIndex, hit.RowIndex];
            if (Tab2 != null && e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None)
            {
                Tab.CurrentCell = Tab[hit.ColumnIndex, hit.RowIndex];
                if (Tab2.CurrentCell != null)
                    Tab2.CurrentCell = Tab2[Tab2.CurrentCell.ColumnIndex, hit.RowIndex];
                if (Convert.ToString(Tab.CurrentCell.Value) != "")
                    Tab_Table(Tab);
            }
        }

        private void Stats_Table_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Stats_Table2_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void WS_Tab_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void WS_Tab2_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Stats_Table_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Stats_Table2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void WS_Tab_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void WS_Tab2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void WS_Tab_Scroll(object sender, ScrollEventArgs e)
        {
            WS_Tab_Scroll_Click(sender, e);
        }

        private void WS_Tab2_Scroll(object sender, ScrollEventArgs e)
        {
            WS_Tab2_Scroll_Click(sender, e);
        }

        /// <summary>
        /// As WS_Tab_Scroll_Click does for the word study, scrolling one book-study grid scrolls the
        /// other to the same first row.
        /// </summary>
        private void Stats_Table_Scroll(object sender, ScrollEventArgs e)
        {
            if (Stats_Table.Rows.Count != 0)
            {
                Stats_Table2.FirstDisplayedScrollingRowIndex = Stats_Table.FirstDisplayedScrollingRowIndex;
            }
        }

        private void Stats_Table2_Scroll(object sender, ScrollEventArgs e)
        {
            if (Stats_Table.Rows.Count != 0)
            {
                Stats_Table.FirstDisplayedScrollingRowIndex = Stats_Table2.FirstDisplayedScrollingRowIndex;
            }
        }

        /// <summary>
        /// An edited comment marks the word study unsaved, so File > Save > Word study writes it.
        /// </summary>
        private void WS_Tab_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WSSaved = false;
        }

        #endregion

        #region Reference window

        /// <summary>
        /// Page 0 shows the verse list kept in VL_All/VerseRTF, page 1 the word list kept in
        /// WL_Tree/WLRTF; a dictionary page shows its entry for REFLookup.
        /// </summary>
        private void Ref_Tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Ref_Tab.SelectedIndex == 0)
            {
                Update_ComTree(VL_All);
                ComRTF.Rtf = VerseRTF.Rtf;
            }
            else if (Ref_Tab.SelectedIndex == 1)
            {
                Update_ComTree(WL_Tree);
                ComRTF.Rtf = WLRTF.Rtf;
            }
            else
            {
                Com_Tree.Nodes.Clear();
                ComRTF.Clear();
                if (REFLookup != null)
                    Ref_Dict(REFLookup);
            }
        }

        /// <summary>
        /// Typing in the box shows the first topic of the selected dictionary that starts with the
        /// text.
        /// </summary>
        private void RefSch_Box_TextChanged(object sender, EventArgs e)
        {
            Ref_Dict(RefSch_Box.Text + "%");
        }

        /// <summary>
        /// Shows the first entry whose Topic is LIKE topic in the dictionary of the selected tab
        /// (TabList index = page index) in ComRTF, and lists it and the 30 topics after it in
        /// Com_Tree, as MC_Stat_Table does on the lexicon tab. Commentary tabs and topics not
        /// found leave both as they are.
        /// </summary>
        private void Ref_Dict(string topic)
        {
            string[] TList = TabList.Split(',');
            if (TList[Ref_Tab.SelectedIndex].Contains(".dct"))
            {
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=<db-password>; Data Source=" + cur_dir + "\\" + TList[Ref_Tab.SelectedIndex];
                da = new OleDbDataAdapter("SELECT ID, Topic, Definition FROM Dictionary WHERE Topic LIKE ? ORDER BY ID", connectionString);
                da.SelectCommand.Parameters.AddWithValue("@Topic", topic);
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count != 0)
                {
                    ComRTF.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 " + BibleFont[0] + ";}{\\f1\\fcharset161 " + BibleFont[1] +
                    ";}{\\f2\\fcharset177 " + BibleFont[2] + ";}{\\f4\\fcharset136 " + BibleFont[4] + ";}{\\f5\\fcharset238 " + BibleFont[5] +
                    ";}{\\f6\\fcharset186 " + BibleFont[6] + ";}{\\f7\\fcharset134 " + BibleFont[7] + ";}{\\f8\\fcharset222 " + BibleFont[8] +
                    ";}{\\f9\\fcharset129 " + BibleFont[9] + ";}{\\f10\\fcharset178 " + BibleFont[10] + ";}{\\f11\\fcharset162 " + BibleFont[11] +
                    ";}{\\f12\\fcharset163 " + BibleFont[12] + ";}{\\f13\\fcharset128 " + BibleFont[13] + ";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;" +
                    "\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;" +
                    "\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}" +
                    "{\\pard\\fs" + DictFontS + "{\\cf6\\qc\\b " + dt.Rows[0]["Topic"] + "\\par}" + dt.Rows[0]["Definition"] + "}}";
                    int FirstID = Convert.ToInt32(dt.Rows[0]["ID"]);
                    da = new OleDbDataAdapter("SELECT Topic FROM Dictionary WHERE ID BETWEEN ? AND ? ORDER BY ID", connectionString);
                    da.SelectCommand.Parameters.AddWithValue("@ID1", FirstID);
                    da.SelectCommand.Parameters.AddWithValue("@ID2", FirstID + 30);
                    dt = new DataTable();
                    da.Fill(dt);
                    Com_Tree.Nodes.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        Com_Tree.Nodes.Add(dr["Topic"].ToString());
                    }
                }
            }
        }

        private void ComRTF_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void ComRTF_MouseLeave(object sender, EventArgs e)
        {
        }

        private void ComRTF_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void Com_Tree_MouseEnter(object sender, EventArgs e)
        {
            dgvMC_Stat_MouseEnter(sender, e);
        }

        private void Com_Tree_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A click selects the item under the pointer (so the tree's menu acts on it). A left
        /// click on a dictionary page shows that topic; on the verse and word lists it scrolls
        /// ComRTF to the item's verse ("Mat 1:2", or "1:2" in a one-book list) or number ("G3057").
        /// </summary>
        private void Com_Tree_MouseClick(object sender, MouseEventArgs e)
        {
            TreeNode node = Com_Tree.GetNodeAt(e.X, e.Y);
            if (node != null)
            {
                Com_Tree.SelectedNode = node;
                if (e.Button == MouseButtons.Left)
                {
                    if (Ref_Tab.SelectedIndex > 1)
                    {
                        Ref_Dict(node.Text);
                    }
                    else if (node.Parent != null)
                    {
                        int found = ComRTF.Find(node.Parent.Text + " " + node.Text);
                        if (found < 0)
                            found = ComRTF.Find(node.Text.Split(' ')[0]);
                        if (found >= 0)
                        {
                            ComRTF.Select(found, 0);
                            ComRTF.ScrollToCaret();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checking or unchecking an item does the same to the items under it.
        /// </summary>
        private void Com_Tree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checks set here raise AfterCheck again with the action Unknown; those are skipped.
            if (e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode child in e.Node.Nodes)
                    child.Checked = e.Node.Checked;
            }
        }

        private void splitContainer3_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        #endregion

        #region Timers

        private void AudioTimer_Tick(object sender, EventArgs e)
        {
            Highlight_Narration(sender, e);
        }

        /// <summary>
        /// Picks up what other windows hand back through ParBibChoice. From the four-Bible view
        /// (BibleView4.ws): 1 adds the verse to the bookmarks as Bib_MarkBib does, 3 searches the
        /// references for it as Bib_SchRef does, 5 opens its study note as Bib_NotesBib does, 7
        /// appends the selection to the search box, and 8 says the view has closed, so MaxBib_But
        /// opens another. 2 does what 7 does with ParallelView's selection, as Bib_CopySch does;
        /// 6 opens the chapter clicked on an array map.
        /// </summary>
        private void ParBibTimer_Tick(object sender, EventArgs e)
        {
            switch (ParBibChoice)
            {
                case 1:
                    if (!MarkBox.Contains(BibleView4.ws))
                    {
                        BookMark.DropDownItems.Add(BibleView4.ws, imageList1.Images["bullet_blue.png"]);
                        MarkBox.Add(BibleView4.ws);
                    }
                    break;
                case 2:
                case 7:
                    Word_SchBox.Text += (ParBibChoice == 2) ? ParallelView.ws : BibleView4.ws;
                    WS_Radio.Checked = true;
                    Search_Tab.SelectedIndex = 0;
                    break;
                case 3:
                    Sch_Ref(BibleView4.ws);
                    break;
                case 5:
                    // "Mat 1:2" is read as Study_List_SelectedIndexChanged reads its items.
                    if (StudyNotesRTF.Enabled)
                    {
                        string[] split = BibleView4.ws.Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                        Book_Notes_Box.SelectedIndex = Convert.ToInt32(BookID(split[0])) - 1;
                        Chap_Notes_Box.SelectedIndex = Convert.ToInt32(split[1]) - 1;
                        Verse_Notes_Box.SelectedIndex = Convert.ToInt32(split[2]) - 1;
                        Search_Tab.SelectedIndex = 1;
                    }
                    break;
                case 6:
                    // Bk counts the New Testament books from 1, so Matthew (ID 40) is index 39.
                    ChapSel = ArrayStrong.Ch - 1;
                    if (Book_Box1.SelectedIndex != ArrayStrong.Bk + 38)
                        Book_Box1.SelectedIndex = ArrayStrong.Bk + 38;
                    else
                        Chap_Box1.SelectedIndex = ChapSel;
                    break;
                case 8:
                    MaxBib_But.Enabled = true;
                    break;
            }
            ParBibChoice = 0;
            ParBibOn = false;
        }

        /// <summary>
        /// While the word index pop-up is open, waits for a click on one of its words
        /// (WInd.IndexOn) and puts that word in the search box.
        /// </summary>
        private void IndexTimer_Tick(object sender, EventArgs e)
        {
            if (WInd.IndexOn)
            {
                WInd.IndexOn = false;
                if (WInd.List_Box.SelectedItem != null)
                {
                    Word_SchBox.Text = WInd.List_Box.SelectedItem.ToString();
                    // The new text lists the same word again; the pop-up is not wanted now.
                    WInd.Hide();
                }
            }
            if (!WInd.Visible)
                IndexTimer.Stop();
        }

        /// <summary>
        /// Shows the progress of a search, export or save running on a worker thread. Once the
        /// worker has cleared ThreadComp the timer stops and unhooks itself, since every run hooks
        /// it again.
        /// </summary>
        private void WSTimer_Tick(object sender, EventArgs e)
        {
            Status_Lab.Text = StatLab;
            if (Count <= CountMax)
            {
                PgBar.Maximum = CountMax;
                PgBar.Value = Count;
            }
            if (!ThreadComp)
            {
                WSTimer.Stop();
                WSTimer.Tick -= new EventHandler(WSTimer_Tick);
                PgBar.Visible = false;
                Stat_Stop();
                // A finished search lists its verses in the Bible toolbar's results box, which
                // Sch_Res_Box_SelectedIndexChanged opens; an export or save leaves the list as it is.
                if (Foundlist != null && Sch_Res_Box.Tag != Foundlist)
                {
                    Sch_Res_Box.Tag = Foundlist;
                    Sch_Res_Box.Items.Clear();
                    foreach (DataRow row in Foundlist.Rows)
                        Sch_Res_Box.Items.Add(BookName(row["Book ID"].ToString()) + " " + row["Chapter"] + ":" + row["Verse"]);
                }
            }
        }

        #endregion

        #region Search tab, notes and settings

        private void Phr_Sch_MouseLeave(object sender, EventArgs e)
        {
            BibleTool.Hide(WordN_I4);
        }

        private void Par_Sch_MouseLeave(object sender, EventArgs e)
        {
            BibleTool.Hide(WordN_I5);
        }

        private void Col_Box_MouseLeave(object sender, EventArgs e)
        {
            BibleTool.Hide(WordN_I6);
        }

        private void FS_But_MouseLeave(object sender, EventArgs e)
        {
            BibleTool.Hide(FS_But);
        }

        private void Search_but_MouseLeave(object sender, EventArgs e)
        {
            BibleTool.Hide(Search_but);
        }

        private void Word_Filter2_MouseLeave(object sender, EventArgs e)
        {
            BibleTool.Hide(WordN_I2);
        }

        private void Word_Filter2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Sch_Res_Box_MouseEnter(object sender, EventArgs e)
        {
        }

        private void StudyT_Box_MouseEnter(object sender, EventArgs e)
        {
        }

        private void BookN_Box_MouseEnter(object sender, EventArgs e)
        {
        }

        private void LogoBox_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new term is searched from the top of WS_Tab.
        /// </summary>
        private void Sort_Sch_WS_Box_TextChanged(object sender, EventArgs e)
        {
            NewSch = true;
            SchPosR = 0;
            SchPosC = 0;
        }

        private void Search_Tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void splitContainer20_Leave(object sender, EventArgs e)
        {
        }

        private void StudyNotesRTF_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on a "Book_c:v" link in the notes opens the verse in the tip window, as in
        /// ComRTF.
        /// </summary>
        private void StudyNotesRTF_MouseClick(object sender, MouseEventArgs e)
        {
            ComRTF_MouseClick(sender, e);
        }

        /// <summary>
        /// The Strong's dictionary: its reference tab (StgTab) and the file the tip window reads,
        /// found as Form1_Load finds them.
        /// </summary>
        private void StgDict_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] tmatch = TabList.Split(',');
            for (int k = 0; k < tmatch.Length; k++)
            {
                if (tmatch[k].Contains(StgDict_Box.Text))
                {
                    StgTab = k;
                    StgDName = StgDict_Box.Text;
                    TTdctNT = StgDict_Box.Text;
                    break;
                }
            }
        }

        private void GenDict_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenDict = GenDict_Box.Text;
        }

        /// <summary>
        /// The hot key is kept as a character code, the inverse of what Form1_Load shows.
        /// </summary>
        private void HotKey_Txt_TextChanged(object sender, EventArgs e)
        {
            if (HotKey_Txt.Text != "")
                HKey = HotKey_Txt.Text[0];
        }

        private void TTSEngV_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            TTSVoiceE = TTSEngV_Box.Text;
        }

        private void TTSChnV_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            TTSVoiceC = TTSChnV_Box.Text;
        }

        private void TTSSpeed_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            TTSSpd = Convert.ToInt16(TTSSpeed_Box.Text);
            synth.Rate = TTSSpd;
        }

        private void Tools_ToolStripI_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void synth_SpeakCompleted(object sender, SpeakCompletedEventArgs e)
        {
            SpeakFin = true;
        }

        #endregion
    }
}
