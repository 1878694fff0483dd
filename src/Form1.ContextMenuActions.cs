/*
 * Handlers for the form's context menus act on the two Bible text panes, the word-study grids and
 * the study-guide grids. Highlights are painted onto a pane's selection and logged as "start
 * length type" records in the Overlay database, one row per version, book and chapter. Verse-aware
 * actions split Bib1Index or Bib2Index into ascending character offsets of verse starts. They then
 * find the verse that holds the caret's line, which drives bookmarks, the copy-verse dialog, the
 * notes tab and chapter audio. Other handlers clean selected text for the search box or for
 * speech, and mark, clear or hide grid cells and columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MainForm
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Paints the main pane's selection light blue and records it as type 3. When Sync_Bib is
        /// checked and both panes show the same version, the same offsets cover the same text, so
        /// the parallel pane is painted too. Only the main pane's record is stored, under the
        /// shared version.
        /// </summary>
        private void Bib_HighBib3(object sender, System.EventArgs e)
        {
            if (BibleRTF.SelectionLength != 0)
            {
                if (Sync_Bib.Checked && BiblePar1.Text == BiblePar2.Text)
                {
                    // The selection is copied to the parallel pane, painted, then collapsed so no
                    // highlighted selection is left active there.
                    BibleRTFPar.SelectionStart = BibleRTF.SelectionStart;
                    BibleRTFPar.SelectionLength = BibleRTF.SelectionLength;
                    BibleRTFPar.SelectionBackColor = System.Drawing.Color.LightBlue;
                    BibleRTFPar.SelectionLength = 0;
                }
                // Book and chapter are passed as one-based numbers, because the combo boxes are
                // zero-based.
                HighlightBib(BibleRTF, 3, BiblePar1.Text, Book_Box1.SelectedIndex + 1, Chap_Box1.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// Clears highlighting. Selecting the whole chapter deletes every Overlay record for it. A
        /// partial selection is instead appended as a type 4 record, like any other highlight.
        /// </summary>
        private void Bib_HighBib4(object sender, System.EventArgs e)
        {
            if (BibleRTF.SelectionLength != 0)
            {
                // This branch runs only when the selection spans the entire pane text, such as
                // after Select All.
                if (BibleRTF.SelectionLength == BibleRTF.Text.Length)
                {
                    // A fresh connection is opened for this single delete and closed afterwards.
                    System.Data.OleDb.OleDbConnection Curr_con = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "/Overlay.mdb");
                    Curr_con.Open();
                    System.Data.OleDb.OleDbCommand Com = Curr_con.CreateCommand();
                    try
                    {
                        // The OLE DB parameters bind by position, so they must be added in the
                        // order of the question marks: version, book, chapter.
                        Com.CommandText = "DELETE FROM [Overlay]  WHERE Version=? AND [Book ID]=? AND Chapter= ?";
                        Com.Parameters.AddWithValue("@Version", BiblePar1.Text);
                        Com.Parameters.AddWithValue("@BookID", Book_Box1.SelectedIndex + 1);
                        Com.Parameters.AddWithValue("@Chapter", Chap_Box1.SelectedIndex + 1);
                        Com.ExecuteNonQuery();
                    }
                    catch { }
                    // Any failure of the delete is swallowed by the empty catch, and the
                    // connection is still closed.
                    Curr_con.Close();

                    // The on-screen clear happens whether or not the delete succeeded.
                    BibleRTF.SelectionBackColor = System.Drawing.Color.Transparent;
                    BibleRTF.SelectionLength = 0;
                    // The parallel pane is cleared in full only when it is synced and shows the
                    // same version. The return just skips the rest of the method, which has
                    // nothing left to do in this branch.
                    if (Sync_Bib.Checked && BiblePar2.Text == BiblePar1.Text)
                    {
                        BibleRTFPar.SelectAll();
                        BibleRTFPar.SelectionBackColor = System.Drawing.Color.Transparent;
                        BibleRTFPar.SelectionLength = 0;
                        return;
                    }
                }
                else
                {
                    // A partial clear is mirrored by offsets, as in Bib_HighBib3.
                    if (Sync_Bib.Checked && BiblePar1.Text == BiblePar2.Text)
                    {
                        BibleRTFPar.SelectionStart = BibleRTF.SelectionStart;
                        BibleRTFPar.SelectionLength = BibleRTF.SelectionLength;
                        BibleRTFPar.SelectionBackColor = System.Drawing.Color.Transparent;
                        BibleRTFPar.SelectionLength = 0;
                    }
                    // Type 4 paints Transparent and is appended to the chapter's Details like any
                    // other record.
                    HighlightBib(BibleRTF, 4, BiblePar1.Text, Book_Box1.SelectedIndex + 1, Chap_Box1.SelectedIndex + 1);
                }
            }
        }

        /// <summary>
        /// Paints the selection of TempRTF by SelType: 1 yellow, 2 light green, 3 light blue, 4
        /// transparent. It then stores "start length type" for the version, book and chapter in the
        /// Overlay table. It shares the form fields connectionString, da and dt, so it overwrites
        /// whatever they held before. The selection must still be active when it is called, because
        /// its start and length are read after painting.
        /// </summary>
        private void HighlightBib(System.Windows.Forms.RichTextBox TempRTF, int SelType, string Version, int BID, int Chap)
        {
            // Any SelType outside 1 to 4 leaves the colour unchanged, but a record is still
            // written with that type.
            switch (SelType)
            {
                case 1:
                    TempRTF.SelectionBackColor = System.Drawing.Color.Yellow;
                    break;
                case 2: TempRTF.SelectionBackColor = System.Drawing.Color.LightGreen; break;
                case 3: TempRTF.SelectionBackColor = System.Drawing.Color.LightBlue; break;
                case 4: TempRTF.SelectionBackColor = System.Drawing.Color.Transparent; break;
            }

            // Setting SelectionBackColor does not move the selection, so these values still match
            // what was painted.
            int SelStart = TempRTF.SelectionStart, SelLength = TempRTF.SelectionLength;
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "/Overlay.mdb";
            // Only the first row's Details is read later, so one row per version, book and chapter
            // is expected.
            da = new System.Data.OleDb.OleDbDataAdapter("SELECT Details FROM Overlay WHERE Version=? AND [Book ID] = ? AND Chapter = ?", connectionString);
            da.SelectCommand.Parameters.AddWithValue("@Version", Version);
            da.SelectCommand.Parameters.AddWithValue("@BookID", BID);
            da.SelectCommand.Parameters.AddWithValue("@Chapter", Chap);
            dt = new System.Data.DataTable();
            da.Fill(dt);

            // With no row yet, one is inserted with this single record. Otherwise the record is
            // appended to the existing Details.
            if (dt.Rows.Count == 0)
            {
                System.Data.OleDb.OleDbConnection Curr_con = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "/Overlay.mdb");
                Curr_con.Open();
                System.Data.OleDb.OleDbCommand Com = Curr_con.CreateCommand();
                try
                {
                    Com.CommandText = "INSERT INTO [Overlay]  (Version, [Book ID], Chapter, Details) VALUES (?, ?, ?, ?)";
                    Com.Parameters.AddWithValue("@Version", Version);
                    Com.Parameters.AddWithValue("@BookID", BID);
                    Com.Parameters.AddWithValue("@Chapter", Chap);
                    // The record is three space-separated numbers. For example, start 120, length
                    // 15, type 1 gives "120 15 1".
                    Com.Parameters.AddWithValue("@Details", SelStart + " " + SelLength + " " + SelType);
                    Com.ExecuteNonQuery();
                }
                catch { }
                Curr_con.Close();
            }
            else
            {
                // Records are joined with "|". For example, existing "120 15 1" plus start 300,
                // length 8, type 3 gives "120 15 1|300 8 3".
                string ext = dt.Rows[0]["Details"] + "|" + SelStart + " " + SelLength + " " + SelType;
                System.Data.OleDb.OleDbConnection Curr_con = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "/Overlay.mdb");
                Curr_con.Open();
                System.Data.OleDb.OleDbCommand Com = Curr_con.CreateCommand();
                try
                {
                    // The SET value comes first in the statement, so Details is added before the
                    // three WHERE parameters.
                    Com.CommandText = "UPDATE [Overlay]  SET Details =? WHERE Version= ? AND [Book ID]=? AND Chapter= ?";
                    Com.Parameters.AddWithValue("@Details", ext);
                    Com.Parameters.AddWithValue("@Version", Version);
                    Com.Parameters.AddWithValue("@BookID", BID);
                    Com.Parameters.AddWithValue("@Chapter", Chap);
                    Com.ExecuteNonQuery();
                }
                catch { }
                Curr_con.Close();
            }
            // The selection is collapsed at its start, so the new colour shows without selection
            // shading over it.
            TempRTF.Select(TempRTF.SelectionStart, 0);
        }

        /// Word Study
        private void Tab_ArrayStg(object sender, System.EventArgs e)
        {
            // Only column 1 opens an ArrayStrong window, built from that cell's text.
            if (WS_Tab.CurrentCell.ColumnIndex == 1)
            {
                ArrayStrong StdTab = new ArrayStrong(WS_Tab.CurrentCell.Value.ToString(), true);
                // ParBibTimer is stopped, ParBibOn is set, and then the timer is started again.
                // Its next tick therefore sees the flag after a full interval. The new window is
                // shown without a modal wait.
                ParBibTimer.Stop();
                ParBibOn = true;
                StdTab.ArrayType = "NT";
                ParBibTimer.Start();
                StdTab.Show();
            }
        }

        private void Tab_ArrayStg2(object sender, System.EventArgs e)
        {
            if (WS_Tab2.CurrentCell.ColumnIndex == 1)
            {
                ArrayStrong StdTab = new ArrayStrong(WS_Tab2.CurrentCell.Value.ToString(), true);
                ParBibTimer.Stop();
                ParBibOn = true;
                StdTab.ArrayType = "NT";
                ParBibTimer.Start();
                StdTab.Show();
            }
        }

        /// <summary>
        /// Empties every selected editable cell. Read-only cells are skipped, so a mixed selection
        /// clears only the editable ones.
        /// </summary>
        private void Tab_ClrCellW(object sender, System.EventArgs e)
        {
            for (int i = 0; i < WS_Tab.SelectedCells.Count; i++)
            {
                if (WS_Tab.SelectedCells[i].ReadOnly == false)
                    WS_Tab.SelectedCells[i].Value = null;
            }
        }

        private void Tab_ClrCellW2(object sender, System.EventArgs e)
        {
            for (int i = 0; i < WS_Tab2.SelectedCells.Count; i++)
            {
                if (WS_Tab2.SelectedCells[i].ReadOnly == false)
                    WS_Tab2.SelectedCells[i].Value = null;
            }
        }

        /// <summary>
        /// Hides the current column in both word-study grids by index, which keeps the two grids'
        /// columns aligned. The index is also appended to the comma-terminated list ColHidWS.
        /// Hiding the same column twice appends it twice.
        /// </summary>
        private void Tab_HideColW(object sender, System.EventArgs e)
        {
            try
            {
                // With no current cell, CurrentCell is null; the exception is swallowed and
                // nothing changes.
                int TempID = WS_Tab.CurrentCell.ColumnIndex;
                ColHidWS = ColHidWS + WS_Tab.CurrentCell.ColumnIndex.ToString() + ",";
                WS_Tab.Columns[TempID].Visible = false;
                WS_Tab2.Columns[TempID].Visible = false;
            }
            catch { }
        }


        /// <summary>
        /// Prefixes "*" to the Comment cell of each row that holds a selected cell. The Contains
        /// check stops a second "*" when several cells of one row are selected. It also leaves
        /// alone any comment that already holds "*" anywhere. A null Comment value would throw
        /// here, because ToString is called on it.
        /// </summary>
        private void Tab_MarkRowW(object sender, System.EventArgs e)
        {
            for (int k = 0; k < WS_Tab.SelectedCells.Count; k++)
                if (!WS_Tab.Rows[WS_Tab.SelectedCells[k].RowIndex].Cells["Comment"].Value.ToString().Contains("*"))
                    WS_Tab.Rows[WS_Tab.SelectedCells[k].RowIndex].Cells["Comment"].Value = "*" + WS_Tab.Rows[WS_Tab.SelectedCells[k].RowIndex].Cells["Comment"].Value;
        }

        /// <summary>
        /// TrimStart removes every leading "*", so a row visited more than once comes out the same.
        /// </summary>
        private void Tab_UnMarkRowW(object sender, System.EventArgs e)
        {
            for (int k = 0; k < WS_Tab.SelectedCells.Count; k++)
                WS_Tab.Rows[WS_Tab.SelectedCells[k].RowIndex].Cells["Comment"].Value = WS_Tab.Rows[WS_Tab.SelectedCells[k].RowIndex].Cells["Comment"].Value.ToString().TrimStart('*');
        }

        /// <summary>
        /// Same marking as Tab_MarkRowW, applied to WS_Tab2.
        /// </summary>
        private void Tab_MarkRowW2(object sender, System.EventArgs e)
        {
            for (int k = 0; k < WS_Tab2.SelectedCells.Count; k++)
                if (!WS_Tab2.Rows[WS_Tab2.SelectedCells[k].RowIndex].Cells["Comment"].Value.ToString().Contains("*"))
                    WS_Tab2.Rows[WS_Tab2.SelectedCells[k].RowIndex].Cells["Comment"].Value = "*" + WS_Tab2.Rows[WS_Tab2.SelectedCells[k].RowIndex].Cells["Comment"].Value;
        }


        /// <summary>
        /// Same unmarking as Tab_UnMarkRowW, applied to WS_Tab2.
        /// </summary>
        private void Tab_UnMarkRowW2(object sender, System.EventArgs e)
        {
            for (int k = 0; k < WS_Tab2.SelectedCells.Count; k++)
                WS_Tab2.Rows[WS_Tab2.SelectedCells[k].RowIndex].Cells["Comment"].Value = WS_Tab2.Rows[WS_Tab2.SelectedCells[k].RowIndex].Cells["Comment"].Value.ToString().TrimStart('*');
        }

        /// <summary>
        /// Same as Tab_HideColW, but starting from WS_Tab2's current column. Both grids still hide
        /// the column and ColHidWS still records it.
        /// </summary>
        private void Tab_HideColW2(object sender, System.EventArgs e)
        {
            try
            {
                int TempID = WS_Tab2.CurrentCell.ColumnIndex;
                ColHidWS = ColHidWS + WS_Tab2.CurrentCell.ColumnIndex.ToString() + ",";
                WS_Tab.Columns[TempID].Visible = false;
                WS_Tab2.Columns[TempID].Visible = false;
            }
            catch { }
        }

        /// Study guide Table

        private void STab_ArrayStg(object sender, System.EventArgs e)
        {
            // Opens an ArrayStrong window for a column-1 cell of Stats_Table, with the same timer
            // handling as Tab_ArrayStg.
            if (Stats_Table.CurrentCell.ColumnIndex == 1)
            {
                ArrayStrong StdTab = new ArrayStrong(Stats_Table.CurrentCell.Value.ToString(), true);
                ParBibTimer.Stop();
                ParBibOn = true;
                StdTab.ArrayType = "NT";
                ParBibTimer.Start();
                StdTab.Show();
            }
        }

        /// <summary>
        /// Same as STab_ArrayStg, applied to Stats_Table2.
        /// </summary>
        private void STab_ArrayStg2(object sender, System.EventArgs e)
        {
            if (Stats_Table2.CurrentCell.ColumnIndex == 1)
            {
                ArrayStrong StdTab = new ArrayStrong(Stats_Table2.CurrentCell.Value.ToString(), true);
                ParBibTimer.Stop();
                ParBibOn = true;
                StdTab.ArrayType = "NT";
                ParBibTimer.Start();
                StdTab.Show();
            }
        }

        /// <summary>
        /// Empties the editable selected cells of Stats_Table and skips read-only ones.
        /// </summary>
        private void Tab_ClrCell(object sender, System.EventArgs e)
        {
            for (int i = 0; i < Stats_Table.SelectedCells.Count; i++)
            {
                if (Stats_Table.SelectedCells[i].ReadOnly == false)
                    Stats_Table.SelectedCells[i].Value = null;
            }
        }


        /// <summary>
        /// Empties the editable selected cells of Stats_Table2.
        /// </summary>
        private void Tab_ClrCell2(object sender, System.EventArgs e)
        {
            for (int i = 0; i < Stats_Table2.SelectedCells.Count; i++)
            {
                if (Stats_Table2.SelectedCells[i].ReadOnly == false)
                    Stats_Table2.SelectedCells[i].Value = null;
            }
        }

        /// <summary>
        /// Hides the current column in both study-guide grids and appends its index to ColHid.
        /// </summary>
        private void Tab_HideCol(object sender, System.EventArgs e)
        {
            try
            {
                int TempID = Stats_Table.CurrentCell.ColumnIndex;
                ColHid = ColHid + Stats_Table.CurrentCell.ColumnIndex.ToString() + ",";
                // The chained assignment sets both grids' column to hidden in one statement.
                Stats_Table.Columns[TempID].Visible = Stats_Table2.Columns[TempID].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Marks rows by prefixing "*" to their Comment, skipping comments that already contain
        /// "*".
        /// </summary>
        private void Tab_MarkRow(object sender, System.EventArgs e)
        {
            for (int k = 0; k < Stats_Table.SelectedCells.Count; k++)
                if (!Stats_Table.Rows[Stats_Table.SelectedCells[k].RowIndex].Cells["Comment"].Value.ToString().Contains("*"))
                    Stats_Table.Rows[Stats_Table.SelectedCells[k].RowIndex].Cells["Comment"].Value = "*" + Stats_Table.Rows[Stats_Table.SelectedCells[k].RowIndex].Cells["Comment"].Value;
        }

        /// <summary>
        /// Unlike Tab_UnMarkRowW, this scans every row and acts only when that row's cell in the
        /// current cell's column is selected. Cells selected in other columns are ignored.
        /// </summary>
        private void Tab_UnMarkRow(object sender, System.EventArgs e)
        {
            for (int k = 0; k < Stats_Table.Rows.Count; k++)
                if (Stats_Table.SelectedCells.Contains(Stats_Table.Rows[k].Cells[Stats_Table.CurrentCell.ColumnIndex]))
                {
                    Stats_Table.Rows[k].Cells["Comment"].Value = Stats_Table.Rows[k].Cells["Comment"].Value.ToString().TrimStart('*');
                }
        }

        /// <summary>
        /// Marks rows of Stats_Table2 whose cell in the current column is selected. A row is
        /// skipped when its Comment already contains "*".
        /// </summary>
        private void Tab_MarkRow2(object sender, System.EventArgs e)
        {
            for (int k = 0; k < Stats_Table.Rows.Count; k++)
                if (Stats_Table2.SelectedCells.Contains(Stats_Table2.Rows[k].Cells[Stats_Table2.CurrentCell.ColumnIndex]) && !Stats_Table2.Rows[k].Cells["Comment"].Value.ToString().Contains("*"))
                {
                    Stats_Table2.Rows[k].Cells["Comment"].Value = "*" + Stats_Table2.Rows[k].Cells["Comment"].Value;
                }
        }

        /// <summary>
        /// Strips leading asterisks from the Comment of Stats_Table2 rows whose cell in the current
        /// column is selected.
        /// </summary>
        private void Tab_UnMarkRow2(object sender, System.EventArgs e)
        {
            for (int k = 0; k < Stats_Table.Rows.Count; k++)
                if (Stats_Table2.SelectedCells.Contains(Stats_Table2.Rows[k].Cells[Stats_Table2.CurrentCell.ColumnIndex]))
                    Stats_Table2.Rows[k].Cells["Comment"].Value = Stats_Table2.Rows[k].Cells["Comment"].Value.ToString().TrimStart('*');
        }

        /// <summary>
        /// Hides the current column of Stats_Table2 in both study-guide grids and records its index
        /// in ColHid.
        /// </summary>
        private void Tab_HideCol2(object sender, System.EventArgs e)
        {
            try
            {
                int TempID = Stats_Table2.CurrentCell.ColumnIndex;
                ColHid = ColHid + Stats_Table2.CurrentCell.ColumnIndex.ToString() + ",";
                Stats_Table.Columns[TempID].Visible = false;
                Stats_Table2.Columns[TempID].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Bible Reading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void Bib_ReadSel(object sender, System.EventArgs e)
        {
            // The speed index and the selected text are stored in fields before Read_Sel reads
            // ReadText.
            TTSSpd = TTSSpeed_Box.SelectedIndex;
            ReadText = BibleRTF.SelectedText;
            // Bib1Enc is passed so that Read_Sel can pick the voice from the main pane's encoding.
            Read_Sel(Bib1Enc);
        }

        private void Bib_ReadSelPar(object sender, System.EventArgs e)
        {
            TTSSpd = TTSSpeed_Box.SelectedIndex;
            ReadText = BibleRTFPar.SelectedText;
            Read_Sel(Bib2Enc);
        }

        /// <summary>
        /// Speaks ReadText only when the synthesizer reports Ready, so a request made during speech
        /// is ignored. Verse references, digits and apostrophes are stripped first. An encoding
        /// containing \f7 or \f4 uses the voice chosen in TTSChnV_Box; any other uses TTSEngV_Box.
        /// SpeakAsync returns at once.
        /// </summary>
        private void Read_Sel(string enc)
        {
            if (synth.State.ToString() == "Ready")
            {
                // Each chapter:verse reference becomes a full stop, so the speech pauses there.
                // For example, "3:16 For God" becomes ". For God".
                Regex regexObj = new Regex(@"[0-9]+:[0-9]+");
                ReadText = regexObj.Replace(ReadText, ".");
                // Any digits left over, such as bare verse numbers, are removed.
                regexObj = new Regex(@"[0-9]+");
                ReadText = regexObj.Replace(ReadText, "");
                ReadText = ReadText.Replace("'", "");

                if (enc.Contains("\\f7") || enc.Contains("\\f4"))
                {
                    // For these encodings, runs of Latin letters and all spaces are removed as
                    // well.
                    regexObj = new Regex(@"[a-zA-Z]+");
                    ReadText = regexObj.Replace(ReadText, "");
                    ReadText = ReadText.Replace(" ", "");
                    try
                    {
                        // A missing voice selection makes SelectedItem null, and that exception is
                        // caught like a SelectVoice failure.
                        synth.SelectVoice(TTSChnV_Box.SelectedItem.ToString());
                        synth.SpeakAsync(ReadText);
                    }
                    catch
                    {
                        // The message language follows EngL.
                        if (EngL) MessageBox.Show("Unable to read passages. Please check text-to-speech setup.");
                        else MessageBox.Show("朗读经文失败。请检查语音设定。");
                    }
                }
                else
                {
                    try
                    {
                        synth.SelectVoice(TTSEngV_Box.SelectedItem.ToString());
                        synth.SpeakAsync(ReadText);
                    }
                    catch
                    {

                        if (EngL) MessageBox.Show("Unable to read passages. Please check text-to-speech setup.");
                        else MessageBox.Show("朗读经文失败。请检查语音设定。");
                    }
                }
            }
        }

        /// <summary>
        /// Appends the cleaned selection straight onto the search box with no separator. It then
        /// selects the word-search option and switches to the first search tab.
        /// </summary>
        private void Bib_CopySch(object sender, System.EventArgs e)
        {
            Word_SchBox.Text += ProcessSelText(BibleRTF);
            WS_Radio.Checked = true;
            Search_Tab.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns a selection into search terms. A selection that starts with a digit is treated as
        /// a list of numbers: every run of up to five digits is kept and given an H or G prefix.
        /// Any other selection has digits and the listed punctuation removed, and its whitespace is
        /// normalised by the pane's RTF font charset. The result is trimmed; an empty or blank
        /// selection returns "".
        /// </summary>
        private string ProcessSelText(RichTextBox TempRTF)
        {
            string sel = TempRTF.SelectedText.Trim();
            if (sel != "")
            {
                // The capture group lets the replacements below write "H$1" or "G$1", which keeps
                // each number behind its prefix.
                Regex regexObj = new Regex(@"([0-9]{1,5})");
                // Only the first character decides the mode.
                if (regexObj.IsMatch(sel[0].ToString()))
                {
                    // Runs longer than five digits split into several matches. For example,
                    // "123456" yields "12345" and "6".
                    MatchCollection matche = regexObj.Matches(sel);
                    sel = "";
                    for (int j = 0; j < matche.Count; j++)
                        sel = sel + matche[j] + " ";
                    // For book indexes 0 to 38 the prefix depends on the charset: G when the RTF
                    // contains fcharset161, otherwise H. Later books always get G. For example,
                    // "430 1254" at book index 0 without fcharset161 becomes "H430 H1254".
                    if (Book_Box1.SelectedIndex <= 38)
                    {
                        if (TempRTF.Rtf.Contains("fcharset161"))
                            sel = regexObj.Replace(sel, "G$1");
                        else
                            sel = regexObj.Replace(sel, "H$1");
                    }
                    else
                        sel = regexObj.Replace(sel, "G$1");
                }
                else
                {
                    // In text mode all digit runs are deleted and whitespace is collapsed to
                    // single spaces.
                    sel = regexObj.Replace(sel, "");
                    regexObj = new Regex(@"\s+");
                    sel = regexObj.Replace(sel, " ");
                    // The listed ASCII and full-width punctuation, quotes and brackets are
                    // deleted.
                    regexObj = new Regex("[\":;,\\.\\?\\!\\，。?\\-、\\？\\！：“\\[\\]（）\\(\\)「」]");
                    sel = regexObj.Replace(sel, "");
                    // For charsets 134, 136 and 128, all whitespace is removed, so the words run
                    // together.
                    if (TempRTF.Rtf.Contains("fcharset134") || TempRTF.Rtf.Contains("fcharset136") || TempRTF.Rtf.Contains("fcharset128"))
                    {
                        regexObj = new Regex(@"\s*");
                        sel = regexObj.Replace(sel, "");
                    }
                    else
                    {
                        // Other charsets keep single spaces between words.
                        regexObj = new Regex(@"\s+");
                        sel = regexObj.Replace(sel, " ");
                        if (TempRTF.Rtf.Contains("fcharset161") | TempRTF.Rtf.Contains("fcharset177"))
                        {
                            // With charset 161 or 177, runs of capital Latin letters are replaced
                            // by spaces, and the spaces are collapsed again.
                            regexObj = new Regex(@"[A-Z]+");
                            sel = regexObj.Replace(sel, " ");
                            regexObj = new Regex(@"[\s]+");
                            sel = regexObj.Replace(sel, " ");
                        }
                    }
                }
            }
            return sel.Trim();
        }

        /// <summary>
        /// Fills the CopyVerse dialog and preselects a range. The book list gets 66 names, the
        /// chapter list 1 up to the chapter count, and both verse lists 1 up to the number of verse
        /// offsets. The start verse is the one holding the caret's line; the end verse is the one
        /// holding the selection end. The dialog is shown modally.
        /// </summary>
        private void Bib_CopyBib(object sender, System.EventArgs e)
        {
            CopyVerse CopyV = new CopyVerse();
            // BookName is passed book numbers 1 to 66 as strings.
            for (int i = 1; i < 67; i++)
                CopyV.Book.Items.Add(BookName(System.Convert.ToString(i)));
            for (int i = 1; i <= Chap_Box1.Items.Count; i++)
                CopyV.Chap.Items.Add(i);

            // Bib1Index holds comma-separated character offsets where the verses of the shown
            // chapter begin, in ascending order. Empty entries are dropped.
            string[] tempindex = Bib1Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i <= tempindex.Length; i++)
            {
                CopyV.BV.Items.Add(i);
                CopyV.EV.Items.Add(i);
            }
            int index = 0;
            // BiblePar1 must have a selected item, or ToString throws.
            BibVerName = BiblePar1.SelectedItem.ToString();
            CopyV.Book.SelectedIndex = Book_Box1.SelectedIndex;
            CopyV.Chap.SelectedIndex = Chap_Box1.SelectedIndex;
            // The end verse defaults to the last verse; the search below may narrow it.
            CopyV.EV.SelectedIndex = CopyV.EV.Items.Count - 1;

            // When the caret's line starts at or after the last verse offset, the caret is in the
            // last verse, so both ends point to it.
            if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTF.GetFirstCharIndexOfCurrentLine())
            {
                CopyV.BV.SelectedIndex = tempindex.Length - 1;
                CopyV.EV.SelectedIndex = tempindex.Length - 1;
            }
            else
            {
                // The first offset beyond the line start means the caret is in the verse before
                // it. For example, offsets "0,40,95" with a line start of 50 stop at i = 2, which
                // selects index 1, verse 2. If the first offset is already beyond the line start,
                // the index becomes -1 and the ComboBox has no selection.
                for (int i = 0; i < tempindex.Length; i++)
                {
                    if (System.Convert.ToInt32(tempindex[i]) > BibleRTF.GetFirstCharIndexOfCurrentLine())
                    {
                        CopyV.BV.SelectedIndex = i - 1;
                        index = i - 1;
                        break;
                    }
                }
                // The selection end is SelectionStart plus the selected length. At or beyond the
                // last offset, the range runs to the last verse. For example, an end of 100 with
                // the offsets above gives index 2.
                if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTF.SelectionStart + BibleRTF.SelectedText.Length)
                    CopyV.EV.SelectedIndex = tempindex.Length - 1;
                else
                {
                    // The search starts at the start verse's index, because the end cannot come
                    // before it.
                    for (int j = index; j < tempindex.Length; j++)
                    {
                        if (System.Convert.ToInt32(tempindex[j]) > BibleRTF.SelectionStart + BibleRTF.SelectedText.Length)
                        {
                            CopyV.EV.SelectedIndex = j - 1;
                            break;
                        }
                    }
                }
            }

            CopyV.ShowDialog();
        }

        /// <summary>
        /// Adds a bookmark for the verse holding the caret's line in the parallel pane. The label
        /// is "Book Chapter:Verse" built from Book_Box2 and Chap_Box2. MarkBox stops duplicate
        /// labels, and the menu and MarkBox gain the same new item.
        /// </summary>
        private void Bib_MarkParBib(object sender, System.EventArgs e)
        {
            // Bib2Index holds the parallel pane's verse offsets, in the same form as Bib1Index.
            string[] tempindex = Bib2Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTFPar.GetFirstCharIndexOfCurrentLine())
            {
                // In the last verse, the verse number equals the offset count. For example, 3
                // offsets give ":3".
                string tempstr = BookName(System.Convert.ToString(Book_Box2.SelectedIndex + 1)) + " " + Chap_Box2.Text + ":" + tempindex.Length;
                if (!MarkBox.Contains(tempstr))
                {
                    BookMark.DropDownItems.Add(tempstr, imageList1.Images["bullet_blue.png"]);
                    MarkBox.Add(tempstr);
                }
            }
            else
            {
                // The index k of the first offset beyond the line is the one-based number of the
                // verse before it. For example, offsets "0,40,95" with a line start of 50 give k =
                // 2, so the label ends ":2".
                for (int k = 0; k < tempindex.Length; k++)
                    if (System.Convert.ToInt32(tempindex[k]) > BibleRTFPar.GetFirstCharIndexOfCurrentLine())
                    {
                        string tempstr = BookName(System.Convert.ToString(Book_Box2.SelectedIndex + 1)) + " " + Chap_Box2.Text + ":" + k;
                        // An existing label ends the search without adding anything.
                        if (MarkBox.Contains(tempstr)) break;
                        BookMark.DropDownItems.Add(tempstr, imageList1.Images["bullet_blue.png"]);
                        MarkBox.Add(tempstr);
                        break;
                    }
            }
        }

        /// <summary>
        /// Same as Bib_MarkParBib for the main pane, using Bib1Index, Book_Box1 and Chap_Box1.
        /// </summary>
        private void Bib_MarkBib(object sender, System.EventArgs e)
        {
            string[] tempindex = Bib1Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTF.GetFirstCharIndexOfCurrentLine())
            {
                string tempstr = BookName(System.Convert.ToString(Book_Box1.SelectedIndex + 1)) + " " + Chap_Box1.Text + ":" + tempindex.Length;
                if (!MarkBox.Contains(tempstr))
                {
                    BookMark.DropDownItems.Add(tempstr, imageList1.Images["bullet_blue.png"]);
                    MarkBox.Add(tempstr);
                }
            }
            else
            {
                for (int k = 0; k < tempindex.Length; k++)
                    if (System.Convert.ToInt32(tempindex[k]) > BibleRTF.GetFirstCharIndexOfCurrentLine())
                    {
                        string tempstr = BookName(System.Convert.ToString(Book_Box1.SelectedIndex + 1)) + " " + Chap_Box1.Text + ":" + k;
                        if (MarkBox.Contains(tempstr)) break;
                        BookMark.DropDownItems.Add(tempstr, imageList1.Images["bullet_blue.png"]);
                        MarkBox.Add(tempstr);
                        break;
                    }
            }
        }

        /// <summary>
        /// Removes the bookmark for the caret's verse in the main pane, with the label built as in
        /// Bib_MarkBib. Nothing happens when the label is absent.
        /// </summary>
        private void Bib_RemMarkBib(object sender, System.EventArgs e)
        {
            string[] tempindex = Bib1Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTF.GetFirstCharIndexOfCurrentLine())
            {
                string tempstr = BookName(System.Convert.ToString(Book_Box1.SelectedIndex + 1)) + " " + Chap_Box1.Text + ":" + tempindex.Length;
                if (MarkBox.Contains(tempstr))
                {
                    MarkBox.Remove(tempstr);
                    // The dropdown is rebuilt from MarkBox after removal, so the menu keeps
                    // MarkBox's order and contents.
                    BookMark.DropDownItems.Clear();
                    for (int j = 0; j < MarkBox.Count; j++)
                        BookMark.DropDownItems.Add(MarkBox[j], imageList1.Images["bullet_blue.png"]);
                }
            }
            else
            {
                for (int k = 0; k < tempindex.Length; k++)
                    if (System.Convert.ToInt32(tempindex[k]) > BibleRTF.GetFirstCharIndexOfCurrentLine())
                    {
                        string tempstr = BookName(System.Convert.ToString(Book_Box1.SelectedIndex + 1)) + " " + Chap_Box1.Text + ":" + k;
                        // An absent label ends the search without changing anything.
                        if (!MarkBox.Contains(tempstr)) break;
                        MarkBox.Remove(tempstr);
                        BookMark.DropDownItems.Clear();
                        for (int j = 0; j < MarkBox.Count; j++)
                            BookMark.DropDownItems.Add(MarkBox[j], imageList1.Images["bullet_blue.png"]);
                        break;
                    }
            }
        }

        /// <summary>
        /// Same removal as Bib_RemMarkBib for the parallel pane, using Bib2Index, Book_Box2 and
        /// Chap_Box2.
        /// </summary>
        private void Bib_RemMarkParBib(object sender, System.EventArgs e)
        {
            string[] tempindex = Bib2Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTFPar.GetFirstCharIndexOfCurrentLine())
            {
                string tempstr = BookName(System.Convert.ToString(Book_Box2.SelectedIndex + 1)) + " " + Chap_Box2.Text + ":" + tempindex.Length;
                if (MarkBox.Contains(tempstr))
                {
                    MarkBox.Remove(tempstr);
                    BookMark.DropDownItems.Clear();
                    for (int j = 0; j < MarkBox.Count; j++)
                        BookMark.DropDownItems.Add(MarkBox[j], imageList1.Images["bullet_blue.png"]);
                }
            }
            else
            {
                for (int k = 0; k < tempindex.Length; k++)
                    if (System.Convert.ToInt32(tempindex[k]) > BibleRTFPar.GetFirstCharIndexOfCurrentLine())
                    {
                        string tempstr = BookName(System.Convert.ToString(Book_Box2.SelectedIndex + 1)) + " " + Chap_Box2.Text + ":" + k;
                        if (!MarkBox.Contains(tempstr)) break;
                        MarkBox.Remove(tempstr);
                        BookMark.DropDownItems.Clear();
                        for (int j = 0; j < MarkBox.Count; j++)
                            BookMark.DropDownItems.Add(MarkBox[j], imageList1.Images["bullet_blue.png"]);
                        break;
                    }
            }
        }

        /// <summary>
        /// Points the notes editor at the verse holding the caret in the main pane and switches to
        /// search tab 1. Nothing happens while StudyNotesRTF is disabled. The verse is found with
        /// the same offset search as the bookmark handlers.
        /// </summary>
        private void Bib_NotesBib(object sender, System.EventArgs e)
        {
            string[] tempindex = Bib1Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (StudyNotesRTF.Enabled)
            {
                if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTF.GetFirstCharIndexOfCurrentLine())
                {
                    Book_Notes_Box.SelectedIndex = Book_Box1.SelectedIndex;
                    Chap_Notes_Box.SelectedIndex = Chap_Box1.SelectedIndex;
                    // The verse box is zero-based, so the last verse is the offset count minus
                    // one.
                    Verse_Notes_Box.SelectedIndex = tempindex.Length - 1;
                    Search_Tab.SelectedIndex = 1;
                }
                else
                {
                    for (int j = 0; j < tempindex.Length; j++)
                        if (System.Convert.ToInt32(tempindex[j]) > BibleRTF.GetFirstCharIndexOfCurrentLine())
                        {
                            Book_Notes_Box.SelectedIndex = Book_Box1.SelectedIndex;
                            Chap_Notes_Box.SelectedIndex = Chap_Box1.SelectedIndex;
                            // j - 1 is the zero-based index of the verse holding the caret's line.
                            Verse_Notes_Box.SelectedIndex = j - 1;
                            Search_Tab.SelectedIndex = 1;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Same as Bib_NotesBib for the parallel pane, using Bib2Index, Book_Box2 and Chap_Box2.
        /// </summary>
        private void Bib_NotesParBib(object sender, System.EventArgs e)
        {
            string[] tempindex = Bib2Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (StudyNotesRTF.Enabled)
            {
                if (System.Convert.ToInt32(tempindex[tempindex.Length - 1]) <= BibleRTFPar.GetFirstCharIndexOfCurrentLine())
                {
                    Book_Notes_Box.SelectedIndex = Book_Box2.SelectedIndex;
                    Chap_Notes_Box.SelectedIndex = Chap_Box2.SelectedIndex;
                    Verse_Notes_Box.SelectedIndex = tempindex.Length - 1;
                    Search_Tab.SelectedIndex = 1;
                }
                else
                {
                    for (int j = 0; j < tempindex.Length; j++)
                        if (System.Convert.ToInt32(tempindex[j]) > BibleRTFPar.GetFirstCharIndexOfCurrentLine())
                        {
                            Book_Notes_Box.SelectedIndex = Book_Box2.SelectedIndex;
                            Chap_Notes_Box.SelectedIndex = Chap_Box2.SelectedIndex;
                            Verse_Notes_Box.SelectedIndex = j - 1;
                            Search_Tab.SelectedIndex = 1;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Plays the chapter's audio from the verse at the caret. The main pane's encoding picks a
        /// text column; without \f4 or \f7 no audio is offered. The query reads the chapter's verse
        /// timing rows from Bookbase.mdb. The book's mp3 is loaded and seeked to the verse's start
        /// time, and AudioTimer is started along with the CurrBV, start and CurrBW fields. Any
        /// exception shows the same "not available" message.
        /// </summary>
        private void Bib_ReadBib(object sender, System.EventArgs e)
        {
            try
            {
                string textColumn = "";
                if (Bib1Enc.Contains("\\f4")) textColumn = "FanTi";
                // When both markers are present, JianTi wins, because it is checked last.
                if (Bib1Enc.Contains("\\f7")) textColumn = "JianTi";
                if (textColumn != "")
                {
                    BibPlayer.Ctlcontrols.stop();
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Bookbase.mdb";
                    // The table name is the book's display name with "]" removed, so it cannot end
                    // the bracketed identifier early. Rows are ordered by Verse so that row i
                    // lines up with verse offset i.
                    da = new System.Data.OleDb.OleDbDataAdapter("SELECT Verse, " + textColumn + " AS [Scripture], PlayStartTime, PlayEndTime, PlayTime FROM [" + Book_Box1.Text.Replace("]", "") + "] WHERE Chapter=" + (Chap_Box1.SelectedIndex + 1) + " ORDER BY Verse", connectionString);
                    BP = new System.Data.DataTable();
                    da.Fill(BP);

                    if (BP.Rows.Count != 0)
                    {
                        // If the query returns no rows, nothing plays and no message is shown.
                        string[] tempindex = Bib1Index.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                        double tempstart = 0;
                        for (CurrBV = tempindex.Length - 1; CurrBV >= 0; CurrBV--)
                        {
                            // The last verse starting at or before the caret's line holds that
                            // line (the first verse when none does). CurrBV is left at that index
                            // for the audio timer.
                            if (System.Convert.ToInt32(tempindex[CurrBV]) <= BibleRTF.GetFirstCharIndexOfCurrentLine() || CurrBV == 0)
                            {
                                // PlayStartTime is read from the row with the same index as the
                                // verse offset, so the table rows must match Bib1Index one to one.
                                tempstart = System.Convert.ToDouble(BP.Rows[CurrBV]["PlayStartTime"].ToString());
                                break;
                            }
                        }

                        BibPlayer.settings.volume = 100;
                        BibPlayer.URL = cur_dir + "\\Audio\\CUV\\" + Book_Box1.Text + ".mp3";
                        // The stored time is divided by 1000 to give the player position. For
                        // example, 45200 becomes 45.2.
                        BibPlayer.Ctlcontrols.currentPosition = (tempstart / 1000);
                        start = 0;
                        // The timer ticks every 100 ms and reads CurrBV, start and CurrBW as reset
                        // here.
                        AudioTimer.Interval = 100;
                        AudioTimer.Start();
                        CurrBW = 0;
                    }
                }
                else
                    MessageBox.Show("Audio files for this Bible version not available. Please choose another version.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch
            {
                // A failure anywhere above, whether the database, the table, the conversion or the
                // player, ends up in this message.
                MessageBox.Show("Audio files for this Bible version not available. Please choose another version.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Stops playback and resets start to 0. AudioTimer is left running.
        /// </summary>
        private void Bib_StopBib(object sender, System.EventArgs e)
        {
            BibPlayer.Ctlcontrols.stop();
            start = 0;
        }
    }
}
