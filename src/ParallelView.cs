/*
 * Shows up to four read-only Bible panes side by side and keeps them scrolled to the same verse.
 * Each pane is rendered as RTF from the shared SearchResult table, in whatever Bible its combo box
 * selects. Load copies the array-map data from Form1 into this form and into the ArrayStrong
 * window, and switches the visible texts to Chinese when Form1.EngL is false. The toolbar toggles
 * collapse or open nested split containers, and Adjust_Split then sizes the two halves by how many
 * panes each one shows. Scrolling a pane reads the reference at its top with Find_Verse and moves
 * the other panes through Goto_Verse, while the shared scrolled flag stops those scrolls from
 * starting a sync of their own.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace MainForm
{

    public partial class ParallelView : Form
    {
        /// <summary>
        /// One table serves every instance and all four panes. A pane is rendered from it only when
        /// its combo box selection changes, so later changes to the table reach a pane only on that
        /// pane's next selection.
        /// </summary>
        public static System.Data.DataTable SearchResult = new System.Data.DataTable();

        public static string Bib1Name;
        public static string Bib2Name;
        public static string SchItem;

        public static string targetBookName;
        public static string targetChapter;
        public static string targetVerse;

        /// <summary>
        /// Written only by Men_CopySchBib1, with the processed selection. Being static, it is
        /// shared by every ParallelView. ProcessSelText declares its own local ws, so nothing
        /// inside that method touches this field.
        /// </summary>
        public static string ws;
        /// <summary>
        /// Re-entrance guard for scroll sync. It is true while panes are moved in code, so the
        /// VScroll events that ScrollToCaret raises in the other panes return at once instead of
        /// syncing back.
        /// </summary>
        private bool scrolled;
        /// <summary>
        /// Created while the form is constructed, using Form1.WS_SchN as it is at that moment. Its
        /// data are filled in only by ParallelView_Load, and it is not shown until Array_But is
        /// checked.
        /// </summary>
        private ArrayStrong ARST = new ArrayStrong(Form1.WS_SchN, false);

        /// <summary>
        /// Load replaces both arrays with Form1's own. After Load, these fields and ARST refer to
        /// the same array objects as Form1 rather than to copies.
        /// </summary>
        public double[,] OL = new double[28, 29];
        public double[,] RL = new double[28, 29];

        /// <summary>
        /// Read in Load and again when Array_But_Click rebuilds ARST. It must be set before the
        /// form loads for the first array window to receive it.
        /// </summary>
        public string ArrayType;

        /// <summary>
        /// Snapshots of Form1's values taken in Load. Array_But_Click uses these, not Form1, when
        /// it rebuilds a closed array window.
        /// </summary>
        public double MaxC;
        public double MaxRC;
        public double TotalC;
        public string StrgCurr;

        private ToolTip GT = new ToolTip();

        #region Form Handling

        /// <summary>
        /// Form load event handler.
        /// </summary>
        private void ParallelView_Load(object sender, EventArgs e)
        {
            OL = Form1.OL;
            RL = Form1.RL;
            MaxC = Form1.MaxC;
            MaxRC = Form1.MaxRC;
            TotalC = Form1.TotalC;
            StrgCurr = Form1.WS_SchN;

            // ARST already exists from field initialisation, so it has to be filled here before
            // Array_But can show it. A window rebuilt later is filled from the fields above
            // instead.
            ARST.OL = Form1.OL;
            ARST.RL = Form1.RL;
            ARST.MaxC = Form1.MaxC;
            ARST.MaxRC = Form1.MaxRC;
            ARST.TotalC = Form1.TotalC;
            ARST.StrgCurr = Form1.WS_SchN;
            ARST.ArrayType = ArrayType;

            // Only the non-English case changes texts; the English texts come from the designer.
            if (!Form1.EngL)
            {
                string[] chnText = new string[] { "视窗置顶", "", "圣经2", "圣经3", "圣经4", "", "显示阵列图表" };
                // chnText is indexed by position, so it must hold exactly one entry per toolStrip1
                // item, separators included as "". Adding a toolbar item without an entry here
                // throws IndexOutOfRangeException.
                for (int i = 0; i < toolStrip1.Items.Count; i++)
                {
                    toolStrip1.Items[i].ToolTipText = chnText[i];
                }

                tsTitle1.Text = "  圣经1";
                tsTitle2.Text = "  圣经2";
                tsTitle3.Text = "  圣经3";
                tsTitle4.Text = "  圣经4";

                // Eleven texts, one per context-menu item in designer order, with separators as
                // empty strings. The loop takes its bound from cmsBibleView1 alone and indexes all
                // four menus with it, so the four menus must keep the same number and order of
                // items.
                chnText = new string[] { "添加标签", "", "搜索参考资料", "", "全选", "拷贝至搜索栏", "复制经文", "", "跳至相关笔记", "", "搜索平行经文" };
                for (int i = 0; i < cmsBibleView1.Items.Count; i++)
                {
                    cmsBibleView1.Items[i].Text = chnText[i];
                    cmsBibleView2.Items[i].Text = chnText[i];
                    cmsBibleView3.Items[i].Text = chnText[i];
                    cmsBibleView4.Items[i].Text = chnText[i];
                }
            }
        }

        #endregion Form Handling

        public ParallelView()
        {
            InitializeComponent();
            CenterToScreen();

            // Start with only pane 1 open: pane 2 sits in splitContainer3.Panel2, and panes 3 and
            // 4 share splitContainer2.Panel2. The BV buttons start unchecked to match this state.
            splitContainer3.Panel2Collapsed = true;
            splitContainer2.Panel2Collapsed = true;

        }

        /// <summary>
        /// Pane 2 shares the left half with pane 1, so toggling it collapses or opens
        /// splitContainer3.Panel2 only. CheckOnClick has already flipped Checked by the time Click
        /// runs.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (BV2_But.Checked)
            {
                splitContainer3.Panel2Collapsed = false;

            }
            else
            {
                splitContainer3.Panel2Collapsed = true;
            }

            // Runs after every collapse change, because the splitter position between the halves
            // depends on how many panes each half now shows.
            Adjust_Split();

        }

        /// <summary>
        /// Pane 3 is splitContainer4.Panel1 inside the right half. Opening it opens the right half
        /// and pane 3, then hides pane 4 unless BV4 is checked. Closing it hides only pane 3 if
        /// pane 4 stays; otherwise it hides the whole right half.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (BV3_But.Checked)
            {
                splitContainer2.Panel2Collapsed = false;
                splitContainer4.Panel1Collapsed = false;

                // Called twice when pane 4 is closed: once after opening, and again after pane 4
                // collapses, so the final ratio uses the right pane count.
                Adjust_Split();

                if (BV4_But.Checked == false)
                {
                    splitContainer4.Panel2Collapsed = true;
                    Adjust_Split();

                }
            }

            else
            {
                if (BV4_But.Checked == true)
                {
                    // Windows Forms never leaves both panels of a split container collapsed, so
                    // collapsing pane 3 here keeps pane 4 on view.
                    splitContainer4.Panel1Collapsed = true;

                }

                else
                {
                    // Collapsing the whole right half leaves splitContainer4's own flags as they
                    // were. The opening branches set those flags again explicitly.
                    splitContainer2.Panel2Collapsed = true;


                }

                Adjust_Split();
            }
        }

        /// <summary>
        /// Mirror of the BV3 handler, with the roles of splitContainer4's two panels swapped.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (BV4_But.Checked)
            {


                splitContainer2.Panel2Collapsed = false;
                splitContainer4.Panel2Collapsed = false;
                Adjust_Split();


                if (BV3_But.Checked == false)
                {
                    splitContainer4.Panel1Collapsed = true;
                    Adjust_Split();

                }


            }

            else
            {
                if (BV3_But.Checked == true)
                {
                    splitContainer4.Panel2Collapsed = true;

                }

                else
                {
                    splitContainer2.Panel2Collapsed = true;

                }

                Adjust_Split();
            }
        }

        /// <summary>
        /// Gives the left half a share of splitContainer2's width equal to its panes over all open
        /// panes; pane 1 is always open. With a width of 1120, four panes give 560. Panes 1 and 2
        /// plus one right pane give 1120 / 3 * 2 = 746, because integer division comes first. Pane
        /// 1 plus two right panes give 373, and pane 1 plus one right pane give 560.
        /// </summary>
        private void Adjust_Split()
        {
            if (splitContainer3.Panel2Collapsed == false && splitContainer4.Panel1Collapsed == false && splitContainer4.Panel2Collapsed == false)
            {
                splitContainer2.SplitterDistance = splitContainer2.Width / 2;

            }

            else if (splitContainer3.Panel2Collapsed == false && (splitContainer4.Panel1Collapsed == true || splitContainer4.Panel2Collapsed == true))
            {
                splitContainer2.SplitterDistance = splitContainer2.Width / 3 * 2;

            }

            else if ((splitContainer3.Panel2Collapsed == true && splitContainer4.Panel1Collapsed == false && splitContainer4.Panel2Collapsed == false))
            {
                splitContainer2.SplitterDistance = splitContainer2.Width / 3;

            }

            else if ((splitContainer3.Panel2Collapsed == true && (splitContainer4.Panel1Collapsed == true || splitContainer4.Panel2Collapsed == true)))
            {
                splitContainer2.SplitterDistance = splitContainer2.Width / 2;

            }


        }



        /// <summary>
        /// Wraps the body from clsBibleVersionScripture in a complete RTF document. The font table
        /// pairs each Form1.BibleFont entry with an RTF charset code so the body can switch scripts
        /// with \fN; there is no \f3 entry. The colour table's leading semicolon makes colour 0 the
        /// default, so \cf1 is the first listed colour. \fs takes half-points, so a BibleFontS of
        /// 24 gives 12-point text.
        /// </summary>
        private void cbbBible1_SelectedIndexChanged(object sender, EventArgs e)
        {
            rtbBibleView1.Rtf = @"{\rtf1\ansi\deff0" +
        @"{\fonttbl" +
        @"{\f0 " + Form1.BibleFont[0] + ";}" +
        @"{\f1\fcharset161 " + Form1.BibleFont[1] + ";}" +
        @"{\f2\fcharset177 " + Form1.BibleFont[2] + ";}" +
        @"{\f4\fcharset136 " + Form1.BibleFont[4] + ";}" +
        @"{\f5\fcharset238 " + Form1.BibleFont[5] + ";}" +
        @"{\f6\fcharset186 " + Form1.BibleFont[6] + ";}" +
        @"{\f7\fcharset134 " + Form1.BibleFont[7] + ";}" +
        @"{\f8\fcharset222 " + Form1.BibleFont[8] + ";}" +
        @"{\f9\fcharset129 " + Form1.BibleFont[9] + ";}" +
        @"{\f10\fcharset178 " + Form1.BibleFont[10] + ";}" +
        @"{\f11\fcharset162 " + Form1.BibleFont[11] + ";}" +
        @"{\f12\fcharset163 " + Form1.BibleFont[12] + ";}" +
        @"{\f13\fcharset128 " + Form1.BibleFont[13] + ";}" +
        @"}" +

        @"{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;" +
        @"\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;" +
        @"\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}" +
            @"{\fs" + Form1.BibleFontS + " " + Common.clsBibleVersionScripture(cbbBible1, "bbl", SearchResult) + "}" + @"}";
        }

        /// <summary>
        /// Same document as pane 1's handler, with cbbBible2 as the source. Each of the four
        /// handlers carries its own copy of the font and colour tables, so a change to one must be
        /// made in all four.
        /// </summary>
        private void cbbBible2_SelectedIndexChanged(object sender, EventArgs e)
        {
            rtbBibleView2.Rtf = @"{\rtf1\ansi\deff0" +
        @"{\fonttbl" +
        @"{\f0 " + Form1.BibleFont[0] + ";}" +
        @"{\f1\fcharset161 " + Form1.BibleFont[1] + ";}" +
        @"{\f2\fcharset177 " + Form1.BibleFont[2] + ";}" +
        @"{\f4\fcharset136 " + Form1.BibleFont[4] + ";}" +
        @"{\f5\fcharset238 " + Form1.BibleFont[5] + ";}" +
        @"{\f6\fcharset186 " + Form1.BibleFont[6] + ";}" +
        @"{\f7\fcharset134 " + Form1.BibleFont[7] + ";}" +
        @"{\f8\fcharset222 " + Form1.BibleFont[8] + ";}" +
        @"{\f9\fcharset129 " + Form1.BibleFont[9] + ";}" +
        @"{\f10\fcharset178 " + Form1.BibleFont[10] + ";}" +
        @"{\f11\fcharset162 " + Form1.BibleFont[11] + ";}" +
        @"{\f12\fcharset163 " + Form1.BibleFont[12] + ";}" +
        @"{\f13\fcharset128 " + Form1.BibleFont[13] + ";}" +
        @"}" +

        @"{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;" +
        @"\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;" +
        @"\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}" +
            @"{\fs" + Form1.BibleFontS + " " + Common.clsBibleVersionScripture(cbbBible2, "bbl", SearchResult) + "}" + @"}";
        }

        /// <summary>
        /// Same markup as the other handlers, for pane 3.
        /// </summary>
        private void cbbBible3_SelectedIndexChanged(object sender, EventArgs e)
        {
            rtbBibleView3.Rtf = @"{\rtf1\ansi\deff0" +
        @"{\fonttbl" +
        @"{\f0 " + Form1.BibleFont[0] + ";}" +
        @"{\f1\fcharset161 " + Form1.BibleFont[1] + ";}" +
        @"{\f2\fcharset177 " + Form1.BibleFont[2] + ";}" +
        @"{\f4\fcharset136 " + Form1.BibleFont[4] + ";}" +
        @"{\f5\fcharset238 " + Form1.BibleFont[5] + ";}" +
        @"{\f6\fcharset186 " + Form1.BibleFont[6] + ";}" +
        @"{\f7\fcharset134 " + Form1.BibleFont[7] + ";}" +
        @"{\f8\fcharset222 " + Form1.BibleFont[8] + ";}" +
        @"{\f9\fcharset129 " + Form1.BibleFont[9] + ";}" +
        @"{\f10\fcharset178 " + Form1.BibleFont[10] + ";}" +
        @"{\f11\fcharset162 " + Form1.BibleFont[11] + ";}" +
        @"{\f12\fcharset163 " + Form1.BibleFont[12] + ";}" +
        @"{\f13\fcharset128 " + Form1.BibleFont[13] + ";}" +
        @"}" +
        @"{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;" +
        @"\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;" +
        @"\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}" +
            @"{\fs" + Form1.BibleFontS + " " + Common.clsBibleVersionScripture(cbbBible3, "bbl", SearchResult) + "}" + @"}";
        }

        /// <summary>
        /// Same markup as the other handlers, for pane 4.
        /// </summary>
        private void cbbBible4_SelectedIndexChanged(object sender, EventArgs e)
        {
            rtbBibleView4.Rtf = @"{\rtf1\ansi\deff0" +
        @"{\fonttbl" +
        @"{\f0 " + Form1.BibleFont[0] + ";}" +
        @"{\f1\fcharset161 " + Form1.BibleFont[1] + ";}" +
        @"{\f2\fcharset177 " + Form1.BibleFont[2] + ";}" +
        @"{\f4\fcharset136 " + Form1.BibleFont[4] + ";}" +
        @"{\f5\fcharset238 " + Form1.BibleFont[5] + ";}" +
        @"{\f6\fcharset186 " + Form1.BibleFont[6] + ";}" +
        @"{\f7\fcharset134 " + Form1.BibleFont[7] + ";}" +
        @"{\f8\fcharset222 " + Form1.BibleFont[8] + ";}" +
        @"{\f9\fcharset129 " + Form1.BibleFont[9] + ";}" +
        @"{\f10\fcharset178 " + Form1.BibleFont[10] + ";}" +
        @"{\f11\fcharset162 " + Form1.BibleFont[11] + ";}" +
        @"{\f12\fcharset163 " + Form1.BibleFont[12] + ";}" +
        @"{\f13\fcharset128 " + Form1.BibleFont[13] + ";}" +
        @"}" +
        @"{\colortbl;\red0\green0\blue100;\red0\green0\blue255;\red0\green200\blue0;\red100\green100\blue0;" +
        @"\red200\green0\blue0;\red200\green0\blue0;\red255\green255\blue255;\red0\green0\blue50;" +
        @"\red0\green0\blue200;\red0\green100\blue0;\red0\green100\blue0;}" +
            @"{\fs" + Form1.BibleFontS + " " + Common.clsBibleVersionScripture(cbbBible4, "bbl", SearchResult) + "}" + @"}";
        }

        /// <summary>
        /// When checked, this starts polling ARST for clicks and shows the window. If the user has
        /// closed the array window, it is disposed and setting Visible throws. The catch then
        /// builds a new window from the values saved in Load and shows it. ArrayTimer has no
        /// interval set in the designer, so it ticks at the Timer default of 100 ms.
        /// </summary>
        private void Array_But_Click(object sender, EventArgs e)
        {
            if (Array_But.Checked)
            {
                ArrayTimer.Start();
                try
                {
                    ARST.Visible = true;
                }
                catch
                {
                    ARST = new ArrayStrong(StrgCurr, false);
                    ARST.ArrayType = ArrayType;
                    ARST.OL = OL;
                    ARST.RL = RL;
                    ARST.MaxC = MaxC;
                    ARST.MaxRC = MaxRC;
                    ARST.TotalC = TotalC;
                    ARST.StrgCurr = StrgCurr;

                    ARST.Show();
                }
            }

            else
            {
                // The empty catch covers an array window that the user already closed and that is
                // therefore disposed.
                ArrayTimer.Stop();
                try
                {
                    ARST.Visible = false;
                }
                catch
                {

                }
            }


        }

        /// <summary>
        /// A click on the array map leaves an English reference such as "Mat 1:" in ArrayItem.
        /// Every pane moves there; the blank source box counts as English, so Goto_Verse gives a
        /// CUV pane the Chinese book name.
        /// </summary>
        private void ArrayTimer_Tick(object sender, EventArgs e)
        {
            if (ARST.ArrayItem != null && ARST.ArrayItem != "")
            {
                ComboBox EngSrc = new ComboBox();
                // Set so the four jumps below do not each start a scroll sync of their own.
                scrolled = true;
                Goto_Verse(rtbBibleView1, EngSrc, cbbBible1, ARST.ArrayItem);
                Goto_Verse(rtbBibleView2, EngSrc, cbbBible2, ARST.ArrayItem);
                Goto_Verse(rtbBibleView3, EngSrc, cbbBible3, ARST.ArrayItem);
                Goto_Verse(rtbBibleView4, EngSrc, cbbBible4, ARST.ArrayItem);
                scrolled = false;
                EngSrc.Dispose();
                // Cleared after the jump so each click moves the panes once, not again on every
                // tick.
                ARST.ArrayItem = "";
            }
        }

        private void tsStayOnTop_Click(object sender, EventArgs e)
        {
            // TopMost follows the state that CheckOnClick has already toggled before Click is
            // raised.
            if (tsStayOnTop.Checked)
            { TopMost = true; }
            else
            { TopMost = false; }

        }

        /// <summary>
        /// Pane 1 is the source. Its combo box is passed as source so that Goto_Verse can translate
        /// book names between CUV and other Bibles for each destination.
        /// </summary>
        private void rtbBibleView1_VScroll(object sender, EventArgs e)
        {
            // Skips when a sync is already running, which is the case when Goto_Verse caused this
            // scroll.
            if (scrolled == false)
            {
                scrolled = true;
                string FindVerse = Find_Verse(rtbBibleView1);
                // Empty when no line from the top back to the start carries a reference, for
                // example in an empty pane. The other panes then stay where they are.
                if (FindVerse != string.Empty)
                {
                    Goto_Verse(rtbBibleView2, cbbBible1, cbbBible2, FindVerse);
                    Goto_Verse(rtbBibleView3, cbbBible1, cbbBible3, FindVerse);
                    Goto_Verse(rtbBibleView4, cbbBible1, cbbBible4, FindVerse);

                }
                scrolled = false;
            }
        }

        /// <summary>
        /// Same as pane 1's handler, with pane 2 as the source.
        /// </summary>
        private void rtbBibleView2_VScroll(object sender, EventArgs e)
        {
            if (scrolled == false)
            {
                scrolled = true;
                string FindVerse = Find_Verse(rtbBibleView2);
                if (FindVerse != string.Empty)
                {
                    Goto_Verse(rtbBibleView1, cbbBible2, cbbBible1, FindVerse);
                    Goto_Verse(rtbBibleView3, cbbBible2, cbbBible3, FindVerse);
                    Goto_Verse(rtbBibleView4, cbbBible2, cbbBible4, FindVerse);

                }
                scrolled = false;
            }
        }

        private void rtbBibleView3_VScroll(object sender, EventArgs e)
        {
            if (scrolled == false)
            {
                scrolled = true;
                string FindVerse = Find_Verse(rtbBibleView3);
                if (FindVerse != string.Empty)
                {
                    Goto_Verse(rtbBibleView1, cbbBible3, cbbBible1, FindVerse);
                    Goto_Verse(rtbBibleView2, cbbBible3, cbbBible2, FindVerse);
                    Goto_Verse(rtbBibleView4, cbbBible3, cbbBible4, FindVerse);

                }
                scrolled = false;
            }
        }

        private void rtbBibleView4_VScroll(object sender, EventArgs e)
        {
            if (scrolled == false)
            {
                scrolled = true;
                string FindVerse = Find_Verse(rtbBibleView4);
                if (FindVerse != string.Empty)
                {
                    Goto_Verse(rtbBibleView1, cbbBible4, cbbBible1, FindVerse);
                    Goto_Verse(rtbBibleView2, cbbBible4, cbbBible2, FindVerse);
                    Goto_Verse(rtbBibleView3, cbbBible4, cbbBible3, FindVerse);

                }
                scrolled = false;
            }
        }


        /// <summary>
        /// Moves tmpRTF's caret to the first occurrence of the reference and scrolls it into view.
        /// A reference is a book, one space, then chapter:verse. When exactly one side is a CUV
        /// Bible, only the book part is translated. For "Xyz 3:16" the two Substring calls give
        /// "Xyz" and " 3:16", the second keeping its space, so the search string is the translated
        /// book plus " 3:16".
        /// </summary>
        private void Goto_Verse(RichTextBox tmpRTF, ComboBox tmpSrcComboBox, ComboBox tmpDestComboBox, string tmpFindVerse)
        {
            // Any failure leaves the pane where it was. A reference with no space makes
            // Substring(0, -1) throw, and a reference absent from the pane makes IndexOf return
            // -1, which Select rejects.
            try
            {
                if (tmpSrcComboBox.Text.Contains("CUV") && !tmpDestComboBox.Text.Contains("CUV"))
                {
                    tmpRTF.Select(tmpRTF.Text.IndexOf(Common.BookChntoEng(tmpFindVerse.Substring(0, tmpFindVerse.IndexOf(" "))) + tmpFindVerse.Substring(tmpFindVerse.IndexOf(" "))), 0);
                }
                else if (!tmpSrcComboBox.Text.Contains("CUV") && tmpDestComboBox.Text.Contains("CUV"))
                {
                    tmpRTF.Select(tmpRTF.Text.IndexOf(Common.BookEngtoChn(tmpFindVerse.Substring(0, tmpFindVerse.IndexOf(" "))) + tmpFindVerse.Substring(tmpFindVerse.IndexOf(" "))), 0);
                }
                else
                {
                    // Both sides use the same naming, so the reference is searched verbatim.
                    tmpRTF.Select(tmpRTF.Text.IndexOf(tmpFindVerse), 0);
                }

                // Select with length 0 only moved the caret; this call brings the caret's line
                // into view.
                tmpRTF.ScrollToCaret();
            }
            catch
            {

            }

        }

        private string Find_Verse(RichTextBox tmpRTF)
        {
            string verseRef = "";
            int space_count = 0;
            // A chunk matches as soon as it holds a colon directly followed by a digit, such as
            // ":16" in "Xyz 3:16".
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(":[0-9]+");

            // Neither value is read, but under Mono GetPositionFromCharIndex(-1) throws, so on a
            // pane of fewer than three lines these two look-ups end Find_Verse with an exception.
            Point tempPoint = tmpRTF.GetPositionFromCharIndex(tmpRTF.GetFirstCharIndexFromLine(2));
            double LineSpace = tmpRTF.GetPositionFromCharIndex(tmpRTF.GetFirstCharIndexFromLine(1)).Y;

            // Starts at the line under pixel (0,0), the first visible line, and moves upward. A
            // wrapped line in mid-verse therefore still finds the line where that verse begins.
            for (int line = tmpRTF.GetLineFromCharIndex(tmpRTF.GetCharIndexFromPosition(new Point(0, 0))); line >= 0; line--)
            {
                string chunk = "";
                space_count = 0;

                for (int pos = tmpRTF.GetFirstCharIndexFromLine(line); pos <= 9 + tmpRTF.GetFirstCharIndexFromLine(line) + tmpRTF.GetLineFromCharIndex(tmpRTF.GetCharIndexFromPosition(new Point(0, 0))).ToString().Length && pos < tmpRTF.TextLength; pos++)
                {
                    if (tmpRTF.Text[pos] == ' ')
                    {
                        space_count++;

                        // The break comes before the append, so the second space is not kept: "Xyz
                        // 3:16 text" yields "Xyz 3:16".
                        if (space_count == 2) { break; }
                    }

                    chunk += tmpRTF.Text[pos].ToString();
                }

                // The nearest matching line at or above the top wins; lines without a reference
                // are skipped.
                if (regex.IsMatch(chunk))
                {
                    verseRef = chunk;
                    break;
                }
            }

            return verseRef;
        }

        #region Context Menu Options

        private void Men_MarkBib1(object sender, EventArgs e)
        {
        }

        private void Men_SchRefBib1(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Select all of the Bible text right after making Bible selection from the context menu
        /// </summary>
        private void Men_SelectAllBib1(object sender, EventArgs e)
        {
            // HideSelection is off in the designer, so the selection stays highlighted after the
            // context menu closes.
            rtbBibleView1.SelectAll();
        }

        /// <summary>
        /// Copy the verse(s) to the search box after making Bible selection from the context menu
        /// </summary>
        private void Men_CopySchBib1(object sender, System.EventArgs e)
        {
            // Stores the cleaned selection in the static ws and sets ParBibChoice to 2; the
            // clipboard copies below set 4 instead.
            ws = ProcessSelText(rtbBibleView1, cbbBible1);
            Form1.ParBibChoice = 2;
        }

        /// <summary>
        /// Copy the verse(s) to the clipboard after making Bible selection from the context menu
        /// </summary>
        private void Men_CopyBib1(object sender, EventArgs e)
        {
            // Copies only when the selection is non-empty, and only then does ParBibChoice change
            // to 4.
            if (rtbBibleView1.SelectionLength > 0)
            { rtbBibleView1.Copy(); Form1.ParBibChoice = 4; }
        }

        private void Men_NoteBib1(object sender, EventArgs e)
        {
        }

        private void Men_ParPass1(object sender, EventArgs e)
        {
        }

        private void Men_MarkBib2(object sender, EventArgs e)
        {
        }

        private void Men_SchRefBib2(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Select all of the Bible text right after making Bible selection from the context menu
        /// </summary>
        private void Men_SelectAllBib2(object sender, EventArgs e)
        {
            rtbBibleView2.SelectAll();
        }

        private void Men_CopySchBib2(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Copy the verse(s) to the clipboard after making Bible selection from the context menu
        /// </summary>
        private void Men_CopyBib2(object sender, EventArgs e)
        {
            if (rtbBibleView2.SelectionLength > 0)
            { rtbBibleView2.Copy(); Form1.ParBibChoice = 4; }
        }

        private void Men_NoteBib2(object sender, EventArgs e)
        {
        }

        private void Men_ParPass2(object sender, EventArgs e)
        {
        }

        private void Men_MarkBib3(object sender, EventArgs e)
        {
        }

        private void Men_SchRefBib3(object sender, System.EventArgs e)
        {
        }

        private void Men_SelectAllBib3(object sender, EventArgs e)
        {
            rtbBibleView3.SelectAll();
        }

        private void Men_CopySchBib3(object sender, System.EventArgs e)
        {
        }

        private void Men_CopyBib3(object sender, EventArgs e)
        {
            if (rtbBibleView3.SelectionLength > 0)
            { rtbBibleView3.Copy(); Form1.ParBibChoice = 4; }
        }

        private void Men_NoteBib3(object sender, EventArgs e)
        {
        }

        private void Men_ParPass3(object sender, EventArgs e)
        {
        }

        private void Men_MarkBib4(object sender, EventArgs e)
        {
        }

        private void Men_SchRefBib4(object sender, System.EventArgs e)
        {
        }

        private void Men_SelectAllBib4(object sender, EventArgs e)
        {
            rtbBibleView4.SelectAll();
        }

        private void Men_CopySchBib4(object sender, System.EventArgs e)
        {
        }

        private void Men_CopyBib4(object sender, EventArgs e)
        {
            if (rtbBibleView4.SelectionLength > 0)
            { rtbBibleView4.Copy(); Form1.ParBibChoice = 4; }
        }

        private void Men_NoteBib4(object sender, EventArgs e)
        {
        }

        private void Men_ParPass4(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the scripture text into the clipboard
        /// </summary>
        private void CopyBib(RichTextBox tmpRTF)
        {
            // Copies the whole pane, not the selection. Clipboard.SetText throws
            // ArgumentNullException for empty text, so an empty pane makes this call throw.
            Clipboard.SetText(tmpRTF.Text, TextDataFormat.UnicodeText);
        }

        /// <summary>
        /// Trim and modify selected text
        /// </summary>
        /// <param name="TempRTF">Bible OnPointer</param>
        /// <param name="TempBible">The Bible shown in TempRTF</param>
        private String ProcessSelText(RichTextBox TempRTF, ComboBox TempBible)
        {
            // The selection with outer whitespace removed; an empty selection comes back as "".
            string ws = TempRTF.SelectedText.Trim();

            if (ws != string.Empty)
            {
                // Matches one to five digits at a time, so a longer run splits: "123456" gives
                // "12345" and "6".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("([0-9]{1,5})");

                // Only the first character decides the mode. In numeric mode, "3:16 word" gives
                // the matches "3" and "16", built as "3 16 " and trimmed at the end to "3 16".
                if (regex.IsMatch(ws[0].ToString()))  // if the first char is numeral, extract numbers
                {
                    System.Text.RegularExpressions.MatchCollection MC = regex.Matches(ws);
                    ws = "";

                    for (int i = 0; i < MC.Count; i++)
                    {
                        ws = ws + MC[i] + " ";
                    }
                }
                else  // other situations: keep book name
                {
                    // In text mode, "Xyz 3:16 text" becomes "Xyz : text" here. Removing
                    // punctuation then gives "Xyz  text", which ends as "Xyz text", or as
                    // "Xyztext" for a CUV Bible.
                    ws = regex.Replace(ws, "");  // remove numbers

                    regex = new System.Text.RegularExpressions.Regex(@"\s+");
                    ws = regex.Replace(ws, " ");  // multiple spaces as single

                    // Removes the listed ASCII and full-width punctuation, brackets and quotes.
                    // This can leave double spaces, which the next branch collapses or removes.
                    regex = new System.Text.RegularExpressions.Regex("[\":;,\\.\\?\\!\\-，。∶-、\\？\\！：“\\[\\]（）\\(\\)「」]");
                    ws = regex.Replace(ws, "");  // remove punctuation, also Chinese

                    // A Bible name containing "CUV" marks a Chinese edition, as in Goto_Verse.
                    if (TempBible.Text.Contains("CUV"))  // Chinese
                    {
                        // \s* also matches empty strings, but replacing those with "" changes
                        // nothing, so the net effect is that all whitespace goes.
                        regex = new System.Text.RegularExpressions.Regex(@"\s*");
                        ws = regex.Replace(ws, "");  // remove space for Chinese
                    }
                    else
                    {
                        regex = new System.Text.RegularExpressions.Regex(@"\s+");
                        ws = regex.Replace(ws, " ");  // keep 1 free space maximum
                    }
                }
            }

            // Drops the trailing space that the numeric branch leaves after its last number.
            return ws.Trim();  // trim start and end spaces
        }

        #endregion Context Menu Options

        private void BibleLinkTimerP_Tick(object sender, EventArgs e)
        {
        }
    }
}
