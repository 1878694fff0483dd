/*
 * Renders one chapter of a second translation into the parallel rich-text box and keeps it aligned
 * with the main view. display_BiblePar reads the chapter's verses from a per-translation Jet
 * database and builds an RTF document one verse at a time, recording each verse's start offset in
 * Bib2Index. It then paints highlight ranges from an overlay database and scrolls to the verse
 * held in VerseScroll. The two selection handlers set VerseScroll from the verse nearest the top
 * of the other box, then redraw the view whose translation changed. State passes between them
 * through shared form fields, so a sync can only use offsets left by the last display call.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RichTextBoxLinks;
using System.Text.RegularExpressions;
using WMPLib;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Media;

namespace MainForm
{
    public partial class Form1 : Form
    {
        public void display_BiblePar(string book, string chap)
        {
            try
            {
                // scrolled stays true while the parallel box is rebuilt and is reset only after
                // the final scroll on the normal path.
                scrolled = true;
                // The database file is picked by the translation name shown in BiblePar2, with a
                // .bbl extension, in cur_dir.
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + cur_dir + "\\" + BiblePar2.Text + ".bbl";
                da = new OleDbDataAdapter("SELECT Verse, Scripture FROM Bible WHERE [Book ID] = ? AND Chapter = ? ORDER BY Verse", connectionString);
                // OleDb binds "?" placeholders by position, so the book parameter must be added
                // before the chapter. A non-numeric book or chap throws here and ends in the outer
                // catch.
                da.SelectCommand.Parameters.AddWithValue("?", Convert.ToInt32(book));
                da.SelectCommand.Parameters.AddWithValue("?", Convert.ToInt32(chap));
                dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                bible = dt;

                RichTextBoxEx scratch = new RichTextBoxEx();
                scratch.Clear();
                Bib2Index = "";
                passage = "";
                // Sets up an empty document before the loop starts, so scratch.TextLength is 0 for
                // the first verse and Bib2Index starts with "0,".
                scratch.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " + BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] + @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green100\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + BibleFontS + @" " + passage + "}}";

                // An empty table makes Rows[0] throw, which ends in the outer catch. A first verse
                // with empty text takes the "not available" branch instead.
                if (bible.Rows[0]["Scripture"].ToString() != "")
                {
                    // Takes five characters after the first one of the first verse's RTF, which
                    // holds its font selector. Text shorter than six characters throws here.
                    Bib2Enc = bible.Rows[0]["Scripture"].ToString().Substring(1, 5);

                    // A first verse that uses font \f2 or \f10 switches the whole chapter to
                    // reversed word order with right alignment.
                    if (Bib2Enc.Contains(@"\f2") || Bib2Enc.Contains(@"\f10"))
                    {
                        foreach (DataRow i in bible.Rows)
                        {
                            //to facilitate sync of Bible paral during Bible search
                            if (scratch.TextLength == 0)
                            {
                                Bib2Index = "0,";
                            }
                            else
                            {
                                // Offsets are plain-text positions in the document rendered so
                                // far. If the first verse renders as 40 characters, Bib2Index
                                // becomes "0,41,".
                                Bib2Index = Bib2Index + Convert.ToString(scratch.TextLength + 1) + ",";
                            }

                            Regex to_replace = new Regex(@"\\f0\\cf11\\super\s([0-9]+)\s", RegexOptions.IgnoreCase);
                            // An empty or all-space Scripture value leaves split empty, so
                            // split[0] throws and the outer catch handles it.
                            String[] split = to_replace.Replace(i["Scripture"].ToString(), @"\f0\cf11\superXYZ$1XYZ").Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            passage += split[0];
                            // This runs after split[0] has been appended, so with a single token
                            // it has no effect.
                            split[split.Length - 1] = split[split.Length - 1].Replace("}}", "}"); //remove extra "}" at the end

                            // The first token stays in front and the rest follow in reverse order.
                            // Tokens [a,b,c,d] append "a" and then "d c b ".
                            for (int k = split.Length - 1; k > 0; k--)
                            {
                                passage = passage + split[k] + " ";
                            }

                            // In this branch the bold "chapter:verse" reference comes after the
                            // verse text. Each verse ends with its own \par.
                            passage = passage + @"{{\b " + chap + ":" + i["Verse"].ToString() + @"} \par }";
                            passage = passage.Replace("XYZ", " ");

                            // The document is rebuilt on every row so that scratch.TextLength gives
                            // the offset at which the next verse starts. The cost grows with the
                            // square of the number of verses.
                            scratch.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " + BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] + @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green100\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + BibleFontS + passage + "}}";
                        }

                        BibleRTFPar.Rtf = scratch.Rtf;
                        // Right alignment is applied to all the text at once after the finished
                        // RTF has been loaded.
                        BibleRTFPar.SelectAll();
                        BibleRTFPar.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else
                    {
                        foreach (DataRow i in bible.Rows)
                        {
                            //to facilitate sync of Bible paral during Bible search
                            if (scratch.TextLength == 0)
                            {
                                Bib2Index = "0,";
                            }
                            else
                            {
                                Bib2Index = Bib2Index + Convert.ToString(scratch.TextLength + 1) + ",";
                            }

                            // In this branch the bold reference comes before the verse text, and
                            // each verse sits in its own \pard group.
                            passage = passage + @"{\pard{\b " + chap + ":" + i["Verse"].ToString() + @"} " + i["Scripture"].ToString() + @"\par }";
                            scratch.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " + BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] + @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green100\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + BibleFontS + passage + "}}";
                        }
                        BibleRTFPar.Rtf = scratch.Rtf;
                    }
                    scratch.Dispose();

                    #region parallel overlay
                    //-------------------parallel overlay--------------------//
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + cur_dir + "/Overlay.mdb";
                    // The version is a bound parameter, but book and chapter come from the
                    // Book_Box2 and Chap_Box2 indices, not from the method's arguments.
                    da = new OleDbDataAdapter("SELECT Details FROM Overlay WHERE Version=? AND [Book ID] = " + (Book_Box2.SelectedIndex + 1) + " AND Chapter = " + (Chap_Box2.SelectedIndex + 1), connectionString);
                    da.SelectCommand.Parameters.AddWithValue("?", BiblePar2.Text);
                    dt = new DataTable();
                    da.Fill(dt);

                    // Only the first matching overlay row is used.
                    if (dt.Rows.Count != 0)
                    {
                        // Details holds "|"-separated entries, each "start length color". For "10
                        // 5 1|30 4 2", characters 10 to 14 turn yellow and 30 to 33 light green.
                        string[] arrTemp = dt.Rows[0]["Details"].ToString().Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                        for (int i = 0; i < arrTemp.Length; i++)
                        {
                            string[] arrTwo = arrTemp[i].Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            // Convert.ToInt16 caps offsets at 32767. Larger values, or entries
                            // with fewer than three fields, throw into the outer catch.
                            BibleRTFPar.Select(Convert.ToInt16(arrTwo[0]), Convert.ToInt16(arrTwo[1]));

                            // Color codes other than 1 to 4 leave the selected range unchanged.
                            switch (Convert.ToInt16(arrTwo[2]))
                            {
                                case 1: BibleRTFPar.SelectionBackColor = Color.Yellow;
                                    break;
                                case 2: BibleRTFPar.SelectionBackColor = Color.LightGreen;
                                    break;
                                case 3: BibleRTFPar.SelectionBackColor = Color.LightBlue;
                                    break;
                                case 4: BibleRTFPar.SelectionBackColor = Color.Transparent;
                                    break;
                            }
                        }
                        // Clears the last highlight selection so no painted range is left
                        // selected.
                        BibleRTFPar.Select(0, 0);
                        //-------------------parallel overlay--------------------//
                    }
                    #endregion parallel overlay

                    try
                    {
                        // VerseScroll is a 1-based verse number set by the sync handlers. It is
                        // cleared after the caret is moved, or by the inner catch when the index is
                        // out of range.
                        if (VerseScroll != 0)
                        {
                            string[] arrSplit = Bib2Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            // VerseScroll is 1-based against the offset list. With Bib2Index
                            // "0,41,90," and VerseScroll 3, the caret goes to offset 90.
                            BibleRTFPar.Select(Convert.ToInt32(arrSplit[VerseScroll - 1]), 0);
                            VerseScroll = 0;

                        }
                        else
                        {
                            BibleRTFPar.Select(0, 0);
                        }
                        BibleRTFPar.ScrollToCaret();
                    }
                    catch { VerseScroll = 0; }
                    scrolled = false;
                }
                else
                {
                    // Reached when the first verse is empty. passage is still empty here, so only
                    // the centered bold notice is shown.
                    BibleRTFPar.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " + BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] + @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] + @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] + @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green100\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + BibleFontS + " " + passage + @"\par\b\qc NOT AVAILABLE FOR THIS TRANSLATION}}";
                }
            }
            catch
            {
                // Any failure above, such as a missing file, a bad number or an empty result,
                // blanks the box. It then shows the message in English when EngL is set, or in
                // Chinese otherwise.
                BibleRTFPar.Text = " ";
                if (EngL)
                    MessageBox.Show("Unable to display Bible passages. Please try another Bible version.");
                else
                    MessageBox.Show("经文显示失败。请选用其他圣经版本。");
            }
        }
        //-------------------------------------------------MainBible-----------------------------------------------//

        //-------------------------------------Bible Parallel--------------------------//
        //-----------------------------------------------------------------------------//
        void BibVerCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BibVerName is updated even when no chapter is selected and nothing is redrawn.
            BibVerName = BiblePar1.Text;
            if (Chap_Box1.SelectedIndex != -1)
            {
                if (Sync_Bib.Checked)
                {
                    // Syncs the main view to the parallel box by finding the first verse whose
                    // offset is at or past the character at the parallel box's top-left point. If
                    // none qualifies, VerseScroll keeps its previous value.
                    string[] arrSplit = Bib2Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arrSplit.Length; i++)
                    {
                        if (Convert.ToInt32(arrSplit[i]) >= BibleRTFPar.GetCharIndexFromPosition(new Point(0, 3)))
                        {
                            VerseScroll = i + 1;
                            break;
                        }
                    }

                }
                else
                {
                    VerseScroll = 0;
                }
                // The book number is the 1-based Book_Box1 index, passed as text along with the
                // chapter text and translation name.
                display_Bible(Convert.ToString(Book_Box1.SelectedIndex + 1), Chap_Box1.Text, BiblePar1.Text);
            }
        }

        private void BiblePar2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Chap_Box2.SelectedIndex != -1)
            {
                if (Sync_Bib.Checked)
                {
                    // Mirrors the handler above in the other direction: Bib1Index and the main
                    // box's top character set which verse the parallel view scrolls to.
                    string[] arrSplit = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arrSplit.Length; i++)
                    {
                        if (Convert.ToInt32(arrSplit[i]) >= BibleRTF.GetCharIndexFromPosition(new Point(0, 3)))
                        {
                            VerseScroll = i + 1;
                            break;
                        }
                    }
                }
                else
                {
                    VerseScroll = 0;
                }
                // The chapter is passed as combo text and converted to a number inside
                // display_BiblePar, where a failure falls into its catch.
                display_BiblePar(Convert.ToString(Book_Box2.SelectedIndex + 1), Chap_Box2.Text);
            }
        }
        //-------------------------------------Bible Parallel--------------------------//
        //-----------------------------------------------------------------------------//
    }
}
