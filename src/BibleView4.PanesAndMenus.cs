using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MainForm
{
    public partial class BibleView4 : Form
    {
        /// <summary>
        /// The verse all synced panes scroll to. Form1 sets it to its own current verse before Show.
        /// </summary>
        public int CurrV;
        private int B1Index;
        private int B2Index;
        private int B3Index;
        private int B4Index;
        private bool scrolled;
        private int start;
        private int CurrBV;
        private int CurrBW;
        private DataTable BP;
        private string stgno;
        private bool FFG_Pr;
        private bool OT_Pr;
        private DataTable dt1;
        private int Ti;
        // The 14 font names Form1_Load read from init.ini, shared rather than read again.
        private List<string> BibleFont = Form1.BibleFont;
        private ToolT TT = new ToolT();
        private Dictionary DicLU = new Dictionary();
        private ToolTip GT = new ToolTip();

        /// <summary>
        /// What a context-menu item hands to Form1 with Form1.ParBibChoice: a reference such as
        /// "Mat 1:2", written like Form1's bookmarks, for 1 (add bookmark), 3 (search references)
        /// and 5 (go to study notes), or the search text for 7 (copy to search box). 8 tells Form1
        /// this window has closed. Form1's ParBibTimer, started when it opened this window, acts on
        /// these.
        /// </summary>
        public static string ws;

        public BibleView4()
        {
            InitializeComponent();
            initialize_contextmenu();
        }

        /// <summary>
        /// Lists the 66 books in every pane and opens at the translations, books and chapters Form1
        /// saved in BP1, BP2, BP1Book … just before Show. Panes 3 and 4 start hidden with pane 1's
        /// and pane 2's translations. Pane 2 stays synced only when Form1's second pane is at the
        /// same passage as its first.
        /// </summary>
        private void BibleView4_Load(object sender, EventArgs e)
        {
            for (int i = 1; i < 67; i++)
            {
                string bk = Common.BookIDtoEng(Convert.ToString(i));
                Bib1_Book.Items.Add(bk);
                Bib2_Book.Items.Add(bk);
                Bib3_Book.Items.Add(bk);
                Bib4_Book.Items.Add(bk);
            }
            Bib1_Box.SelectedIndex = Form1.BP1;
            Bib2_Box.SelectedIndex = Form1.BP2;
            Bib3_Box.SelectedIndex = Form1.BP1;
            Bib4_Box.SelectedIndex = Form1.BP2;
            Bib1_Book.SelectedIndex = Form1.BP1Book;
            Bib1_Chap.SelectedIndex = Form1.BP1Chap;

            Sync2_But.Checked = Form1.BP2Book == Form1.BP1Book && Form1.BP2Chap == Form1.BP1Chap;
            Bib2_Book.Enabled = !Sync2_But.Checked;
            Bib2_Chap.Enabled = !Sync2_But.Checked;
            Bib2_Book.SelectedIndex = Form1.BP2Book;
            Bib2_Chap.SelectedIndex = Form1.BP2Chap;

            // Panes 3 and 4 are hidden only now that they have their window handles: Mono's
            // RichTextBox drops the formatting of text set before its handle exists.
            splitContainer2.Panel2Collapsed = true;
        }

        /// <summary>
        /// Gives control back to Form1, which enables MaxBib_But again on ParBibChoice 8.
        /// </summary>
        private void BibleView4_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.ParBibChoice = 8;
            Form1.ParBibOn = true;
        }

        /// <summary>
        /// Refills a pane's chapter list with its book's chapters and opens chapter 1, which loads
        /// the pane.
        /// </summary>
        private void Fill_Chap(ComboBox TempBook, ComboBox TempChap)
        {
            TempChap.Items.Clear();
            for (int i = 1; i <= Convert.ToInt16(ArrayStrong.Chap_Num(Common.BookIDtoEng(Convert.ToString(TempBook.SelectedIndex + 1)))); i++)
            {
                TempChap.Items.Add(i);
            }
            TempChap.SelectedIndex = 0;
        }

        /// <summary>
        /// Pane 1 leads: the synced panes take its book before its own chapter list is refilled, so
        /// its chapter then reaches them within the right book.
        /// </summary>
        private void Bib1_Book_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Sync2_But.Checked)
            {
                Bib2_Book.SelectedIndex = Bib1_Book.SelectedIndex;
            }
            if (Sync3_But.Checked)
            {
                Bib3_Book.SelectedIndex = Bib1_Book.SelectedIndex;
            }
            if (Sync4_But.Checked)
            {
                Bib4_Book.SelectedIndex = Bib1_Book.SelectedIndex;
            }
            Fill_Chap(Bib1_Book, Bib1_Chap);
        }

        private void Bib2_Book_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fill_Chap(Bib2_Book, Bib2_Chap);
        }

        private void Bib3_Book_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fill_Chap(Bib3_Book, Bib3_Chap);
        }

        private void Bib4_Book_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fill_Chap(Bib4_Book, Bib4_Chap);
        }

        /// <summary>
        /// Loads pane 1 at the chosen chapter and moves the synced panes to it. The other panes'
        /// chapter lists load their own pane through BibN_Box_SelectedIndexChanged.
        /// </summary>
        private void Bib1_Chap_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bib1_Box_SelectedIndexChanged(sender, e);
            if (Sync2_But.Checked)
            {
                Bib2_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
            }
            if (Sync3_But.Checked)
            {
                Bib3_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
            }
            if (Sync4_But.Checked)
            {
                Bib4_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
            }
        }

        /// <summary>
        /// Sch_Tree_TextChanged restarts this timer at each keystroke; the synopsis is searched once
        /// typing has paused for five ticks.
        /// </summary>
        private void Sch_Timer_Tick(object sender, EventArgs e)
        {
            Ti++;
            if (Ti >= 5)
            {
                Sch_Timer.Stop();
                Search_Tree();
            }
        }

        #region Mouse and keys

        // Below the last line Mono's GetCharIndexFromPosition gives Text.Length, where Windows gives
        // the last character, so the look-ups below are made only over the text.

        /// <summary>
        /// Hovering shows the tip for the number, parsing code or word under the pointer, once per
        /// word: nothing is redone while the pointer stays inside the selection that made, and a
        /// held button is left to select text.
        /// </summary>
        private void Bib_Hover(RichTextBox TempRTF, ComboBox TempBook, MouseEventArgs e)
        {
            int j = TempRTF.GetCharIndexFromPosition(e.Location);
            if (j < TempRTF.Text.Length && e.Button == MouseButtons.None && (j < TempRTF.SelectionStart || j >= TempRTF.SelectionStart + TempRTF.SelectionLength))
            {
                BibToolTip(TempRTF, Common.BookIDtoEng(Convert.ToString(TempBook.SelectedIndex + 1)), e.X, e.Y);
            }
        }

        /// <summary>
        /// A right click selects the word or number under the pointer for the context menu, unless
        /// it falls inside the selection. Any other click looks up the number under the pointer.
        /// </summary>
        private void Bib_Click(RichTextBox TempRTF, ComboBox TempBook, MouseEventArgs e)
        {
            if (TempRTF.GetCharIndexFromPosition(e.Location) >= TempRTF.Text.Length)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                BTT(TempRTF, e.X, e.Y);
            }
            else
            {
                LookUpStrong(TempRTF, TempBook.SelectedIndex, e.X, e.Y);
            }
        }

        /// <summary>
        /// The hot key Form1 keeps in HKey opens the dictionary pop-up for the word under the
        /// pointer.
        /// </summary>
        private void Bib_Key(RichTextBox TempRTF, KeyPressEventArgs e)
        {
            if (e.KeyChar == Form1.HKey)
            {
                Point p = TempRTF.PointToClient(Cursor.Position);
                if (TempRTF.GetCharIndexFromPosition(p) < TempRTF.Text.Length)
                {
                    Dict_LookUp(TempRTF, p.X, p.Y, TempRTF.Rtf);
                }
            }
        }

        private void Bib1_MouseMove(object sender, MouseEventArgs e)
        {
            Bib_Hover(Bib1, Bib1_Book, e);
        }

        private void Bib2_MouseMove(object sender, MouseEventArgs e)
        {
            Bib_Hover(Bib2, Bib2_Book, e);
        }

        private void Bib3_MouseMove(object sender, MouseEventArgs e)
        {
            Bib_Hover(Bib3, Bib3_Book, e);
        }

        private void Bib4_MouseMove(object sender, MouseEventArgs e)
        {
            Bib_Hover(Bib4, Bib4_Book, e);
        }

        private void Bib1_MouseDown(object sender, MouseEventArgs e)
        {
            Bib_Click(Bib1, Bib1_Book, e);
        }

        private void Bib2_MouseDown(object sender, MouseEventArgs e)
        {
            Bib_Click(Bib2, Bib2_Book, e);
        }

        private void Bib3_MouseDown(object sender, MouseEventArgs e)
        {
            Bib_Click(Bib3, Bib3_Book, e);
        }

        private void Bib4_MouseDown(object sender, MouseEventArgs e)
        {
            Bib_Click(Bib4, Bib4_Book, e);
        }

        private void Bib1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Bib_Key(Bib1, e);
        }

        private void Bib2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Bib_Key(Bib2, e);
        }

        private void Bib3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Bib_Key(Bib3, e);
        }

        private void Bib4_KeyPress(object sender, KeyPressEventArgs e)
        {
            Bib_Key(Bib4, e);
        }

        #endregion

        #region Context Menu Options

        /// <summary>
        /// "Book chapter:verse" of the verse at the caret, written as Form1 writes its bookmarks.
        /// </summary>
        private string Ref_Cur(RichTextBox TempRTF, ComboBox TempBook, ComboBox TempChap)
        {
            return Common.BookIDtoEng(Convert.ToString(TempBook.SelectedIndex + 1)) + " " + TempChap.Text + ":" + Find_VerseCur(TempRTF, TempChap.SelectedIndex + 1);
        }

        private void To_Form1(string s, int choice)
        {
            ws = s;
            Form1.ParBibChoice = choice;
            Form1.ParBibOn = true;
        }

        /// <summary>
        /// Selects the first synopsis entry that lists the verse at the caret under this pane's book
        /// and chapter, e.g. "Mat 1:1–2, 5" for Mat 1:2. Selecting it moves the panes to all of the
        /// entry's passages (FFG_List_AfterSelect).
        /// </summary>
        private void ParPass(RichTextBox TempRTF, ComboBox TempBook, ComboBox TempChap)
        {
            int verse = Find_VerseCur(TempRTF, TempChap.SelectedIndex + 1);
            Regex rx = new Regex(Common.BookIDtoEng(Convert.ToString(TempBook.SelectedIndex + 1)) + " " + TempChap.Text + ":([\\s,\\–\\-\\d]+)");
            for (int i = 0; i < Synp_List.Nodes.Count; i++)
            {
                for (int j = 0; j < Synp_List.Nodes[i].Nodes.Count; j++)
                {
                    foreach (Match m in rx.Matches(Synp_List.Nodes[i].Nodes[j].Text))
                    {
                        // Each comma-separated item is a verse or a range such as 3–12.
                        foreach (string part in m.Groups[1].Value.Split(','))
                        {
                            MatchCollection ends = Regex.Matches(part, "[0-9]+");
                            if (ends.Count != 0 && Convert.ToInt32(ends[0].Value) <= verse && verse <= Convert.ToInt32(ends[ends.Count - 1].Value))
                            {
                                Synp_List.SelectedNode = Synp_List.Nodes[i].Nodes[j];
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void Men_MarkBib1(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib1, Bib1_Book, Bib1_Chap), 1);
        }

        private void Men_SchRefBib1(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib1, Bib1_Book, Bib1_Chap), 3);
        }

        private void Men_CopySchBib1(object sender, EventArgs e)
        {
            To_Form1(ProcessSelText(Bib1), 7);
        }

        private void Men_CopyBib1(object sender, EventArgs e)
        {
            CopyBib(Bib1, Bib1_Box, Bib1_Book, Bib1_Chap);
        }

        private void Men_NoteBib1(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib1, Bib1_Book, Bib1_Chap), 5);
        }

        private void Men_ParPass1(object sender, EventArgs e)
        {
            ParPass(Bib1, Bib1_Book, Bib1_Chap);
        }

        private void Men_MarkBib2(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib2, Bib2_Book, Bib2_Chap), 1);
        }

        private void Men_SchRefBib2(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib2, Bib2_Book, Bib2_Chap), 3);
        }

        private void Men_CopySchBib2(object sender, EventArgs e)
        {
            To_Form1(ProcessSelText(Bib2), 7);
        }

        private void Men_CopyBib2(object sender, EventArgs e)
        {
            CopyBib(Bib2, Bib2_Box, Bib2_Book, Bib2_Chap);
        }

        private void Men_NoteBib2(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib2, Bib2_Book, Bib2_Chap), 5);
        }

        private void Men_ParPass2(object sender, EventArgs e)
        {
            ParPass(Bib2, Bib2_Book, Bib2_Chap);
        }

        private void Men_MarkBib3(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib3, Bib3_Book, Bib3_Chap), 1);
        }

        private void Men_SchRefBib3(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib3, Bib3_Book, Bib3_Chap), 3);
        }

        private void Men_CopySchBib3(object sender, EventArgs e)
        {
            To_Form1(ProcessSelText(Bib3), 7);
        }

        private void Men_CopyBib3(object sender, EventArgs e)
        {
            CopyBib(Bib3, Bib3_Box, Bib3_Book, Bib3_Chap);
        }

        private void Men_NoteBib3(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib3, Bib3_Book, Bib3_Chap), 5);
        }

        private void Men_ParPass3(object sender, EventArgs e)
        {
            ParPass(Bib3, Bib3_Book, Bib3_Chap);
        }

        private void Men_MarkBib4(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib4, Bib4_Book, Bib4_Chap), 1);
        }

        private void Men_SchRefBib4(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib4, Bib4_Book, Bib4_Chap), 3);
        }

        private void Men_CopySchBib4(object sender, EventArgs e)
        {
            To_Form1(ProcessSelText(Bib4), 7);
        }

        private void Men_CopyBib4(object sender, EventArgs e)
        {
            CopyBib(Bib4, Bib4_Box, Bib4_Book, Bib4_Chap);
        }

        private void Men_NoteBib4(object sender, EventArgs e)
        {
            To_Form1(Ref_Cur(Bib4, Bib4_Book, Bib4_Chap), 5);
        }

        private void Men_ParPass4(object sender, EventArgs e)
        {
            ParPass(Bib4, Bib4_Book, Bib4_Chap);
        }

        #endregion
    }
}
