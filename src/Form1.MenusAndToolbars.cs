/*
 * Handles the main form's menus and toolbars: showing and hiding panels, sorting and searching the
 * word-study grid, formatting the study-notes rich text box, choosing fonts, saving book and word
 * studies, switching the core database and highlighting narrated Bible text during audio playback.
 * Most handlers read or write fields that the partial class shares. SchPosR and SchPosC hold the
 * position where grid search resumes, and CurrBibPos where Bible text search resumes. CurrBV,
 * CurrBW and start track the narration highlight. The font name and doubled-size pairs are later
 * written to init.ini by Save_Init. Excel export, word-study saving and core database creation run
 * on new threads. The expanded notes editor hands its text back through St.running, which
 * StudyNotesTimer polls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Speech;
using System.Speech.Synthesis;
using System.Threading;
using System.IO;
using AxWMPLib;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Cryptography;
using System.Linq;
using System.Text.RegularExpressions;
using System.Media;
using ADOX;
using System.Runtime.CompilerServices;

namespace MainForm
{
    public partial class Form1 : Form
    {
        #region Tool Functions

        /// <summary>
        /// Keeps only the numbers that follow '(', '{' or whitespace, joined by single spaces with
        /// one space of padding at each end. Pairs of the form chapter:verse are removed first. For
        /// example, "word(1234) {5678} 3:16" loses "3:16", then matches "(1234" and "{5678", then
        /// has its brackets stripped, giving " 1234 5678 ". With no such numbers the result is two
        /// spaces. The padding means every number, including the first and last, is bounded by a
        /// space on both sides.
        /// </summary>
        public string RemoveNonEng_Word(string Scrip)
        {
            Regex r5 = new Regex("[0-9]+:[0-9]+");
            Scrip = r5.Replace(Scrip, "");
            Regex r6 = new Regex("[\\(\\s{][0-9]+");
            MatchCollection numbers = r6.Matches(Scrip);
            Scrip = "";
            for (int i = 0; i < numbers.Count; i++)
            {
                Scrip += numbers[i] + " ";
            }
            Regex r7 = new Regex("[{}\\(\\)]");
            Scrip = r7.Replace(Scrip, "");
            Regex r8 = new Regex("\\s+");
            Scrip = r8.Replace(Scrip, " ");
            Scrip = Scrip.Trim();
            Scrip = Scrip.Insert(0, " ");
            Scrip = Scrip.Insert(Scrip.Length, " ");
            return Scrip;
        }

        #endregion

        #region 窗口操作及工具栏

        private void Ref_Close_But_Click(object sender, EventArgs e)
        {
            // Collapsing Panel2 hides the reference pane and gives its space to Panel1.
            splitContainer3.Panel2Collapsed = true;
        }

        private void Sort_WS_But_Click(object sender, EventArgs e)
        {
            // The box text is used as a DataView sort expression, such as a column name optionally
            // followed by ASC or DESC. A bad expression throws, the empty catch swallows it, and
            // the grid keeps its previous order.
            try
            {
                // Keeps a history of the typed texts, newest first and without duplicates.
                if (!Sort_Sch_WS_Box.Items.Contains(Sort_Sch_WS_Box.Text.Trim()))
                {
                    Sort_Sch_WS_Box.Items.Insert(0, Sort_Sch_WS_Box.Text.Trim());
                }

                WS_View.Sort = Sort_Sch_WS_Box.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// SchPosR and SchPosC mark the row and column where the next grid search starts. The
        /// search only covers columns 0 to 5.
        /// </summary>
        public int SchPosR = 0;
        public int SchPosC = 0;

        /// <summary>
        /// Searches the first six columns of WS_Tab column by column, top to bottom, for a
        /// case-insensitive substring. It starts just after the selected cell, so repeated clicks
        /// step through the hits.
        /// </summary>
        private void Sch_WS_But_Click(object sender, EventArgs e)
        {
            if (Sort_Sch_WS_Box.Text.Trim() != "" && WS_Tab.Rows.Count != 0)
            {
                found = false;
                if (!Sort_Sch_WS_Box.Items.Contains(Sort_Sch_WS_Box.Text.Trim()))
                {
                    Sort_Sch_WS_Box.Items.Insert(0, Sort_Sch_WS_Box.Text.Trim());
                }

                // Resumes from the row below the selected cell in the same column. From the last
                // row it wraps to row 0 of the next column. For example, in a 10-row grid, cell
                // (row 3, col 2) gives row 4, col 2. Cell (row 9, col 2) gives row 0, col 3. Cell
                // (row 9, col 5) gives row 0, col 0.
                if (WS_Tab.CurrentCell.Selected)
                {
                    if (WS_Tab.CurrentCell.RowIndex != WS_Tab.Rows.Count - 1)
                    {
                        SchPosR = (WS_Tab.CurrentCell.RowIndex + 1);
                        if (WS_Tab.CurrentCell.ColumnIndex > 5) SchPosC = 0;
                        else SchPosC = WS_Tab.CurrentCell.ColumnIndex;
                    }
                    else
                    {
                        SchPosR = 0;
                        if (WS_Tab.CurrentCell.ColumnIndex > 4) SchPosC = 0;
                        else SchPosC = WS_Tab.CurrentCell.ColumnIndex + 1;
                    }
                    if (SchPosC > 5 && SchPosR == WS_Tab.Rows.Count - 1)
                    {
                        SchPosC = 0;
                        SchPosR = 0;
                        WS_Tab.CurrentCell = WS_Tab[0, 0];
                    }
                }

                String SchStr = Sort_Sch_WS_Box.Text.Trim();
                // Both sides are lowercased, so "Logos" matches "logos". Convert.ToString turns
                // null or DBNull cells into "", and these never match a non-empty search.
                SchStr = SchStr.ToLower();

                // Only the first column searched starts at SchPosR. Each later column starts from
                // row 0, because SchPosR is reset after the inner loop.
                for (int j = SchPosC; j < 6; j++)
                {
                    for (int i = SchPosR; i < WS_Tab.Rows.Count; i++)
                    {
                        if (Convert.ToString(WS_Tab.Rows[i].Cells[j].Value).ToLower().Contains(SchStr))
                        {
                            // Moving CurrentCell selects and scrolls to the hit. This is also what
                            // the next click reads to pick its starting point.
                            WS_Tab.CurrentCell = WS_Tab[j, i];
                            NewSch = false;
                            found = true;
                            if (SchPosR != WS_Tab.Rows.Count - 1) SchPosR = (i + 1);
                            else SchPosR = 0;
                            Sch_WS_But.ToolTipText = "Search Next Occurrence";
                            break;
                        }
                        if (found) break;
                    }
                    SchPosR = 0;
                    if (found) break;
                }

                // With no hit between the start point and the end of column 5, the current cell
                // goes back to the top-left, so the next click starts over from the first column.
                if (!found)
                {
                    WS_Tab.CurrentCell = WS_Tab[0, 0];
                }
            }
        }

        private void SumBook_But_Click(object sender, EventArgs e)
        {
            // The summary window opens only when there are statistics rows. It is modeless, so
            // several can be open at once.
            if (Stats_Table.Rows.Count != 0)
            {
                SumStat ss = new SumStat();
                ss.Show();
            }
        }

        private void Color_Notes_But_Click(object sender, EventArgs e)
        {
            // Applies to the selected text, or to text typed next at the caret if nothing is
            // selected.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                StudyNotesRTF.SelectionColor = colorDialog1.Color;
            }
        }

        private void Indent_Notes_But_Click(object sender, EventArgs e)
        {
            // The button works as a toggle: checked gives the selected paragraphs a 20-pixel
            // indent, and unchecked removes it.
            if (Indent_Notes_But.Checked)
            {
                StudyNotesRTF.SelectionIndent = 20;
            }
            else
            {
                StudyNotesRTF.SelectionIndent = 0;
            }
        }

        private void Font_Notes_But_Click(object sender, EventArgs e)
        {
            // Sets the font of the selected text only; the rest of the notes keep their fonts.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                StudyNotesRTF.SelectionFont = fontDialog1.Font;
            }
        }

        private void exportToRTFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Rich Text File|*.rtf";
            saveFileDialog1.DefaultExt = "rtf";

            // This reads the name left by the last import dialog. Both branches end the same way,
            // by asking for a target file with the RTF filter set above.
            String FileOpenName = openFileDialog1.FileName;
            if (FileOpenName != "")
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StudyNotesRTF.SaveFile(saveFileDialog1.FileName);
                }
            }
            else
            {
                // The name is empty after a cancelled import, where SaveFile("") throws: ask too.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    StudyNotesRTF.SaveFile(saveFileDialog1.FileName);
            }
        }

        private void importFromRTFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = "rtf";
            openFileDialog1.Filter = "Rich Text File|*.rtf";
            // Clearing the name makes the dialog start empty. It also means a cancelled import
            // leaves "" for the export handler to read.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // LoadFile with a path expects RTF content and throws ArgumentException for a file
                // that is not valid RTF.
                StudyNotesRTF.LoadFile(openFileDialog1.FileName);
            }
        }

        private void Sch_Bib_But_Click(object sender, EventArgs e)
        {
            // Each click finds the next occurrence after the previous hit. Find with
            // RichTextBoxFinds.None ignores case.
            if (SchBible_Box.Text.Length != 0)
            {
                // Skips past the previous hit so it isn't found again. For example, "love" found
                // at 100 makes the next search start at 104. After a miss CurrBibPos is -1, so the
                // next search starts at the search length minus one.
                CurrBibPos = CurrBibPos + SchBible_Box.Text.Length;
                // Past the end of the text the search wraps to the beginning.
                if (CurrBibPos > (BibleRTF.Text.Length - 1))
                {
                    CurrBibPos = 0;
                }

                CurrBibPos = BibleRTF.Find(SchBible_Box.Text, CurrBibPos, RichTextBoxFinds.None);
                if (CurrBibPos >= 0)
                {
                    BibleRTF.Select(CurrBibPos, SchBible_Box.Text.Length);
                    BibleRTF.ScrollToCaret();
                }
            }
        }

        private void bookStudyToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (Stats_Table.Rows.Count != 0)
            {
                // This is "save as": it always asks for a name, suggesting the book-study name.
                // The chosen path is kept in saveBookFile, so a plain save can reuse it without
                // asking.
                SaveFileDialog s1 = new SaveFileDialog();
                s1.DefaultExt = "bks";
                s1.Filter = "Book Study Data|*.bks";
                s1.FileName = BookStudy_Box.Text;
                if (s1.ShowDialog() == DialogResult.OK)
                {
                    saveBookFile = s1.FileName;
                    CreateDatabase(saveBookFile);
                }
            }
        }

        private void searchWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the lower panel of splitContainer4 at tab 0. The study-notes item uses tab 1.
            // Toolbar buttons 4 and 5 do the same as these two menu items.
            splitContainer4.Panel2Collapsed = false;
            Search_Tab.SelectedIndex = 0;
        }

        private void studyNotesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer4.Panel2Collapsed = false;
            Search_Tab.SelectedIndex = 1;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            splitContainer4.Panel2Collapsed = false;
            Search_Tab.SelectedIndex = 0;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            splitContainer4.Panel2Collapsed = false;
            Search_Tab.SelectedIndex = 1;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Same save-as behaviour as bookStudyToolStripMenuItem2_Click, for a second menu
            // entry.
            if (Stats_Table.Rows.Count != 0)
            {
                SaveFileDialog s1 = new SaveFileDialog();
                s1.DefaultExt = "bks";
                s1.Filter = "Book Study Data|*.bks";
                s1.FileName = BookStudy_Box.Text;
                if (s1.ShowDialog() == DialogResult.OK)
                {
                    saveBookFile = s1.FileName;
                    CreateDatabase(saveBookFile);
                }
            }
        }

        /// <summary>
        /// Exports the word-study grid to an .xls file on a background thread, so the UI stays
        /// responsive. Nothing happens when the grid is empty.
        /// </summary>
        private void toDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WS_Tab.Rows.Count != 0)
            {
                saveExcelFile = "";
                SaveFileDialog s1 = new SaveFileDialog();
                s1.DefaultExt = "xls";
                s1.Filter = "Excel|*.xls";
                s1.FileName = "";
                if (s1.ShowDialog() == DialogResult.OK)
                {
                    // Resets the shared progress counter before work starts. The status text is
                    // chosen by the EngL language flag, English or Chinese.
                    Count = 0;
                    if (EngL)
                    {
                        StatLab = "Exporting...Press ESC to cancel.";
                    }
                    else
                    {
                        StatLab = "输出中...按 ESC 取消.";
                    }
                    Status_Lab.Text = StatLab;
                    // WSTimer runs on the UI thread every 200 ms while the export thread works.
                    WSTimer.Tick += new System.EventHandler(WSTimer_Tick);
                    WSTimer.Interval = 200;
                    WSTimer.Start();
                    PgBar.Visible = true;
                    PgBar.Value = 0;

                    // The target path is put in the shared field saveExcelFile before the thread
                    // is started.
                    saveExcelFile = s1.FileName;
                    Thread BriefStudy = new Thread(new ThreadStart(ExportWordStudy));
                    BriefStudy.Name = "Export Excel";
                    BriefStudy.Start();
                }
            }
        }

        private void Phr_Sch_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the state of WordN_I4 into PhrSch, whichever control raised the event.
            // Par_Sch_CheckedChanged does the same for WordN_I5 and ParSch.
            PhrSch = WordN_I4.Checked;
        }

        private void Par_Sch_CheckedChanged(object sender, EventArgs e)
        {
            ParSch = WordN_I5.Checked;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Aboutbox1 ab = new Aboutbox1();

            ab.ShowDialog();
        }

        /// <summary>
        /// Fills and shows the Bible font dialog. On OK it takes back all 14 font slots and the
        /// size, saves init.ini, and redraws both Bible panes.
        /// </summary>
        private void bibleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form15 Fp = new Form15();
            Fp.BibEnc = Bib1Enc;
            // Lists every file in cur_dir whose path contains ".bbl", shown without the extension.
            // The list is built in the same way as BiblePar1's, so BiblePar1's selected index can
            // be reused on the next step.
            foreach (string Tstr in Directory.GetFiles(cur_dir + "\\"))
            {
                if (Tstr.Contains(".bbl"))
                {
                    String NTstr = Path.GetFileName(Tstr);
                    NTstr = NTstr.Replace(".bbl", "");
                    Fp.Bible_Box.Items.Add(NTstr);
                }
            }
            Fp.Bible_Box.SelectedIndex = BiblePar1.SelectedIndex;
            FontFamily[] fontfamilies;
            fontfamilies = FontFamily.Families;
            for (Int32 i = 0; i < fontfamilies.Length; i++)
            {
                Fp.Font_Box.Items.Add(fontfamilies[i].Name);
            }

            // The first digit found in Bib1Enc picks the BibleFont slot to preselect. For example,
            // a "3" in it selects BibleFont[3]. With no digit, slot 0 is used. Only one digit is
            // read, so this preselection reaches slots 0 to 9.
            Regex r2 = new Regex("[0-9]");
            Match mc = r2.Match(Bib1Enc);
            if (mc.ToString() != "")
                Fp.Font_Box.SelectedItem = BibleFont[Convert.ToInt32(mc.ToString())];
            else
                Fp.Font_Box.SelectedItem = BibleFont[0];

            // Font sizes are stored doubled. Dividing by 2 turns the stored value back into points
            // for the dialog.
            Fp.Font_Size.Value = (decimal)(BibleFontS / 2);
            Fp.Display_Sample();
            Fp.ShowDialog();
            if (Fp.DialogResult == DialogResult.OK)
            {
                for (int i = 0; i < 14; i++)
                {
                    BibleFont[i] = Fp.BibleFont[i];
                }
                BibleFontS = Fp.BibleFontS;
                Save_Init();

                // Book indexes are 0-based in the combo boxes, but the display methods take
                // 1-based book numbers as text.
                display_Bible(Convert.ToString(Book_Box1.SelectedIndex + 1), Chap_Box1.Text, BiblePar1.Text);
                display_BiblePar(Convert.ToString(Book_Box2.SelectedIndex + 1), Chap_Box2.Text);
            }
        }

        /// <summary>
        /// Writes init.ini in the order Form1_Load reads it. The Bible font dialog and
        /// Form1_Closing both save the settings through here.
        /// </summary>
        private void Save_Init()
        {
            string initStrings = "";
            for (int i = 0; i < 14; i++)
            {
                // One line per value, separated by CRLF. A new setting must be appended here and
                // read back at the same position.
                initStrings = initStrings + BibleFont[i] + "\r\n";
            }
            initStrings = initStrings + BibleFontS + "\r\n";
            initStrings = initStrings + ComFontN + "\r\n";
            initStrings = initStrings + ComFontS + "\r\n";
            initStrings = initStrings + DictFontN + "\r\n";
            initStrings = initStrings + DictFontS + "\r\n";
            initStrings = initStrings + TTFontN + "\r\n";
            initStrings = initStrings + TTFontS + "\r\n";
            initStrings = initStrings + CoreDb + "\r\n";
            initStrings = initStrings + B4_FFG + "\r\n";
            initStrings = initStrings + B4_OT + "\r\n";

            initStrings = initStrings + BiblePar1.Text + "\r\n";
            initStrings = initStrings + BiblePar2.Text + "\r\n";
            initStrings = initStrings + Book_Box1.SelectedIndex + "\r\n";
            initStrings = initStrings + Chap_Box1.SelectedIndex + "\r\n";
            initStrings = initStrings + MainTabup.ToString() + "\r\n";
            initStrings = initStrings + splitContainer2.SplitterDistance + "\r\n";
            initStrings = initStrings + splitContainer3.SplitterDistance + "\r\n";
            initStrings = initStrings + splitContainer4.SplitterDistance + "\r\n";
            // Stored as a fraction of the width rather than in pixels, so it still fits at another
            // window width. For example, 300 / 1200 is written as 0.25.
            initStrings = initStrings + Convert.ToDecimal(splitContainer7.SplitterDistance) / splitContainer7.Width + "\r\n";
            initStrings = initStrings + splitContainer8.SplitterDistance + "\r\n";
            initStrings = initStrings + Par_Bib.Checked.ToString() + "\r\n";
            // Records whether each tool button currently has no image, as "True" or "False".
            initStrings = initStrings + (Tools_WA_I2.Image == null).ToString() + "\r\n";
            initStrings = initStrings + (Tools_Lng_I1.Image == null).ToString() + "\r\n";
            initStrings = initStrings + BibTE.ToString() + "\r\n";
            // With no voice selected, SelectedItem is null and ToString throws. The catch writes a
            // single space instead, so the lines after it stay in their positions.
            try { initStrings = initStrings + TTSEngV_Box.SelectedItem.ToString() + "\r\n"; } catch { initStrings = initStrings + " " + "\r\n"; }
            try { initStrings = initStrings + TTSChnV_Box.SelectedItem.ToString() + "\r\n"; } catch { initStrings = initStrings + " " + "\r\n"; }
            initStrings = initStrings + TTSSpeed_Box.SelectedItem.ToString() + "\r\n";
            initStrings = initStrings + TTdctNT + "\r\n";
            initStrings = initStrings + GenDict + "\r\n";
            initStrings = initStrings + HKey + "\r\n";

            // Overwrites init.ini in cur_dir on each call. Closing the writer flushes the text to
            // disk.
            StreamWriter sw = new StreamWriter(cur_dir + "\\init.ini");
            sw.Write(initStrings);
            sw.Close();
            sw.Dispose();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // These three buttons set the alignment of the paragraphs in the notes selection to
            // left, centre or right.
            StudyNotesRTF.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            StudyNotesRTF.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            StudyNotesRTF.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void commentaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This local dialog hides the form's fontDialog1. ShowEffects false leaves out
            // strikeout, underline and colour, since only the name and size are kept.
            FontDialog fontDialog1 = new FontDialog();
            fontDialog1.ShowEffects = false;
            fontDialog1.Font = new System.Drawing.Font(ComFontN, (float)(ComFontS / 2));
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                ComFontN = fontDialog1.Font.Name;
                // The size is stored doubled as a whole number, so a 10.5 pt choice becomes 21.
                // These fields reach init.ini only when Save_Init next runs.
                ComFontS = Convert.ToInt32(fontDialog1.Font.SizeInPoints * 2);
            }
        }

        private void dictionaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same name and doubled-size handling as the commentary font, for the dictionary font
            // fields.
            FontDialog fontDialog1 = new FontDialog();
            fontDialog1.ShowEffects = false;
            fontDialog1.Font = new System.Drawing.Font(DictFontN, (float)(DictFontS / 2));
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                DictFontN = fontDialog1.Font.Name;
                DictFontS = Convert.ToInt32(fontDialog1.Font.SizeInPoints * 2);
            }
        }

        private void studyNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same name and doubled-size handling, for TTFontN and TTFontS.
            FontDialog fontDialog1 = new FontDialog();
            fontDialog1.ShowEffects = false;
            fontDialog1.Font = new System.Drawing.Font(TTFontN, (float)(TTFontS / 2));
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                TTFontN = fontDialog1.Font.Name;
                TTFontS = Convert.ToInt32(fontDialog1.Font.SizeInPoints * 2);
            }
        }

        private void Sync_Notes_But_Click_1(object sender, EventArgs e)
        {
            // Only when sync is on does the main Bible view move to the book and chapter shown in
            // the notes.
            if (Sync_Notes_But.Checked)
            {
                Book_Box1.SelectedIndex = Book_Notes_Box.SelectedIndex;
                Chap_Box1.SelectedIndex = Chap_Notes_Box.SelectedIndex;
            }
        }

        private void Tab_Notes_But_Click(object sender, EventArgs e)
        {
            // Turns bullets on or off for the selected notes paragraphs, following the bullet
            // button's checked state.
            if (Bullet_Notes_But.Checked)
            {
                StudyNotesRTF.SelectionBullet = true;
            }
            else
            {
                StudyNotesRTF.SelectionBullet = false;
            }
        }

        private void Root_But_Click(object sender, EventArgs e)
        {
            // Shows or hides column 4 of both statistics grids. With no rows, the button unchecks
            // itself, so its state never claims a column is shown on an empty table.
            if (Stats_Table.Rows.Count > 0)
            {
                if (Root_But.Checked)
                {
                    Stats_Table.Columns[4].Visible = true;
                    Stats_Table2.Columns[4].Visible = true;
                }
                else
                {
                    Stats_Table.Columns[4].Visible = false;
                    Stats_Table2.Columns[4].Visible = false;
                }
            }
            else
            {
                Root_But.Checked = false;
            }
        }

        private void Exp_Node_But_Click(object sender, EventArgs e)
        {
            // Checked expands every node. Unchecked rebuilds the tree through
            // Update_ComTree(VL_All) instead of collapsing it.
            if (Exp_Node_But.Checked)
            {
                Com_Tree.ExpandAll();
            }
            else
            {
                Update_ComTree(VL_All);
            }
        }

        private void Mood_But_Click(object sender, EventArgs e)
        {
            // Same pattern as Root_But_Click, for column 5 of both statistics grids.
            if (Stats_Table.Rows.Count > 0)
            {
                if (Mood_But.Checked)
                {
                    Stats_Table.Columns[5].Visible = true;
                    Stats_Table2.Columns[5].Visible = true;
                }
                else
                {
                    Stats_Table.Columns[5].Visible = false;
                    Stats_Table2.Columns[5].Visible = false;
                }
            }
            else
            {
                Mood_But.Checked = false;
            }
        }

        private void Bib_Info_But_Click(object sender, EventArgs e)
        {
            BibleInfo BInfo = new BibleInfo();
            BInfo.BibInfo_Box.Items.Clear();
            // Copies the translation list and the current selection into a new, modeless info
            // window kept on top.
            for (int i = 0; i < BiblePar1.Items.Count; i++)
            {
                BInfo.BibInfo_Box.Items.Add(BiblePar1.Items[i]);
            }
            BInfo.BibInfo_Box.SelectedIndex = BiblePar1.SelectedIndex;
            BInfo.TopMost = true;
            BInfo.Show();
        }

        private void UnHid_WS_But_Click(object sender, EventArgs e)
        {
            // ColHidWS holds hidden column indexes separated by commas. For example, "3,7," shows
            // columns 3 and 7 on both grids; RemoveEmptyEntries drops the trailing comma. The list
            // is then cleared, since nothing stays hidden.
            string[] ColPos = ColHidWS.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int j = 0; j < ColPos.Length; j++)
            {
                WS_Tab.Columns[Convert.ToInt32(ColPos[j])].Visible = true;
                WS_Tab2.Columns[Convert.ToInt32(ColPos[j])].Visible = true;
            }
            ColHidWS = "";
        }

        private void Root_WS_But_Click(object sender, EventArgs e)
        {
            // Columns are found by name on both grids, so the two grids stay in step.
            if (Root_WS_But.Checked)
            {
                WS_Tab.Columns["Root"].Visible = true;
                WS_Tab2.Columns["Root"].Visible = true;
            }
            else
            {
                WS_Tab.Columns["Root"].Visible = false;
                WS_Tab2.Columns["Root"].Visible = false;
            }
        }

        private void Mood_WS_But_Click(object sender, EventArgs e)
        {
            if (Mood_WS_But.Checked)
            {
                WS_Tab.Columns["Mood"].Visible = true;
                WS_Tab2.Columns["Mood"].Visible = true;
            }
            else
            {
                WS_Tab.Columns["Mood"].Visible = false;
                WS_Tab2.Columns["Mood"].Visible = false;
            }
        }

        private void createNewDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CreateNewDb, including its modal dialog and message boxes, runs on this new thread
            // rather than the UI thread.
            Thread Cr_Core = new Thread(new ThreadStart(CreateNewDb));
            Cr_Core.Name = "Create New Core Database";
            Cr_Core.Start();
        }

        private void CreateNewDb()
        {
            CreateCore CC = new CreateCore();
            CC.Bib_Trans.Items.Clear();
            // Uses the process's current directory, not the form's cur_dir, both for finding
            // translations and for the dialog.
            CC.cur_dir = Directory.GetCurrentDirectory();
            foreach (string Tstr in Directory.GetFiles(CC.cur_dir + "\\"))
            {
                if (Tstr.Contains(".bbl"))
                {
                    String NTstr = Path.GetFileName(Tstr);
                    NTstr = NTstr.Replace(".bbl", "");
                    CC.Bib_Trans.Items.Add(NTstr);
                }
            }
            // Needs at least one .bbl file, because setting index 0 on an empty list throws.
            CC.Bib_Trans.SelectedIndex = 0;
            CC.ShowDialog();
            if (CC.DialogResult == DialogResult.OK)
            {
                CC.Close();
                if (EngL)
                {
                    MessageBox.Show("Core database created successfully. ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("成功建立资料库. ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // The cancel message appears only if the dialog had started working. A cancel before
            // any work shows nothing.
            if (CC.DialogResult == DialogResult.Cancel && CC.working)
            {
                CC.Close();
                if (EngL)
                {
                    MessageBox.Show("Core database creation cancelled. ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("取消建立资料库. ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectCore S1 = new SelectCore();
            S1.TopMost = true;
            S1.ShowDialog();

            // Reloads only when the user confirmed a different database. Choosing the current one
            // again does nothing.
            if (S1.DialogResult == DialogResult.OK && CoreDb != S1.CoreDb)
            {
                CoreDb = S1.CoreDb;
                if (EngL)
                {
                    MessageBox.Show("Core database changed. Please wait a moment to reload the database.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("转换新资料库，请稍候.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The reload runs on the UI thread, so the wait cursor covers the time that Fill
                // blocks.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Builds the Jet OLE DB connection string for the selected database file in
                // cur_dir. da and connectionString are shared fields, so later queries use the new
                // database.
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\" + CoreDb;
                // Loads only rows with a non-zero NT value and a non-empty Greek field, ordered by
                // Greek.
                da = new OleDbDataAdapter("SELECT * FROM Data WHERE [NT]<>0 AND [Greek]<>'' ORDER BY [Greek]", connectionString);
                WSTab = new System.Data.DataTable();
                // Columns defined before Fill are filled by name. Comment comes first, so it
                // becomes grid column 0. Strong_Gk is typed Int16, so sorting by it is numeric: 9
                // comes before 10, where text order would put "10" first.
                WSTab.Columns.Add("Comment", Type.GetType("System.String"));
                WSTab.Columns.Add("Strong_Gk", Type.GetType("System.Int16"));
                da.Fill(WSTab);
                WS_View = WSTab.DefaultView;
                WS_View.Sort = "Strong_Gk";
                WS_Tab.DataSource = WS_View;
                WS_Tab2.DataSource = WS_View;
                // Starts at 1, which leaves Comment as the only editable column. Columns from
                // index 6 on are narrowed to 35 pixels, and columns whose header contains " RC"
                // are hidden on both grids.
                for (int i = 1; i < WS_Tab.Columns.Count; i++)
                {
                    WS_Tab.Columns[i].ReadOnly = true;
                    WS_Tab2.Columns[i].ReadOnly = true;
                    if (i >= 6)
                    {
                        WS_Tab.Columns[i].Width = 35;
                        WS_Tab2.Columns[i].Width = 35;
                    }
                    if (WS_Tab.Columns[i].HeaderText.Contains(" RC"))
                    {
                        WS_Tab.Columns[i].Visible = false;
                        WS_Tab2.Columns[i].Visible = false;
                    }
                }
                // These columns are looked up by name. If the query result lacks one of them, the
                // indexer returns null and this line throws.
                WS_Tab.Columns["R(A)"].Visible = false;
                WS_Tab.Columns["R(R)"].Visible = false;
                WS_Tab.Columns["NT%"].Visible = false;
                WS_Tab2.Columns["R(A)"].Visible = false;
                WS_Tab2.Columns["R(R)"].Visible = false;
                WS_Tab2.Columns["NT%"].Visible = false;
                WS_Tab.Columns["Description"].Width = 120;
                WS_Tab2.Columns["Description"].Width = 120;
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                if (EngL)
                {
                    MessageBox.Show("Database reloaded.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("资料库转换成功.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Runs on each timer tick during narration and highlights, in BibleRTF, the character
        /// being read. BP has one row per verse. The verse's PlayTime holds offsets in
        /// milliseconds, one for each character of its Scripture. CurrBV is the verse, CurrBW the
        /// character, and start the text position last highlighted.
        /// </summary>
        private void Highlight_Narration(object sender, EventArgs e)
        {
            String[] Ptime = BP.Rows[CurrBV]["PlayTime"].ToString().Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // When every offset of the verse has been used, it moves on to the next verse. For
            // example, PlayTime "0 320 700" covers three characters, so CurrBW 3 moves on. After
            // the last verse the player and timer stop and both indexes reset to 0.
            if (CurrBW > Ptime.Length - 1)
            {
                CurrBV = CurrBV + 1;
                CurrBW = 0;
                if (CurrBV >= BP.Rows.Count)
                {
                    BibPlayer.Ctlcontrols.stop();
                    AudioTimer.Stop();
                    CurrBV = 0;
                    CurrBW = 0;
                }
                Ptime = BP.Rows[CurrBV]["PlayTime"].ToString().Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            }
            // currentPosition is in seconds, so it is scaled to milliseconds. Each character is
            // highlighted 500 ms after its listed time; an offset of 320 highlights once playback
            // reaches 0.82 s.
            if (BibPlayer.Ctlcontrols.currentPosition * 1000 >= (System.Convert.ToDouble(Ptime[CurrBW]) + 500))
            {
                // Bib1Index lists, separated by commas, the position in BibleRTF's text where each
                // verse starts.
                String[] Indx = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // start is only computed while it is 0. It becomes the verse's start position plus
                // the digit count of CurrBV; for verse index 12 starting at 1520, that gives 1522.
                if (start == 0)
                {
                    start = Convert.ToInt32(Indx[CurrBV]) + CurrBV.ToString().Length;
                }
                // Punctuation marks and spaces are not highlighted, but CurrBW still moves past
                // them, so offsets and characters stay aligned.
                if (!"「」（）─！？、；：。“”， ".Contains(BP.Rows[CurrBV]["Scripture"].ToString()[CurrBW].ToString()))
                {
                    int cur = BibleRTF.Find(BP.Rows[CurrBV]["Scripture"].ToString()[CurrBW].ToString(), start + 1, RichTextBoxFinds.None);
                    // A hit counts only if it lies before the next verse's start, so a character
                    // not found in this verse never moves the highlight into a later one. For the
                    // last verse, only the text length bounds it.
                    if (CurrBV < BP.Rows.Count-1)
                    {
                        if (cur < Convert.ToInt32(Indx[CurrBV + 1]) && cur != -1)
                        {
                            BibleRTF.Select(cur, 1);
                            start = cur;
                        }
                        else cur = start;
                    }
                    else if (cur<BibleRTF.Text.Length && cur!=-1)
                    {
                        BibleRTF.Select(cur, 1);
                        start = cur;
                    }else cur = start;
                }
                CurrBW = CurrBW + 1;
            }
        }

        private void wordStudyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves only when there are unsaved word-study changes. CountMax is set to the row
            // count for the progress bar before SaveWordStudy starts on its own thread.
            if (!WSSaved)
            {
                Count = 0;
                CountMax = WSTab.Rows.Count;
                StatLab = "Saving...";
                WSTimer.Tick += new System.EventHandler(WSTimer_Tick);
                WSTimer.Interval = 200;
                WSTimer.Start();
                PgBar.Visible = true;
                PgBar.Value = 0;
                Thread SaveWSData = new Thread(new ThreadStart(SaveWordStudy));
                SaveWSData.Start();
            }
        }

        private void bookStudyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first save asks for a file name. Later saves reuse saveBookFile without asking.
            if (Stats_Table.Rows.Count != 0 || RA_Sort.Enabled == true)
            {
                if (saveBookFile == "")
                {
                    SaveFileDialog s1 = new SaveFileDialog();
                    s1.DefaultExt = "bks";
                    s1.Filter = "Book Study Data|*.bks";
                    s1.FileName = BookStudy_Box.Text;
                    if (s1.ShowDialog() == DialogResult.OK)
                    {
                        saveBookFile = s1.FileName;
                        CreateDatabase(saveBookFile);
                    }
                }
                else
                {
                    CreateDatabase(saveBookFile);
                }
            }
        }

        private void Can_Stp_Click(object sender, EventArgs e)
        {
            // Only sets the shared CancelA flag; it does not stop the running work itself.
            CancelA = true;
        }

        private void Stop_Click(object sender, EventArgs e)
        {
            BibPlayer.Ctlcontrols.stop();
        }

        private void ExpandStudy_Click(object sender, EventArgs e)
        {
            // Opens the notes in a separate editor. It passes a copy of the RTF and 1-based book,
            // chapter and verse numbers, and disables the notes controls so the two copies can't
            // diverge. St.running starts as "Open", and StudyNotesTimer polls it every 500 ms.
            St = new StudyNotes();
            St.BI = Book_Notes_Box.SelectedIndex + 1;
            St.CI = Chap_Notes_Box.SelectedIndex + 1;
            St.VI = Verse_Notes_Box.SelectedIndex + 1;
            St.StudyRTF.Rtf = StudyNotesRTF.Rtf;
            StudyNotesRTF.Enabled = false;
            toolStrip4.Enabled = false;
            toolStrip8.Enabled = false;
            Book_Notes_Box.Enabled = false;
            Chap_Notes_Box.Enabled = false;
            Verse_Notes_Box.Enabled = false;
            Study_List.Enabled = false;
            St.running = "Open";
            St.TopMost = true;
            St.Show();
            StudyNotesTimer.Interval = 500;
            StudyNotesTimer.Start();
        }

        private void StudyNotesTimer_Tick(object sender, EventArgs e)
        {
            // "Close" copies the edited RTF back and re-enables the controls. "Cancel" re-enables
            // them and keeps the old text. Any other value keeps the timer waiting.
            if (St.running == "Close")
            {
                StudyNotesRTF.Enabled = true;
                toolStrip8.Enabled = true;
                toolStrip4.Enabled = true;
                Book_Notes_Box.Enabled = true;
                Chap_Notes_Box.Enabled = true;
                Verse_Notes_Box.Enabled = true;
                Study_List.Enabled = true;
                StudyNotesRTF.Rtf = St.StudyRTF.Rtf;
                StudyNotesTimer.Stop();
            }
            if (St.running == "Cancel")
            {
                StudyNotesRTF.Enabled = true;
                toolStrip8.Enabled = true;
                toolStrip4.Enabled = true;
                Book_Notes_Box.Enabled = true;
                Chap_Notes_Box.Enabled = true;
                Verse_Notes_Box.Enabled = true;
                Study_List.Enabled = true;
                StudyNotesTimer.Stop();
            }
        }

        /// <summary>
        /// Swaps the parents of the Bible splitter and the main tab control, so the two panes trade
        /// places. Docking is cleared before reparenting and set to Fill afterwards, so each
        /// control fills its new container. MainTabup flips on each call and is saved by Save_Init.
        /// </summary>
        private void SwapWindows()
        {
            SplitBible.Dock = System.Windows.Forms.DockStyle.None;
            MainTab.Dock = System.Windows.Forms.DockStyle.None;

            Control temp = SplitBible.Parent;
            SplitBible.Parent = MainTab.Parent;
            MainTab.Parent = temp;
            SplitBible.Dock = System.Windows.Forms.DockStyle.Fill;
            MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            MainTabup = !MainTabup;
        }

        private void DockBible_Click(object sender, EventArgs e)
        {
            // All three dock buttons call the same swap, so each click toggles the layout.
            SwapWindows();
        }

        private void DockMain_Click(object sender, EventArgs e)
        {
            SwapWindows();
        }

        private void DockMain2_Click(object sender, EventArgs e)
        {
            SwapWindows();
        }

        private void toolStripButton9_Click_1(object sender, EventArgs e)
        {
            // Sets the Bible text to right-to-left layout, for scripts that read that way. The
            // next button sets it back to left-to-right.
            BibleRTF.RightToLeft = RightToLeft.Yes;
           }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            BibleRTF.RightToLeft = RightToLeft.No;
        }
        #endregion
    }
}
