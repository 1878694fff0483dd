/*
 * Runs a Strong's-number search over the selected Bible database, shows the hits in a results
 * window, and loads and saves per-verse study notes. WFSch_Click turns the two-level Com_Tree into
 * a SQL WHERE clause in which each top-level node is an AND group of OR'd numbers, fills
 * Foundlist, and starts Update_schres on a new thread. Shared fields such as Foundlist, WS_Sch,
 * encod, ThreadComp and CancelA carry the state from the click to the worker. Update_schres turns
 * the rows into highlighted RTF, a book/verse tree and per-chapter counts, then shows the dialog
 * through Invoke. The notes handlers find a verse ID in NASB.bbl and read or write the row with
 * that ID in Study.Not, storing apostrophes as "ZYX". add_strong and add_strong2 copy dictionary
 * and lexicon data from one database file into another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;

using Microsoft.Win32;
using AxWMPLib;
using WMPLib;
using ADOX;


namespace MainForm
{
    public partial class Form1 : Form
    {

    #region Misc tools

        
        /// <summary>
        /// Starts a search only when no cancel is pending, no search thread is running, the second
        /// tab of Ref_Tab is showing and the tree has at least one node; otherwise it does nothing.
        /// </summary>
        private void WFSch_Click(object sender, EventArgs e)
        {
            try
            {
            // Any exception raised while building or running the query, or while starting the
            // worker, is caught below and reported as an over-complex query.
            if (CancelA == false && ThreadComp==false && Ref_Tab.SelectedIndex == 1 && Com_Tree.Nodes.Count != 0)
            {
                string OrCode;
                string Code1 = "";
                WS_Sch = ""; //clear
                string pattern = "G[0-9]+";
                Regex reg1 = new Regex(pattern, RegexOptions.IgnoreCase);
                // The branch runs only when the root node's text holds no G-number, so top-level
                // nodes act as group labels and every code is read from their child nodes.
                if (!reg1.IsMatch(Com_Tree.Nodes[0].Text))
                {
                    reg1 = new Regex(pattern, RegexOptions.IgnoreCase);
                    // Match finds the first G followed by digits, ignoring case, and Replace
                    // strips the capital G, so a child "G3056 logos" gives "3056" and WS_Sch
                    // starts as "G3056".
                    WS_Sch = "G" + (reg1.Match(Com_Tree.Nodes[0].Nodes[0].Text).ToString()).Replace("G", "");
                    // The LIKE clause requires the number to sit between a character from the
                    // first bracket list and one from the second, inside the Scripture text.
                    Code1 = "(Scripture LIKE '%[!c][ .:-{},?\"!]" + WS_Sch.Replace("G", "") + "[ .:-{},!?\"]%'";

                    // The remaining children of the first node join the same parenthesised OR
                    // group. For children G3056 and G4487, WS_Sch becomes "G3056 G4487" and Code1
                    // becomes "(…3056… OR …4487…".
                    for (int l = 1; l < Com_Tree.Nodes[0].Nodes.Count; l++)
                    {
                        reg1 = new Regex(pattern, RegexOptions.IgnoreCase);
                        OrCode = (reg1.Match(Com_Tree.Nodes[0].Nodes[l].Text).ToString()).Replace("G", "");
                        Code1 += " OR Scripture LIKE '%[!c][ .:-{},?\"!]" + OrCode + "[ .:-{},!?\"]%'";
                        WS_Sch += " G" + OrCode;
                    }
                    Code1 += ")";

                    // Each further top-level node opens a new AND group. For groups [G3056, G4487]
                    // and [G2316], WS_Sch ends as "G3056 G4487; G2316" and Code1 as "(A OR B) AND
                    // (C)".
                    for (int m = 1; m < Com_Tree.Nodes.Count; m++)
                    {
                        reg1 = new Regex(pattern, RegexOptions.IgnoreCase);
                        string Code2 = (reg1.Match(Com_Tree.Nodes[m].Nodes[0].Text).ToString()).Replace("G", "");
                        Code1 += " AND (Scripture LIKE '%[!c][ .:-{},?\"!]" + Code2 + "[ .:-{},!?\"]%'";
                        // TrimEnd drops any trailing space, so each group is separated by exactly
                        // "; ".
                        WS_Sch = WS_Sch.TrimEnd();
                        WS_Sch += "; G" + Code2;

                        for (int n = 1; n < Com_Tree.Nodes[m].Nodes.Count; n++)
                        {
                            reg1 = new Regex(pattern, RegexOptions.IgnoreCase);
                            Code2 = (reg1.Match(Com_Tree.Nodes[m].Nodes[n].Text).ToString()).Replace("G", "");
                            Code1 += " OR Scripture LIKE '%[!c][ .:-{},?\"!]" + Code2 + "[ .:-{},!?\"]%'";
                            WS_Sch += " G" + Code2;
                        }

                        Code1 += ")";
                    }
                    // The database file is the .bbl in cur_dir whose name is the text of
                    // BiblePar1.
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir +"\\"+ BiblePar1.Text + ".bbl";
                    // When Bib1Enc contains \f1, every book is searched; otherwise the query also
                    // requires [Book ID]>39. Sch_Book is appended straight after "[Book ID]", so
                    // it must begin with an operator that completes that comparison.
                    if (Bib1Enc.Contains(@"\f1"))
                    {
                        da = new OleDbDataAdapter("SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE " + Code1 + " AND [Book ID]" + Sch_Book + " ORDER BY [Book ID], Chapter, Verse", connectionString);
                    
                    }
                    else
                    {
                        da = new OleDbDataAdapter("SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE " + Code1 + " AND [Book ID]" + Sch_Book + " AND [Book ID]>39 ORDER BY [Book ID], Chapter, Verse", connectionString);
                    
                    }

                    // Foundlist must be filled before the worker starts, because Update_schres
                    // reads it on the other thread.
                    Foundlist = new DataTable();
                    da.Fill(Foundlist);
                    BibVerName = BiblePar1.Text;
                    // wordorgT keeps the G-prefixed form for the window title. WS_Sch is then
                    // reduced to bare numbers, so "G3056 G4487; G2316" becomes "3056 4487  2316".
                    string wordorgT = WS_Sch;
                    WS_SchN = WS_Sch;
                    WS_Sch=WS_Sch.Replace("G","");
                    WS_Sch = WS_Sch.Replace("H", "");
                    WS_Sch = WS_Sch.Replace(";", " ");
                    Update_WS(WS_Sch); //Update Combo Strong No. Index
                    // Spaces become commas, and ";," collapses to ";". For example, "G3056 G4487;
                    // G2316" becomes "G3056,G4487;G2316".
                    wordorg = wordorgT.Replace(" ", ",").Replace(";,", ";");
                    WS_SchN = wordorg;
                    // The search range text is captured now, because the worker reads wordrange
                    // when it builds the title.
                    wordrange = Word_RangeBox.Text;
                    if (EngL)
                    {
                        StatLab = "Updating search results...";
                    }
                    else
                    {
                        StatLab = "更新搜索...";
                    }
                    // A handler is added on every search; WSTimer_Tick removes it when the search ends.
                    WSTimer.Tick += new EventHandler(WSTimer_Tick);
                    // The timer ticks every 200 ms while the worker runs.
                    WSTimer.Interval = 200;
                    WSTimer.Start();
                    PgBar.Visible = true;
                    PgBar.Value = 0;

                    // The Bible names and the search item are set on SchResults before the worker
                    // creates its results window.
                    SchResults.Bib1Name = BiblePar1.Text;
                    SchResults.Bib2Name = BiblePar2.Text;
                    // SchItem receives the numbers with every separator turned into a space.
                    SchResults.SchItem = WS_Sch.Replace(";", " ").Replace(",", " ");

                    // Setting encod to "Strong" makes Update_schres take the Strong-number
                    // highlighting branch.
                    encod="Strong";
                    // Results are built on a worker thread; ThreadComp is set here, before it
                    // starts, and checked on entry so a second search does not start while one is
                    // running.
                    ThreadComp = true;
                    // The worker runs Update_schres and reads the fields set above, so they must
                    // all be assigned before Start.
                    Thread Upsch = new Thread(new ThreadStart(Update_schres));
                    Upsch.Start();

                  
                }
            }
            }
            catch
            {
                // Reached on any exception in the handler, including a failed fill of Foundlist.
                MessageBox.Show("Query too complex. Please remove unneccessary words and try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Worker for WFSch_Click. Builds the RTF list, the book/chapter tree and per-chapter hit
        /// counts, then shows the results dialog modally on the main window's thread. Every exit
        /// clears ThreadComp and CancelA.
        /// </summary>
        private void Update_schres()
        {
            // OL and RL are indexed by [Book ID, Chapter], so book IDs 0–66 and chapters 0–150
            // fit. Both are rebuilt for each search, and MaxC and MaxRC track their largest cells.
            OL = new double[67, 151];
            RL = new double[67, 151];
            MaxC = 0;
            MaxRC = 0;
            if (CancelA == false)
            {
                ThreadComp = true;
                // x counts the book nodes added to VerseTree so far; node x-1 is always the most
                // recent book.
                int x = 0;
                SchResults search_res = new SchResults(Bib1Enc);
                string SetRTF = "";
                if (EngL)
                {
                    StatLab = "Updating results list...Press ESC to cancel.";
                }
                else
                {
                    StatLab = "正在更新列表。。。按 ESC 取消.";
                }
                // Count advances by one per processed row toward CountMax, the total number of
                // rows found.
                CountMax = Foundlist.Rows.Count;
                Count = 0;
                    foreach (DataRow row in Foundlist.Rows)
                    {
                        if (CancelA == false)
                        {
                            // Each row becomes its own RTF group: a bold "Book chapter:verse"
                            // reference, the verse text, then \par. For example, Book 43, chapter
                            // 1, verse 1 gives "{{\b <name> 1:1} text\par}".
                            SetRTF += @"{{\b " + BookName(row["Book ID"].ToString()) + " " + row["Chapter"].ToString() + ":" + row["Verse"].ToString() + @"} " + row["Scripture"].ToString() + @"\par}";


                            // Rows arrive ordered by book, so a new book node is added only when
                            // the book changes. The check compares BookName with node text written
                            // by Common.BookIDtoEng, so rows group under one node only when both
                            // return the same string.
                            if (x == 0)
                            {
                                search_res.VerseTree.Nodes.Add(Common.BookIDtoEng(row["Book ID"].ToString()));
                                search_res.VerseTree.Nodes[0].Nodes.Add(row["Chapter"].ToString() + ":" + row["Verse"].ToString());
                                x++;
                            }
                            else if (BookName(row["Book ID"].ToString()) == search_res.VerseTree.Nodes[x - 1].Text)
                            {
                                search_res.VerseTree.Nodes[x - 1].Nodes.Add(row["Chapter"].ToString() + ":" + row["Verse"].ToString());
                            }
                            else
                            {
                                search_res.VerseTree.Nodes.Add(Common.BookIDtoEng(row["Book ID"].ToString()));
                                search_res.VerseTree.Nodes[x].Nodes.Add(row["Chapter"].ToString() + ":" + row["Verse"].ToString());
                                x++;
                            }
                            Count++;
                            // ArrayType accumulates across rows. The first row sets "OT" for Book
                            // ID below 40 or "NT" otherwise; a later row from the other side
                            // switches it to "All", which then stays.
                            switch (search_res.ArrayType)
                            {
                                case null:
                                    if (Convert.ToInt16(row["Book ID"].ToString()) < 40) search_res.ArrayType = "OT";
                                    else
                                        search_res.ArrayType = "NT";
                                    break;
                                case "":
                                    if (Convert.ToInt16(row["Book ID"].ToString()) < 40) search_res.ArrayType = "OT";
                                    else
                                        search_res.ArrayType = "NT";
                                    break;
                                case "NT":
                                    if (Convert.ToInt16(row["Book ID"].ToString()) < 40) search_res.ArrayType = "All";
                                    break;
                                case "OT":
                                    if (Convert.ToInt16(row["Book ID"].ToString()) > 39) search_res.ArrayType = "All";
                                    break;
                            }

                            // RL counts only books above 39, and each hit adds Rel_T's value for
                            // its book instead of 1; MaxRC keeps the largest weighted cell.
                            if (Convert.ToInt16(row["Book ID"].ToString()) > 39)
                            {
                                RL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())] = RL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())] + 1 * Rel_T(row["Book ID"].ToString());
                                if (RL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())] > MaxRC) MaxRC = RL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())];
                            }

                            // OL counts raw hits per chapter, so three verses found in Book 43,
                            // chapter 3 leave OL[43,3] at 3. TotalC is incremented here but is not
                            // reset in this method.
                            OL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())] = OL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())] + 1;
                            TotalC++;
                            if (OL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())] > MaxC) MaxC = OL[Convert.ToInt16(row["Book ID"].ToString()), Convert.ToInt16(row["Chapter"].ToString())];
                        }
                        else
                        {
                            // A cancel during the loop leaves without showing any window and
                            // clears both flags, so the next search can start.
                            ThreadComp = false;
                            CancelA = false;
                            return;
                        }

                    }



                    if (CancelA == false)
                    {
                        if (EngL)
                        {
                        search_res.Status_Lab.Text = "Total number of verses:" + Foundlist.Rows.Count;
                        }else
                        {
                        search_res.Status_Lab.Text = "经文节数:" + Foundlist.Rows.Count;
                        }
                        string BibleType = "";
                        // BibleType is chosen from the font tags in Bib1Enc. If tags from both
                        // lists appear, "NoSpaceNonE" wins because it is assigned second.
                        if (Bib1Enc.Contains(@"\f1") || Bib1Enc.Contains(@"\f2")
                            || Bib1Enc.Contains(@"\f5") || Bib1Enc.Contains(@"\f6")
                            || Bib1Enc.Contains(@"\f9") || Bib1Enc.Contains(@"\f10")
                            || Bib1Enc.Contains(@"\f11") || Bib1Enc.Contains(@"\f12"))
                        {
                            BibleType = "SpaceNonE";
                        }
                        if (Bib1Enc.Contains(@"\f4") || Bib1Enc.Contains(@"\f7")
                            || Bib1Enc.Contains(@"\f13") || Bib1Enc.Contains(@"\f8"))
                        {
                            BibleType = "NoSpaceNonE";
                        }



                        // Splitting on spaces and semicolons and dropping empty entries turns
                        // "3056 4487  2316" into three numbers.
                        string[] aword = WS_Sch.Split(new char[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);

                        for (int l = 0; l < aword.Length; l++)
                        {
                            string pattern = "";
                            // The branch depends on encod, and then on BibleType and ParSch. Every
                            // branch wraps each match in {\cf6\b …}, which is bold in colour-table
                            // entry 6.
                            if (encod == "" || encod == "Strong")
                            {
                                if (BibleType == "")
                                {
                                    if (encod == "")
                                    {
                                        if (ParSch == false)
                                        {
                                            // When ParSch is false, the word must be bounded by
                                            // non-word characters; when it is true, any character
                                            // may sit on either side.
                                            pattern = @"([\W])(" + aword[l] + @")([\W])";
                                        }
                                        else
                                        {
                                            pattern = @"(.)(" + aword[l] + @")(.)";
                                        }
                                        Regex wd = new Regex(pattern, RegexOptions.IgnoreCase);

                                        SetRTF = wd.Replace(SetRTF, @"$1{\cf6\b $2}$3");
                                    }
                                    else
                                    {
                                        if (ParSch == false)
                                        {
                                            // The number must follow whitespace or "(" and precede
                                            // ")", "}" or whitespace. For example, " (3056) "
                                            // becomes " ({\cf6\b 3056}) ".
                                            pattern = @"([\s\(])(" + aword[l] + @")([\)}\s])";
                                        }
                                        else
                                        {
                                            // When ParSch is true, extra digits are allowed on
                                            // either side, so searching 305 inside "(3056)"
                                            // highlights the 305 part and leaves the 6 outside the
                                            // group.
                                            pattern = @"([\s\(][0-9]*)(" + aword[l] + @")([0-9]*[\)}\s])";
                                        }

                                        Regex wd = new Regex(pattern, RegexOptions.IgnoreCase);

                                        SetRTF = wd.Replace(SetRTF, @"$1{\cf6\b $2}$3");
                                    }

                                }
                                else
                                {
                                    if (ParSch == false)
                                    {
                                        pattern = @"([\s\(])(" + aword[l] + @")([\)}\s])";
                                    }
                                    else
                                    {
                                        pattern = @"([\s\(][0-9]*)(" + aword[l] + @")([0-9]*[\)}\s])";
                                    }
                                    Regex wd = new Regex(pattern, RegexOptions.IgnoreCase);

                                    SetRTF = wd.Replace(SetRTF, @"$1{\cf6\b $2}$3");
                                }


                            }
                            else if (encod == "NoSpaceNonE")
                            {
                                // Only aword[0] is split at its \' escapes, and the pieces are
                                // highlighted in pairs. For example, "\'a1\'b2" gives the pieces
                                // a1 and b2 and one pattern for the pair.
                                string[] Picx = aword[0].Split(new string[] { @"\'" }, StringSplitOptions.RemoveEmptyEntries);
                                for (int l1 = 0; l1 < Picx.Length - 1; l1 = l1 + 2)
                                {
                                    pattern = @"(.)(" + @"\\'" + Picx[l1] + @"\\'" + Picx[l1 + 1] + @")(.)";
                                    Regex wd = new Regex(pattern, RegexOptions.IgnoreCase);
                                    SetRTF = wd.Replace(SetRTF, @"$1{\cf6\b $2}$3");
                                }

                            }
                            else
                            {
                                // Each word's \' escapes are doubled so that the backslash is
                                // matched literally by the regex.
                                for (int l1 = 0; l1 < aword.Length; l1++)
                                {
                                    pattern = @"(.)(" + aword[l1].Replace(@"\'", @"\\'") + @")(.)";
                                    Regex wd = new Regex(pattern, RegexOptions.IgnoreCase);
                                    SetRTF = wd.Replace(SetRTF, @"$1{\cf6\b $2}$3");
                                }
                            }
                        }

                        // The document header fills font slots f0 to f13 (no f3) from BibleFont
                        // and defines the colour table used by \cf6 and \cf11. BibleFontS becomes
                        // the \fs size, which RTF counts in half-points.
                        search_res.Res_RTF.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " +
                            BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] +
                            @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] +
                            @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] +
                            @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + BibleFontS + " "
                            + SetRTF + @"}}";
                        // SetRTF1 is a plain copy for NoStrongRTF. It has no brackets or
                        // parentheses, and its {\cf11\super …} number groups are removed, so
                        // "{\cf11\super 3056 }" disappears.
                        string SetRTF1 = SetRTF;
                        SetRTF1 = SetRTF1.Replace("(", "");
                        SetRTF1 = SetRTF1.Replace(")", "");
                        SetRTF1 = SetRTF1.Replace("[", "");
                        SetRTF1 = SetRTF1.Replace("]", "");
                        Regex wd1 = new Regex(@"{\\cf11\\[Ss]uper[\s]+[\d\s]*}");
                        SetRTF1 = wd1.Replace(SetRTF1, @"");
                        
                        //remove chapter number
                        wd1 = new Regex(@"([^\\][^b][\s])[0-9]+([^:])");
                        SetRTF1 = wd1.Replace(SetRTF1, @"$1$2");

                        // StrongRTF keeps the highlighted text with numbers, and NoStrongRTF gets
                        // the same header wrapped around SetRTF1.
                        search_res.StrongRTF.Rtf = search_res.Res_RTF.Rtf;
                        search_res.NoStrongRTF.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + @";}{\f1\fcharset161 " +
                            BibleFont[1] + @";}{\f2\fcharset177 " + BibleFont[2] + @";}{\f4\fcharset136 " + BibleFont[4] + @";}{\f5\fcharset238 " + BibleFont[5] + @";}{\f6\fcharset186 " + BibleFont[6] +
                            @";}{\f7\fcharset134 " + BibleFont[7] + @";}{\f8\fcharset222 " + BibleFont[8] + @";}{\f9\fcharset129 " + BibleFont[9] + @";}{\f10\fcharset178 " + BibleFont[10] +
                            @";}{\f11\fcharset162 " + BibleFont[11] + @";}{\f12\fcharset163 " + BibleFont[12] + @";}{\f13\fcharset128 " + BibleFont[13] +
                            @";}}
{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;
\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;
\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}{\fs" + BibleFontS + " "
                            + SetRTF1 + @"}}";

                        ThreadComp = false;
                        // TopMost keeps the results window above the main form.
                        search_res.TopMost = true;
                        if (EngL)
                        {
                            // The title combines wordorg, such as "G3056,G4487;G2316", with the
                            // Bible name and range captured by WFSch_Click.
                            search_res.Text = "Search results for Strong's No. :\"" + wordorg + "\" in " + BibVerName + " with search range: " + wordrange;
                        }
                        else
                        {
                            search_res.Text = "\"" + wordorg + "\" 原文编号在 " + BibVerName + " 与 " + wordrange + " 的搜寻范围内的搜寻结果";
                        }
                        // Modal on the main window's thread, where the windows it opens live too;
                        // ThreadComp is cleared just before.
                        this.Invoke(new System.Windows.Forms.MethodInvoker(delegate { search_res.ShowDialog(); }));
                       
                    }
                    else
                    {
                        // A cancel set after the loop also skips the window and resets both flags.
                        ThreadComp = false;
                        CancelA = false;
                        return;
                    }
                }
                else
                {
                    // A cancel pending at entry ends the worker before any rows are read.
                    ThreadComp = false;
                    CancelA = false;
                    return;
                }
            
            // Reached once the modal dialog has closed, because Invoke waits for ShowDialog to
            // return.
            ThreadComp = false;
            CancelA = false;
        }


        /// <summary>
        /// Strips H and G in either case and builds a DataView filter. For example, "3056 4487"
        /// becomes "Strong_Gk ='3056'OR Strong_Gk ='4487'".
        /// </summary>
        private void Update_WS(string stg)
        {
            stg=stg.Replace("H", "");
            stg = stg.Replace("h", "");
            stg = stg.Replace("G", "");
            stg = stg.Replace("g", "");
            string[] words = stg.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // With no numbers, words is empty and words[0] throws before the try below is reached.
            string str = "Strong_Gk ='" + words[0] + "'";
            if (words.Length > 1)
            {
                for (int xi = 1; xi < words.Length; xi++)
                {
                    str += "OR Strong_Gk ='" + words[xi] + "'";
                }
            }
            try
            {
                // An expression the DataView rejects is ignored, and the previous filter stays in
                // force.
                WS_View.RowFilter = str;
            }
            catch { }
        }

        /// <summary>
        /// Builds the same filter as Update_WS but applies it to Stats_View, with no try, so a
        /// rejected expression propagates to the caller.
        /// </summary>
        private void Update_BS(string stg)
        {
            stg=stg.Replace("H", "");
            stg = stg.Replace("h", "");
            stg = stg.Replace("G", "");
            stg = stg.Replace("g", "");
            string[] words = stg.Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries);
            string str = "Strong_Gk ='" + words[0] + "'";
           
            if (words.Length > 1)
            {
                for (int xi = 1; xi < words.Length; xi++)
                {
                    
                        str += "OR Strong_Gk ='" + words[xi] + "'";
                    
                }
            }
            Stats_View.RowFilter = str;
        }

        
        private void unHid_But_Click(object sender, EventArgs e)
        {
            // ColHid holds comma-separated column indexes. For example, "2,5," shows column 2 and
            // column 5 again in both stats tables before the list is cleared.
            string[] ColHids = ColHid.Split(new char[]{','},StringSplitOptions.RemoveEmptyEntries);
            for (int x = 0; x < ColHids.Length; x++)
            {
                Stats_Table.Columns[Convert.ToInt32(ColHids[x])].Visible = true;
                Stats_Table2.Columns[Convert.ToInt32(ColHids[x])].Visible = true;
            }
            ColHid = "";
        }

        private void VA_WS_But_Click(object sender, EventArgs e)
        {
            // Removes the number filter and lists every row whose Strong_Gk is above zero.
            WS_View.RowFilter = "Strong_Gk >0";
        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Replaces the notes editor's content with the chosen file.
                StudyNotesRTF.LoadFile(openFileDialog1.FileName);
            }
        }

        private void toolStripButton1_Click_3(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen font applies only to the current selection in the notes editor.
                StudyNotesRTF.SelectionFont = fontDialog1.Font;
            }
        }

        private void StudyNotesRTF_MouseLeave(object sender, EventArgs e)
        {
            // Notes are written each time the pointer leaves the editor, the same as the Save menu
            // item.
            SaveStudy();
        }

        private void saveNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveStudy();
        }

        /// <summary>
        /// For each Topic in Strong SC.dct, takes the Definition with the same Topic from
        /// Strong2.dct and writes it into Description. Topics with no match are left unchanged.
        /// </summary>
        private void add_strong()
        {
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Strong SC.dct";
            da = new OleDbDataAdapter("SELECT Topic FROM Dictionary ", connectionString);

            dt = new DataTable();
            da.Fill(dt);
            da.Dispose();
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Strong SC.dct");
            // One connection to the target serves every update, while a new adapter queries the
            // source for each topic.
            conn.Open();
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Strong2.dct";
                da = new OleDbDataAdapter("SELECT Definition FROM Dictionary WHERE [Topic]=?", connectionString);
                da.SelectCommand.Parameters.AddWithValue("@Topic", dt.Rows[x]["Topic"].ToString());
                DataTable dtT = new DataTable();
                da.Fill(dtT);
                if (dtT.Rows.Count != 0)
                {
                    OleDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "UPDATE [Dictionary] SET Description = ? WHERE [Topic]=?";
                    // Apostrophes are stored as "ZYX", the same substitution the study notes use.
                    cmd.Parameters.AddWithValue("@Description", dtT.Rows[0]["Definition"].ToString().Replace("'", "ZYX"));
                    cmd.Parameters.AddWithValue("@Topic", dt.Rows[x]["Topic"].ToString());
                    cmd.ExecuteNonQuery();

                }
            }
            conn.Close();
        }

        /// <summary>
        /// Copies rows from Default.cdb into WH+nv.cdb for the numbers the target has no row for.
        /// </summary>
        private void add_strong2()
        {
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Default.cdb";
            da = new OleDbDataAdapter("SELECT [Strong_Gk], Greek, Description, Root, Mood FROM Data ", connectionString);

            dt = new DataTable();
            da.Fill(dt);
            da.Dispose();
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\WH+nv.cdb");
            conn.Open();
            // One command is reused for every insert, so its parameters are cleared each time;
            // AddWithValue would otherwise keep appending them.
            OleDbCommand cmd = conn.CreateCommand();
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\WH+nv.cdb";


                da = new OleDbDataAdapter("SELECT Description, [Strong_Gk] FROM Data WHERE [Strong_Gk]=?", connectionString);
                da.SelectCommand.Parameters.AddWithValue("@Strong_Gk", dt.Rows[x]["Strong_Gk"].ToString());
                DataTable dtT = new DataTable();
                da.Fill(dtT);
                da.Dispose();
                // A row is inserted only when the target has no row for the number, so existing
                // rows are never overwritten. Every value is copied as a string.
                if (dtT.Rows.Count == 0)
                {
                    cmd.CommandText = "INSERT INTO Data  ([Strong_Gk], Greek, Description, Root, Mood) VALUES (?, ?, ?, ?, ?)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Strong_Gk", dt.Rows[x]["Strong_Gk"].ToString());
                    cmd.Parameters.AddWithValue("@Greek", dt.Rows[x]["Greek"].ToString());
                    cmd.Parameters.AddWithValue("@Description", dt.Rows[x]["Description"].ToString());
                    cmd.Parameters.AddWithValue("@Root", dt.Rows[x]["Root"].ToString());
                    cmd.Parameters.AddWithValue("@Mood", dt.Rows[x]["Mood"].ToString());
                    cmd.ExecuteNonQuery();

                }

            }
            conn.Close();
        }
        private void SaveStudy()
        {

            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\NASB.bbl";
            // List positions map to numbers by adding one, so the first book, chapter and verse
            // become 1, 1 and 1. This holds only while each list starts at 1 with no gaps.
            OleDbDataAdapter da1 = new OleDbDataAdapter("SELECT ID FROM Bible WHERE [Book ID]=" + (Book_Notes_Box.SelectedIndex + 1) + " AND Chapter =" + (Chap_Notes_Box.SelectedIndex + 1) + " AND Verse =" + (Verse_Notes_Box.SelectedIndex + 1), connectionString);

            DataTable dtsb = new DataTable();
            da1.Fill(dtsb);
            // With no verse chosen (an empty verse list) there is no note to save.
            if (dtsb.Rows.Count == 0) return;
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Study.Not");
            try
            {
                conn.Open();
                OleDbCommand cmd = conn.CreateCommand();

                // Non-empty notes are saved as the editor's full RTF, with apostrophes replaced by
                // "ZYX"; Verse_Notes_Box_SelectedIndexChanged reverses this. An empty editor
                // stores an empty string.
                if (StudyNotesRTF.Text != "")
                {
                    cmd.CommandText = "UPDATE [Verse Notes] SET Comments = ? " +
                        "WHERE ID=" + dtsb.Rows[0]["ID"];
                    cmd.Parameters.AddWithValue("@Comments", StudyNotesRTF.Rtf.Replace("'", "ZYX"));
                }
                else
                    cmd.CommandText = "UPDATE [Verse Notes] SET Comments = '' WHERE ID=" + dtsb.Rows[0]["ID"];

                cmd.ExecuteNonQuery();
            }
            catch
            {
                // Any failure to open or update leaves the stored note unchanged, shows this
                // message, and the finally block still closes the connection.
                if (EngL) { MessageBox.Show("Notes not saved. Please try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                else { MessageBox.Show("笔记储存失败，请再试.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            finally
            {
                conn.Close();
            }
        }





        private void Chap_Notes_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\NASB.bbl";
            // The verse list is refilled from NASB.bbl for the chosen book and chapter.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT Verse FROM Bible WHERE [Book ID]=" + (Book_Notes_Box.SelectedIndex + 1) + " AND Chapter =" + (Chap_Notes_Box.SelectedIndex + 1), connectionString);
            DataTable dt1 = new DataTable();
            da.Fill(dt1);
            Verse_Notes_Box.Items.Clear();
            foreach (DataRow datarow1 in dt1.Rows)
            {
                Verse_Notes_Box.Items.Add(datarow1["Verse"]);
            }
            // Selecting the first verse raises Verse_Notes_Box_SelectedIndexChanged, which loads
            // that verse's note.
            Verse_Notes_Box.SelectedIndex = 0;

            if (Sync_Notes_But.Checked)
            {
                // With Sync_Notes_But checked, the main reader's book and chapter lists follow the
                // notes lists.
                Book_Box1.SelectedIndex = Book_Notes_Box.SelectedIndex;
                Chap_Box1.SelectedIndex = Chap_Notes_Box.SelectedIndex;
            }

        }
        private void Book_Notes_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UpdateChapBox refills the chapter list, and selecting its first entry cascades
            // through the chapter and verse handlers to load that note.
            UpdateChapBox(Book_Notes_Box.Text, Chap_Notes_Box);
            Chap_Notes_Box.SelectedIndex = 0;
            if (Sync_Notes_But.Checked)
            {
                Book_Box1.SelectedIndex = Book_Notes_Box.SelectedIndex;
                Chap_Box1.SelectedIndex = Chap_Notes_Box.SelectedIndex;
            }
        }
        private void Verse_Notes_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\NASB.bbl";
            // The verse ID comes from NASB.bbl, and the note is read from the row with the same ID
            // in Study.Not. Rows[0] throws when either lookup returns no row.
            da = new OleDbDataAdapter("SELECT ID FROM Bible WHERE [Book ID] = " + (Book_Notes_Box.SelectedIndex + 1) + " AND Chapter = " + (Chap_Notes_Box.SelectedIndex + 1) + " AND Verse = " + (Verse_Notes_Box.SelectedIndex + 1), connectionString);
            dt = new DataTable();
            da.Fill(dt);
            StudyID = dt.Rows[0]["ID"].ToString();

            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + cur_dir + "\\Study.Not";
            da = new OleDbDataAdapter("SELECT * FROM [Verse Notes] WHERE ID = " + StudyID, connectionString);
            dt = new DataTable();
            da.Fill(dt);
            // Restores the apostrophes that SaveStudy stored as "ZYX" before the RTF is loaded.
            StudyNotesRTF.Rtf = dt.Rows[0]["Comments"].ToString().Replace("ZYX", "'");


        }
      #endregion 

    }
}
