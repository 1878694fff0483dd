/*
 * Drives the Bible-reader form's search-result navigation and term highlighting. It also switches
 * between the book-study and word-search layouts, keeps two word-study grids in step, applies
 * colour highlights across the main and parallel Bible panes, and holds two routines that export
 * Greek word data to Excel workbooks. When a search result is picked, the handler parses its
 * reference and moves the book, chapter or caret. It then reads the translation's RTF font tag to
 * choose how each search term is found and painted red and bold inside the verse's character span.
 * Verse spans come from the comma-separated offsets in Bib1Index. The highlight handlers copy a
 * selected range to the other pane only when both panes show the same version, then pass the range
 * to HighlightBib.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Speech;
using System.Speech.Synthesis;
using AxWMPLib;
using WMPLib;
using MyExcel = Excel;
using ADOX;
using RichTextBoxLinks;
using System.Media;

namespace MainForm
{
  public partial class Form1 :System.Windows.Forms.Form
    {
      /// <summary>
      /// Runs when a search result is picked. It moves the reader to the result's verse, then
      /// paints each search term found there red and bold. The matching strategy depends on the
      /// field encod, the flag ParSch and the font tag of the loaded translation. When a search
      /// loop runs out of hits, it puts the caret back at the verse start with nothing selected, so
      /// the red text isn't left selected.
      /// </summary>
      private void Sch_Res_Box_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An empty result list has no text to parse, so nothing happens.
            if (Sch_Res_Box.Items.Count != 0)
            {
                // Splits the reference on spaces and colons, so "John 3:16" gives ss = {"John",
                // "3", "16"}; ChapSel becomes 2 (zero-based for Chap_Box1) and VerseScroll becomes
                // 16.
                string[] ss = Sch_Res_Box.Text.Split(new char[] { ' ', ':' });
                ChapSel = Convert.ToInt32(ss[1]) - 1;
                VerseScroll = Convert.ToInt32(ss[2]);


                //Scroll to appropriate Bible chapter
                if (Book_Box1.SelectedIndex != Convert.ToInt32(BookID(ss[0])) - 1)
                {
                    // Only one of three moves is made: a different book changes Book_Box1, a
                    // different chapter changes Chap_Box1, and only when both already match is the
                    // caret moved directly. BookID's result is reduced by one to index the book
                    // list.
                    Book_Box1.SelectedIndex = Convert.ToInt32(BookID(ss[0])) - 1;
                }
                else if (ChapSel != Chap_Box1.SelectedIndex)
                {
                    Chap_Box1.SelectedIndex = ChapSel;
                }
                else
                {
                    // Bib1Index holds verse start offsets as comma-separated text; entry
                    // VerseScroll - 1 is the start of the chosen verse, so verse 16 reads entry
                    // 15.
                    string[] where = Bib1Index.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    BibleRTF.Select(Convert.ToInt32(where[VerseScroll - 1]), 0);
                    // The zero-length selection leaves nothing selected, and ScrollToCaret brings
                    // the verse start into view.
                    BibleRTF.ScrollToCaret();
                }



                //Words to be selected
                string[] refs = WS_Sch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);



                //Select the Bible section for Highlighting
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\" + BibVerName + ".bbl";

                // Fetches the opening verse of book 40 and of book 1, so a text that holds only
                // one of them still returns a row. The query doesn't fix the order of the two
                // rows.
                OleDbDataAdapter adapter1 = new OleDbDataAdapter("SELECT Scripture FROM Bible WHERE ([Book ID]=40 AND Chapter=1 AND Verse=1) OR ([Book ID]=1 AND Chapter=1 AND Verse=1)", connectionString);
                DataTable dataTable1 = new DataTable();
                adapter1.Fill(dataTable1);
                string fontTag;

                // If row 0 is missing or too short for Substring(1, 4), the other row is tried; if
                // that also fails, the exception leaves the handler.
                try
                {
                    // Takes characters 1 to 4 of the stored RTF text. For a verse stored as "{\f1
                    // In...", fontTag becomes "\f1 ". That is the font tag the rest of the method
                    // uses to decide how the translation's script is searched.
                    fontTag = dataTable1.Rows[0]["Scripture"].ToString().Substring(1, 4);
                }
                catch
                {
                    fontTag = dataTable1.Rows[1]["Scripture"].ToString().Substring(1, 4);
                }

                // bibleEncod stays empty for any tag not listed below, such as \f0, which sends
                // the search to the letter-boundary and phrase branches.
                string bibleEncod = "";

                // The tests use Contains on a four-character tag, so "\f10" to "\f13" also match
                // "\f1". For "\f13" this test first sets SpaceNonE and the next test replaces it
                // with NoSpaceNonE, so the order of the two ifs matters.
                if (fontTag.Contains(@"\f1") || fontTag.Contains(@"\f2") || fontTag.Contains(@"\f5") || fontTag.Contains(@"\f6") || fontTag.Contains(@"\f9") || fontTag.Contains(@"\f10") || fontTag.Contains(@"\f11") || fontTag.Contains(@"\f12"))
                {
                    bibleEncod = "SpaceNonE";
                }

                if (fontTag.Contains(@"\f4") || fontTag.Contains(@"\f7") || fontTag.Contains(@"\f13") || fontTag.Contains(@"\f8"))
                {
                    bibleEncod = "NoSpaceNonE";
                }


                // where2 is the same offset list as where: entry v - 1 starts verse v, and entry v
                // starts the next verse, which bounds the search.
                string[] where2 = Bib1Index.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Each term in refs gets its own pass over the verse.
                for (int w = 0; w < refs.Length; w++)
                {
                    // Plain and "Strong" searches take this branch; any other encod value goes to
                    // the code and escaped-character branches further down.
                    if (encod == "" || encod == "Strong")
                    {
                        // An empty bibleEncod means the Bible text carries none of the listed font
                        // tags.
                        if (bibleEncod == "")
                        {
                            if (encod == "")
                            {
                                //Highlight whole words only
                                if (!ParSch)
                                {
                                    // The window starts at the verse start. For the last indexed
                                    // verse, the end falls back to the RTF length, which runs at
                                    // least to the end of the visible text, so Find can reach the
                                    // end of the box.
                                    int searchFrom = Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]);
                                    int searchEnd;
                                    if (Convert.ToInt32(ss[2]) >= where2.Length)
                                    {
                                        searchEnd = BibleRTF.Rtf.Length;
                                    }
                                    else
                                    {
                                        // Otherwise the end is pulled back by the term length plus
                                        // one, so a hit has to finish before the next verse.
                                        // Example: next verse at 500 and term "love" give
                                        // searchEnd = 500 - 4 - 1 = 495.
                                        searchEnd = Convert.ToInt32(where2[Convert.ToInt32(ss[2])]) - refs[w].Length - 1;
                                    }

                                    while (searchFrom < searchEnd)
                                    {
                                        // Find searches from searchFrom to the end of the whole
                                        // text, so the hit is checked against searchEnd to keep it
                                        // inside the verse.
                                        int hit = BibleRTF.Find(refs[w], searchFrom, RichTextBoxFinds.NoHighlight);
                                        if (hit != -1 && hit < searchEnd)
                                        {
                                            BibleRTF.Select(hit, refs[w].Length);
                                            // The hit's colour picks the boundary rule. In black
                                            // text, a letter on either side rejects the hit, so
                                            // "love" inside "loved" stays plain. In coloured text,
                                            // a digit on either side rejects it, so "12" inside
                                            // "123" stays plain.
                                            if (BibleRTF.SelectionColor.Name != "Black")
                                            {
                                                Regex SEx1 = new Regex("[0-9]");
                                                // Both neighbours are read from Text, so the hit
                                                // needs one character before it and one after.
                                                if (!SEx1.IsMatch(BibleRTF.Text[hit - 1].ToString()))
                                                {
                                                    if (!SEx1.IsMatch(BibleRTF.Text[hit + refs[w].Length].ToString()))
                                                    {
                                                        BibleRTF.SelectionColor = Color.Red;
                                                        BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                Regex SEx1 = new Regex("[a-zA-Z]");
                                                if (!SEx1.IsMatch(BibleRTF.Text[hit - 1].ToString()))
                                                {
                                                    if (!SEx1.IsMatch(BibleRTF.Text[hit + refs[w].Length].ToString()))
                                                    {
                                                        BibleRTF.SelectionColor = Color.Red;
                                                        BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                                    }
                                                }
                                            }
                                            // Moving past the hit, whether or not it was painted,
                                            // stops the loop from finding the same place again.
                                            searchFrom = hit + refs[w].Length;
                                        }
                                        else
                                        {
                                            // With no further hit in the verse, the caret returns
                                            // to the verse start with an empty selection and the
                                            // loop ends.
                                            BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    //Highlight Phrases

                                    int searchFrom = Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]);
                                    // Phrase search paints every occurrence with no boundary
                                    // check, and its window ends at the next verse start itself.
                                    int searchEnd;
                                    if (Convert.ToInt32(ss[2]) >= where2.Length)
                                    {
                                        searchEnd = BibleRTF.Rtf.Length;
                                    }
                                    else
                                    {
                                        searchEnd = Convert.ToInt32(where2[Convert.ToInt32(ss[2])]);
                                    }

                                    while (searchFrom < searchEnd)
                                    {
                                        int hit = BibleRTF.Find(refs[w], searchFrom, RichTextBoxFinds.NoHighlight);
                                        // A hit must start more than the term length before the
                                        // next verse: with the next verse at 500 and a
                                        // 10-character phrase, hits must start below 490.
                                        if (hit != -1 && hit < searchEnd - refs[w].Length)
                                        {
                                            BibleRTF.Select(hit, refs[w].Length);
                                            BibleRTF.SelectionColor = Color.Red;
                                            BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                            searchFrom = hit + refs[w].Length;
                                        }
                                        else
                                        {
                                            BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With encod "Strong" and no phrase search, only the first
                                // occurrence from the verse start is taken. It is painted only if
                                // it isn't black, and this Find is not bounded by the next verse.
                                // When ParSch is set, this case paints nothing.
                                if (!ParSch)
                                {
                                    //Do Highlighting for Greek and Hebrew
                                    BibleRTF.Select(BibleRTF.Find(refs[w], Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), RichTextBoxFinds.NoHighlight), refs[w].Length);
                                    if (BibleRTF.SelectionColor.Name != "Black")
                                    {
                                        BibleRTF.SelectionColor = Color.Red;
                                        BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                        BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Text with a listed font tag uses the verse-bounded loop. It paints
                            // only non-black hits with no digit beside them and returns the caret
                            // to the verse start after each one.
                            int searchFrom = Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]);
                            int searchEnd;
                            if (Convert.ToInt32(ss[2]) >= where2.Length)
                            {
                                searchEnd = BibleRTF.Rtf.Length;
                            }
                            else
                            {
                                searchEnd = Convert.ToInt32(where2[Convert.ToInt32(ss[2])]);
                            }

                            while (searchFrom < searchEnd)
                            {
                                int hit = BibleRTF.Find(refs[w], searchFrom, RichTextBoxFinds.NoHighlight);
                                if (hit != -1 && hit < searchEnd - refs[w].Length)
                                {
                                    BibleRTF.Select(hit, refs[w].Length);
                                    if (BibleRTF.SelectionColor.Name != "Black")
                                    {
                                        Regex SEx1 = new Regex("[0-9]");
                                        BibleRTF.Text[hit - 1].ToString();
                                        BibleRTF.Text[hit + refs[w].Length].ToString();
                                        if (!SEx1.IsMatch(BibleRTF.Text[hit - 1].ToString()))
                                        {
                                            if (!SEx1.IsMatch(BibleRTF.Text[hit + refs[w].Length].ToString()))
                                            {
                                                BibleRTF.SelectionColor = Color.Red;
                                                BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                                BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                            }
                                        }
                                    }
                                    searchFrom = hit + refs[w].Length;
                                }
                                else
                                {
                                    BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        //Strong's Highlight
                        Regex newSEx1 = new Regex(@"^[HhGg][0-9]{1,4}?");
                        // The pattern needs an H or G in either case, followed by at least one
                        // digit, at the start of the trimmed search box, for example "G26" or
                        // "h1234". Nothing after the first digit is checked.
                        if (newSEx1.IsMatch(Word_SchBox.Text.Trim()))
                        {
                            int searchFrom = Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]);
                            int searchEnd;
                            if (Convert.ToInt32(ss[2]) >= where2.Length)
                            {
                                searchEnd = BibleRTF.Rtf.Length;
                            }
                            else
                            {
                                searchEnd = Convert.ToInt32(where2[Convert.ToInt32(ss[2])]);
                            }

                            while (searchFrom < searchEnd)
                            {
                                int hit = BibleRTF.Find(refs[w], searchFrom, RichTextBoxFinds.NoHighlight);
                                if (hit != -1 && hit < searchEnd - refs[w].Length)
                                {
                                    BibleRTF.Select(hit, refs[w].Length);
                                    if (BibleRTF.SelectionColor.Name != "Black")
                                    {
                                        // Reassigning newSEx1 to the digit pattern doesn't affect
                                        // later terms, because the code pattern is rebuilt at the
                                        // start of each term's pass.
                                        newSEx1 = new Regex("[0-9]");
                                        BibleRTF.Text[hit - 1].ToString();
                                        BibleRTF.Text[hit + refs[w].Length].ToString();
                                        if (!newSEx1.IsMatch(BibleRTF.Text[hit - 1].ToString()))
                                        {
                                            if (!newSEx1.IsMatch(BibleRTF.Text[hit + refs[w].Length].ToString()))
                                            {
                                                BibleRTF.SelectionColor = Color.Red;
                                                BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                            }
                                        }
                                    }
                                    searchFrom = hit + refs[w].Length;
                                }
                                else
                                {
                                    BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                    break;
                                }
                            }

                        }
                        else if (encod == "NoSpaceNonE")
                        {
                            // Here the search string is a run of RTF hex escapes. Splitting on \'
                            // leaves the bare hex values, which the loop takes two at a time
                            // because two escapes form one character. Four escapes give four
                            // parts, so the loop runs with i = 0 and i = 2; an odd last part is
                            // skipped.
                            string[] parts = WS_Sch.Split(new string[] { @"\'" }, StringSplitOptions.RemoveEmptyEntries);
                            // The RichTextBox is never added to the form; it only turns the built
                            // RTF into text.
                            RichTextBox scratch = new RichTextBox();


                            for (int i = 0; i < parts.Length - 1; i += 2)
                            {
                                if (bibleEncod == "")
                                {
                                    // With no recognised font tag, fontTag is cleared so the
                                    // character falls back to the default \f0 set by \deff0; it
                                    // stays cleared for the remaining pairs and terms.
                                    fontTag = "";
                                }
                                // The escapes are rebuilt inside a scratch RTF document with the
                                // same font table as the Bible text. This makes scratch.Text come out
                                // as the real character, in the matching charset, which Find can
                                // then search for.
                                scratch.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " + BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] + @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green100\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}" + fontTag + @" \'" + parts[i] + @"\'" + parts[i + 1] + "}";

                                // The verse window doesn't depend on i, so every character pair
                                // searches the same span.
                                int searchFrom = Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]);
                                int searchEnd;
                                if (Convert.ToInt32(ss[2]) >= where2.Length)
                                {
                                    searchEnd = BibleRTF.Rtf.Length;
                                }
                                else
                                {
                                    searchEnd = Convert.ToInt32(where2[Convert.ToInt32(ss[2])]);
                                }

                                while (searchFrom < searchEnd)
                                {
                                    // The search uses the decoded character from scratch.Text;
                                    // Trim drops the space written after the font tag.
                                    int hit = BibleRTF.Find(scratch.Text.Trim(), searchFrom, RichTextBoxFinds.NoHighlight);
                                    // Each hit is one character long, since the two escapes decode
                                    // to a single character.
                                    if (hit != -1 && hit < searchEnd - 1)
                                    {
                                        BibleRTF.Select(hit, 1);
                                        BibleRTF.SelectionColor = Color.Red;
                                        BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                        searchFrom = hit + 1;
                                    }
                                    else
                                    {
                                        BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In this fallback the search string is split on spaces. Each word
                            // goes through the scratch RTF under the Bible's font tag, so any
                            // escapes in it decode to the characters used in the Bible text.
                            string[] parts = WS_Sch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            RichTextBox scratch = new RichTextBox();


                            for (int i = 0; i < parts.Length; i++)
                            {
                                scratch.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " + BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] + @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green100\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}" + fontTag + @" " + parts[i] + "}}";

                                int searchFrom = Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]);
                                int searchEnd;
                                if (Convert.ToInt32(ss[2]) >= where2.Length)
                                {
                                    searchEnd = BibleRTF.Rtf.Length;
                                }
                                else
                                {
                                    searchEnd = Convert.ToInt32(where2[Convert.ToInt32(ss[2])]);
                                }

                                while (searchFrom < searchEnd)
                                {
                                    int hit = BibleRTF.Find(scratch.Text.Trim(), searchFrom, RichTextBoxFinds.NoHighlight);
                                    if (hit != -1 && hit < searchEnd - 1)
                                    {
                                        // The selection uses the length of the decoded word, not
                                        // of the escaped input.
                                        BibleRTF.Select(hit, scratch.Text.Trim().Length);
                                        BibleRTF.SelectionColor = Color.Red;
                                        BibleRTF.SelectionFont = new Font(BibleRTF.SelectionFont.FontFamily, BibleRTF.SelectionFont.Size, FontStyle.Bold);
                                        searchFrom = hit + scratch.Text.Trim().Length;
                                    }
                                    else
                                    {
                                        BibleRTF.Select(Convert.ToInt32(where2[Convert.ToInt32(ss[2]) - 1]), 0);
                                        break;
                                    }
                                }
                            }
                        }
                    }


                }
            }

        }

      /// <summary>
      /// Brings the form to the foreground and replaces the whole Bible pane text with a fixed
      /// string.
      /// </summary>
      public void Update_Res(string Temp)
        {
          this.Activate();
          BibleRTF.Text = "Hi";
        }

      /// <summary>
      /// Switching to book study enables its controls, clears the word-search radio, shows the
      /// first panel, hides the second and disables FS_But. Unchecking does nothing here;
      /// WS_Radio's handler sets up the other layout.
      /// </summary>
      private void BS_Radio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (BS_Radio.Checked == true)
            {
                Rank_Box1.Enabled = true;
                BookStudy_Box.Enabled = true;
                WS_Radio.Checked = false;
                splitContainer20.Panel1Collapsed = false;
                splitContainer20.Panel2Collapsed = true;
                FS_But.Enabled = false;
            }          
        }

      private void WS_Radio_CheckedChanged(object sender, System.EventArgs e)
        {
            // WInd is hidden and IndexTimer stopped on every change of this radio, checked or
            // unchecked.
            WInd.Hide();
            IndexTimer.Stop();
            if (WS_Radio.Checked == true)
            {
                Word_SchBox.Enabled = true;
                Word_RangeBox.Enabled = true;
                BS_Radio.Checked = false;
                FS_But.Enabled = true;
                WordN_I6.Enabled = true;
                // With WordN_I6 checked, PreNo and PostNo become editable, WordN_I4 is forced on
                // and WordN_I5 is disabled.
                if (WordN_I6.Checked)
                {
                    PreNo.Enabled = true;
                    PostNo.Enabled = true;
                    WordN_I4.Checked = true;
                    WordN_I5.Enabled = false;
                }
                else
                {
                    PreNo.Enabled = false;
                    PostNo.Enabled = false;
                }
                WordN_I4.Enabled = true;
                // The panel states are the reverse of the book-study layout.
                splitContainer20.Panel2Collapsed = false;
                splitContainer20.Panel1Collapsed = true;

            }
        }
		
		/// <summary>
		/// Builds an Excel sheet with one row per Greek number from 1 to 5624. For books 40 to 66
		/// it adds two columns each: the occurrence count, and that count scaled by Rel_T for the
		/// book. It then writes a copy to a fixed path.
		/// </summary>
		private void ProcessBible()
		{

			// Starts an Excel instance through interop and adds a workbook from the
			// single-worksheet template.
			MyExcel.Application ExcelApp = new MyExcel.Application();



			MyExcel.Workbook ExcelWorkBook;

			MyExcel.Worksheet ExcelWorkSheet;

			ExcelWorkBook = ExcelApp.Workbooks.Add(MyExcel.XlWBATemplate.xlWBATWorksheet);

			ExcelWorkSheet = (MyExcel.Worksheet)ExcelWorkBook.Worksheets[1];





			ExcelWorkSheet.Cells[1, 1] = "Strong_Gk";
			ExcelWorkSheet.Cells[1, 2] = "Greek";
			ExcelWorkSheet.Cells[1, 3] = "Word Family";
		    ExcelWorkSheet.Cells[1, 4] = "Description";
			
			// Each book gets two header columns starting at column 5: book 40 uses 5 and 6, book
			// 41 uses 7 and 8, and book 66 ends at 58. The leading apostrophe makes Excel keep the
			// name as text.
			int Col = 5;
			for (int BookIt = 40; BookIt <= 66; BookIt++)
			{
				ExcelWorkSheet.Cells[1, Col] = "'" + BookName(Convert.ToString(BookIt));
				Col++;
				ExcelWorkSheet.Cells[1, Col] = "'" + BookName(Convert.ToString(BookIt)) + " RC";
				Col++;
			}

			// Filling column 1 first gives each number a fixed row, number + 1, which the per-book
			// results below write into directly.
			for (int index = 1; index <= 5624; index++)
				ExcelWorkSheet.Cells[index + 1, 1] = index;




			// ColIndex advances by two per book, in the same order as the headers, so each book's
			// data lands under its own header.
			int ColIndex = 5;
			for (int BookIt = 40; BookIt <= 66; BookIt++)
			{
				// connectionString is the form's field and is reassigned for every book; CoreDb
				// names the database file in cur_dir.
				connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\"+ CoreDb;

				// Book Study rows are joined to Greek on the number to get the word and
				// description. BookIt is an int, so the concatenation only inserts digits into the
				// SQL.
				String sql1 = "SELECT [Book Study].[Strong_Gk], Greek.Greek, Greek.Description, [Book Study].Occurrence, [Book Study].[Book ID] FROM [Book Study] INNER JOIN Greek on [Book Study].[Strong_Gk]=Greek.[Strong_Gk] WHERE [Book Study].[Book ID] = " + BookIt;

				OleDbDataAdapter adapter1 = new OleDbDataAdapter(sql1, connectionString);
				DataTable dataTable1 = new DataTable();

				adapter1.Fill(dataTable1);

				foreach (DataRow row in dataTable1.Rows)
				{
					// Columns 1 to 3 are rewritten for every book the number appears in, with
					// values from the same joined Greek row.
					ExcelWorkSheet.Cells[(Convert.ToInt32(row["Strong_Gk"])) + 1, 1] = Convert.ToInt32(row["Strong_Gk"]);
					ExcelWorkSheet.Cells[(Convert.ToInt32(row["Strong_Gk"])) + 1, 2] = "'" + row["Greek"];
					ExcelWorkSheet.Cells[(Convert.ToInt32(row["Strong_Gk"])) + 1, 3] = "'" + row["Description"];
					ExcelWorkSheet.Cells[(Convert.ToInt32(row["Strong_Gk"])) + 1, ColIndex] = Convert.ToInt32(row["Occurrence"]);
					// The second book column multiplies the occurrence count by Rel_T for that
					// book and stores the result as an integer.
					ExcelWorkSheet.Cells[(Convert.ToInt32(row["Strong_Gk"])) + 1, ColIndex + 1] = Convert.ToInt32(Convert.ToInt32(row["Occurrence"]) * Rel_T(Convert.ToString(BookIt)));
				}
				ColIndex += 2;

			}

			// Marking the workbook saved keeps Excel from treating it as changed. SaveCopyAs
			// writes the file without changing the workbook's own name.
			ExcelWorkBook.Saved = true;

			ExcelWorkBook.SaveCopyAs(@"c:\ALL Strong.xls");

		}

        /// <summary>
        /// Lists every occurrence of Greek numbers 2501 to 4000 in the Greek text database, one row
        /// each with number, book, chapter and verse.
        /// </summary>
        private void ProcessConcordance()
        {

            MyExcel.Application ExcelApp = new MyExcel.Application();



            MyExcel.Workbook ExcelWorkBook;

            MyExcel.Worksheet ExcelWorkSheet;

            ExcelWorkBook = ExcelApp.Workbooks.Add(MyExcel.XlWBATemplate.xlWBATWorksheet);

            ExcelWorkSheet = (MyExcel.Worksheet)ExcelWorkBook.Worksheets[1];





            ExcelWorkSheet.Cells[1, 1] = "Strong_Gk";
            ExcelWorkSheet.Cells[1, 2] = "Book ID";
            ExcelWorkSheet.Cells[1, 3] = "Chapter";
            ExcelWorkSheet.Cells[1, 4] = "Verse";
            // The next free row. Row 1 holds the headers.
            int RowIndex = 2;

            for (int strongH = 2501; strongH <= 4000; strongH++)
            {
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Greek NT+.bbl";
                // LIKE narrows the verses to those with the number between spaces; the token check
                // below writes one row per exact match, so a number that appears twice in a verse
                // gives two rows.
                String sql1 = "SELECT [Book ID], Chapter, Verse, Scripture  FROM Bible WHERE Scripture LIKE ('% " + strongH + " %')";
                
                OleDbDataAdapter adapter1 = new OleDbDataAdapter(sql1, connectionString);
                DataTable dataTable1 = new DataTable();
                adapter1.Fill(dataTable1);

                foreach (DataRow row in dataTable1.Rows)
                {
                    // Splitting also on commas, periods and colons separates a number from
                    // punctuation next to it before the exact comparison.
                    string[] words = row["Scripture"].ToString().Split(new char[] { ' ', ',', '.', ':' });
                    foreach (string s in words)
                        if (s == Convert.ToString(strongH))
                        {
                            ExcelWorkSheet.Cells[RowIndex, 1] = strongH;
                            ExcelWorkSheet.Cells[RowIndex, 2] = row["Book ID"];
                            ExcelWorkSheet.Cells[RowIndex, 3] = row["Chapter"];
                            ExcelWorkSheet.Cells[RowIndex, 4] = row["Verse"];
                            // RowIndex only grows, so the rows come out grouped by number in
                            // ascending order.
                            RowIndex++;
                        }
                }
            }

            ExcelWorkBook.Saved = true;

            ExcelWorkBook.SaveCopyAs(@"c:\Greek ConC 2501 to 4000.xls");

        }


        /// <summary>
        /// A header click has RowIndex -1 and is ignored. WS_Tab2 moves to the clicked row while
        /// keeping its own column, so both grids point at the same row; this needs WS_Tab2 to have
        /// at least that many rows. Tab_Table runs only when the clicked cell isn't empty.
        /// </summary>
        private void WS_Tab_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                WS_Tab2.CurrentCell = WS_Tab2[WS_Tab2.CurrentCell.ColumnIndex, WS_Tab.CurrentCell.RowIndex];
                if (WS_Tab.CurrentCell.Value.ToString() != "")
                    Tab_Table(WS_Tab);
            }
        }

        /// <summary>
        /// The second panel of splitContainer15 is shown exactly while the button is checked.
        /// </summary>
        private void SV_WS_But_Click(object sender, System.EventArgs e)
        {
            if (SV_WS_But.Checked == false)
            {
                splitContainer15.Panel2Collapsed = true;
            }
            else
            {
                splitContainer15.Panel2Collapsed = false;
            }
        }

        /// <summary>
        /// Copies the first visible row from WS_Tab to WS_Tab2 so the grids scroll together; an
        /// empty WS_Tab skips it.
        /// </summary>
        private void WS_Tab_Scroll_Click(object sender, System.EventArgs e)
        {
            if (WS_Tab.Rows.Count != 0)
            {
                WS_Tab2.FirstDisplayedScrollingRowIndex = WS_Tab.FirstDisplayedScrollingRowIndex;
            }
        }

        /// <summary>
        /// Same sync in the other direction; the guard still tests WS_Tab's row count.
        /// </summary>
        private void WS_Tab2_Scroll_Click(object sender, System.EventArgs e)
        {
            if (WS_Tab.Rows.Count != 0)
            {
                WS_Tab.FirstDisplayedScrollingRowIndex = WS_Tab2.FirstDisplayedScrollingRowIndex;

            }
        }

        /// <summary>
        /// Mirror of WS_Tab_CellClick: WS_Tab follows the row clicked in WS_Tab2, and Tab_Table
        /// runs only for a non-empty cell.
        /// </summary>
        private void WS_Tab2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                WS_Tab.CurrentCell = WS_Tab[WS_Tab.CurrentCell.ColumnIndex, WS_Tab2.CurrentCell.RowIndex];
                if (WS_Tab2.CurrentCell.Value.ToString() != "")
                Tab_Table(WS_Tab2);
            }
        }

        /// <summary>
        /// Columns 8 to 11 are shown or hidden together in both grids, following the button's
        /// checked state, so both grids need at least 12 columns.
        /// </summary>
        private void TC_WS_But_Click(object sender, System.EventArgs e)
        {

            if (TC_WS_But.Checked == false)
            {
                for (int i = 8; i <= 11; i++)
                {
                    WS_Tab.Columns[i].Visible = false;
                    WS_Tab2.Columns[i].Visible = false;
                }
            }
            else
            {
                for (int i = 8; i <= 11; i++)
                {
                    WS_Tab.Columns[i].Visible = true;
                    WS_Tab2.Columns[i].Visible = true;
                }
            }
        }

        /// <summary>
        /// Individual Highlighting
        /// </summary>

        private void Bib_HighBibPar1(object sender, EventArgs e)
        {
            // Yellow highlight from the parallel pane. With Sync_Bib on and both panes showing the
            // same version, the same character range in the main pane gets the same colour.
            // Offsets are copied unchanged, so they line up only when both panes hold the same
            // text. The selection is then collapsed so the colour is visible.
            if (BibleRTFPar.SelectionLength != 0)
            {
                if (Sync_Bib.Checked == true && BiblePar1.Text == BiblePar2.Text)
                {
                    BibleRTF.SelectionStart = BibleRTFPar.SelectionStart;
                    BibleRTF.SelectionLength = BibleRTFPar.SelectionLength;
                    BibleRTF.SelectionBackColor = Color.Yellow;
                    BibleRTF.SelectionLength = 0;
                }
                // HighlightBib receives the pane, colour slot 1, the parallel version and the
                // parallel pane's one-based book and chapter.
                HighlightBib(BibleRTFPar, 1, BiblePar2.Text, Book_Box2.SelectedIndex + 1, Chap_Box2.SelectedIndex + 1);
            }
        }

       /// <summary>
       /// Same as the yellow handler, with LightGreen and slot 2.
       /// </summary>
       private void Bib_HighBibPar2(object sender, EventArgs e)
        {
            if (BibleRTFPar.SelectionLength != 0)
            {
                if (Sync_Bib.Checked == true && BiblePar1.Text == BiblePar2.Text)
                {
                    BibleRTF.SelectionStart = BibleRTFPar.SelectionStart;
                    BibleRTF.SelectionLength = BibleRTFPar.SelectionLength;
                    BibleRTF.SelectionBackColor = Color.LightGreen;
                    BibleRTF.SelectionLength = 0;
                }
                HighlightBib(BibleRTFPar, 2, BiblePar2.Text, Book_Box2.SelectedIndex + 1, Chap_Box2.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// Same as the yellow handler, with LightBlue and slot 3.
        /// </summary>
        private void Bib_HighBibPar3(object sender, EventArgs e)
        {
            if (BibleRTFPar.SelectionLength != 0)
            {
                if (Sync_Bib.Checked == true && BiblePar1.Text == BiblePar2.Text)
                {
                    BibleRTF.SelectionStart = BibleRTFPar.SelectionStart;
                    BibleRTF.SelectionLength = BibleRTFPar.SelectionLength;
                    BibleRTF.SelectionBackColor = Color.LightBlue;
                    BibleRTF.SelectionLength = 0;
                }
                HighlightBib(BibleRTFPar, 3, BiblePar2.Text, Book_Box2.SelectedIndex + 1, Chap_Box2.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// Slot 4 removes highlights. A selection covering the whole pane deletes every Overlay row
        /// for this version, book and chapter and clears the pane's background. A partial selection
        /// is cleared in the main pane when synced and passed to HighlightBib with slot 4.
        /// </summary>
        private void Bib_HighBibPar4(object sender, EventArgs e)
        {
            if (BibleRTFPar.SelectionLength != 0)
            {
                if (BibleRTFPar.SelectionLength == BibleRTFPar.Text.Length)
                {
                    string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "/Overlay.mdb";

                    OleDbConnection conn = new OleDbConnection(connectionString);

                    conn.Open();
                    OleDbCommand cmd = conn.CreateCommand();
                    try
                    {
                        // OleDb parameters are positional: the three values must be added in the
                        // order of the ? marks, and the @ names play no part.
                        cmd.CommandText =
                            "DELETE FROM [Overlay] " +
                            " WHERE Version=? AND [Book ID]=? AND Chapter= ?";
                        cmd.Parameters.AddWithValue("@Version", BiblePar2.Text);
                        cmd.Parameters.AddWithValue("@BookID", Book_Box2.SelectedIndex + 1);
                        cmd.Parameters.AddWithValue("@Chapter", Chap_Box2.SelectedIndex + 1);

                        cmd.ExecuteNonQuery();
                    }

                    catch (Exception e1)
                    {

                    }
                    // The connection is closed whether or not the delete succeeded, because the
                    // catch lets execution continue.
                    conn.Close();

                    BibleRTFPar.SelectionBackColor = Color.Transparent;
                    BibleRTFPar.SelectionLength = 0;

                    // When synced, the whole main pane is cleared, not only the matching range.
                    if (Sync_Bib.Checked == true && BiblePar2.Text == BiblePar1.Text)
                    {
                        BibleRTF.SelectAll();
                        BibleRTF.SelectionBackColor = Color.Transparent;
                        BibleRTF.SelectionLength = 0;
                    }

                }
                else
                {
                    if (Sync_Bib.Checked == true && BiblePar1.Text == BiblePar2.Text)
                    {
                        BibleRTF.SelectionStart = BibleRTFPar.SelectionStart;
                        BibleRTF.SelectionLength = BibleRTFPar.SelectionLength;
                        BibleRTF.SelectionBackColor = Color.Transparent;
                        BibleRTF.SelectionLength = 0;
                    }
                    HighlightBib(BibleRTFPar, 4, BiblePar2.Text, Book_Box2.SelectedIndex + 1, Chap_Box2.SelectedIndex + 1);
                }
            }
        }

        /// <summary>
        /// Yellow highlight from the main pane. The mirror goes to the parallel pane, and
        /// HighlightBib receives the main pane's version, book and chapter.
        /// </summary>
        private void Bib_HighBib1(object sender, EventArgs e)
        {
            if (BibleRTF.SelectionLength != 0)
            {
                if (Sync_Bib.Checked == true && BiblePar1.Text == BiblePar2.Text)
                {
                    BibleRTFPar.SelectionStart = BibleRTF.SelectionStart;
                    BibleRTFPar.SelectionLength = BibleRTF.SelectionLength;
                    BibleRTFPar.SelectionBackColor = Color.Yellow;
                    BibleRTFPar.SelectionLength = 0;
                }
                HighlightBib(BibleRTF, 1, BiblePar1.Text, Book_Box1.SelectedIndex + 1, Chap_Box1.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// Same as the main-pane yellow handler, with LightGreen and slot 2.
        /// </summary>
        private void Bib_HighBib2(object sender, EventArgs e)
        {
            if (BibleRTF.SelectionLength != 0)
            {
                if (Sync_Bib.Checked == true && BiblePar1.Text == BiblePar2.Text)
                {
                    BibleRTFPar.SelectionStart = BibleRTF.SelectionStart;
                    BibleRTFPar.SelectionLength = BibleRTF.SelectionLength;
                    BibleRTFPar.SelectionBackColor = Color.LightGreen;
                    BibleRTFPar.SelectionLength = 0;
                }
                HighlightBib(BibleRTF, 2, BiblePar1.Text, Book_Box1.SelectedIndex + 1, Chap_Box1.SelectedIndex + 1);
            }
        }

       }
}
