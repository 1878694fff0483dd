/*
 * A help window with a tree of tutorial topics on the left and a Windows Media Player control on
 * the right. Selecting a top-level node loads one of three videos from the shared Form1.TutDir
 * folder and plays it from the start. Selecting a second-level node loads that video only if the
 * player is not already on it, then seeks to a fixed offset in seconds. After a video is loaded,
 * CheckStatus looks for the file and, if it is missing, asks the user to find it; the chosen
 * folder becomes the new Form1.TutDir. CheckLang sets the stereo balance from Form1.EngL, and
 * Tutorial_Load swaps in Chinese labels by walking the tree in designer order.
 */
namespace MainForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Help window that plays the tutorial videos. Each tree topic maps to one of three video files
    /// and a start time in seconds, so the tree layout and the switch in TutList_AfterSelect must
    /// change together.
    /// </summary>
    public class Tutorial : Form
    {
        /// <summary>
        /// Reused for every missing-file prompt; CheckStatus resets its extension, filter and
        /// suggested file name before each showing.
        /// </summary>
        private OpenFileDialog OpenTut;
        private ImageList imageList1;
        private IContainer components;
        private SplitContainer splitContainer1;
        /// <summary>
        /// The handler compares this player's URL string with a rebuilt path to decide whether the
        /// current video must be reloaded.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer TutPlayer;
        private TreeView TutList;

        public Tutorial()
        {
            // InitializeComponent builds the tree that Tutorial_Load later relabels, so it must
            // run before the form loads.
            this.InitializeComponent();
        }

        /// <summary>
        /// Balance runs from -100 (full left) to 100 (full right), so the player is panned fully
        /// left when Form1.EngL is true and fully right otherwise.
        /// </summary>
        private void CheckLang()
        {
            if (Form1.EngL)
            {
                this.TutPlayer.settings.balance = -100;
            }
            else
            {
                this.TutPlayer.settings.balance = 100;
            }
        }

        /// <summary>
        /// Returns without touching the player when a file named TutName is in Form1.TutDir.
        /// Otherwise it prompts for the file and repoints the player. Cancelling the dialog leaves
        /// Form1.TutDir and the already-set URL unchanged.
        /// </summary>
        private void CheckStatus(string TutName)
        {
            try
            {
                // The file name of each returned path is compared with TutName. The comparison is
                // exact and case-sensitive.
                foreach (string file in Directory.GetFiles(Form1.TutDir + @"\"))
                {
                    if (Path.GetFileName(file) == TutName)
                    {
                        return;
                    }
                }
                // The dialog suggests the expected name and shows only .wmv files, so the user
                // only has to pick the folder that holds it.
                this.OpenTut.DefaultExt = "wmv";
                this.OpenTut.Filter = "Windows Media|*.wmv";
                this.OpenTut.FileName = TutName;
                // The choice is accepted only if the full chosen path contains TutName as a
                // case-sensitive substring; picking some other video is ignored and nothing
                // changes.
                if ((this.OpenTut.ShowDialog() == DialogResult.OK) && this.OpenTut.FileName.Contains(TutName))
                {
                    // The folder is the chosen file's directory. For example,
                    // "D:\Videos\2) Word Study.wmv" gives "D:\Videos". Form1.TutDir is shared, so
                    // later topics and other callers look in the new folder.
                    Form1.TutDir = Path.GetDirectoryName(this.OpenTut.FileName);
                    // The URL is rebuilt from the new folder and TutName rather than taken from
                    // the dialog, so it matches the path form the selection handler compares
                    // against.
                    this.TutPlayer.URL = Form1.TutDir + @"\" + TutName;
                    this.TutPlayer.Ctlcontrols.play();
                }
            }
            catch
            {
                // Any exception while listing the folder leads to the same prompt, for example
                // when Form1.TutDir names a folder that does not exist.
                this.OpenTut.DefaultExt = "wmv";
                this.OpenTut.Filter = "Windows Media|*.wmv";
                this.OpenTut.FileName = TutName;
                if ((this.OpenTut.ShowDialog() == DialogResult.OK) && this.OpenTut.FileName.Contains(TutName))
                {
                    Form1.TutDir = Path.GetDirectoryName(this.OpenTut.FileName);
                    this.TutPlayer.URL = Form1.TutDir + @"\" + TutName;
                    this.TutPlayer.Ctlcontrols.play();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the image list; the player, tree and split container are disposed
            // through the form's control tree by base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top-level order (Bible Browser, Word Study, Book Study) and the child order under
        /// each are the indices used by TutList_AfterSelect and the label order used by
        /// Tutorial_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TreeNode node = new TreeNode("  Parallel View");
            TreeNode node2 = new TreeNode("  Bible/Chapter selection for NT");
            TreeNode node3 = new TreeNode("  Tool tip for words and Strong's No. (prefix 'G')");
            TreeNode node4 = new TreeNode("  Display of lexical information");
            TreeNode node5 = new TreeNode("  Selection of tool tip for bible dictionary");
            TreeNode node6 = new TreeNode("1.1 Main Bible Window (1)", 0, 5, new TreeNode[] { node, node2, node3, node4, node5 });
            TreeNode node7 = new TreeNode("  Copy information as study notes");
            TreeNode node8 = new TreeNode("  Bible word search");
            TreeNode node9 = new TreeNode("  Selection of Hebrew OT");
            TreeNode node10 = new TreeNode("  Tool tip for Hebrew Strong's No. (prefix 'H')");
            TreeNode node11 = new TreeNode("  Display of lexical information");
            TreeNode node12 = new TreeNode("  Selection of LXX (Greek OT) + WH (GNT)");
            TreeNode node13 = new TreeNode("1.2 Main Bible Window (2)", 0, 5, new TreeNode[] { node7, node8, node9, node10, node11, node12 });
            TreeNode node14 = new TreeNode("  Parallel View with English and GNT");
            TreeNode node15 = new TreeNode("  Sychronized option in parallel display");
            TreeNode node16 = new TreeNode("  Outline display for the bible on the right side of the Parallel View");
            TreeNode node17 = new TreeNode("  Extended View option");
            TreeNode node18 = new TreeNode("1.3 Main Bible Window (3)", 0, 5, new TreeNode[] { node14, node15, node16, node17 });
            TreeNode node19 = new TreeNode("  Parallel View for up to 4 bible display");
            TreeNode node20 = new TreeNode("  Toggle option for bible view display");
            TreeNode node21 = new TreeNode("  Selection of different bible version for display");
            TreeNode node22 = new TreeNode("  Sychronized option in parallel display");
            TreeNode node23 = new TreeNode("1.4 Extended View of Bible Display (1)", 0, 5, new TreeNode[] { node19, node20, node21, node22 });
            TreeNode node24 = new TreeNode("  '4G' option for Synoptic Gospel viewing");
            TreeNode node25 = new TreeNode("  'OT' option for OT Outline and Synopsis");
            TreeNode node26 = new TreeNode("1.5 Extended View of Bible Display (2)", 0, 5, new TreeNode[] { node24, node25 });
            TreeNode node27 = new TreeNode("1. Bible Browser", 0, 5, new TreeNode[] { node6, node13, node18, node23, node26 });
            TreeNode node28 = new TreeNode("  Explanation of the 1st 5 columns in the spreadsheet", 1, 1);
            TreeNode node29 = new TreeNode("  Sort by clicking column heading", 1, 1);
            TreeNode node30 = new TreeNode("2.1 Word Study option in the spreadsheet (1)", 1, 5, new TreeNode[] { node28, node29 });
            TreeNode node31 = new TreeNode("  Explanation of the next 5 columns in the spreadsheet", 1, 1);
            TreeNode node32 = new TreeNode("2.2 Word Study option in the spreadsheet (2)", 1, 5, new TreeNode[] { node31 });
            TreeNode node33 = new TreeNode("   Display/Hide Root column", 1, 1);
            TreeNode node34 = new TreeNode("   Display/Hide Mood column", 1, 1);
            TreeNode node35 = new TreeNode("   Display/Hide Summation column");
            TreeNode node36 = new TreeNode("   NT book by book columns");
            TreeNode node37 = new TreeNode("2.3 Word Study option in the spreadsheet (3)", 1, 5, new TreeNode[] { node33, node34, node35, node36 });
            TreeNode node38 = new TreeNode("   Active cells and reference link", 1, 1);
            TreeNode node39 = new TreeNode("   Strong's No. cells", 1, 1);
            TreeNode node40 = new TreeNode("   Root word cells");
            TreeNode node41 = new TreeNode("   Word list", 1, 1);
            TreeNode node42 = new TreeNode("   Statistics cells in book columns", 1, 1);
            TreeNode node43 = new TreeNode("   Verse list", 1, 1);
            TreeNode node44 = new TreeNode("   Copy/paste verse list to study note pad", 1, 1);
            TreeNode node45 = new TreeNode("2.4 Word Study option in the spreadsheet (4)", 1, 5, new TreeNode[] { node38, node39, node40, node41, node42, node43, node44 });
            TreeNode node46 = new TreeNode("   Find Strong option", 1, 1);
            TreeNode node47 = new TreeNode("   Search range option", 1, 1);
            TreeNode node48 = new TreeNode("2.5 Search option in Search utility window (bottom right corner)", 1, 5, new TreeNode[] { node46, node47 });
            TreeNode node49 = new TreeNode("   Comment option", 1, 1);
            TreeNode node50 = new TreeNode("   Mark row opton ", 1, 1);
            TreeNode node51 = new TreeNode("   Export option", 1, 1);
            TreeNode node52 = new TreeNode("   Split View Option", 1, 1);
            TreeNode node53 = new TreeNode("   Swap Option", 1, 1);
            TreeNode node54 = new TreeNode("2.6 Other options in the spreadsheet", 1, 5, new TreeNode[] { node49, node50, node51, node52, node53 });
            TreeNode node55 = new TreeNode("2. Word Study", 1, 5, new TreeNode[] { node30, node32, node37, node45, node48, node54 });
            TreeNode node56 = new TreeNode("   Book name");
            TreeNode node57 = new TreeNode("   Ranking Type", 3, 3);
            TreeNode node58 = new TreeNode("   Selected book spreadsheet", 3, 3);
            TreeNode node59 = new TreeNode("   Status bar at the bottom", 3, 3);
            TreeNode node60 = new TreeNode("3.1 Search Box for Book Study (Lower right corner)", 3, 5, new TreeNode[] { node56, node57, node58, node59 });
            TreeNode node61 = new TreeNode("   Sort by column heading");
            TreeNode node62 = new TreeNode("   Chapter display for the selected book");
            TreeNode node63 = new TreeNode("3.2 Words in book spreadsheet", 3, 5, new TreeNode[] { node61, node62 });
            TreeNode node64 = new TreeNode("   NT Column", 3, 3);
            TreeNode node65 = new TreeNode("   NT% Column", 3, 3);
            TreeNode node66 = new TreeNode("   G&A Column", 3, 3);
            TreeNode node67 = new TreeNode("   Paul Column", 3, 3);
            TreeNode node68 = new TreeNode("   John Column", 3, 3);
            TreeNode node69 = new TreeNode("   OA Column", 3, 3);
            TreeNode node70 = new TreeNode("3.3 Statistical columns explanations (1)", 3, 5, new TreeNode[] { node64, node65, node66, node67, node68, node69 });
            TreeNode node71 = new TreeNode("   R(A) and R(R) Columns", 3, 3);
            TreeNode node72 = new TreeNode("   Relative Count option", 3, 3);
            TreeNode node73 = new TreeNode("3.4 Statistical columns explanations (2)", 3, 5, new TreeNode[] { node71, node72 });
            TreeNode node74 = new TreeNode("   Active cells ", 3, 3);
            TreeNode node75 = new TreeNode("   Reference window", 3, 3);
            TreeNode node76 = new TreeNode("3.5 Reference links (1)", 3, 5, new TreeNode[] { node74, node75 });
            TreeNode node77 = new TreeNode("   Verse list", 3, 3);
            TreeNode node78 = new TreeNode("   Copy list to study notes", 3, 3);
            TreeNode node79 = new TreeNode("3.6 Reference links (2)", 3, 5, new TreeNode[] { node77, node78 });
            TreeNode node80 = new TreeNode("   Root option", 3, 3);
            TreeNode node81 = new TreeNode("   Mood option", 3, 3);
            TreeNode node82 = new TreeNode("   Summation option", 3, 3);
            TreeNode node83 = new TreeNode("   Filter Option (reduce spreadsheet size)", 3, 3);
            TreeNode node84 = new TreeNode("3.7 Toggle switches and Filter option", 3, 5, new TreeNode[] { node80, node81, node82, node83 });
            TreeNode node85 = new TreeNode("   Book comparison by Ranking type", 3, 3);
            TreeNode node86 = new TreeNode("   Summary Statistics Table", 3, 3);
            TreeNode node87 = new TreeNode("3.8 Select book study", 3, 5, new TreeNode[] { node85, node86 });
            TreeNode node88 = new TreeNode("   Word search in the Book Study spreadsheet", 3, 3);
            TreeNode node89 = new TreeNode("   Comment option", 3, 3);
            TreeNode node90 = new TreeNode("   Mark row option", 3, 3);
            TreeNode node91 = new TreeNode("   Export option", 3, 3);
            TreeNode node92 = new TreeNode("   Split View option", 3, 3);
            TreeNode node93 = new TreeNode("   Swap option", 3, 3);
            TreeNode node94 = new TreeNode("3.9 Other Book Study options", 3, 5, new TreeNode[] { node88, node89, node90, node91, node92, node93 });
            TreeNode node95 = new TreeNode("3. Book Study", 3, 5, new TreeNode[] { node60, node63, node70, node73, node76, node79, node84, node87, node94 });
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Tutorial));
            this.splitContainer1 = new SplitContainer();
            this.TutList = new TreeView();
            this.imageList1 = new ImageList(this.components);
            this.TutPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.OpenTut = new OpenFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.TutPlayer.BeginInit();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.TutList);
            this.splitContainer1.Panel2.Controls.Add(this.TutPlayer);
            this.splitContainer1.Size = new Size(832, 506);
            this.splitContainer1.SplitterDistance = 116;
            this.splitContainer1.TabIndex = 0;
            this.TutList.BackColor = Color.Black;
            this.TutList.BorderStyle = BorderStyle.None;
            this.TutList.Dock = DockStyle.Fill;
            this.TutList.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TutList.ForeColor = Color.Lime;
            this.TutList.ImageIndex = 0;
            this.TutList.ImageList = this.imageList1;
            this.TutList.Location = new Point(0, 0);
            this.TutList.Name = "TutList";
            node.ImageKey = "(default)";
            node.Name = "Node6";
            node.SelectedImageKey = "(default)";
            node.Text = "  Parallel View";
            node2.Name = "Node8";
            node2.Text = "  Bible/Chapter selection for NT";
            node3.Name = "Node9";
            node3.Text = "  Tool tip for words and Strong's No. (prefix 'G')";
            node4.Name = "Node10";
            node4.Text = "  Display of lexical information";
            node5.Name = "Node11";
            node5.Text = "  Selection of tool tip for bible dictionary";
            node6.ImageIndex = 0;
            node6.Name = "Node4";
            node6.SelectedImageIndex = 5;
            node6.Text = "1.1 Main Bible Window (1)";
            node7.Name = "Node12";
            node7.Text = "  Copy information as study notes";
            node8.Name = "Node13";
            node8.Text = "  Bible word search";
            node9.Name = "Node14";
            node9.Text = "  Selection of Hebrew OT";
            node10.Name = "Node15";
            node10.Text = "  Tool tip for Hebrew Strong's No. (prefix 'H')";
            node11.Name = "Node16";
            node11.Text = "  Display of lexical information";
            node12.Name = "Node17";
            node12.Text = "  Selection of LXX (Greek OT) + WH (GNT)";
            node13.ImageIndex = 0;
            node13.Name = "Node5";
            node13.SelectedImageIndex = 5;
            node13.Text = "1.2 Main Bible Window (2)";
            node14.Name = "Node23";
            node14.Text = "  Parallel View with English and GNT";
            node15.Name = "Node24";
            node15.Text = "  Sychronized option in parallel display";
            node16.Name = "Node25";
            node16.Text = "  Outline display for the bible on the right side of the Parallel View";
            node17.Name = "Node26";
            node17.Text = "  Extended View option";
            node18.ImageIndex = 0;
            node18.Name = "Node20";
            node18.SelectedImageIndex = 5;
            node18.Text = "1.3 Main Bible Window (3)";
            node19.Name = "Node27";
            node19.Text = "  Parallel View for up to 4 bible display";
            node20.Name = "Node28";
            node20.Text = "  Toggle option for bible view display";
            node21.Name = "Node29";
            node21.Text = "  Selection of different bible version for display";
            node22.Name = "Node30";
            node22.Text = "  Sychronized option in parallel display";
            node23.ImageIndex = 0;
            node23.Name = "Node21";
            node23.SelectedImageIndex = 5;
            node23.Text = "1.4 Extended View of Bible Display (1)";
            node24.Name = "Node31";
            node24.Text = "  '4G' option for Synoptic Gospel viewing";
            node25.Name = "Node32";
            node25.Text = "  'OT' option for OT Outline and Synopsis";
            node26.ImageIndex = 0;
            node26.Name = "Node22";
            node26.SelectedImageIndex = 5;
            node26.Text = "1.5 Extended View of Bible Display (2)";
            node27.ImageIndex = 0;
            node27.Name = "Node0";
            node27.SelectedImageIndex = 5;
            node27.Text = "1. Bible Browser";
            node28.ImageIndex = 1;
            node28.Name = "Node38";
            node28.SelectedImageIndex = 1;
            node28.Text = "  Explanation of the 1st 5 columns in the spreadsheet";
            node29.ImageIndex = 1;
            node29.Name = "Node39";
            node29.SelectedImageIndex = 1;
            node29.Text = "  Sort by clicking column heading";
            node30.ImageIndex = 1;
            node30.Name = "Node18";
            node30.SelectedImageIndex = 5;
            node30.Text = "2.1 Word Study option in the spreadsheet (1)";
            node31.ImageIndex = 1;
            node31.Name = "Node40";
            node31.SelectedImageIndex = 1;
            node31.Text = "  Explanation of the next 5 columns in the spreadsheet";
            node32.ImageIndex = 1;
            node32.Name = "Node19";
            node32.SelectedImageIndex = 5;
            node32.Text = "2.2 Word Study option in the spreadsheet (2)";
            node33.ImageIndex = 1;
            node33.Name = "Node41";
            node33.SelectedImageIndex = 1;
            node33.Text = "   Display/Hide Root column";
            node34.ImageIndex = 1;
            node34.Name = "Node42";
            node34.SelectedImageIndex = 1;
            node34.Text = "   Display/Hide Mood column";
            node35.ImageIndex = 1;
            node35.Name = "Node43";
            node35.Text = "   Display/Hide Summation column";
            node36.ImageIndex = 1;
            node36.Name = "Node44";
            node36.Text = "   NT book by book columns";
            node37.ImageIndex = 1;
            node37.Name = "Node33";
            node37.SelectedImageIndex = 5;
            node37.Text = "2.3 Word Study option in the spreadsheet (3)";
            node38.ImageIndex = 1;
            node38.Name = "Node45";
            node38.SelectedImageIndex = 1;
            node38.Text = "   Active cells and reference link";
            node39.ImageIndex = 1;
            node39.Name = "Node46";
            node39.SelectedImageIndex = 1;
            node39.Text = "   Strong's No. cells";
            node40.ImageIndex = 1;
            node40.Name = "Node47";
            node40.Text = "   Root word cells";
            node41.ImageIndex = 1;
            node41.Name = "Node48";
            node41.SelectedImageIndex = 1;
            node41.Text = "   Word list";
            node42.ImageIndex = 1;
            node42.Name = "Node49";
            node42.SelectedImageIndex = 1;
            node42.Text = "   Statistics cells in book columns";
            node43.ImageIndex = 1;
            node43.Name = "Node50";
            node43.SelectedImageIndex = 1;
            node43.Text = "   Verse list";
            node44.ImageIndex = 1;
            node44.Name = "Node51";
            node44.SelectedImageIndex = 1;
            node44.Text = "   Copy/paste verse list to study note pad";
            node45.ImageIndex = 1;
            node45.Name = "Node34";
            node45.SelectedImageIndex = 5;
            node45.Text = "2.4 Word Study option in the spreadsheet (4)";
            node46.ImageIndex = 1;
            node46.Name = "Node52";
            node46.SelectedImageIndex = 1;
            node46.Text = "   Find Strong option";
            node47.ImageIndex = 1;
            node47.Name = "Node53";
            node47.SelectedImageIndex = 1;
            node47.Text = "   Search range option";
            node48.ImageIndex = 1;
            node48.Name = "Node35";
            node48.SelectedImageIndex = 5;
            node48.Text = "2.5 Search option in Search utility window (bottom right corner)";
            node49.ImageIndex = 1;
            node49.Name = "Node54";
            node49.SelectedImageIndex = 1;
            node49.Text = "   Comment option";
            node50.ImageIndex = 1;
            node50.Name = "Node55";
            node50.SelectedImageIndex = 1;
            node50.Text = "   Mark row opton ";
            node51.ImageIndex = 1;
            node51.Name = "Node56";
            node51.SelectedImageIndex = 1;
            node51.Text = "   Export option";
            node52.ImageIndex = 1;
            node52.Name = "Node57";
            node52.SelectedImageIndex = 1;
            node52.Text = "   Split View Option";
            node53.ImageIndex = 1;
            node53.Name = "Node58";
            node53.SelectedImageIndex = 1;
            node53.Text = "   Swap Option";
            node54.ImageIndex = 1;
            node54.Name = "Node36";
            node54.SelectedImageIndex = 5;
            node54.Text = "2.6 Other options in the spreadsheet";
            node55.ImageIndex = 1;
            node55.Name = "Node1";
            node55.SelectedImageIndex = 5;
            node55.Text = "2. Word Study";
            node56.ImageKey = "bullet_yellow.png";
            node56.Name = "Node68";
            node56.SelectedImageIndex = 4;
            node56.Text = "   Book name";
            node57.ImageIndex = 3;
            node57.Name = "Node69";
            node57.SelectedImageIndex = 3;
            node57.Text = "   Ranking Type";
            node58.ImageIndex = 3;
            node58.Name = "Node70";
            node58.SelectedImageIndex = 3;
            node58.Text = "   Selected book spreadsheet";
            node59.ImageIndex = 3;
            node59.Name = "Node71";
            node59.SelectedImageIndex = 3;
            node59.Text = "   Status bar at the bottom";
            node60.ImageIndex = 3;
            node60.Name = "Node59";
            node60.SelectedImageIndex = 5;
            node60.Text = "3.1 Search Box for Book Study (Lower right corner)";
            node61.ImageIndex = 3;
            node61.Name = "Node72";
            node61.Text = "   Sort by column heading";
            node62.ImageIndex = 3;
            node62.Name = "Node73";
            node62.Text = "   Chapter display for the selected book";
            node63.ImageIndex = 3;
            node63.Name = "Node60";
            node63.SelectedImageIndex = 5;
            node63.Text = "3.2 Words in book spreadsheet";
            node64.ImageIndex = 3;
            node64.Name = "Node74";
            node64.SelectedImageIndex = 3;
            node64.Text = "   NT Column";
            node65.ImageIndex = 3;
            node65.Name = "Node75";
            node65.SelectedImageIndex = 3;
            node65.Text = "   NT% Column";
            node66.ImageIndex = 3;
            node66.Name = "Node76";
            node66.SelectedImageIndex = 3;
            node66.Text = "   G&A Column";
            node67.ImageIndex = 3;
            node67.Name = "Node77";
            node67.SelectedImageIndex = 3;
            node67.Text = "   Paul Column";
            node68.ImageIndex = 3;
            node68.Name = "Node78";
            node68.SelectedImageIndex = 3;
            node68.Text = "   John Column";
            node69.ImageIndex = 3;
            node69.Name = "Node79";
            node69.SelectedImageIndex = 3;
            node69.Text = "   OA Column";
            node70.ImageIndex = 3;
            node70.Name = "Node61";
            node70.SelectedImageIndex = 5;
            node70.Text = "3.3 Statistical columns explanations (1)";
            node71.ImageIndex = 3;
            node71.Name = "Node80";
            node71.SelectedImageIndex = 3;
            node71.Text = "   R(A) and R(R) Columns";
            node72.ImageIndex = 3;
            node72.Name = "Node81";
            node72.SelectedImageIndex = 3;
            node72.Text = "   Relative Count option";
            node73.ImageIndex = 3;
            node73.Name = "Node62";
            node73.SelectedImageIndex = 5;
            node73.Text = "3.4 Statistical columns explanations (2)";
            node74.ImageIndex = 3;
            node74.Name = "Node82";
            node74.SelectedImageIndex = 3;
            node74.Text = "   Active cells ";
            node75.ImageIndex = 3;
            node75.Name = "Node83";
            node75.SelectedImageIndex = 3;
            node75.Text = "   Reference window";
            node76.ImageIndex = 3;
            node76.Name = "Node63";
            node76.SelectedImageIndex = 5;
            node76.Text = "3.5 Reference links (1)";
            node77.ImageIndex = 3;
            node77.Name = "Node84";
            node77.SelectedImageIndex = 3;
            node77.Text = "   Verse list";
            node78.ImageIndex = 3;
            node78.Name = "Node85";
            node78.SelectedImageIndex = 3;
            node78.Text = "   Copy list to study notes";
            node79.ImageIndex = 3;
            node79.Name = "Node64";
            node79.SelectedImageIndex = 5;
            node79.Text = "3.6 Reference links (2)";
            node80.ImageIndex = 3;
            node80.Name = "Node86";
            node80.SelectedImageIndex = 3;
            node80.Text = "   Root option";
            node81.ImageIndex = 3;
            node81.Name = "Node87";
            node81.SelectedImageIndex = 3;
            node81.Text = "   Mood option";
            node82.ImageIndex = 3;
            node82.Name = "Node88";
            node82.SelectedImageIndex = 3;
            node82.Text = "   Summation option";
            node83.ImageIndex = 3;
            node83.Name = "Node89";
            node83.SelectedImageIndex = 3;
            node83.Text = "   Filter Option (reduce spreadsheet size)";
            node84.ImageIndex = 3;
            node84.Name = "Node65";
            node84.SelectedImageIndex = 5;
            node84.Text = "3.7 Toggle switches and Filter option";
            node85.ImageIndex = 3;
            node85.Name = "Node90";
            node85.SelectedImageIndex = 3;
            node85.Text = "   Book comparison by Ranking type";
            node86.ImageIndex = 3;
            node86.Name = "Node91";
            node86.SelectedImageIndex = 3;
            node86.Text = "   Summary Statistics Table";
            node87.ImageIndex = 3;
            node87.Name = "Node66";
            node87.SelectedImageIndex = 5;
            node87.Text = "3.8 Select book study";
            node88.ImageIndex = 3;
            node88.Name = "Node92";
            node88.SelectedImageIndex = 3;
            node88.Text = "   Word search in the Book Study spreadsheet";
            node89.ImageIndex = 3;
            node89.Name = "Node93";
            node89.SelectedImageIndex = 3;
            node89.Text = "   Comment option";
            node90.ImageIndex = 3;
            node90.Name = "Node94";
            node90.SelectedImageIndex = 3;
            node90.Text = "   Mark row option";
            node91.ImageIndex = 3;
            node91.Name = "Node95";
            node91.SelectedImageIndex = 3;
            node91.Text = "   Export option";
            node92.ImageIndex = 3;
            node92.Name = "Node96";
            node92.SelectedImageIndex = 3;
            node92.Text = "   Split View option";
            node93.ImageIndex = 3;
            node93.Name = "Node97";
            node93.SelectedImageIndex = 3;
            node93.Text = "   Swap option";
            node94.ImageIndex = 3;
            node94.Name = "Node67";
            node94.SelectedImageIndex = 5;
            node94.Text = "3.9 Other Book Study options";
            node95.ImageIndex = 3;
            node95.Name = "Node2";
            node95.SelectedImageIndex = 5;
            node95.Text = "3. Book Study";
            this.TutList.Nodes.AddRange(new TreeNode[] { node27, node55, node95 });
            this.TutList.SelectedImageIndex = 0;
            this.TutList.ShowLines = false;
            this.TutList.ShowRootLines = false;
            this.TutList.Size = new Size(116, 506);
            this.TutList.TabIndex = 0;
            this.TutList.AfterSelect += new TreeViewEventHandler(this.TutList_AfterSelect);
            this.imageList1.ImageStream = (ImageListStreamer)manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bullet_blue.png");
            this.imageList1.Images.SetKeyName(1, "bullet_red.png");
            this.imageList1.Images.SetKeyName(2, "bullet_green.png");
            this.imageList1.Images.SetKeyName(3, "bullet_yellow.png");
            this.imageList1.Images.SetKeyName(4, "bullet_white.png");
            this.imageList1.Images.SetKeyName(5, "accept.png");
            this.TutPlayer.Dock = DockStyle.Fill;
            this.TutPlayer.Enabled = true;
            this.TutPlayer.Location = new Point(0, 0);
            this.TutPlayer.Name = "TutPlayer";
            this.TutPlayer.OcxState = (AxHost.State)manager.GetObject("TutPlayer.OcxState");
            this.TutPlayer.Size = new Size(712, 506);
            this.TutPlayer.TabIndex = 13;
            this.OpenTut.FileName = "openFileDialog1";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(832, 506);
            base.Controls.Add(this.splitContainer1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "Tutorial";
            this.Text = "Tutorial";
            base.Load += new EventHandler(this.Tutorial_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.TutPlayer.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Chooses the action from the selected node's depth. Level 0 picks a video by root index.
        /// Level 1 picks the video by its parent's index and a start second by its own index. Level
        /// 2 nodes match no case, so selecting them does nothing. For example, "1.3 Main Bible
        /// Window (3)" is level 1, parent 0, index 2, so it seeks to 270 s in "1) Bible
        /// Browser.wmv".
        /// </summary>
        private void TutList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            switch (this.TutList.SelectedNode.Level)
            {
                case 0:
                    switch (this.TutList.SelectedNode.Index)
                    {
                        case 0:
                            // The URL is set and playback started before CheckStatus runs. If the
                            // file is missing, CheckStatus then repoints the player and plays
                            // again.
                            this.TutPlayer.URL = Form1.TutDir + @"\1) Bible Browser.wmv";
                            this.CheckLang();
                            this.TutPlayer.Ctlcontrols.play();
                            this.CheckStatus("1) Bible Browser.wmv");
                            // Expanding shows the sections beneath the video so the user can jump
                            // to one.
                            this.TutList.SelectedNode.Expand();
                            return;

                        case 1:
                            this.TutPlayer.URL = Form1.TutDir + @"\2) Word Study.wmv";
                            this.CheckLang();
                            this.TutPlayer.Ctlcontrols.play();
                            this.CheckStatus("2) Word Study.wmv");
                            this.TutList.SelectedNode.Expand();
                            return;

                        case 2:
                            this.TutPlayer.URL = Form1.TutDir + @"\3) Book Study.wmv";
                            this.CheckLang();
                            this.TutPlayer.Ctlcontrols.play();
                            this.CheckStatus("3) Book Study.wmv");
                            this.TutList.SelectedNode.Expand();
                            return;
                    }
                    break;

                case 1:
                    // Expands the section so its topic list becomes visible, even though topics
                    // themselves do nothing when selected.
                    this.TutList.SelectedNode.Expand();
                    switch (this.TutList.SelectedNode.Parent.Index)
                    {
                        case 0:
                            // Reloading is skipped when the same video is already loaded, so
                            // choosing another section seeks within it instead of restarting it.
                            if (this.TutPlayer.URL != (Form1.TutDir + @"\1) Bible Browser.wmv"))
                            {
                                this.TutPlayer.URL = Form1.TutDir + @"\1) Bible Browser.wmv";
                                this.CheckStatus("1) Bible Browser.wmv");
                            }
                            switch (this.TutList.SelectedNode.Index)
                            {
                                case 0:
                                    // currentPosition is in seconds and is set before play, so
                                    // playback resumes at the section start.
                                    this.TutPlayer.Ctlcontrols.currentPosition = 22.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    // When the file exists, this second check returns at once
                                    // after the folder listing; it only prompts if the file is
                                    // still missing.
                                    this.CheckStatus("1) Bible Browser.wmv");
                                    return;

                                case 1:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 147.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("1) Bible Browser.wmv");
                                    return;

                                case 2:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 270.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("1) Bible Browser.wmv");
                                    return;

                                case 3:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 349.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("1) Bible Browser.wmv");
                                    return;

                                case 4:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 418.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("1) Bible Browser.wmv");
                                    return;
                            }
                            // A child index with no case leaves the player loaded but not
                            // repositioned.
                            return;

                        case 1:
                            if (this.TutPlayer.URL != (Form1.TutDir + @"\2) Word Study.wmv"))
                            {
                                this.TutPlayer.URL = Form1.TutDir + @"\2) Word Study.wmv";
                                this.CheckStatus("2) Word Study.wmv");
                            }
                            switch (this.TutList.SelectedNode.Index)
                            {
                                case 0:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 22.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("2) Word Study.wmv");
                                    return;

                                case 1:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 160.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("2) Word Study.wmv");
                                    return;

                                case 2:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 270.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("2) Word Study.wmv");
                                    return;

                                case 3:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 431.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("2) Word Study.wmv");
                                    return;

                                case 4:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 590.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("2) Word Study.wmv");
                                    return;

                                case 5:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 701.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("2) Word Study.wmv");
                                    return;
                            }
                            return;

                        case 2:
                            // Book Study has nine sections (indices 0 to 8), more than the other
                            // two videos, so its switch has the most cases.
                            if (this.TutPlayer.URL != (Form1.TutDir + @"\3) Book Study.wmv"))
                            {
                                this.TutPlayer.URL = Form1.TutDir + @"\3) Book Study.wmv";
                                this.CheckStatus("3) Book Study.wmv");
                            }
                            switch (this.TutList.SelectedNode.Index)
                            {
                                case 0:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 22.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 1:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 162.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 2:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 270.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 3:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 401.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 4:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 508.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 5:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 632.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 6:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 712.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 7:
                                    this.TutPlayer.Ctlcontrols.currentPosition = 798.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    return;

                                case 8:
                                    // The last Book Study section, "3.9 Other Book Study options",
                                    // starts at 1010 s.
                                    this.TutPlayer.Ctlcontrols.currentPosition = 1010.0;
                                    this.CheckLang();
                                    this.TutPlayer.Ctlcontrols.play();
                                    this.CheckStatus("3) Book Study.wmv");
                                    break;
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Centers the window and, when Form1.EngL is false, replaces the window title and every
        /// tree label with the Chinese strings below. English labels come from InitializeComponent
        /// and are kept otherwise.
        /// </summary>
        private void Tutorial_Load(object sender, EventArgs e)
        {
            base.CenterToScreen();
            if (!Form1.EngL)
            {
                this.Text = "视频教程";
                // One entry for each of the three root nodes, in root order.
                string[] videoTitles = new string[] { "1 圣经视窗", "2 经文查考", "3 书卷查考" };
                // Twenty entries, one for each second-level node: five under the first root, six
                // under the second and nine under the third.
                string[] sectionTitles = new string[] { 
                    "1.1 主视窗（1）", "1.2 主视窗（2）", "1.3 主视窗（3）", "1.4 圣经扩展显示（1）", "1.5 圣经扩展显示（2）", "2.1 试算表中的经文查考选项（1）", "2.2 试算表中的经文查考选项（2）", "2.3 试算表中的经文查考选项（3）", "2.4 试算表中的经文查考选项（4）", "2.5 搜寻视窗中的选项", "2.6 试算表中的其他选项", 
                    "3.1 使用搜寻视窗作书卷查考", "3.2 书卷查考试算表中的原文编号", "3.3 统计专栏（1）", "3.4 统计专栏（1）", "3.5 参考资料链接（1）", "3.6 参考资料链接（2）", "3.7 开关按扭与筛选选项", "3.8 书卷查考选项", "3.9 其他书卷查考选项"
                 };
                // Seventy-two entries, one for each third-level node: 21, 21 and 30 under the
                // three roots. A node added to the tree without a matching entry here causes an
                // index-out-of-range exception on the Chinese path.
                string[] topicTitles = new string[] { 
                    "平行显示", "新约圣经 / 章数选择", "希腊文工具辅助讯息", "词汇资料显示", "选择工具辅助讯息中的圣经词典", "如何将资料拷贝至笔记", "经文搜寻", "希伯来文圣经选择", "希伯来文工具辅助讯息", "词汇资料显示", "希腊文圣经选择", "英文与希腊文圣经平行显示", 
                    "平行显示中的同步选项", "左圣经视窗的大纲显示", "扩展显示算项", "最多四个平行圣经视窗显示", "圣经视窗的开关按扭", "显示不同圣经译本", "平行显示中的同步选项", "福音书平行经文显示", "旧约平行经文显示", "试算表头五个专栏", "专栏排序", 
                    "试算表第六至十个专栏", "显示/隐藏字根专栏", "显示/隐藏语气专栏", "显示/隐藏统计专栏", "新约书卷专栏", "活跃单元与参考资料链接", "原文编号单元", "字根单元", "文字列表", "统计单元", "经文列表", "拷贝经文列表至笔记", "寻找原文编号选项", 
                    "寻找范围选项", "评语选项", "作行记号", "输出选项", "分裂显示选项", "对掉显示选项", "书卷名称", "排列类型", "试算表中选择的书卷", "状况栏", "专栏排序", "按章数显示文字分布", "新约专栏", "新约百份比专栏", "福音书与使徒行传专栏", 
                    "保罗书信专栏", "约翰书信专栏", "其他作者专栏", "绝对排列与相对排列专栏", "相对出现次数选项", "活跃单元", "参考资料视窗", "经文列表", "拷贝列表至试算表", "活跃单元", "筛选选项", "书卷比较", "综合统计图表", "从书卷查考试算表中寻找词语", 
                    "评语选项", "活跃单元", "筛选选项", "作行记号", "输出选项", "分裂显示选项", "对掉显示选项"
                 };
                // topicIndex indexes the third-level labels and sectionIndex the second-level
                // labels. Both keep counting across parents, so the walk must stay depth-first in
                // tree order.
                int topicIndex = 0;
                int sectionIndex = 0;
                // Nodes are relabelled in place, so the Name, image indices and the Index values
                // the selection handler relies on stay the same.
                for (int i = 0; i < this.TutList.Nodes.Count; i++)
                {
                    this.TutList.Nodes[i].Text = videoTitles[i];
                    for (int j = 0; j < this.TutList.Nodes[i].Nodes.Count; j++)
                    {
                        this.TutList.Nodes[i].Nodes[j].Text = sectionTitles[sectionIndex];
                        // sectionIndex is advanced before the topic loop, so each section label is
                        // taken in the same depth-first order as the tree.
                        sectionIndex++;
                        for (int k = 0; k < this.TutList.Nodes[i].Nodes[j].Nodes.Count; k++)
                        {
                            this.TutList.Nodes[i].Nodes[j].Nodes[k].Text = topicTitles[topicIndex];
                            topicIndex++;
                        }
                    }
                }
            }
        }
    }
}
