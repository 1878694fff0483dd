/*
 * Handles clicks and selections in the four verse boxes Bib1–Bib4 and links a synopsis list and
 * tree to them. A click on dark-green digits becomes a key with a G or H prefix. That key goes to
 * the shared ToolT window through static fields on Form1. Picking a synopsis entry parses its
 * references and sets chapter selectors, and in the OT_Pr path book selectors too. It then shades
 * each cited verse span, using the line starts found by Find_AnyVerseInd, and scrolls with
 * Goto_Verse. Find_Verse and Find_VerseCur scan lines upward for a "chapter:verse" prefix, and
 * ProcessSelText turns a selection into number keys or a word query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace MainForm
{
    public partial class BibleView4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns the clicked point (Mx, My, in the box's client coordinates) into a character and
        /// decides by colour what to do. Dark-green digits are looked up, blue text clears the
        /// selection, and any other colour only puts the caret back. SelectionColor describes the
        /// selection, not a point, which is why a one-character probe selection is made when
        /// nothing is selected.
        /// </summary>
        private void LookUpStrong(System.Windows.Forms.RichTextBox TempRTF, int BookI, int Mx, int My)
        {
            int CharInd = TempRTF.GetCharIndexFromPosition(new System.Drawing.Point(Mx, My));
            // These defaults stay in place when a walk below meets no non-digit character before
            // the edge of the text.
            int StrongStI = CharInd;
            int StrongEnI = TempRTF.Text.Length;
            bool SetCursor = false;

            // The probe makes SelectionColor report the colour of the clicked character, and
            // SetCursor records that the probe must be undone. If the user already has a
            // selection, that selection's colour is tested instead.
            if (TempRTF.SelectedText == "")
            {
                TempRTF.Select(CharInd, 1);
                SetCursor = true;
            }

            // Blue text ends the lookup and removes any selection, the probe included, without
            // putting the caret back at the click.
            if (TempRTF.SelectionColor.ToArgb() == Color.Blue.ToArgb())
            {
                TempRTF.DeselectAll();
                return;
            }

            // The colour test reads the selection, which may be an earlier user selection, while
            // the digit test reads the character under the mouse; both must pass.
            if (TempRTF.SelectionColor.ToArgb() == Color.DarkGreen.ToArgb() && "01234567890".Contains(TempRTF.GetCharFromPosition(new System.Drawing.Point(Mx, My)).ToString()))
            {
                Regex re = new Regex("[0-9]");
                // Walks left to the first non-digit, and the run starts just after it. Clicking
                // the 5 in "x3056 y" stops at x, so StrongStI becomes the index of the 3.
                for (int i = CharInd; i >= 0; i--)
                {
                    if (!re.IsMatch(TempRTF.Text[i].ToString()))
                    {
                        StrongStI = i + 1;
                        break;
                    }
                }

                // Walks right to the first non-digit, which becomes the exclusive end, or to the
                // end of the text. For example, clicking the 0 in "x3056 y" selects "3056".
                for (int i = CharInd; i < TempRTF.Text.Length; i++)
                {
                    if (!re.IsMatch(TempRTF.Text[i].ToString()))
                    {
                        StrongEnI = i;
                        break;
                    }
                }

                // Selecting the whole run fills stgno, a field that keeps the number after this
                // method returns. The colour check below then applies to the full run rather than
                // to the single clicked character.
                TempRTF.Select(StrongStI, StrongEnI - StrongStI);
                stgno = TempRTF.SelectedText;
                if (TempRTF.SelectionColor.ToArgb() == Color.DarkGreen.ToArgb())
                {
                    // G is the default prefix; H is used only when BookI is below 39 and the box's
                    // RTF has no fcharset161 font. For example, BookI 5 in such a box with digits
                    // 430 gives "H430", while BookI 40 gives "G430" whatever the fonts.
                    string TT_Type = "G";
                    if ((BookI < 39) && (! TempRTF.Rtf.Contains("fcharset161")))
                    {
                        TT_Type = "H";
                    }

                    // With Move_But unchecked, the current tool window is closed and replaced by a
                    // new topmost one. With it checked, the same window is kept and refreshed
                    // through Update_Tip. Both branches store the same TTip and TTcontent values
                    // before the window is built or refreshed.
                    if (!Form1.TT.Move_But.Checked)
                    {
                        Form1.TT.Close();
                        Form1.TTip = ".dct";
                        Form1.TTcontent = TT_Type + stgno;
                        Form1.TT = new ToolT();
                        Form1.TT.TopMost = true;
                        Form1.TT.Show();
                    }
                    else
                    {
                        Form1.TT.TopMost = true;
                        Form1.TTip = ".dct";
                        Form1.TTcontent = TT_Type + stgno;
                        Form1.TT.Update_Tip();
                    }
                }
                // Leaves through here without the caret restore below, so the digit run stays
                // selected in the box.
                return;
            }

            
            // Only a probe made above is collapsed back to a caret at the click; a selection the
            // user made is left as it was.
            if (SetCursor)
            {
                TempRTF.Select(CharInd, 0);
            }
        }


        #region Synopsis

        /// <summary>
        /// Reacts to a new entry in Synp_Box. In the FFG_Pr path the book name picks the box (Mat,
        /// Mar, Luk, Joh go to Bib1 to Bib4) and only the chapter selector is set. In the OT_Pr
        /// path the n-th reference goes to the n-th box and its book selector is set as well. Both
        /// paths shade the cited verses and scroll to the first one, and the tree is then synced to
        /// the entry.
        /// </summary>
        private void FFG_Box_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (FFG_Pr)
            {
                // Nothing in this block runs when no entry is selected or when the entry holds no
                // matching reference.
                if (Synp_Box.SelectedIndex != -1)
                {
                    // Matches references such as "Mat 3:13–17, 20": three letters, a space, a
                    // chapter, a colon, then a run of spaces, commas, en dashes and digits. Only
                    // the en dash counts as a range sign here, and an ASCII hyphen ends the match.
                    Regex rx = new Regex("[A-Z][a-z][a-z] [0-9]+:[\\s,\\–\\d]+");
                    MatchCollection FFG_Ms = rx.Matches(Synp_Box.Items[Synp_Box.SelectedIndex].ToString());
                    if (FFG_Ms.Count != 0)
                    {
                        // Every box is reset to a white background first, so shading from the
                        // previous entry does not remain. The boxes are then kept disabled until
                        // all references have been applied.
                        Bib1.SelectAll();
                        Bib1.SelectionBackColor = Color.White;
                        Bib1.Select(0, 0);

                        Bib2.SelectAll();
                        Bib2.SelectionBackColor = Color.White;
                        Bib2.Select(0, 0);

                        Bib3.SelectAll();
                        Bib3.SelectionBackColor = Color.White;
                        Bib3.Select(0, 0);

                        Bib4.SelectAll();
                        Bib4.SelectionBackColor = Color.White;
                        Bib4.Select(0, 0);

                        Bib1.Enabled = false;
                        Bib2.Enabled = false;
                        Bib3.Enabled = false;
                        Bib4.Enabled = false;

                        // Shows the chosen entry followed by Form1.B4_FFG in parentheses and a
                        // closing period.
                        Synp_Text.Text = Synp_Box.Items[Synp_Box.SelectedIndex].ToString() + " (" + Form1.B4_FFG + ").";
                        for (int i = 0; i < FFG_Ms.Count; i++)
                        {
                            // Splitting on spaces and colons turns "Mat 3:13–17, 20" into Mat, 3,
                            // "13–17," and 20. Token 0 is the book, token 1 the chapter, and
                            // tokens 2 onward are verse parts, some carrying a trailing comma.
                            string[] Verse_Infos = FFG_Ms[i].ToString().Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                            // The scroll target is the first number in token 2: 13 in the example,
                            // since both the en dash and the comma are split off.
                            int First_Verse = Convert.ToInt32(Verse_Infos[2].Split(new char[] { '–', ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);

                            // A book name other than these four leaves every box unchanged. When
                            // two references name the same book, both apply to its box and the
                            // later one sets its chapter last.
                            switch (Verse_Infos[0])
                            {
                                case "Mat":
                                    // The chapter selector is zero-based, so chapter 3 becomes
                                    // index 2. The chapter passed to the searches is read back as
                                    // SelectedIndex + 1, and the selector is set before any search
                                    // of the box's text.
                                    Bib1_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                                    // Each verse part is shaded from where its first verse begins
                                    // to where the verse after its last one begins. Both offsets
                                    // come from Find_AnyVerseInd, which returns the start of the
                                    // line of the verse after the one it is given.
                                    for (int j = 2; j < Verse_Infos.Length; j++)
                                    {
                                        if (Verse_Infos[j].Contains("–"))
                                        {
                                            string[] ForMatch = Verse_Infos[j].Split(new char[] { '–' }, StringSplitOptions.RemoveEmptyEntries);
                                            // A range starting at verse 1 is shaded from offset 0,
                                            // so any text above verse 1 is shaded with it.
                                            if (Convert.ToInt32(ForMatch[0]) == 1)
                                            {
                                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                                Bib1.Select(0, S_Ind);
                                                Bib1.SelectionBackColor = Color.LightBlue;
                                            }
                                            else
                                            {
                                                // For "13–17,", S_Ind = Find_AnyVerseInd(12) is
                                                // where verse 13 begins. E_Ind =
                                                // Find_AnyVerseInd(17) is where verse 18 begins, or
                                                // the text end if there is no verse 18. The comma is
                                                // stripped before conversion.
                                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(ForMatch[0]) - 1, Bib1_Chap.SelectedIndex + 1);
                                                int E_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                                Bib1.Select(S_Ind, E_Ind - S_Ind);
                                                Bib1.SelectionBackColor = Color.LightBlue;
                                            }
                                        }
                                        else
                                        {
                                            // A single verse n is shaded from where n begins to
                                            // where n + 1 begins. For "20" that is
                                            // Find_AnyVerseInd(19) to Find_AnyVerseInd(20); for
                                            // verse 1 the start is offset 0.
                                            if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                                            {
                                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                                Bib1.Select(0, S_Ind);
                                                Bib1.SelectionBackColor = Color.LightBlue;
                                            }
                                            else
                                            {
                                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib1_Chap.SelectedIndex + 1);
                                                int E_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                                Bib1.Select(S_Ind, E_Ind - S_Ind);
                                                Bib1.SelectionBackColor = Color.LightBlue;
                                            }
                                        }
                                    }

                                    // The box is enabled again before Goto_Verse moves its caret
                                    // to the first cited verse. Goto_Verse hands back B1Index as
                                    // given, so the field keeps its value.
                                    Bib1.Enabled = true;
                                    B1Index = Goto_Verse(Bib1, First_Verse, B1Index, Bib1_Chap.SelectedIndex + 1);
                                    break;

                                // Same steps as the Mat case, on Bib2 and Bib2_Chap with
                                // LightSalmon shading.
                                case "Mar":
                                        Bib2_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                                        for (int j = 2; j < Verse_Infos.Length; j++)
                                        {
                                            if (Verse_Infos[j].Contains("–"))
                                            {
                                                string[] ForMatch = Verse_Infos[j].Split(new char[] { '–' }, StringSplitOptions.RemoveEmptyEntries);
                                                if (Convert.ToInt32(ForMatch[0]) == 1)
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                                    Bib2.Select(0, S_Ind);
                                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                                }
                                                else
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(ForMatch[0]) - 1, Bib2_Chap.SelectedIndex + 1);
                                                    int E_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                                    Bib2.Select(S_Ind, E_Ind - S_Ind);
                                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                                }
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                                    Bib2.Select(0, S_Ind);
                                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                                }
                                                else
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib2_Chap.SelectedIndex + 1);
                                                    int E_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                                    Bib2.Select(S_Ind, E_Ind - S_Ind);
                                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                                }
                                            }
                                        }

                                        Bib2.Enabled = true;
                                        B2Index = Goto_Verse(Bib2, First_Verse, B2Index, Bib2_Chap.SelectedIndex + 1);
                                        break;

                                // Same steps as the Mat case, on Bib3 and Bib3_Chap with Yellow
                                // shading.
                                case "Luk":
                                        Bib3_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                                        for (int j = 2; j < Verse_Infos.Length; j++)
                                        {
                                            if (Verse_Infos[j].Contains("–"))
                                            {
                                                string[] ForMatch = Verse_Infos[j].Split(new char[] { '–' }, StringSplitOptions.RemoveEmptyEntries);
                                                if (Convert.ToInt32(ForMatch[0]) == 1)
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                                    Bib3.Select(0, S_Ind);
                                                    Bib3.SelectionBackColor = Color.Yellow;
                                                }
                                                else
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(ForMatch[0]) - 1, Bib3_Chap.SelectedIndex + 1);
                                                    int E_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                                    Bib3.Select(S_Ind, E_Ind - S_Ind);
                                                    Bib3.SelectionBackColor = Color.Yellow;
                                                }
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                                    Bib3.Select(0, S_Ind);
                                                    Bib3.SelectionBackColor = Color.Yellow;
                                                }
                                                else
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib3_Chap.SelectedIndex + 1);
                                                    int E_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                                    Bib3.Select(S_Ind, E_Ind - S_Ind);
                                                    Bib3.SelectionBackColor = Color.Yellow;
                                                }
                                            }
                                        }

                                        Bib3.Enabled = true;
                                        B3Index = Goto_Verse(Bib3, First_Verse, B3Index, Bib3_Chap.SelectedIndex + 1);
                                        break;

                                // Same steps as the Mat case, on Bib4 and Bib4_Chap with
                                // LightGreen shading.
                                case "Joh":
                                        Bib4_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                                        for (int j = 2; j < Verse_Infos.Length; j++)
                                        {
                                            if (Verse_Infos[j].Contains("–"))
                                            {
                                                string[] ForMatch = Verse_Infos[j].Split(new char[] { '–' }, StringSplitOptions.RemoveEmptyEntries);
                                                if (Convert.ToInt32(ForMatch[0]) == 1)
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                                    Bib4.Select(0, S_Ind);
                                                    Bib4.SelectionBackColor = Color.LightGreen;
                                                }
                                                else
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(ForMatch[0]) - 1, Bib4_Chap.SelectedIndex + 1);
                                                    int E_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                                    Bib4.Select(S_Ind, E_Ind - S_Ind);
                                                    Bib4.SelectionBackColor = Color.LightGreen;
                                                }
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                                    Bib4.Select(0, S_Ind);
                                                    Bib4.SelectionBackColor = Color.LightGreen;
                                                }
                                                else
                                                {
                                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib4_Chap.SelectedIndex + 1);
                                                    int E_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                                    Bib4.Select(S_Ind, E_Ind - S_Ind);
                                                    Bib4.SelectionBackColor = Color.LightGreen;
                                                }
                                            }
                                        }

                                        Bib4.Enabled = true;
                                        B4Index = Goto_Verse(Bib4, First_Verse, B4Index, Bib4_Chap.SelectedIndex + 1);
                                        break;
                            }
                        }

                        // All four boxes are enabled after the loop, including boxes that no
                        // reference touched.
                        Bib1.Enabled = true;
                        Bib2.Enabled = true;
                        Bib3.Enabled = true;
                        Bib4.Enabled = true;
                    }
                }
            }
            // Runs independently of the FFG_Pr block, so if both flags are set, both blocks parse
            // the same entry. The boxes are disabled before the match count is checked, and the
            // enabling at the end of this block runs even when nothing matched.
            if (OT_Pr && Synp_Box.SelectedIndex != -1)
            {
                Bib1.Enabled = false;
                Bib2.Enabled = false;
                Bib3.Enabled = false;
                Bib4.Enabled = false;

                // The first character may also be 1, 2 or 3, and the second may be upper case, so
                // a name like "1Sa" in "1Sa 3:4-10" matches. Ranges here use the ASCII hyphen, not
                // the en dash.
                Regex rx = new Regex("[A-Z123][A-Za-z][a-z] [0-9]+:[\\s,\\-\\d]+");
                MatchCollection OT_Ms = rx.Matches(Synp_Box.Items[Synp_Box.SelectedIndex].ToString());
                if (OT_Ms.Count != 0)
                {
                    Bib1.SelectAll();
                    Bib1.SelectionBackColor = Color.White;
                    Bib1.Select(0, 0);

                    Bib2.SelectAll();
                    Bib2.SelectionBackColor = Color.White;
                    Bib2.Select(0, 0);

                    Bib3.SelectAll();
                    Bib3.SelectionBackColor = Color.White;
                    Bib3.Select(0, 0);

                    Bib4.SelectAll();
                    Bib4.SelectionBackColor = Color.White;
                    Bib4.Select(0, 0);

                    Synp_Text.Text = Synp_Box.Items[Synp_Box.SelectedIndex].ToString() + " (" + Form1.B4_OT + ").";
                    // Matches are assigned by position: the first goes to Bib1 and the fourth to
                    // Bib4, and any further matches are ignored. Colours follow the box
                    // (LightBlue, LightSalmon, Yellow, LightGreen), as in the FFG_Pr block.
                    string[] Verse_Infos = OT_Ms[0].ToString().Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                    int First_Verse = Convert.ToInt32(Verse_Infos[2].Split(new char[] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);

                    // Unlike the FFG_Pr path, the book selector is set too, from
                    // Common.BookEngChntoID on the three-letter name, minus one. The book is set
                    // before the chapter, and both are set before the verse searches.
                    Bib1_Book.SelectedIndex = Convert.ToInt32(Common.BookEngChntoID(Verse_Infos[0])) - 1;
                    Bib1_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                    // Same shading rules as the FFG_Pr block with '-' as the range sign: "4-10"
                    // shades from where verse 4 begins to where verse 11 begins.
                    for (int j = 2; j < Verse_Infos.Length; j++)
                    {
                        if (Verse_Infos[j].Contains("-"))
                        {
                            string[] ForMatch = Verse_Infos[j].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                            if (Convert.ToInt32(ForMatch[0]) == 1)
                            {
                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                Bib1.Select(0, S_Ind);
                                Bib1.SelectionBackColor = Color.LightBlue;
                            }
                            else
                            {
                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(ForMatch[0]) - 1, Bib1_Chap.SelectedIndex + 1);
                                int E_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                Bib1.Select(S_Ind, E_Ind - S_Ind);
                                Bib1.SelectionBackColor = Color.LightBlue;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                            {
                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                Bib1.Select(0, S_Ind);
                                Bib1.SelectionBackColor = Color.LightBlue;
                            }
                            else
                            {
                                int S_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib1_Chap.SelectedIndex + 1);
                                int E_Ind = Find_AnyVerseInd(Bib1, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib1_Chap.SelectedIndex + 1);
                                Bib1.Select(S_Ind, E_Ind - S_Ind);
                                Bib1.SelectionBackColor = Color.LightBlue;
                            }
                        }
                    }

                    // Bib1 is still disabled during this scroll; the boxes are enabled only after
                    // the last match has been handled.
                    B1Index = Goto_Verse(Bib1, First_Verse, B1Index, Bib1_Chap.SelectedIndex + 1);


                    
                    // A second reference, if there is one, drives Bib2 and its book and chapter
                    // selectors in the same way.
                    if (OT_Ms.Count > 1)
                    {
                        Verse_Infos = OT_Ms[1].ToString().Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                        First_Verse = Convert.ToInt32(Verse_Infos[2].Split(new char[] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);

                        Bib2_Book.SelectedIndex = Convert.ToInt32(Common.BookEngChntoID(Verse_Infos[0])) - 1;
                        Bib2_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                        for (int j = 2; j < Verse_Infos.Length; j++)
                        {
                            if (Verse_Infos[j].Contains("-"))
                            {
                                string[] ForMatch = Verse_Infos[j].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                if (Convert.ToInt32(ForMatch[0]) == 1)
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                    Bib2.Select(0, S_Ind);
                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                }
                                else
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(ForMatch[0]) - 1, Bib2_Chap.SelectedIndex + 1);
                                    int E_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                    Bib2.Select(S_Ind, E_Ind - S_Ind);
                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                    Bib2.Select(0, S_Ind);
                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                }
                                else
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib2_Chap.SelectedIndex + 1);
                                    int E_Ind = Find_AnyVerseInd(Bib2, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib2_Chap.SelectedIndex + 1);
                                    Bib2.Select(S_Ind, E_Ind - S_Ind);
                                    Bib2.SelectionBackColor = Color.LightSalmon;
                                }
                            }
                        }

                        B2Index = Goto_Verse(Bib2, First_Verse, B2Index, Bib2_Chap.SelectedIndex + 1);
                    }

                    // A third reference, if there is one, drives Bib3 in the same way.
                    if (OT_Ms.Count > 2)
                    {
                        Verse_Infos = OT_Ms[2].ToString().Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                        First_Verse = Convert.ToInt32(Verse_Infos[2].Split(new char[] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);

                        Bib3_Book.SelectedIndex = Convert.ToInt32(Common.BookEngChntoID(Verse_Infos[0])) - 1;
                        Bib3_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                        for (int j = 2; j < Verse_Infos.Length; j++)
                        {
                            if (Verse_Infos[j].Contains("-"))
                            {
                                string[] ForMatch = Verse_Infos[j].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                if (Convert.ToInt32(ForMatch[0]) == 1)
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                    Bib3.Select(0, S_Ind);
                                    Bib3.SelectionBackColor = Color.Yellow;
                                }
                                else
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(ForMatch[0]) - 1, Bib3_Chap.SelectedIndex + 1);
                                    int E_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                    Bib3.Select(S_Ind, E_Ind - S_Ind);
                                    Bib3.SelectionBackColor = Color.Yellow;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                    Bib3.Select(0, S_Ind);
                                    Bib3.SelectionBackColor = Color.Yellow;
                                }
                                else
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib3_Chap.SelectedIndex + 1);
                                    int E_Ind = Find_AnyVerseInd(Bib3, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib3_Chap.SelectedIndex + 1);
                                    Bib3.Select(S_Ind, E_Ind - S_Ind);
                                    Bib3.SelectionBackColor = Color.Yellow;
                                }
                            }
                        }

                        B3Index = Goto_Verse(Bib3, First_Verse, B3Index, Bib3_Chap.SelectedIndex + 1);
                    }
                    
                    // A fourth reference, if there is one, drives Bib4 in the same way.
                    if (OT_Ms.Count > 3)
                    {
                        Verse_Infos = OT_Ms[3].ToString().Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                        First_Verse = Convert.ToInt32(Verse_Infos[2].Split(new char[] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);

                        Bib4_Book.SelectedIndex = Convert.ToInt32(Common.BookEngChntoID(Verse_Infos[0])) - 1;
                        Bib4_Chap.SelectedIndex = Convert.ToInt32(Verse_Infos[1]) - 1;

                        for (int j = 2; j < Verse_Infos.Length; j++)
                        {
                            if (Verse_Infos[j].Contains("-"))
                            {
                                string[] ForMatch = Verse_Infos[j].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                if (Convert.ToInt32(ForMatch[0]) == 1)
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                    Bib4.Select(0, S_Ind);
                                    Bib4.SelectionBackColor = Color.LightGreen;
                                }
                                else
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(ForMatch[0]) - 1, Bib4_Chap.SelectedIndex + 1);
                                    int E_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(ForMatch[1].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                    Bib4.Select(S_Ind, E_Ind - S_Ind);
                                    Bib4.SelectionBackColor = Color.LightGreen;
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(Verse_Infos[j].Replace(",", "")) == 1)
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                    Bib4.Select(0, S_Ind);
                                    Bib4.SelectionBackColor = Color.LightGreen;
                                }
                                else
                                {
                                    int S_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(Verse_Infos[j].Replace(",", "")) - 1, Bib4_Chap.SelectedIndex + 1);
                                    int E_Ind = Find_AnyVerseInd(Bib4, Convert.ToInt32(Verse_Infos[j].Replace(",", "")), Bib4_Chap.SelectedIndex + 1);
                                    Bib4.Select(S_Ind, E_Ind - S_Ind);
                                    Bib4.SelectionBackColor = Color.LightGreen;
                                }
                            }
                        }

                        B4Index = Goto_Verse(Bib4, First_Verse, B4Index, Bib4_Chap.SelectedIndex + 1);
                    }

                }

                // Runs whether or not any reference matched, undoing the disabling at the start of
                // this block.
                Bib1.Enabled = true;
                Bib2.Enabled = true;
                Bib3.Enabled = true;
                Bib4.Enabled = true;
            }

            // Selects the tree node whose text equals the chosen entry, so the tree follows the
            // list. Only the second level of the tree is searched, and only the first matching
            // node is used. A node already selected (picked in the tree) is left alone: collapsing
            // would move the selection to its heading, pick that in the list, and so on without end.
            for (int i2 = 0; i2 < Synp_List.Nodes.Count; i2++)
            {
                for (int j2 = 0; j2 < Synp_List.Nodes[i2].Nodes.Count; j2++)
                {
                    if (Synp_Box.SelectedIndex != -1 && Synp_List.Nodes[i2].Nodes[j2].Text == Synp_Box.SelectedItem.ToString() && Synp_List.SelectedNode != Synp_List.Nodes[i2].Nodes[j2])
                    {
                        Synp_List.CollapseAll();
                        Synp_List.SelectedNode = Synp_List.Nodes[i2].Nodes[j2];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the caret at the first occurrence of "chap:verse" in the text and scrolls it into
        /// view; for chapter 3, verse 13 it searches for "3:13". When the text is absent, IndexOf
        /// gives -1 and Select rejects it. The empty catch then leaves the caret and scroll where
        /// they were. ind comes back untouched, so the callers' index fields do not change.
        /// </summary>
        private int Goto_Verse(System.Windows.Forms.RichTextBox TempRTF, int verse, int ind, int chap)
        {
            try
            {
                TempRTF.Select(TempRTF.Text.IndexOf(chap + ":" + verse), 0);
                TempRTF.ScrollToCaret();
            }
            catch
            {

            }

            return ind;
        }



        /// <summary>
        /// Returns the verse number of the nearest verse line at or above the line shown at the top
        /// of the box, the one holding the character at point (0, 3). Returns 1 when no such line
        /// is found. It reads Text directly, so the selection is left alone. The scan stops before
        /// line index 0, so that line is not examined.
        /// </summary>
        public int Find_Verse(System.Windows.Forms.RichTextBox TempRTF, int chap)
        {
            int FoundVerse = 1;
            Regex re = new Regex(":[0-9]+");
            for (int i = TempRTF.GetLineFromCharIndex(TempRTF.GetCharIndexFromPosition(new Point(0, 3))); i > 0; i--)
            {
                string Strr = "";
                for (int j = TempRTF.GetFirstCharIndexFromLine(i); j <= (TempRTF.GetFirstCharIndexFromLine(i) + (Convert.ToString(chap).Length + 1 + TempRTF.GetLineFromCharIndex(TempRTF.GetCharIndexFromPosition(new Point(0, 3))).ToString().Length)); j++)
                {
                    Strr = Strr + TempRTF.Text[j].ToString();
                }
                if (re.IsMatch(Strr))
                {
                    FoundVerse = Convert.ToInt32(re.Match(Strr).ToString().Replace(":", ""));
                    break;
                }
            }

            return FoundVerse;
        }




        /// <summary>
        /// Returns the character index where verse + 1 begins, that is, where the given verse ends.
        /// Returns Text.Length when no such line is found, for example after the last verse. It
        /// moves the selection as it searches, so callers make their own selection afterwards.
        /// </summary>
        private int Find_AnyVerseInd(System.Windows.Forms.RichTextBox TempRTF, int verse, int chapn)
        {
            Regex re = new Regex(":[0-9]+");

            verse++;
            bool Find_verse = false;
            for (int i = verse; i < TempRTF.GetLineFromCharIndex(TempRTF.Text.Length); i++)
            {
                // The width uses the target verse's digit count, so a line whose prefix gives a
                // different number after the colon is skipped.
                TempRTF.Select(TempRTF.GetFirstCharIndexFromLine(i), chapn.ToString().Length + 1 + verse.ToString().Length);
                string Stri = TempRTF.SelectedText;
                if (re.IsMatch(Stri) && (Convert.ToInt32(re.Match(Stri).ToString().Replace(":", "")) == verse))
                {
                    Find_verse = true;
                    break;
                }
            }
            if (Find_verse)
            {
                // The selection was last placed at the start of the matching line, so
                // SelectionStart is that line's first character.
                return TempRTF.SelectionStart;
            }
            else
            {
                return TempRTF.Text.Length;
            }
        }

        /// <summary>
        /// Copies the chosen tree node's text into Synp_Box, matching the list item by text. A tree
        /// pick thus leads to the same item as picking that text in the list.
        /// </summary>
        private void FFG_List_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Synp_Box.SelectedItem = Synp_List.SelectedNode.Text;
        }
        #endregion




        /// <summary>
        /// Turns the selected text into a search string. A trimmed selection that starts with a
        /// digit becomes a list of number keys; any other text loses its digits and punctuation and
        /// has its whitespace normalised. An empty or whitespace-only selection gives an empty
        /// string.
        /// </summary>
        private string ProcessSelText(System.Windows.Forms.RichTextBox TempRTF)
        {
            string Inputstr = TempRTF.SelectedText.Trim();
            if (Inputstr != "")
            {
                // Each match is one to five digits, so a longer run of digits splits into pieces
                // of at most five.
                Regex rx = new Regex("([0-9]{1,5})");
                if (rx.IsMatch(Inputstr[0].ToString()))
                {
                    // Only the digit runs are kept, each followed by a space, and any other text
                    // is dropped: "3056 and 2532" becomes "3056 2532 ".
                    MatchCollection Ms = rx.Matches(Inputstr);
                    Inputstr = "";
                    for (int i = 0; i < Ms.Count; i++)
                    {
                        Inputstr = Inputstr + Ms[i] + " ";
                    }

                    // The prefix depends on Bib1_Book, not on the box passed in. At book index 38
                    // or lower it is G when TempRTF's RTF has fcharset161 and H otherwise, the
                    // same threshold as BookI < 39 in LookUpStrong. Above 38 it is always G. $1
                    // keeps the digits, so the example ends as "G3056 G2532" after the final Trim.
                    if (Bib1_Book.SelectedIndex <= 38)
                    {
                        if (TempRTF.Rtf.Contains("fcharset161"))
                        {
                            Inputstr = rx.Replace(Inputstr, "G$1");
                        }
                        else
                        {
                            Inputstr = rx.Replace(Inputstr, "H$1");
                        }
                    }
                    else
                    {
                        Inputstr = rx.Replace(Inputstr, "G$1");
                    }
                }
                else
                {
                    // Text branch: digit runs such as verse numbers are removed first and
                    // whitespace is collapsed. "In the beginning, God 1:1" becomes "In the
                    // beginning, God :", and the punctuation step then gives "In the beginning
                    // God".
                    Inputstr = rx.Replace(Inputstr, "");

                    rx = new Regex("\\s+");
                    Inputstr = rx.Replace(Inputstr, " ");

                    // Removes the listed ASCII and full-width punctuation marks, quotes and
                    // brackets.
                    rx = new Regex("[\":;,\\.\\?\\!\\-，。∶-、\\？\\！：“\\[\\]（）\\(\\)「」]");
                    Inputstr = rx.Replace(Inputstr, "");

                    // When the RTF has fcharset134 or fcharset136, all whitespace is removed, so
                    // "ab cd" becomes "abcd". Otherwise, each run of whitespace becomes one space.
                    if (TempRTF.Rtf.Contains("fcharset134") || TempRTF.Rtf.Contains("fcharset136"))
                    {
                        rx = new Regex("\\s*");
                        Inputstr = rx.Replace(Inputstr, "");
                    }
                    else
                    {
                        rx = new Regex("\\s+");
                        Inputstr = rx.Replace(Inputstr, " ");
                    }
                }
            }

            return Inputstr.Trim();
        }



        public int Find_VerseCur(System.Windows.Forms.RichTextBox TempRTF, int chapn)
        {
            int FoundVerse = 1;
            Regex re = new Regex(":[0-9]+");
            for (int i = TempRTF.GetLineFromCharIndex(TempRTF.GetFirstCharIndexOfCurrentLine()); i > 0; i--)
            {
                TempRTF.Select(TempRTF.GetFirstCharIndexFromLine(i), Convert.ToString(chapn).Length + 1 + TempRTF.GetLineFromCharIndex(TempRTF.GetFirstCharIndexOfCurrentLine()).ToString().Length);
                string Strr = TempRTF.SelectedText.Trim();
                if (re.IsMatch(Strr))
                {
                    FoundVerse = Convert.ToInt32(re.Match(Strr).ToString().Replace(":", ""));
                    break;
                }
            }

            // SelectionStart here is the start of the last line selected in the loop, so the caret
            // ends at that line rather than where it was.
            TempRTF.Select(TempRTF.SelectionStart, 0);
            return FoundVerse;
        }
    }
}
