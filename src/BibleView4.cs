/*
 * Shows up to four Bible translations side by side in RichTextBox views and keeps them scrolled to
 * the same verse. Each view's chapter is built as RTF from a Jet database named after the
 * translation. Two shared fields tie the loading and scroll handlers together: the verse CurrV,
 * and the flag scrolled, which is raised while a box is rebuilt or other boxes are moved so that
 * their VScroll events do not start a second round of syncing. Toolbar handlers show or hide views
 * through nested split containers. BibToolTip looks up the number or word at a given point, and a
 * timer steps a highlight through the first view in time with media playback.
 */
namespace MainForm
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class BibleView4 : Form
    {
        /// <summary>
        /// Loads chapter Chap of book number Book from the translation file BibV.bbl into
        /// TempRTFBox. It returns what Goto_Verse reports for the shared verse CurrV, or 0 when the
        /// box is only scrolled to the top or nothing is loaded. Each caller stores the result in
        /// the matching B1Index to B4Index field and passes it back as ind on the next call, so it
        /// carries the box's last Goto_Verse result between calls. chapn is the chapter's 1-based
        /// list position and is handed through to Goto_Verse.
        /// </summary>
        private int Display_BibPar(string BibV, int Book, string Chap, RichTextBox TempRTFBox, int ind, bool sync, int chapn)
        {
            // Book is 0 when the book list has no selection (SelectedIndex -1 plus 1), and that or
            // an empty chapter or translation name skips all loading and returns 0.
            int result;
            if (Book != 0 && Chap != "" && BibV != "")
            {
                // Raised first so that scroll events fired while the box text is replaced do not
                // run the sync handlers; each path through the loading branch lowers it again
                // before returning.
                this.scrolled = true;
                // Playback stops, and the highlight search start and character counter CurrBW go
                // back to the beginning, because they point into text that is about to be
                // replaced.
                this.BibPlayer.Ctlcontrols.stop();
                this.start = 0;
                this.CurrBW = 0;
                // Each translation is its own Jet database file in Form1.cur_dir, named after the
                // translation with a .bbl extension.
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + BibV + ".bbl";
                // Book is an int and goes into the SQL text directly, while the chapter is the one
                // positional ? parameter; OleDb binds by position, so the @Chapter name plays no
                // part in matching. Rows come back in verse order, which the RTF build below
                // relies on.
                OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter("SELECT Verse, Scripture FROM Bible WHERE [Book ID] = " + Book +
                    " AND Chapter = ? ORDER BY Verse", connectionString);
                oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@Chapter", Chap);
                DataTable dataTable = new DataTable();
                oleDbDataAdapter.Fill(dataTable);
                string text = "";
                // A chapter with no verses, like a first verse whose Scripture text is empty, goes
                // to the "not available" branch.
                if (dataTable.Rows.Count != 0 && dataTable.Rows[0]["Scripture"].ToString() != "")
                {
                    // A marker for font f2 within characters 1 to 4 of the first verse decides the
                    // layout for the whole chapter: such chapters are written with words reversed
                    // and right-aligned, all others as one paragraph per verse.
                    if (dataTable.Rows[0]["Scripture"].ToString().Substring(1, 4).Contains("\\f2"))
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            // Superscript verse-number markup of the form \f0\cf11\super, a space,
                            // digits and a space is rewritten with XYZ in place of both spaces, so
                            // the space split keeps the markup and its number in one token.
                            // Example: "\f0\cf11\super 5 word" becomes the single token
                            // "\f0\cf11\superXYZ5XYZword".
                            Regex regex = new Regex("\\\\f0\\\\cf11\\\\super\\s([0-9]+)\\s", RegexOptions.IgnoreCase);
                            string[] words = regex.Replace(dataRow["Scripture"].ToString(), "\\f0\\cf11\\superXYZ$1XYZ").Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
                            text += words[0] + " ";
                            words[words.Length - 1] = words[words.Length - 1].Replace("}}", "}");
                            // The first token keeps its place, and the loop appends the others
                            // from last to second. Example: tokens {\f2, a, b, c}} give "{\f2 c} b
                            // a ", followed by the bold reference, so the words read in reverse
                            // with the reference at the end.
                            for (int i = words.Length - 1; i > 0; i--)
                            {
                                text = text + words[i] + " ";
                            }
                            // The bold Chap:Verse reference comes after the reversed words and
                            // ends the verse with \par, whereas the other layout puts it first.
                            text = text + "{{\\b " + Chap + ":" + dataRow["Verse"].ToString() + "} \\par }";
                            // Turns the XYZ markers back into spaces once the split no longer
                            // needs the markup kept whole.
                            text = text.Replace("XYZ", " ");
                        }
                        // The header declares fonts f0 to f13 without f3, taken from BibleFont
                        // with their charsets, and a colour table whose index 0 is the default
                        // colour. \fs takes Form1.BibleFontS in half-points. Entries 10 and 11 are
                        // 0,100,0, the value of Color.DarkGreen, and entry 2 is 0,0,255, the value
                        // of Color.Blue; BibToolTip tests for those colours. The same header is
                        // written in all three Rtf assignments, so a change to the font or colour
                        // table must be made in each.
                        TempRTFBox.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 " + this.BibleFont[0] + ";}{\\f1\\fcharset161 " + this.BibleFont[1] + ";}{\\f2\\fcharset177 " + this.BibleFont[2] + ";}{\\f4\\fcharset136 " + this.BibleFont[4] + ";}{\\f5\\fcharset238 " + this.BibleFont[5] + ";}{\\f6\\fcharset186 " + this.BibleFont[6] + ";}{\\f7\\fcharset134 " + this.BibleFont[7] + ";}{\\f8\\fcharset222 " + this.BibleFont[8] + ";}{\\f9\\fcharset129 " + this.BibleFont[9] + ";}{\\f10\\fcharset178 " + this.BibleFont[10] + ";}{\\f11\\fcharset162 " + this.BibleFont[11] + ";}{\\f12\\fcharset163 " + this.BibleFont[12] + ";}{\\f13\\fcharset128 " + this.BibleFont[13] + ";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green100\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}{\\fs" + Form1.BibleFontS.ToString() + text + "}}";
                        // Right alignment is applied to all of the text after the Rtf is set, and
                        // covers every verse of this layout.
                        TempRTFBox.SelectAll();
                        TempRTFBox.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            // Each verse is its own \pard group opening with a bold Chap:Verse,
                            // where Chap is the chapter text from the list, not the chapn number.
                            text = text + "{\\pard{\\b " + Chap + ":" + dataRow["Verse"].ToString() + "} " + dataRow["Scripture"].ToString() + "\\par }";
                        }
                        TempRTFBox.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 " + this.BibleFont[0] + ";}{\\f1\\fcharset161 " + this.BibleFont[1] + ";}{\\f2\\fcharset177 " + this.BibleFont[2] + ";}{\\f4\\fcharset136 " + this.BibleFont[4] + ";}{\\f5\\fcharset238 " + this.BibleFont[5] + ";}{\\f6\\fcharset186 " + this.BibleFont[6] + ";}{\\f7\\fcharset134 " + this.BibleFont[7] + ";}{\\f8\\fcharset222 " + this.BibleFont[8] + ";}{\\f9\\fcharset129 " + this.BibleFont[9] + ";}{\\f10\\fcharset178 " + this.BibleFont[10] + ";}{\\f11\\fcharset162 " + this.BibleFont[11] + ";}{\\f12\\fcharset163 " + this.BibleFont[12] + ";}{\\f13\\fcharset128 " + this.BibleFont[13] + ";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green100\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}{\\fs" + Form1.BibleFontS.ToString() + text + "}}";
                    }
                    // The non-short-circuit | evaluates both flags. Either one makes the box jump
                    // to the shared verse CurrV, and Goto_Verse's result becomes this method's
                    // result. Bib1's list handler always passes true, so Bib1 always follows
                    // CurrV.
                    if (sync | this.FFG_Pr)
                    {
                        result = this.Goto_Verse(TempRTFBox, this.CurrV, ind, chapn);
                        this.scrolled = false;
                    }
                    else
                    {
                        // Without sync the caret goes to the start so the new chapter shows from
                        // its top, and the returned 0 resets the caller's stored index.
                        TempRTFBox.Select(0, 0);
                        TempRTFBox.ScrollToCaret();
                        this.scrolled = false;
                        result = 0;
                    }
                }
                else
                {
                    // No verses, or a first verse with empty text, means the translation lacks this
                    // passage, so a centred notice is shown in place of the chapter.
                    TempRTFBox.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 " + this.BibleFont[0] + ";}{\\f1\\fcharset161 " + this.BibleFont[1] + ";}{\\f2\\fcharset177 " + this.BibleFont[2] + ";}{\\f4\\fcharset136 " + this.BibleFont[4] + ";}{\\f5\\fcharset238 " + this.BibleFont[5] + ";}{\\f6\\fcharset186 " + this.BibleFont[6] + ";}{\\f7\\fcharset134 " + this.BibleFont[7] + ";}{\\f8\\fcharset222 " + this.BibleFont[8] + ";}{\\f9\\fcharset129 " + this.BibleFont[9] + ";}{\\f10\\fcharset178 " + this.BibleFont[10] + ";}{\\f11\\fcharset162 " + this.BibleFont[11] + ";}{\\f12\\fcharset163 " + this.BibleFont[12] + ";}{\\f13\\fcharset128 " + this.BibleFont[13] + ";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green100\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}{\\fs" + Form1.BibleFontS.ToString() + "\\par\\b\\qc NOT AVAILABLE FOR THIS TRANSLATION}}";
                    this.scrolled = false;
                    result = 0;
                }
            }
            else
            {
                // Nothing is loaded and the box keeps its old contents; scrolled, the player and
                // the highlight state are left as they were.
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Shows or hides the second view, which sits in Panel2 of splitContainer3, to match the
        /// button's checked state, then re-spaces the main splitter.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.BV2_But.Checked)
            {
                this.splitContainer3.Panel2Collapsed = false;
                this.Adjust_Split();
            }
            else
            {
                this.splitContainer3.Panel2Collapsed = true;
                this.Adjust_Split();
            }
        }

        /// <summary>
        /// Views 3 and 4 share Panel2 of splitContainer2 as the two panels of splitContainer4.
        /// Checking view 3 opens that area and its Panel1, and closes Panel2 again if view 4 is
        /// off. Unchecking view 3 closes only Panel1 while view 4 is on, and otherwise collapses
        /// the whole shared area, since a SplitContainer cannot have both panels collapsed at once.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.BV3_But.Checked)
            {
                this.splitContainer2.Panel2Collapsed = false;
                this.splitContainer4.Panel1Collapsed = false;
                this.Adjust_Split();
                if (!this.BV4_But.Checked)
                {
                    this.splitContainer4.Panel2Collapsed = true;
                    this.Adjust_Split();
                }
            }
            else
            {
                if (this.BV4_But.Checked)
                {
                    this.splitContainer4.Panel1Collapsed = true;
                    this.Adjust_Split();
                }
                else
                {
                    this.splitContainer2.Panel2Collapsed = true;
                    this.Adjust_Split();
                }
            }
        }

        /// <summary>
        /// Mirror of the view 3 handler with the panels swapped, as view 4 lives in Panel2 of
        /// splitContainer4. Example: with view 3 off, checking view 4 opens the shared area and
        /// shows Panel2, then collapses Panel1, leaving view 4 alone there.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (this.BV4_But.Checked)
            {
                this.splitContainer2.Panel2Collapsed = false;
                this.splitContainer4.Panel2Collapsed = false;
                this.Adjust_Split();
                if (!this.BV3_But.Checked)
                {
                    this.splitContainer4.Panel1Collapsed = true;
                    this.Adjust_Split();
                }
            }
            else
            {
                if (this.BV3_But.Checked)
                {
                    this.splitContainer4.Panel2Collapsed = true;
                    this.Adjust_Split();
                }
                else
                {
                    this.splitContainer2.Panel2Collapsed = true;
                    this.Adjust_Split();
                }
            }
        }

        private void Bib1_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Bib1 always loads with sync true, while the other three boxes follow CurrV only when
            // their sync button is checked. SelectedIndex + 1 turns list positions into 1-based
            // book and chapter numbers, and turns -1 for no selection into 0.
            B1Index = Display_BibPar(Bib1_Box.Text, Bib1_Book.SelectedIndex + 1, Bib1_Chap.Text, Bib1, B1Index, true, Bib1_Chap.SelectedIndex + 1);
        }

        private void Bib2_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as for Bib1, except that the sync flag comes from Sync2_But and the result
            // replaces B2Index.
            B2Index = Display_BibPar(Bib2_Box.Text, Bib2_Book.SelectedIndex + 1, Bib2_Chap.Text, Bib2, B2Index, Sync2_But.Checked, Bib2_Chap.SelectedIndex + 1);
        }

        private void Bib3_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            B3Index = Display_BibPar(Bib3_Box.Text, Bib3_Book.SelectedIndex + 1, Bib3_Chap.Text, Bib3, B3Index, Sync3_But.Checked, Bib3_Chap.SelectedIndex + 1);
        }

        private void Bib4_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            B4Index = Display_BibPar(Bib4_Box.Text, Bib4_Book.SelectedIndex + 1, Bib4_Chap.Text, Bib4, B4Index, Sync4_But.Checked, Bib4_Chap.SelectedIndex + 1);
        }

        /// <summary>
        /// When Bib1 scrolls and any other view is synced, the verse that Find_Verse returns for
        /// Bib1 becomes CurrV, and each synced view is moved to it. scrolled is raised around these
        /// moves, so the VScroll events they cause in the other boxes return at once instead of
        /// syncing back.
        /// </summary>
        private void Bib1_VScroll(object sender, EventArgs e)
        {
            if (!this.scrolled && (Sync2_But.Checked | Sync3_But.Checked | Sync4_But.Checked))
            {
                this.scrolled = true;
                int topVerse = Find_Verse(Bib1, Bib1_Chap.SelectedIndex + 1);
                // The other views move only when the top verse changes. Example: scrolling Bib1
                // from verse 4 to verse 5 sets CurrV to 5 and moves every synced view, while
                // scrolling within verse 4 moves none.
                if (topVerse != this.CurrV)
                {
                    this.CurrV = topVerse;
                    if (Sync2_But.Checked)
                    {
                        B2Index = Goto_Verse(Bib2, this.CurrV, B2Index, Bib2_Chap.SelectedIndex + 1);
                    }
                    if (Sync3_But.Checked)
                    {
                        B3Index = Goto_Verse(Bib3, this.CurrV, B3Index, Bib3_Chap.SelectedIndex + 1);
                    }
                    if (Sync4_But.Checked)
                    {
                        B4Index = Goto_Verse(Bib4, this.CurrV, B4Index, Bib4_Chap.SelectedIndex + 1);
                    }
                }
                this.scrolled = false;
            }
        }

        /// <summary>
        /// A synced secondary view leads in the same way, except that Bib1 always follows it and
        /// the other two follow only if their own sync buttons are checked. Scrolling an unsynced
        /// view moves nothing.
        /// </summary>
        private void Bib2_VScroll(object sender, EventArgs e)
        {
            if (!this.scrolled && Sync2_But.Checked)
            {
                this.scrolled = true;
                int topVerse = Find_Verse(Bib2, Bib2_Chap.SelectedIndex + 1);
                if (topVerse != this.CurrV)
                {
                    this.CurrV = topVerse;
                    B1Index = Goto_Verse(Bib1, this.CurrV, B1Index, Bib1_Chap.SelectedIndex + 1);
                    if (Sync3_But.Checked)
                    {
                        B3Index = Goto_Verse(Bib3, this.CurrV, B3Index, Bib3_Chap.SelectedIndex + 1);
                    }
                    if (Sync4_But.Checked)
                    {
                        B4Index = Goto_Verse(Bib4, this.CurrV, B4Index, Bib4_Chap.SelectedIndex + 1);
                    }
                }
                this.scrolled = false;
            }
        }

        /// <summary>
        /// Same pattern as Bib2_VScroll, with Bib3 as the leading view.
        /// </summary>
        private void Bib3_VScroll(object sender, EventArgs e)
        {
            if (!this.scrolled && Sync3_But.Checked)
            {
                this.scrolled = true;
                int topVerse = Find_Verse(Bib3, Bib3_Chap.SelectedIndex + 1);
                if (topVerse != this.CurrV)
                {
                    this.CurrV = topVerse;
                    B1Index = Goto_Verse(Bib1, this.CurrV, B1Index, Bib1_Chap.SelectedIndex + 1);
                    if (Sync2_But.Checked)
                    {
                        B2Index = Goto_Verse(Bib2, this.CurrV, B2Index, Bib2_Chap.SelectedIndex + 1);
                    }
                    if (Sync4_But.Checked)
                    {
                        B4Index = Goto_Verse(Bib4, this.CurrV, B4Index, Bib4_Chap.SelectedIndex + 1);
                    }
                }
                this.scrolled = false;
            }
        }

        /// <summary>
        /// Same pattern as Bib2_VScroll, with Bib4 as the leading view.
        /// </summary>
        private void Bib4_VScroll(object sender, EventArgs e)
        {
            if (!this.scrolled && Sync4_But.Checked)
            {
                this.scrolled = true;
                int topVerse = Find_Verse(Bib4, Bib4_Chap.SelectedIndex + 1);
                if (topVerse != this.CurrV)
                {
                    this.CurrV = topVerse;
                    B1Index = Goto_Verse(Bib1, this.CurrV, B1Index, Bib1_Chap.SelectedIndex + 1);
                    if (Sync2_But.Checked)
                    {
                        B2Index = Goto_Verse(Bib2, this.CurrV, B2Index, Bib2_Chap.SelectedIndex + 1);
                    }
                    if (Sync3_But.Checked)
                    {
                        B3Index = Goto_Verse(Bib3, this.CurrV, B3Index, Bib3_Chap.SelectedIndex + 1);
                    }
                }
                this.scrolled = false;
            }
        }

        /// <summary>
        /// Sets the splitContainer2 splitter from its current width, only while view 2 is shown. It
        /// uses half the width when Panel1 of splitContainer4 is open and three fifths when either
        /// panel of splitContainer4 is collapsed. The checks can both hold, and then the second
        /// assignment wins. Example: a width of 1000 gives 500 with views 3 and 4 both shown, and
        /// 600 with only one of them.
        /// </summary>
        private void Adjust_Split()
        {
            if (!this.splitContainer3.Panel2Collapsed && !this.splitContainer4.Panel1Collapsed && !this.splitContainer4.Panel1Collapsed)
            {
                this.splitContainer2.SplitterDistance = this.splitContainer2.Width / 2;
            }
            if (!this.splitContainer3.Panel2Collapsed && (this.splitContainer4.Panel1Collapsed | this.splitContainer4.Panel2Collapsed))
            {
                this.splitContainer2.SplitterDistance = this.splitContainer2.Width * 3 / 5;
            }
        }

        /// <summary>
        /// Gives the form 90% opacity while the button is checked and full opacity otherwise.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (this.toolStripButton5.Checked)
            {
                this.Opacity = 0.9;
            }
            else
            {
                this.Opacity = 1.0;
            }
        }

        /// <summary>
        /// Takes a point (mmx, mmy) in tempRTF's client coordinates, finds the character nearest it
        /// and acts on that character's colour. A dark-green number opens the lookup window, a blue
        /// word shows a dictionary tooltip, and any other word is only selected. bk is the book
        /// name and is used only to choose the H or G prefix. The method changes the box's
        /// selection as it works and overwrites stgno with the word or number it reads.
        /// </summary>
        public void BibToolTip(RichTextBox tempRTF, string bk, int mmx, int mmy)
        {
            int wordStart = 0;
            int charIndexFromPosition = tempRTF.GetCharIndexFromPosition(new Point(mmx, mmy));
            // When the box's RTF declares charset 136 or 134, only a digit under the point goes
            // further; otherwise any character does.
            if (!tempRTF.Rtf.Contains("\\fcharset136") && !tempRTF.Rtf.Contains("\\fcharset134") || "0123456789".Contains(tempRTF.Text[charIndexFromPosition].ToString()))
            {
                tempRTF.Select(charIndexFromPosition, 1);
                // ToArgb compares only colour values, so a colour read back from the box matches a
                // named Color of the same value. Any colour other than black or blue takes the
                // number path.
                if (tempRTF.SelectionColor.ToArgb() != Color.Black.ToArgb() && tempRTF.SelectionColor.ToArgb() != Color.Blue.ToArgb())
                {
                    Regex regex = new Regex("[1234567890]");
                    int i;
                    // Walks back to the first non-digit to find where the number starts. If the
                    // scan reaches index 0 without finding one, wordStart stays 0.
                    for (i = charIndexFromPosition; i >= 0; i--)
                    {
                        if (!regex.IsMatch(tempRTF.Text[i].ToString()))
                        {
                            wordStart = i + 1;
                            break;
                        }
                    }
                    int wordEnd = 0;
                    int j;
                    // Scans forward to the first non-digit and copies wordStart to wordEnd into
                    // stgno. Example: in "love 25 3" with the point on the 5 at index 6, the back
                    // scan stops at the space at 4, giving wordStart 5. The forward scan stops at
                    // the space at 7, giving wordEnd 6 and stgno "25".
                    for (j = charIndexFromPosition + 1; j < tempRTF.Text.Length; j++)
                    {
                        if (!regex.IsMatch(tempRTF.Text[j].ToString()))
                        {
                            wordEnd = j - 1;
                            this.stgno = "";
                            int k = wordStart;
                            while (k <= wordEnd)
                            {
                                this.stgno += tempRTF.Text[k].ToString();
                                k++;
                            }
                            break;
                        }
                        wordEnd = j - 1;
                    }
                    tempRTF.Select(wordStart, wordEnd - wordStart + 1);
                    // A key is built only when the digit run is dark green and holds a digit. The
                    // prefix is H, or G when bk is in Form1.AllNTBooks, so the example run 25
                    // gives H25 or G25.
                    if (tempRTF.SelectionColor.ToArgb() == Color.DarkGreen.ToArgb() && regex.IsMatch(tempRTF.SelectedText))
                    {
                        string prefix = "H";
                        if (Form1.AllNTBooks.Contains(bk))
                        {
                            prefix = "G";
                        }
                        // With the lookup window's Move_But unchecked, the old window is closed
                        // and a new ToolT is opened; with it checked, the same window stays and is
                        // refreshed by Update_Tip. In both cases Form1.TTip and Form1.TTcontent
                        // are assigned before the window is created or refreshed.
                        if (!this.TT.Move_But.Checked)
                        {
                            this.TT.Close();
                            Form1.TTip = ".dct";
                            Form1.TTcontent = prefix + this.stgno;
                            this.TT = new ToolT();
                            this.TT.Show();
                        }
                        else
                        {
                            Form1.TTip = ".dct";
                            Form1.TTcontent = prefix + this.stgno;
                            this.TT.Update_Tip();
                        }
                    }
                }
                else
                {
                    if (tempRTF.SelectionColor.ToArgb() == Color.Blue.ToArgb())
                    {
                        // Blue text is looked up as a whole word bounded by whitespace, not by the
                        // digit rule used for numbers.
                        Regex regex2 = new Regex("\\s");
                        // For Blue text the word is bounded by whitespace. At index 0 with no
                        // space before it, wordStart stays 0.
                        for (int l = charIndexFromPosition; l >= 0; l--)
                        {
                            if (regex2.IsMatch(tempRTF.Text[l].ToString()))
                            {
                                wordStart = l + 1;
                                break;
                            }
                        }
                        int wordEnd = 0;
                        int m;
                        // If no whitespace follows, the loop leaves wordEnd at the last index, so
                        // a word at the end of the text is taken whole.
                        for (m = charIndexFromPosition + 1; m < tempRTF.Text.Length; m++)
                        {
                            if (regex2.IsMatch(tempRTF.Text[m].ToString()))
                            {
                                wordEnd = m - 1;
                                this.stgno = "";
                                int n = wordStart;
                                while (n <= wordEnd)
                                {
                                    this.stgno += tempRTF.Text[n].ToString();
                                    n++;
                                }
                                break;
                            }
                            wordEnd = m;
                        }
                        // With the point on the last character the forward loop never runs and
                        // wordEnd would stay 0, so it is set to the last index here.
                        if (charIndexFromPosition + 1 == tempRTF.Text.Length)
                        {
                            wordEnd = tempRTF.Text.Length - 1;
                        }
                        tempRTF.Select(wordStart, wordEnd - wordStart + 1);
                        string definition = "";
                        // The dictionary is Parsing.mdb in the same folder as the translation
                        // files, and the selected word must match Topic exactly through the
                        // positional ? parameter.
                        string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\Parsing.mdb";
                        OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter("SELECT Definition FROM [Dictionary] WHERE Topic=?", connectionString);
                        oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@Topic", tempRTF.SelectedText);
                        DataTable dataTable = new DataTable();
                        oleDbDataAdapter.Fill(dataTable);
                        // With no matching row the tooltip still opens, with empty text, and when
                        // several rows share a topic the first one is used.
                        if (dataTable.Rows.Count != 0)
                        {
                            definition = dataTable.Rows[0]["Definition"].ToString();
                        }
                        // A new ToolTip is shown 20 pixels above the point for 5000 ms on each
                        // call.
                        new ToolTip().Show(definition, tempRTF, new Point(mmx, mmy - 20), 5000);
                    }
                    else
                    {
                        // Text in any other colour, such as black, is only selected, with nothing
                        // shown. The word ends at spaces, brackets, digits, quotes and the
                        // punctuation in the class below. When charset 136 or 134 is declared,
                        // this step is skipped.
                        if (!tempRTF.Rtf.Contains("\\fcharset136") && !tempRTF.Rtf.Contains("\\fcharset134"))
                        {
                            Regex regex3 = new Regex("[ ()/.;,/!/?:0-9\"]");
                            for (int l = charIndexFromPosition; l >= 0; l--)
                            {
                                if (regex3.IsMatch(tempRTF.Text[l].ToString()))
                                {
                                    wordStart = l + 1;
                                    break;
                                }
                            }
                            // wordEnd starts at the last index, so a word that runs to the end of
                            // the text is selected whole.
                            int wordEnd = tempRTF.Text.Length - 1;
                            int m;
                            for (m = charIndexFromPosition + 1; m < tempRTF.Text.Length; m++)
                            {
                                if (regex3.IsMatch(tempRTF.Text[m].ToString()))
                                {
                                    wordEnd = m - 1;
                                    this.stgno = "";
                                    int n = wordStart;
                                    while (n <= wordEnd)
                                    {
                                        this.stgno += tempRTF.Text[n].ToString();
                                        n++;
                                    }
                                    break;
                                }
                                wordEnd = m;
                            }
                            tempRTF.Select(wordStart, wordEnd - wordStart + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds four context menus, one per view, each wired to that view's own handlers and
        /// attached to its box. The items are added in the same order for every view, and the
        /// indices count separators: 0 Add Bookmark, 2 Search References, 4 Copy to Search Box, 5
        /// Copy Verse(s), 7 Go to Study Notes and 9 Search parallel passage(s).
        /// </summary>
        private void initialize_contextmenu()
        {
            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem("Add Bookmark", imageList1.Images["tag_blue.bmp"], new EventHandler(this.Men_MarkBib1));
            ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem("Copy to Search Box", imageList1.Images["search2.ico"], new EventHandler(this.Men_CopySchBib1));
            ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem("Search References", imageList1.Images["book.bmp"], new EventHandler(this.Men_SchRefBib1));
            ToolStripMenuItem toolStripMenuItem4 = new ToolStripMenuItem("Copy Verse(s)", imageList1.Images["page_paste.bmp"], new EventHandler(this.Men_CopyBib1));
            ToolStripMenuItem toolStripMenuItem5 = new ToolStripMenuItem("Go to Study Notes", imageList1.Images["script_edit.bmp"], new EventHandler(this.Men_NoteBib1));
            ToolStripMenuItem toolStripMenuItem6 = new ToolStripMenuItem("Search parallel passage(s)", imageList1.Images["arrow_refresh.png"], new EventHandler(this.Men_ParPass1));
            ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
            contextMenuStrip.Items.Add(toolStripMenuItem);
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add(toolStripMenuItem3);
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add(toolStripMenuItem2);
            contextMenuStrip.Items.Add(toolStripMenuItem4);
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add(toolStripMenuItem5);
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add(toolStripMenuItem6);
            Bib1.ContextMenuStrip = contextMenuStrip;
            ToolStripMenuItem toolStripMenuItem7 = new ToolStripMenuItem("Add Bookmark", imageList1.Images["tag_blue.bmp"], new EventHandler(this.Men_MarkBib2));
            ToolStripMenuItem toolStripMenuItem8 = new ToolStripMenuItem("Copy to Search Box", imageList1.Images["search2.ico"], new EventHandler(this.Men_CopySchBib2));
            ToolStripMenuItem toolStripMenuItem9 = new ToolStripMenuItem("Search References", imageList1.Images["book.bmp"], new EventHandler(this.Men_SchRefBib2));
            ToolStripMenuItem toolStripMenuItem10 = new ToolStripMenuItem("Copy Verse(s)", imageList1.Images["page_paste.bmp"], new EventHandler(this.Men_CopyBib2));
            ToolStripMenuItem toolStripMenuItem11 = new ToolStripMenuItem("Go to Study Notes", imageList1.Images["script_edit.bmp"], new EventHandler(this.Men_NoteBib2));
            ToolStripMenuItem toolStripMenuItem12 = new ToolStripMenuItem("Search parallel passage(s)", imageList1.Images["arrow_refresh.png"], new EventHandler(this.Men_ParPass2));
            ContextMenuStrip contextMenuStrip2 = new ContextMenuStrip();
            contextMenuStrip2.Items.Add(toolStripMenuItem7);
            contextMenuStrip2.Items.Add(new ToolStripSeparator());
            contextMenuStrip2.Items.Add(toolStripMenuItem9);
            contextMenuStrip2.Items.Add(new ToolStripSeparator());
            contextMenuStrip2.Items.Add(toolStripMenuItem8);
            contextMenuStrip2.Items.Add(toolStripMenuItem10);
            contextMenuStrip2.Items.Add(new ToolStripSeparator());
            contextMenuStrip2.Items.Add(toolStripMenuItem11);
            contextMenuStrip2.Items.Add(new ToolStripSeparator());
            contextMenuStrip2.Items.Add(toolStripMenuItem12);
            Bib2.ContextMenuStrip = contextMenuStrip2;
            ToolStripMenuItem toolStripMenuItem13 = new ToolStripMenuItem("Add Bookmark", imageList1.Images["tag_blue.bmp"], new EventHandler(this.Men_MarkBib3));
            ToolStripMenuItem toolStripMenuItem14 = new ToolStripMenuItem("Copy to Search Box", imageList1.Images["search2.ico"], new EventHandler(this.Men_CopySchBib3));
            ToolStripMenuItem toolStripMenuItem15 = new ToolStripMenuItem("Search References", imageList1.Images["book.bmp"], new EventHandler(this.Men_SchRefBib3));
            ToolStripMenuItem toolStripMenuItem16 = new ToolStripMenuItem("Copy Verse(s)", imageList1.Images["page_paste.bmp"], new EventHandler(this.Men_CopyBib3));
            ToolStripMenuItem toolStripMenuItem17 = new ToolStripMenuItem("Go to Study Notes", imageList1.Images["script_edit.bmp"], new EventHandler(this.Men_NoteBib3));
            ToolStripMenuItem toolStripMenuItem18 = new ToolStripMenuItem("Search parallel passage(s)", imageList1.Images["arrow_refresh.png"], new EventHandler(this.Men_ParPass3));
            ContextMenuStrip contextMenuStrip3 = new ContextMenuStrip();
            contextMenuStrip3.Items.Add(toolStripMenuItem13);
            contextMenuStrip3.Items.Add(new ToolStripSeparator());
            contextMenuStrip3.Items.Add(toolStripMenuItem15);
            contextMenuStrip3.Items.Add(new ToolStripSeparator());
            contextMenuStrip3.Items.Add(toolStripMenuItem14);
            contextMenuStrip3.Items.Add(toolStripMenuItem16);
            contextMenuStrip3.Items.Add(new ToolStripSeparator());
            contextMenuStrip3.Items.Add(toolStripMenuItem17);
            contextMenuStrip3.Items.Add(new ToolStripSeparator());
            contextMenuStrip3.Items.Add(toolStripMenuItem18);
            Bib3.ContextMenuStrip = contextMenuStrip3;
            ToolStripMenuItem toolStripMenuItem19 = new ToolStripMenuItem("Add Bookmark", imageList1.Images["tag_blue.bmp"], new EventHandler(this.Men_MarkBib4));
            ToolStripMenuItem toolStripMenuItem20 = new ToolStripMenuItem("Copy to Search Box", imageList1.Images["search2.ico"], new EventHandler(this.Men_CopySchBib4));
            ToolStripMenuItem toolStripMenuItem21 = new ToolStripMenuItem("Search References", imageList1.Images["book.bmp"], new EventHandler(this.Men_SchRefBib4));
            ToolStripMenuItem toolStripMenuItem22 = new ToolStripMenuItem("Copy Verse(s)", imageList1.Images["page_paste.bmp"], new EventHandler(this.Men_CopyBib4));
            ToolStripMenuItem toolStripMenuItem23 = new ToolStripMenuItem("Go to Study Notes", imageList1.Images["script_edit.bmp"], new EventHandler(this.Men_NoteBib4));
            ToolStripMenuItem toolStripMenuItem24 = new ToolStripMenuItem("Search parallel passage(s)", imageList1.Images["arrow_refresh.png"], new EventHandler(this.Men_ParPass4));
            ContextMenuStrip contextMenuStrip4 = new ContextMenuStrip();
            contextMenuStrip4.Items.Add(toolStripMenuItem19);
            contextMenuStrip4.Items.Add(new ToolStripSeparator());
            contextMenuStrip4.Items.Add(toolStripMenuItem21);
            contextMenuStrip4.Items.Add(new ToolStripSeparator());
            contextMenuStrip4.Items.Add(toolStripMenuItem20);
            contextMenuStrip4.Items.Add(toolStripMenuItem22);
            contextMenuStrip4.Items.Add(new ToolStripSeparator());
            contextMenuStrip4.Items.Add(toolStripMenuItem23);
            contextMenuStrip4.Items.Add(new ToolStripSeparator());
            contextMenuStrip4.Items.Add(toolStripMenuItem24);
            Bib4.ContextMenuStrip = contextMenuStrip4;
            // Index 9 is the parallel passage item, so it starts disabled in all four menus;
            // changing the Add order above shifts this index.
            Bib1.ContextMenuStrip.Items[9].Enabled = false;
            Bib2.ContextMenuStrip.Items[9].Enabled = false;
            Bib3.ContextMenuStrip.Items[9].Enabled = false;
            Bib4.ContextMenuStrip.Items[9].Enabled = false;
        }

        /// <summary>
        /// Resetting start makes a later highlight search begin from the top of Bib1 again.
        /// </summary>
        private void Bib_StopBib(object sender, EventArgs e)
        {
            this.BibPlayer.Ctlcontrols.stop();
            this.start = 0;
        }

        /// <summary>
        /// Steps a highlight through Bib1 in time with BibPlayer. Each BP row holds a verse's
        /// Scripture and a PlayTime string of space-separated millisecond offsets, read as one per
        /// character. CurrBV picks the row, CurrBW picks both the offset and the character, and
        /// start is where the next search in Bib1 begins. At most one character is handled per
        /// tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string[] offsets = this.BP.Rows[CurrBV]["PlayTime"].ToString().Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
            // Once past the last offset of the row, the next row is taken. After the last row,
            // playback and the timer stop and the position resets to row 1, character 0.
            if (CurrBW > offsets.Length - 1)
            {
                this.CurrBV++;
                if (CurrBV >= BP.Rows.Count)
                {
                    BibPlayer.Ctlcontrols.stop();
                    timer1.Stop();
                    CurrBV = 1;
                    CurrBW = 0;
                    return;
                }
                else
                {
                    // Bib1 is moved to the verse numbered CurrBV, which treats the row index as
                    // the verse number, and Goto_Verse's result becomes the new search start.
                    start = Goto_Verse(Bib1, CurrBV, B1Index, Bib1_Chap.SelectedIndex + 1);
                    CurrBW = 0;
                    // The new row's offsets are read at the next tick.
                    return;
                }
            }
            // A character is highlighted once playback is 500 ms past its offset. Example: an
            // offset of 1200 fires at a position of 1.7 s or later.
            if (BibPlayer.Ctlcontrols.currentPosition * 1000.0 >= Convert.ToDouble(offsets[CurrBW]) + 500.0)
            {
                // Spaces and the punctuation in this set are not searched for, but CurrBW still
                // advances past them, which keeps characters and offsets aligned.
                if (!"「」（）─！？、；：。“”， ".Contains(this.BP.Rows[CurrBV]["Scripture"].ToString()[CurrBW].ToString()))
                {
                    // The character is searched from start to start plus the verse length. On a
                    // match, start moves to the match itself, not past it. On a miss, start moves
                    // 10 characters ahead so the search window keeps advancing.
                    int found = this.Bib1.Find(BP.Rows[CurrBV]["Scripture"].ToString()[CurrBW].ToString(), this.start, this.start + BP.Rows[CurrBV]["Scripture"].ToString().Length, RichTextBoxFinds.None);
                    if (found != -1)
                    {
                        this.Bib1.Select(found, 1);
                        this.start = found;
                    }
                    else
                    {
                        this.start += 10;
                    }
                }
                this.CurrBW++;
            }
        }

        /// <summary>
        /// Keeps the form above other windows while the button is checked.
        /// </summary>
        private void tsStayOnTop_Click(object sender, EventArgs e)
        {
            if (this.tsStayOnTop.Checked)
            {
                TopMost = true;
            }
            else
            {
                TopMost = false;
            }
        }
    }
}
