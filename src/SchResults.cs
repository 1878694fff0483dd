using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// Search results: Form1's Update_schres fills VerseTree (book nodes with "c:v" children),
    /// Res_RTF, StrongRTF, NoStrongRTF, Status_Lab and ArrayType on its worker thread, then shows
    /// it modally on the main window's thread.
    /// </summary>
    public partial class SchResults : Form
    {
        /// <summary>
        /// Set by Form1 before each search: the two Bibles in use and the searched item. Bib1Name
        /// and Bib2Name are also SelectParallelBible's versions when nothing is chosen there.
        /// </summary>
        public static string Bib1Name;
        public static string Bib2Name;
        public static string SchItem;

        /// <summary>
        /// "OT", "NT" or "All", after the testaments of the hits; passed on to the array map.
        /// </summary>
        public string ArrayType;

        private ArrayStrong ARST;

        /// <summary>
        /// BibEnc is Bible 1's font tag (e.g. \f7), as Form1 passes it.
        /// </summary>
        public SchResults(string BibEnc)
        {
            InitializeComponent();
        }

        private void SchResults_Load(object sender, EventArgs e)
        {
            // Mono gives a RichTextBox's whole text the box's own font when the box is created,
            // which drops the formatting of the list Form1 set before showing; the kept copy is
            // set again.
            Res_RTF.Rtf = StrongRTF.Rtf;

            // Form1.EngL false switches the UI text to Chinese.
            if (!Form1.EngL)
            {
                Strong_But.Text = "原文编号";
                Strong_But.ToolTipText = "显示原文编号";
                Array_But.Text = Array_But.ToolTipText = "显示阵列图表";
                Parallel_But.Text = Parallel_But.ToolTipText = "平行经文";
            }
        }

        /// <summary>
        /// A verse node moves the list to "Book c:v ", the way each verse starts in it.
        /// </summary>
        private void VerseTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                Goto_Res(e.Node.Parent.Text + " " + e.Node.Text + " ");
            }
        }

        private void Goto_Res(string Ref)
        {
            int i = Res_RTF.Text.IndexOf(Ref);
            if (i >= 0)
            {
                Res_RTF.Select(i, 0);
                Res_RTF.ScrollToCaret();
            }
        }

        /// <summary>
        /// Switches the list between the copy with Strong's numbers and the one without.
        /// </summary>
        private void Strong_But_Click(object sender, EventArgs e)
        {
            if (Strong_But.Checked)
            { Res_RTF.Rtf = StrongRTF.Rtf; }
            else
            { Res_RTF.Rtf = NoStrongRTF.Rtf; }
        }

        /// <summary>
        /// As ParallelView's Array_But_Click: a map of this search from the counts Form1 made.
        /// </summary>
        private void Array_But_Click(object sender, EventArgs e)
        {
            ARST = new ArrayStrong(SchItem, false);
            ARST.ArrayType = ArrayType;
            ARST.OL = Form1.OL;
            ARST.RL = Form1.RL;
            ARST.MaxC = Form1.MaxC;
            ARST.MaxRC = Form1.MaxRC;
            ARST.TotalC = Form1.TotalC;
            ARST.StrgCurr = SchItem;
            ARST.Show();
            ArrayTimer.Start();
        }

        /// <summary>
        /// A click on the map leaves a reference such as "Mat 1:" in ArrayItem.
        /// </summary>
        private void ArrayTimer_Tick(object sender, EventArgs e)
        {
            if (ARST.ArrayItem != null && ARST.ArrayItem != "")
            {
                Goto_Res(ARST.ArrayItem);
                ARST.ArrayItem = "";
            }
        }

        /// <summary>
        /// Asks for the versions (SelectParallelBible keeps them in BibleVer.ini) and opens
        /// ParallelView on the verses of the tree, pane n on the n-th version.
        /// </summary>
        private void Parallel_But_Click(object sender, EventArgs e)
        {
            SelectParallelBible SPB = new SelectParallelBible();
            SPB.ShowDialog();

            StreamReader objSReader = new StreamReader(Form1.cur_dir + "\\BibleVer.ini");
            string[] SelBibVer = objSReader.ReadToEnd().Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            objSReader.Close();
            if (SelBibVer.Length == 0) return;

            DataTable Hits = new DataTable();
            Hits.Columns.Add("Book ID");
            Hits.Columns.Add("Chapter");
            Hits.Columns.Add("Verse");
            foreach (TreeNode BookNode in VerseTree.Nodes)
            {
                foreach (TreeNode VerseNode in BookNode.Nodes)
                {
                    string[] CV = VerseNode.Text.Split(':');
                    Hits.Rows.Add(Common.BookEngChntoID(BookNode.Text), CV[0], CV[1]);
                }
            }

            ParallelView.SearchResult = Hits;
            ParallelView.Bib1Name = Bib1Name;
            ParallelView.Bib2Name = Bib2Name;
            ParallelView.SchItem = SchItem;
            ParallelView PV = new ParallelView();
            PV.ArrayType = ArrayType;
            // Owned by this dialog, so it stays above it and closes with it.
            PV.Show(this);
            ComboBox[] Panes = new ComboBox[] { PV.cbbBible1, PV.cbbBible2, PV.cbbBible3, PV.cbbBible4 };
            RichTextBox[] Views = new RichTextBox[] { PV.rtbBibleView1, PV.rtbBibleView2, PV.rtbBibleView3, PV.rtbBibleView4 };
            for (int i = 0; i < Panes.Length; i++)
            {
                // Each pane is created before it is filled, even while hidden, for the Mono
                // reason in SchResults_Load.
                IntPtr ViewHandle = Views[i].Handle;
                Panes[i].Items.AddRange(SelBibVer);
                Panes[i].SelectedIndex = i % SelBibVer.Length;
            }
        }
    }
}
