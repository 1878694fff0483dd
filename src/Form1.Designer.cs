using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WMPLib;
using System.Data.OleDb;
using System.Speech.Synthesis;

namespace MainForm 
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private int start;
        public static OleDbDataAdapter da;
        public static OleDbDataAdapter BookDa;
        public static OleDbDataAdapter daMC_Stat;
        public static string stgno;
        public static string passage;
        public static string bpassage;
        public static string Study_Type;
        public static string WS_Sch;
        public static string WS_SchN;
        public static int PreInd;
        public static int PostInd;
        public static string Bib1Index;
        public static string Bib2Index = "";
        public static string Strong;
        public static string VLBook;
        public static string BibVerName;
        public static string BibEnc;
        public static string bookn;
        public static string chapn;
        public static double relt;
        public bool found; 
        public static int cn;
        public static string orig_chap;
        public static string Old_Rank_Book;
        public bool ChapScrh;
        public static string StgNum;
        private string Mes;
        private string Mes2;
        public static string TTip;
        public static string TTcontent;
        public static string TTcmtNT;
        public static Point TTLoc;
        public OleDbDataAdapter StudyDa;
        public static string saveBookFile;
        public static string CmtLookUp;
        public static string SBak;
        public static string TutDir;
        public static string AvailBib;
        public static int BP1;
        public static int BP2;
        public static int BP1Book;
        public static int BP1Chap;
        public static int BP2Book;
        public static int BP2Chap;
        public static string REFLookup;
        public static int StgTab;
        public static string ParsBook;
        public static string ParsAdd;
        public static string StudyID;
        public static string Bib_His;
        public int ComOldI;
        public int CurrBibPos;
        public static string saveExcelFile;
        public static int BibleFontS;
        public static string ComFontN;
        public static int ComFontS;
        public static string DictFontN;
        public static int DictFontS;
        public static string TTFontN;
        public static int TTFontS;
        public static string is_trial;
        public static int ChapSel;
        public static int VerseScroll;
        public static string CoreDb;
        public static string wstemp;
        public int TabVerse;
        public string Bib1Enc;
        public string Bib2Enc;
        public static string StatLab;
        public int CountMax;
        public int Count;
        public string wordorg;
        public string wordrange;
        public static int ParBibChoice;
        public int Cx;
        public int Cy;
        public Color CellC;
        public string GramT;
        public string BibleWind;
        public int Bx;
        public int By;
        public int BL;
        public static string StgDName;
        public string ReadText;
        public static string TTSVoiceE;
        public static string TTSVoiceC;
        public static int TTSSpd;
        public int AudC;
        public int AudP;
        public static bool EngL;
        public static string B4_FFG;
        public static string B4_OT;
        public static double MaxC;
        public static double MaxRC;
        public static double TotalC;
        public string MOver;
        public static int HKey;
        public static string GenDict;
        public static bool LookingDict; 
        public InstalledVoice Allvoice;
        public InstalledVoice Chnvoice;

        private IContainer components;
        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TabControl MainTab;
        private TabPage tabBS;
        private ToolStripMenuItem File_ToolStripI;
        private ToolStripMenuItem Tools_ToolStripI;
        private ToolStripMenuItem Help_ToolStripI;
        private TabPage tabWS;
        private ToolStripButton Reference_But;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private ToolStripButton Tool_But;
        private RichTextBox BibleRTFPar;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private FontDialog fontDialog1;
        private DataGridView Stats_Table;
        private TabControl Ref_Tab;
        private TabPage VerseListTab;
        private SplitContainer splitContainer9;
        private ToolStripStatusLabel Status_Lab;
        private ToolStripMenuItem File_Exp_I;
        private ToolStripMenuItem toExcelToolStripMenuItem;
        private ToolStripMenuItem toDatabaseToolStripMenuItem;
        private ToolStripMenuItem File_Imp_I;
        private ToolStripMenuItem fromExcelToolStripMenuItem;
        private SplitContainer splitContainer11;
        private OpenFileDialog openFileDialog2;
        private DataGridView WS_Tab;
        private TabPage WordListTab;
        private ToolStrip WS_Tool_Strip;
        private ToolStripButton Com_WS_But;
        private ToolStripComboBox Sort_Sch_WS_Box;
        private ToolStripButton SV_WS_But;
        private SplitContainer splitContainer14;
        private DataGridView Stats_Table2;
        private ToolStrip toolStrip7;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox RA_Sort;
        private ToolStripComboBox RR_Sort;
        private ToolStripButton Com_But;
        private ToolStripButton Total_But;
        private ToolStripButton Chap_But;
        private ToolStripButton RC_But;
        private ToolStripButton Split_But;
        private ToolStripButton Sort_But;
        private ToolStripButton Sch_But;
        private ToolStrip toolStrip3;
        private ToolStripButton TS_But;
        private ToolStripComboBox Sch_Sort_Box;
        private ToolStripButton TC_WS_But;
        private ToolStripButton Sort_WS_But;
        private ToolStripButton Sch_WS_But;
        private SplitContainer splitContainer15;
        private DataGridView WS_Tab2;
        private ToolStripMenuItem File_Save_I;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem View_ToolStripI;
        private ToolStripMenuItem toggleReferenceWindowToolStripMenuItem;
        private ToolStripMenuItem toToolsWindowToolStripMenuItem;
        private ToolStripMenuItem toggleTooToolStripMenuItem;
        private SplitContainer SplitBible;
        private SplitContainer splitContainer6;
        private ToolStrip toolStrip2;
        private ToolStripButton Par_Bib;
        private ToolStripButton Sync_Bib;
        private ToolStripComboBox Sch_Res_Box;
        private SplitContainer splitContainer7;
        private SplitContainer splitContainer16;
        public RichTextBox BibleRTF;
        private ComboBox BiblePar1;
        private ComboBox Book_Box1;
        private ComboBox Chap_Box1;
        private SplitContainer splitContainer17;
        private ComboBox Chap_Box2;
        private ComboBox BiblePar2;
        private ComboBox Book_Box2;
        private ToolStripButton MaxBib_But;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem searchWindowToolStripMenuItem;
        private ToolStripMenuItem studyNotesWindowToolStripMenuItem;
        private ToolStripMenuItem Help_Hlp_I;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem Help_Abt_I;
        private SplitContainer splitContainer18;
        private SplitContainer splitContainer8;
        public TreeView Com_Tree;
        private ToolStripButton WFSch_But;
        private ToolStripButton VA_WS_But;
        private ToolStripButton unHid_But;
        private RichTextBoxLinks.RichTextBoxEx ComRTF;
        private TabControl Search_Tab;
        private TabPage tabPage4;
        private GroupBox groupBox3;
        private Button Search_but;
        private Button FS_But;
        private GroupBox WordN_Box;
        private RadioButton WS_Radio;
        private ComboBox Word_SchBox;
        private Label WordN_I3;
        private ComboBox Word_RangeBox;
        private GroupBox BookN_Box;
        private RadioButton BS_Radio;
        private Label BookN_I2;
        private ComboBox BookStudy_Box;
        private ComboBox Rank_Box1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripComboBox toolStripComboBox2;
        private TabPage tabPage1;
        private SplitContainer StudyContainer;
        private ToolStrip toolStrip4;
        private ToolStripDropDownButton File_Notes_But;
        private ToolStripButton Sync_Notes_But;
        private ComboBox Verse_Notes_Box;
        private ComboBox Chap_Notes_Box;
        private ComboBox Book_Notes_Box;
        private ToolStripMenuItem Notes_I2;
        private ToolStripMenuItem Notes_I3;
        private ToolStripMenuItem Notes_I4;
        private ToolStripSplitButton His_For;
        private SplitContainer splitContainer10;
        private ListBox Study_List;
        private ToolStrip toolStrip5;
        private ToolStripButton toolStripButton3;
        private ToolStrip toolStrip8;
        private SplitContainer splitContainer12;
        private ToolStripButton Font_Notes_But;
        private ToolStripButton Indent_Notes_But;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator6;
        private SplitContainer splitContainer13;
        private GroupBox StudyT_Box;
        private SplitContainer splitContainer19;
        private SplitContainer splitContainer20;
        private Label BookN_I1;
        private Label WordN_I1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton Ref_Close_But;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private CheckBox WordN_I4;
        private CheckBox WordN_I6;
        private CheckBox WordN_I5;
        private NumericUpDown PostNo;
        private NumericUpDown PreNo;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton Color_Notes_But;
        private ToolStripButton SumBook_But;
        private ToolStripButton Sch_Back;
        private ToolStripButton Sch_For;
        private ToolStripSeparator toolStripSeparator22;
        private ColorDialog colorDialog1;
        private PrintDialog printDialog1;
        private ToolStripMenuItem Notes_I1;
        private ToolStripButton Sch_Bib_But;
        private ToolStripTextBox SchBible_Box;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripMenuItem Tools_Fon_I;
        private ToolStripMenuItem bibleToolStripMenuItem;
        private ToolStripMenuItem commentaryToolStripMenuItem;
        private ToolStripMenuItem dictionaryToolStripMenuItem;
        private ToolStripMenuItem studyNotesToolStripMenuItem;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Bullet_Notes_But;
        private PictureBox LogoBox;
        private ToolStripButton Root_But;
        private ToolStripButton Exp_Node_But;
        private ToolStripButton Mood_But;
        private ToolStripTextBox RefSch_Box;
        private ToolStripButton Bib_Info_But;
        private ToolStripButton UnHid_WS_But;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton Root_WS_But;
        private ToolStripButton Mood_WS_But;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripProgressBar PgBar;
        private ToolStripMenuItem bookStudyToolStripMenuItem;
        private ToolStripMenuItem wordStudyToolStripMenuItem;
        private ToolStripMenuItem Help_Web_I;
        private ToolStripSeparator toolStripSeparator23;
        private Timer AudioTimer;
        private ToolStripSeparator toolStripSeparator25;
        private ToolTip toolTip1;
        private AxWMPLib.AxWindowsMediaPlayer MusPlayer;
        private AxWMPLib.AxWindowsMediaPlayer BibPlayer;
        private ToolStripButton ExpandStudy;
        private ToolStripSeparator toolStripSeparator28;
        private Timer StudyNotesTimer;
        private Timer IndexTimer;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripDropDownButton BookMark;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripButton DockBible;
        private ToolStripButton DockMain;
        private ToolStripButton DockMain2;
        private Timer ParBibTimer;
        private Timer WSTimer;
        private ToolStripButton Word_Filter;
        private CheckBox WordN_I2;
        private ToolStripButton Swap_Bible;
        private Label PostChap1;
        private Label PreChap1;
        private Label PreChap2;
        private Label PostChap2;
        private ToolStripDropDownButton Outline_Drop;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripButton RC_But2;
        private ToolStripButton Del_Tree_But;
        private ToolStripButton Disp_Check_But;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem methodologyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripMenuItem downloadsToolStripMenuItem;
        private ToolStripMenuItem downloadsToolStripMenuItem1;
        private ToolStripButton Study_Bold_But;
        private ToolStripButton Study_Italic_But;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem Tools_Adv_I;
        private ToolStripMenuItem strongDictionaryPreferenceToolStripMenuItem;
        private ToolStripComboBox StgDict_Box;
        private ToolStripMenuItem databaseOptionsToolStripMenuItem;
        private ToolStripMenuItem Tools_CDb_I1;
        private ToolStripMenuItem Tools_CDb_I2;
        private ToolStripMenuItem wordAssistToolStripMenuItem;
        private ToolStripMenuItem Tools_WA_I1;
        private ToolStripMenuItem Tools_WA_I2;
        private Timer BibleLinkTimer;
        private ToolStripMenuItem bibleTooltipToolStripMenuItem;
        public ToolStripMenuItem Tools_Bib_I1;
        public ToolStripMenuItem Tools_Bib_I2;
        private ToolStripMenuItem texttoSpeechVoicesToolStripMenuItem;
        private ToolStripMenuItem Tools_Sph_I2;
        private ToolStripComboBox TTSEngV_Box;
        private ToolStripMenuItem Tools_Sph_I3;
        public ToolStripComboBox TTSChnV_Box;
        private ToolStripMenuItem Tools_Sph_I1;
        private ToolStripComboBox TTSSpeed_Box;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripButton ReadCh_But;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripButton PauseCh_But;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem Tools_Lng_I1;
        private ToolStripMenuItem Tools_Lng_I2;
        private CheckBox WordN_I7;
        private SplitContainer splitContainer5;
        private GroupBox RE_Box;
        private Label RE_Lab;
        private Button RE_B2;
        private Button RE_B1;
        private Button button1;
        private ToolStripButton Pars_An_But;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripButton Map_But;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripButton Map_But2;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripButton Undo_But;
        private ToolStripButton Redo_But;
        private ToolStripSeparator toolStripSeparator41;
        private ImageList imageList1;
        private ToolStripButton SpeakSch_But;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripMenuItem generalDictionaryPreferenceToolStripMenuItem;
        private ToolStripComboBox GenDict_Box;
        private ToolStripMenuItem hotKeyForDictionaryToolStripMenuItem;
        private ToolStripTextBox HotKey_Txt;
        private ToolStripSplitButton His_Back;
        private ToolStripButton StudyLink;
        private RichTextBox StudyNotesRTF;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripButton Study_Und_But;
        private ToolStripSeparator toolStripSeparator44;
        private TabPage tabMC;
        private ToolStrip tsMC;
        private ToolStripButton tsbMC_unHide;
        private ToolStripComboBox tscbMC_SearchBox;
        private ToolStripButton tsbMC_Search;
        private ToolStripButton tsbMC_SwapWindows;
        private DataGridView dgvMC_Stat;
        private ToolStripButton tsbMC_Copyright;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem tsmiMC;
        // The hint tooltip and the reference window's per-tab stores (verse list and word list),
        // copied into Com_Tree/ComRTF.
        private ToolTip BibleTool;
        private TreeView VL_All;
        private TreeView WL_Tree;
        private RichTextBox VerseRTF;
        private RichTextBox WLRTF;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.splitContainer1 = new SplitContainer();
            this.toolStrip1 = new ToolStrip();
            this.Reference_But = new ToolStripButton();
            this.Tool_But = new ToolStripButton();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.splitContainer3 = new SplitContainer();
            this.splitContainer4 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.MainTab = new TabControl();
            this.tabBS = new TabPage();
            this.LogoBox = new PictureBox();
            this.splitContainer14 = new SplitContainer();
            this.Stats_Table = new DataGridView();
            this.Stats_Table2 = new DataGridView();
            this.toolStrip7 = new ToolStrip();
            this.RA_Sort = new ToolStripComboBox();
            this.RR_Sort = new ToolStripComboBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.Sch_Sort_Box = new ToolStripComboBox();
            this.Sort_But = new ToolStripButton();
            this.Sch_But = new ToolStripButton();
            this.toolStripSeparator32 = new ToolStripSeparator();
            this.TS_But = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.Com_But = new ToolStripButton();
            this.Total_But = new ToolStripButton();
            this.Chap_But = new ToolStripButton();
            this.RC_But = new ToolStripButton();
            this.Split_But = new ToolStripButton();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.unHid_But = new ToolStripButton();
            this.Root_But = new ToolStripButton();
            this.Mood_But = new ToolStripButton();
            this.SumBook_But = new ToolStripButton();
            this.toolStripSeparator39 = new ToolStripSeparator();
            this.Map_But = new ToolStripButton();
            this.toolStripSeparator37 = new ToolStripSeparator();
            this.DockMain = new ToolStripButton();
            this.tabWS = new TabPage();
            this.splitContainer15 = new SplitContainer();
            this.WS_Tab = new DataGridView();
            this.WS_Tab2 = new DataGridView();
            this.WS_Tool_Strip = new ToolStrip();
            this.Sort_Sch_WS_Box = new ToolStripComboBox();
            this.Sort_WS_But = new ToolStripButton();
            this.Sch_WS_But = new ToolStripButton();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.VA_WS_But = new ToolStripButton();
            this.toolStripSeparator40 = new ToolStripSeparator();
            this.Com_WS_But = new ToolStripButton();
            this.TC_WS_But = new ToolStripButton();
            this.RC_But2 = new ToolStripButton();
            this.SV_WS_But = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.UnHid_WS_But = new ToolStripButton();
            this.Root_WS_But = new ToolStripButton();
            this.Mood_WS_But = new ToolStripButton();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.Map_But2 = new ToolStripButton();
            this.toolStripSeparator21 = new ToolStripSeparator();
            this.DockMain2 = new ToolStripButton();
            this.tabMC = new TabPage();
            this.dgvMC_Stat = new DataGridView();
            this.tsMC = new ToolStrip();
            this.tsbMC_unHide = new ToolStripButton();
            this.toolStripSeparator24 = new ToolStripSeparator();
            this.tscbMC_SearchBox = new ToolStripComboBox();
            this.tsbMC_Search = new ToolStripButton();
            this.toolStripSeparator25 = new ToolStripSeparator();
            this.tsbMC_SwapWindows = new ToolStripButton();
            this.toolStripSeparator43 = new ToolStripSeparator();
            this.tsbMC_Copyright = new ToolStripButton();
            this.SplitBible = new SplitContainer();
            this.splitContainer6 = new SplitContainer();
            this.toolStrip2 = new ToolStrip();
            this.Sch_Res_Box = new ToolStripComboBox();
            this.Sch_Back = new ToolStripButton();
            this.Sch_For = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.SchBible_Box = new ToolStripTextBox();
            this.Sch_Bib_But = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Par_Bib = new ToolStripButton();
            this.Sync_Bib = new ToolStripButton();
            this.Swap_Bible = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.His_Back = new ToolStripSplitButton();
            this.His_For = new ToolStripSplitButton();
            this.toolStripSeparator29 = new ToolStripSeparator();
            this.BookMark = new ToolStripDropDownButton();
            this.Outline_Drop = new ToolStripDropDownButton();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.MaxBib_But = new ToolStripButton();
            this.toolStripSeparator42 = new ToolStripSeparator();
            this.Bib_Info_But = new ToolStripButton();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.ReadCh_But = new ToolStripButton();
            this.PauseCh_But = new ToolStripButton();
            this.toolStripSeparator30 = new ToolStripSeparator();
            this.SpeakSch_But = new ToolStripButton();
            this.toolStripSeparator36 = new ToolStripSeparator();
            this.DockBible = new ToolStripButton();
            this.MusPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.BibPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.splitContainer7 = new SplitContainer();
            this.splitContainer16 = new SplitContainer();
            this.BiblePar1 = new ComboBox();
            this.PreChap1 = new Label();
            this.Book_Box1 = new ComboBox();
            this.Chap_Box1 = new ComboBox();
            this.PostChap1 = new Label();
            this.BibleRTF = new RichTextBox();
            this.splitContainer17 = new SplitContainer();
            this.BiblePar2 = new ComboBox();
            this.PreChap2 = new Label();
            this.Book_Box2 = new ComboBox();
            this.Chap_Box2 = new ComboBox();
            this.PostChap2 = new Label();
            this.BibleRTFPar = new RichTextBox();
            this.Search_Tab = new TabControl();
            this.tabPage4 = new TabPage();
            this.splitContainer5 = new SplitContainer();
            this.groupBox3 = new GroupBox();
            this.Search_but = new Button();
            this.FS_But = new Button();
            this.RE_Box = new GroupBox();
            this.RE_Lab = new Label();
            this.RE_B1 = new Button();
            this.RE_B2 = new Button();
            this.button1 = new Button();
            this.splitContainer19 = new SplitContainer();
            this.StudyT_Box = new GroupBox();
            this.BS_Radio = new RadioButton();
            this.WS_Radio = new RadioButton();
            this.splitContainer20 = new SplitContainer();
            this.BookN_Box = new GroupBox();
            this.BookN_I1 = new Label();
            this.BookStudy_Box = new ComboBox();
            this.BookN_I2 = new Label();
            this.Rank_Box1 = new ComboBox();
            this.WordN_Box = new GroupBox();
            this.WordN_I1 = new Label();
            this.Word_SchBox = new ComboBox();
            this.WordN_I3 = new Label();
            this.Word_RangeBox = new ComboBox();
            this.WordN_I4 = new CheckBox();
            this.WordN_I5 = new CheckBox();
            this.WordN_I7 = new CheckBox();
            this.WordN_I2 = new CheckBox();
            this.WordN_I6 = new CheckBox();
            this.PreNo = new NumericUpDown();
            this.PostNo = new NumericUpDown();
            this.tabPage1 = new TabPage();
            this.StudyContainer = new SplitContainer();
            this.Book_Notes_Box = new ComboBox();
            this.Chap_Notes_Box = new ComboBox();
            this.Verse_Notes_Box = new ComboBox();
            this.toolStrip4 = new ToolStrip();
            this.File_Notes_But = new ToolStripDropDownButton();
            this.Notes_I1 = new ToolStripMenuItem();
            this.Notes_I2 = new ToolStripMenuItem();
            this.Notes_I3 = new ToolStripMenuItem();
            this.Notes_I4 = new ToolStripMenuItem();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.Sync_Notes_But = new ToolStripButton();
            this.toolStripSeparator28 = new ToolStripSeparator();
            this.ExpandStudy = new ToolStripButton();
            this.splitContainer10 = new SplitContainer();
            this.Study_List = new ListBox();
            this.toolStrip5 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.splitContainer12 = new SplitContainer();
            this.toolStrip8 = new ToolStrip();
            this.Font_Notes_But = new ToolStripButton();
            this.Color_Notes_But = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.Bullet_Notes_But = new ToolStripButton();
            this.Indent_Notes_But = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Study_Bold_But = new ToolStripButton();
            this.Study_Italic_But = new ToolStripButton();
            this.Study_Und_But = new ToolStripButton();
            this.toolStripSeparator27 = new ToolStripSeparator();
            this.Undo_But = new ToolStripButton();
            this.Redo_But = new ToolStripButton();
            this.toolStripSeparator41 = new ToolStripSeparator();
            this.StudyLink = new ToolStripButton();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStripComboBox2 = new ToolStripComboBox();
            this.splitContainer13 = new SplitContainer();
            this.StudyNotesRTF = new RichTextBox();
            this.splitContainer18 = new SplitContainer();
            this.Ref_Tab = new TabControl();
            this.VerseListTab = new TabPage();
            this.splitContainer9 = new SplitContainer();
            this.VL_All = new TreeView();
            this.VerseRTF = new RichTextBox();
            this.WordListTab = new TabPage();
            this.splitContainer11 = new SplitContainer();
            this.WL_Tree = new TreeView();
            this.WLRTF = new RichTextBox();
            this.splitContainer8 = new SplitContainer();
            this.Com_Tree = new TreeView();
            this.ComRTF = new RichTextBoxLinks.RichTextBoxEx();
            this.toolStrip3 = new ToolStrip();
            this.RefSch_Box = new ToolStripTextBox();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.Ref_Close_But = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.Exp_Node_But = new ToolStripButton();
            this.Del_Tree_But = new ToolStripButton();
            this.Disp_Check_But = new ToolStripButton();
            this.toolStripSeparator31 = new ToolStripSeparator();
            this.WFSch_But = new ToolStripButton();
            this.Word_Filter = new ToolStripButton();
            this.toolStripSeparator38 = new ToolStripSeparator();
            this.Pars_An_But = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.Status_Lab = new ToolStripStatusLabel();
            this.PgBar = new ToolStripProgressBar();
            this.menuStrip1 = new MenuStrip();
            this.File_ToolStripI = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.File_Save_I = new ToolStripMenuItem();
            this.bookStudyToolStripMenuItem = new ToolStripMenuItem();
            this.wordStudyToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.File_Exp_I = new ToolStripMenuItem();
            this.toExcelToolStripMenuItem = new ToolStripMenuItem();
            this.toDatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.File_Imp_I = new ToolStripMenuItem();
            this.fromExcelToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator23 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.View_ToolStripI = new ToolStripMenuItem();
            this.toggleReferenceWindowToolStripMenuItem = new ToolStripMenuItem();
            this.toToolsWindowToolStripMenuItem = new ToolStripMenuItem();
            this.toggleTooToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.searchWindowToolStripMenuItem = new ToolStripMenuItem();
            this.studyNotesWindowToolStripMenuItem = new ToolStripMenuItem();
            this.tsmiMC = new ToolStripMenuItem();
            this.Tools_ToolStripI = new ToolStripMenuItem();
            this.Tools_Fon_I = new ToolStripMenuItem();
            this.bibleToolStripMenuItem = new ToolStripMenuItem();
            this.commentaryToolStripMenuItem = new ToolStripMenuItem();
            this.dictionaryToolStripMenuItem = new ToolStripMenuItem();
            this.studyNotesToolStripMenuItem = new ToolStripMenuItem();
            this.databaseOptionsToolStripMenuItem = new ToolStripMenuItem();
            this.Tools_CDb_I1 = new ToolStripMenuItem();
            this.Tools_CDb_I2 = new ToolStripMenuItem();
            this.languageToolStripMenuItem = new ToolStripMenuItem();
            this.Tools_Lng_I1 = new ToolStripMenuItem();
            this.Tools_Lng_I2 = new ToolStripMenuItem();
            this.toolStripSeparator35 = new ToolStripSeparator();
            this.Tools_Adv_I = new ToolStripMenuItem();
            this.strongDictionaryPreferenceToolStripMenuItem = new ToolStripMenuItem();
            this.StgDict_Box = new ToolStripComboBox();
            this.generalDictionaryPreferenceToolStripMenuItem = new ToolStripMenuItem();
            this.GenDict_Box = new ToolStripComboBox();
            this.hotKeyForDictionaryToolStripMenuItem = new ToolStripMenuItem();
            this.HotKey_Txt = new ToolStripTextBox();
            this.toolStripSeparator44 = new ToolStripSeparator();
            this.wordAssistToolStripMenuItem = new ToolStripMenuItem();
            this.Tools_WA_I1 = new ToolStripMenuItem();
            this.Tools_WA_I2 = new ToolStripMenuItem();
            this.bibleTooltipToolStripMenuItem = new ToolStripMenuItem();
            this.Tools_Bib_I1 = new ToolStripMenuItem();
            this.Tools_Bib_I2 = new ToolStripMenuItem();
            this.texttoSpeechVoicesToolStripMenuItem = new ToolStripMenuItem();
            this.Tools_Sph_I2 = new ToolStripMenuItem();
            this.TTSEngV_Box = new ToolStripComboBox();
            this.Tools_Sph_I3 = new ToolStripMenuItem();
            this.TTSChnV_Box = new ToolStripComboBox();
            this.Tools_Sph_I1 = new ToolStripMenuItem();
            this.TTSSpeed_Box = new ToolStripComboBox();
            this.Help_ToolStripI = new ToolStripMenuItem();
            this.Help_Hlp_I = new ToolStripMenuItem();
            this.methodologyToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator33 = new ToolStripSeparator();
            this.Help_Web_I = new ToolStripMenuItem();
            this.downloadsToolStripMenuItem = new ToolStripMenuItem();
            this.downloadsToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.Help_Abt_I = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.BibleTool = new ToolTip(this.components);
            this.AudioTimer = new Timer(this.components);
            this.StudyNotesTimer = new Timer(this.components);
            this.IndexTimer = new Timer(this.components);
            this.ParBibTimer = new Timer(this.components);
            this.WSTimer = new Timer(this.components);
            this.BibleLinkTimer = new Timer(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.openFileDialog2 = new OpenFileDialog();
            this.fontDialog1 = new FontDialog();
            this.colorDialog1 = new ColorDialog();
            this.printDialog1 = new PrintDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.tabBS.SuspendLayout();
            ((ISupportInitialize)(this.LogoBox)).BeginInit();
            this.splitContainer14.Panel1.SuspendLayout();
            this.splitContainer14.Panel2.SuspendLayout();
            this.splitContainer14.SuspendLayout();
            ((ISupportInitialize)(this.Stats_Table)).BeginInit();
            ((ISupportInitialize)(this.Stats_Table2)).BeginInit();
            this.toolStrip7.SuspendLayout();
            this.tabWS.SuspendLayout();
            this.splitContainer15.Panel1.SuspendLayout();
            this.splitContainer15.Panel2.SuspendLayout();
            this.splitContainer15.SuspendLayout();
            ((ISupportInitialize)(this.WS_Tab)).BeginInit();
            ((ISupportInitialize)(this.WS_Tab2)).BeginInit();
            this.WS_Tool_Strip.SuspendLayout();
            this.tabMC.SuspendLayout();
            ((ISupportInitialize)(this.dgvMC_Stat)).BeginInit();
            this.tsMC.SuspendLayout();
            this.SplitBible.Panel1.SuspendLayout();
            this.SplitBible.Panel2.SuspendLayout();
            this.SplitBible.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.MusPlayer.BeginInit();
            this.BibPlayer.BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.splitContainer16.Panel1.SuspendLayout();
            this.splitContainer16.Panel2.SuspendLayout();
            this.splitContainer16.SuspendLayout();
            this.splitContainer17.Panel1.SuspendLayout();
            this.splitContainer17.Panel2.SuspendLayout();
            this.splitContainer17.SuspendLayout();
            this.Search_Tab.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.RE_Box.SuspendLayout();
            this.splitContainer19.Panel1.SuspendLayout();
            this.splitContainer19.Panel2.SuspendLayout();
            this.splitContainer19.SuspendLayout();
            this.StudyT_Box.SuspendLayout();
            this.splitContainer20.Panel1.SuspendLayout();
            this.splitContainer20.Panel2.SuspendLayout();
            this.splitContainer20.SuspendLayout();
            this.BookN_Box.SuspendLayout();
            this.WordN_Box.SuspendLayout();
            ((ISupportInitialize)(this.PreNo)).BeginInit();
            ((ISupportInitialize)(this.PostNo)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.StudyContainer.Panel1.SuspendLayout();
            this.StudyContainer.Panel2.SuspendLayout();
            this.StudyContainer.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.splitContainer10.Panel1.SuspendLayout();
            this.splitContainer10.Panel2.SuspendLayout();
            this.splitContainer10.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.splitContainer12.Panel1.SuspendLayout();
            this.splitContainer12.Panel2.SuspendLayout();
            this.splitContainer12.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.splitContainer13.Panel1.SuspendLayout();
            this.splitContainer13.Panel2.SuspendLayout();
            this.splitContainer13.SuspendLayout();
            this.splitContainer18.Panel1.SuspendLayout();
            this.splitContainer18.Panel2.SuspendLayout();
            this.splitContainer18.SuspendLayout();
            this.Ref_Tab.SuspendLayout();
            this.VerseListTab.SuspendLayout();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            this.WordListTab.SuspendLayout();
            this.splitContainer11.Panel1.SuspendLayout();
            this.splitContainer11.Panel2.SuspendLayout();
            this.splitContainer11.SuspendLayout();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new Size(1000, 654);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.Reference_But,
            this.Tool_But,
            this.toolStripSeparator16,
            this.toolStripButton4,
            this.toolStripButton5});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            // 
            // Reference_But
            // 
            this.Reference_But.Name = "Reference_But";
            this.Reference_But.Text = "Reference";
            this.Reference_But.Click += new System.EventHandler(this.Reference_But_Click);
            // 
            // Tool_But
            // 
            this.Tool_But.Name = "Tool_But";
            this.Tool_But.Text = "Tools";
            this.Tool_But.Click += new System.EventHandler(this.Tool_But_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Search";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Study Notes";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer18);
            this.splitContainer3.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer3.Panel2Collapsed = true;
            this.splitContainer3.Size = new Size(1000, 628);
            this.splitContainer3.SplitterDistance = 667;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = DockStyle.Fill;
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer4.Panel2.Controls.Add(this.Search_Tab);
            this.splitContainer4.Size = new Size(1000, 628);
            this.splitContainer4.SplitterDistance = 667;
            this.splitContainer4.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.MainTab);
            this.splitContainer2.Panel2.Controls.Add(this.SplitBible);
            this.splitContainer2.Size = new Size(667, 628);
            this.splitContainer2.SplitterDistance = 314;
            this.splitContainer2.TabIndex = 0;
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.tabBS);
            this.MainTab.Controls.Add(this.tabWS);
            this.MainTab.Controls.Add(this.tabMC);
            this.MainTab.Dock = DockStyle.Fill;
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.TabIndex = 0;
            // 
            // tabBS
            // 
            this.tabBS.Controls.Add(this.LogoBox);
            this.tabBS.Controls.Add(this.splitContainer14);
            this.tabBS.Controls.Add(this.toolStrip7);
            this.tabBS.Name = "tabBS";
            this.tabBS.TabIndex = 0;
            this.tabBS.Text = "Book Study";
            this.tabBS.UseVisualStyleBackColor = true;
            // 
            // LogoBox
            // 
            this.LogoBox.Dock = DockStyle.Fill;
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.TabIndex = 2;
            this.LogoBox.TabStop = false;
            // 
            // splitContainer14
            // 
            this.splitContainer14.Dock = DockStyle.Fill;
            this.splitContainer14.Name = "splitContainer14";
            this.splitContainer14.Panel1.Controls.Add(this.Stats_Table);
            this.splitContainer14.Panel2.Controls.Add(this.Stats_Table2);
            this.splitContainer14.Panel2Collapsed = true;
            this.splitContainer14.Size = new Size(659, 260);
            this.splitContainer14.SplitterDistance = 329;
            this.splitContainer14.TabIndex = 0;
            // 
            // Stats_Table
            // 
            this.Stats_Table.AllowUserToAddRows = false;
            this.Stats_Table.AllowUserToDeleteRows = false;
            this.Stats_Table.Dock = DockStyle.Fill;
            this.Stats_Table.Name = "Stats_Table";
            this.Stats_Table.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.Stats_Table.TabIndex = 0;
            // 
            // Stats_Table2
            // 
            this.Stats_Table2.AllowUserToAddRows = false;
            this.Stats_Table2.AllowUserToDeleteRows = false;
            this.Stats_Table2.Dock = DockStyle.Fill;
            this.Stats_Table2.Name = "Stats_Table2";
            this.Stats_Table2.TabIndex = 0;
            // 
            // toolStrip7
            // 
            this.toolStrip7.Items.AddRange(new ToolStripItem[] {
            this.RA_Sort,
            this.RR_Sort,
            this.toolStripLabel3,
            this.toolStripSeparator11,
            this.Sch_Sort_Box,
            this.Sort_But,
            this.Sch_But,
            this.toolStripSeparator32,
            this.TS_But,
            this.toolStripSeparator12,
            this.Com_But,
            this.Total_But,
            this.Chap_But,
            this.RC_But,
            this.Split_But,
            this.toolStripSeparator13,
            this.unHid_But,
            this.Root_But,
            this.Mood_But,
            this.SumBook_But,
            this.toolStripSeparator39,
            this.Map_But,
            this.toolStripSeparator37,
            this.DockMain});
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.TabIndex = 1;
            // 
            // RA_Sort
            // 
            this.RA_Sort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RA_Sort.Enabled = false;
            this.RA_Sort.Items.AddRange(new object[] {
            "R(A)", "R(R)"});
            this.RA_Sort.Name = "RA_Sort";
            this.RA_Sort.Size = new Size(60, 25);
            this.RA_Sort.SelectedIndexChanged += new System.EventHandler(this.RA_Sort_SelectedIndexChanged);
            // 
            // RR_Sort
            // 
            this.RR_Sort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RR_Sort.Enabled = false;
            this.RR_Sort.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14",
            "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27"});
            this.RR_Sort.Name = "RR_Sort";
            this.RR_Sort.Size = new Size(45, 25);
            this.RR_Sort.SelectedIndexChanged += new System.EventHandler(this.RR_Sort_SelectedIndexChanged);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "or less";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // Sch_Sort_Box
            // 
            this.Sch_Sort_Box.Name = "Sch_Sort_Box";
            this.Sch_Sort_Box.Size = new Size(120, 25);
            // 
            // Sort_But
            // 
            this.Sort_But.Name = "Sort_But";
            this.Sort_But.Text = "Sort";
            this.Sort_But.Click += new System.EventHandler(this.Sort_But_Click);
            // 
            // Sch_But
            // 
            this.Sch_But.Name = "Sch_But";
            this.Sch_But.Text = "Search";
            this.Sch_But.Click += new System.EventHandler(this.Sch_But_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            // 
            // TS_But
            // 
            this.TS_But.Name = "TS_But";
            this.TS_But.Text = "View All";
            this.TS_But.Click += new System.EventHandler(this.TS_But_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // Com_But
            // 
            this.Com_But.Name = "Com_But";
            this.Com_But.Text = "Comment";
            // 
            // Total_But
            // 
            this.Total_But.CheckOnClick = true;
            this.Total_But.Name = "Total_But";
            this.Total_But.Text = "Totals";
            this.Total_But.Click += new System.EventHandler(this.Total_But_Click);
            // 
            // Chap_But
            // 
            this.Chap_But.CheckOnClick = true;
            this.Chap_But.Name = "Chap_But";
            this.Chap_But.Text = "Chapters";
            this.Chap_But.Click += new System.EventHandler(this.Chap_But_Click);
            // 
            // RC_But
            // 
            this.RC_But.CheckOnClick = true;
            this.RC_But.Name = "RC_But";
            this.RC_But.Text = "RC";
            this.RC_But.Click += new System.EventHandler(this.RC_But_Click);
            // 
            // Split_But
            // 
            this.Split_But.CheckOnClick = true;
            this.Split_But.Name = "Split_But";
            this.Split_But.Text = "Split View";
            this.Split_But.Click += new System.EventHandler(this.Split_But_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // unHid_But
            // 
            this.unHid_But.Name = "unHid_But";
            this.unHid_But.Text = "Unhide";
            this.unHid_But.Click += new System.EventHandler(this.unHid_But_Click);
            // 
            // Root_But
            // 
            this.Root_But.CheckOnClick = true;
            this.Root_But.Name = "Root_But";
            this.Root_But.Text = "Root";
            this.Root_But.Click += new System.EventHandler(this.Root_But_Click);
            // 
            // Mood_But
            // 
            this.Mood_But.CheckOnClick = true;
            this.Mood_But.Name = "Mood_But";
            this.Mood_But.Text = "Mood";
            this.Mood_But.Click += new System.EventHandler(this.Mood_But_Click);
            // 
            // SumBook_But
            // 
            this.SumBook_But.Name = "SumBook_But";
            this.SumBook_But.Text = "Summary";
            this.SumBook_But.Click += new System.EventHandler(this.SumBook_But_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            // 
            // Map_But
            // 
            this.Map_But.Name = "Map_But";
            this.Map_But.Text = "Map";
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            // 
            // DockMain
            // 
            this.DockMain.Name = "DockMain";
            this.DockMain.Text = "Swap Windows";
            this.DockMain.Click += new System.EventHandler(this.DockMain_Click);
            // 
            // tabWS
            // 
            this.tabWS.Controls.Add(this.splitContainer15);
            this.tabWS.Controls.Add(this.WS_Tool_Strip);
            this.tabWS.Name = "tabWS";
            this.tabWS.TabIndex = 1;
            this.tabWS.Text = "Word Study";
            this.tabWS.UseVisualStyleBackColor = true;
            // 
            // splitContainer15
            // 
            this.splitContainer15.Dock = DockStyle.Fill;
            this.splitContainer15.Name = "splitContainer15";
            this.splitContainer15.Panel1.Controls.Add(this.WS_Tab);
            this.splitContainer15.Panel2.Controls.Add(this.WS_Tab2);
            this.splitContainer15.Panel2Collapsed = true;
            this.splitContainer15.Size = new Size(659, 260);
            this.splitContainer15.SplitterDistance = 329;
            this.splitContainer15.TabIndex = 0;
            // 
            // WS_Tab
            // 
            this.WS_Tab.AllowUserToAddRows = false;
            this.WS_Tab.AllowUserToDeleteRows = false;
            this.WS_Tab.Dock = DockStyle.Fill;
            this.WS_Tab.Name = "WS_Tab";
            this.WS_Tab.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.WS_Tab.TabIndex = 0;
            this.WS_Tab.CellClick += new DataGridViewCellEventHandler(this.WS_Tab_CellClick);
            // 
            // WS_Tab2
            // 
            this.WS_Tab2.AllowUserToAddRows = false;
            this.WS_Tab2.AllowUserToDeleteRows = false;
            this.WS_Tab2.Dock = DockStyle.Fill;
            this.WS_Tab2.Name = "WS_Tab2";
            this.WS_Tab2.TabIndex = 0;
            this.WS_Tab2.CellClick += new DataGridViewCellEventHandler(this.WS_Tab2_CellClick);
            // 
            // WS_Tool_Strip
            // 
            this.WS_Tool_Strip.Items.AddRange(new ToolStripItem[] {
            this.Sort_Sch_WS_Box,
            this.Sort_WS_But,
            this.Sch_WS_But,
            this.toolStripSeparator14,
            this.VA_WS_But,
            this.toolStripSeparator40,
            this.Com_WS_But,
            this.TC_WS_But,
            this.RC_But2,
            this.SV_WS_But,
            this.toolStripSeparator15,
            this.UnHid_WS_But,
            this.Root_WS_But,
            this.Mood_WS_But,
            this.toolStripSeparator20,
            this.Map_But2,
            this.toolStripSeparator21,
            this.DockMain2});
            this.WS_Tool_Strip.Name = "WS_Tool_Strip";
            this.WS_Tool_Strip.TabIndex = 1;
            // 
            // Sort_Sch_WS_Box
            // 
            this.Sort_Sch_WS_Box.Name = "Sort_Sch_WS_Box";
            this.Sort_Sch_WS_Box.Size = new Size(120, 25);
            // 
            // Sort_WS_But
            // 
            this.Sort_WS_But.Name = "Sort_WS_But";
            this.Sort_WS_But.Text = "Sort";
            this.Sort_WS_But.Click += new System.EventHandler(this.Sort_WS_But_Click);
            // 
            // Sch_WS_But
            // 
            this.Sch_WS_But.Name = "Sch_WS_But";
            this.Sch_WS_But.Text = "Search";
            this.Sch_WS_But.Click += new System.EventHandler(this.Sch_WS_But_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // VA_WS_But
            // 
            this.VA_WS_But.Name = "VA_WS_But";
            this.VA_WS_But.Text = "View All";
            this.VA_WS_But.Click += new System.EventHandler(this.VA_WS_But_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            // 
            // Com_WS_But
            // 
            this.Com_WS_But.Name = "Com_WS_But";
            this.Com_WS_But.Text = "Comment";
            // 
            // TC_WS_But
            // 
            this.TC_WS_But.CheckOnClick = true;
            this.TC_WS_But.CheckState = CheckState.Checked;
            this.TC_WS_But.Checked = true;
            this.TC_WS_But.Name = "TC_WS_But";
            this.TC_WS_But.Text = "Totals";
            this.TC_WS_But.Click += new System.EventHandler(this.TC_WS_But_Click);
            // 
            // RC_But2
            // 
            this.RC_But2.CheckOnClick = true;
            this.RC_But2.Name = "RC_But2";
            this.RC_But2.Text = "RC";
            this.RC_But2.Click += new System.EventHandler(this.RC_But2_Click);
            // 
            // SV_WS_But
            // 
            this.SV_WS_But.CheckOnClick = true;
            this.SV_WS_But.Name = "SV_WS_But";
            this.SV_WS_But.Text = "Split View";
            this.SV_WS_But.Click += new System.EventHandler(this.SV_WS_But_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // UnHid_WS_But
            // 
            this.UnHid_WS_But.Name = "UnHid_WS_But";
            this.UnHid_WS_But.Text = "Unhide";
            this.UnHid_WS_But.Click += new System.EventHandler(this.UnHid_WS_But_Click);
            // 
            // Root_WS_But
            // 
            this.Root_WS_But.CheckOnClick = true;
            this.Root_WS_But.CheckState = CheckState.Checked;
            this.Root_WS_But.Checked = true;
            this.Root_WS_But.Name = "Root_WS_But";
            this.Root_WS_But.Text = "Root";
            this.Root_WS_But.Click += new System.EventHandler(this.Root_WS_But_Click);
            // 
            // Mood_WS_But
            // 
            this.Mood_WS_But.CheckOnClick = true;
            this.Mood_WS_But.CheckState = CheckState.Checked;
            this.Mood_WS_But.Checked = true;
            this.Mood_WS_But.Name = "Mood_WS_But";
            this.Mood_WS_But.Text = "Mood";
            this.Mood_WS_But.Click += new System.EventHandler(this.Mood_WS_But_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // Map_But2
            // 
            this.Map_But2.Name = "Map_But2";
            this.Map_But2.Text = "Map";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // DockMain2
            // 
            this.DockMain2.Name = "DockMain2";
            this.DockMain2.Text = "Swap Windows";
            this.DockMain2.Click += new System.EventHandler(this.DockMain2_Click);
            // 
            // tabMC
            // 
            this.tabMC.Controls.Add(this.dgvMC_Stat);
            this.tabMC.Controls.Add(this.tsMC);
            this.tabMC.Name = "tabMC";
            this.tabMC.TabIndex = 2;
            this.tabMC.Text = "MC";
            this.tabMC.UseVisualStyleBackColor = true;
            // 
            // dgvMC_Stat
            // 
            this.dgvMC_Stat.AllowUserToAddRows = false;
            this.dgvMC_Stat.AllowUserToDeleteRows = false;
            this.dgvMC_Stat.Dock = DockStyle.Fill;
            this.dgvMC_Stat.Name = "dgvMC_Stat";
            this.dgvMC_Stat.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.dgvMC_Stat.TabIndex = 0;
            this.dgvMC_Stat.CellClick += new DataGridViewCellEventHandler(this.dgvMC_Stat_CellClick);
            this.dgvMC_Stat.MouseEnter += new System.EventHandler(this.dgvMC_Stat_MouseEnter);
            this.dgvMC_Stat.MouseMove += new MouseEventHandler(this.dgvMC_Stat_MouseMove);
            this.dgvMC_Stat.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvMC_Stat_RowPostPaint);
            // 
            // tsMC
            // 
            this.tsMC.Items.AddRange(new ToolStripItem[] {
            this.tsbMC_unHide,
            this.toolStripSeparator24,
            this.tscbMC_SearchBox,
            this.tsbMC_Search,
            this.toolStripSeparator25,
            this.tsbMC_SwapWindows,
            this.toolStripSeparator43,
            this.tsbMC_Copyright});
            this.tsMC.Name = "tsMC";
            this.tsMC.TabIndex = 1;
            // 
            // tsbMC_unHide
            // 
            this.tsbMC_unHide.Name = "tsbMC_unHide";
            this.tsbMC_unHide.Text = "Unhide";
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // 
            // tscbMC_SearchBox
            // 
            this.tscbMC_SearchBox.Name = "tscbMC_SearchBox";
            this.tscbMC_SearchBox.Size = new Size(120, 25);
            this.tscbMC_SearchBox.KeyPress += new KeyPressEventHandler(this.tscbMC_SearchBox_KeyPress);
            // 
            // tsbMC_Search
            // 
            this.tsbMC_Search.Name = "tsbMC_Search";
            this.tsbMC_Search.Text = "Search";
            this.tsbMC_Search.Click += new System.EventHandler(this.tsbMC_Search_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            // 
            // tsbMC_SwapWindows
            // 
            this.tsbMC_SwapWindows.Name = "tsbMC_SwapWindows";
            this.tsbMC_SwapWindows.Text = "Swap Windows";
            this.tsbMC_SwapWindows.Click += new System.EventHandler(this.tsbMC_SwapWindows_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            // 
            // tsbMC_Copyright
            // 
            this.tsbMC_Copyright.Name = "tsbMC_Copyright";
            this.tsbMC_Copyright.Text = "Copyright";
            this.tsbMC_Copyright.Click += new System.EventHandler(this.tsbMC_Copyright_Click);
            // 
            // SplitBible
            // 
            this.SplitBible.Dock = DockStyle.Fill;
            this.SplitBible.FixedPanel = FixedPanel.Panel1;
            this.SplitBible.IsSplitterFixed = true;
            this.SplitBible.Name = "SplitBible";
            this.SplitBible.Orientation = Orientation.Horizontal;
            this.SplitBible.Panel1.Controls.Add(this.splitContainer6);
            this.SplitBible.Panel2.Controls.Add(this.splitContainer7);
            this.SplitBible.Size = new Size(667, 310);
            this.SplitBible.SplitterDistance = 25;
            this.SplitBible.TabIndex = 1;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = DockStyle.Fill;
            this.splitContainer6.FixedPanel = FixedPanel.Panel2;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer6.Panel2.Controls.Add(this.MusPlayer);
            this.splitContainer6.Panel2.Controls.Add(this.BibPlayer);
            this.splitContainer6.Panel2Collapsed = true;
            this.splitContainer6.Size = new Size(667, 25);
            this.splitContainer6.SplitterDistance = 540;
            this.splitContainer6.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.Sch_Res_Box,
            this.Sch_Back,
            this.Sch_For,
            this.toolStripSeparator4,
            this.SchBible_Box,
            this.Sch_Bib_But,
            this.toolStripSeparator2,
            this.Par_Bib,
            this.Sync_Bib,
            this.Swap_Bible,
            this.toolStripSeparator3,
            this.His_Back,
            this.His_For,
            this.toolStripSeparator29,
            this.BookMark,
            this.Outline_Drop,
            this.toolStripSeparator22,
            this.MaxBib_But,
            this.toolStripSeparator42,
            this.Bib_Info_But,
            this.toolStripSeparator17,
            this.ReadCh_But,
            this.PauseCh_But,
            this.toolStripSeparator30,
            this.SpeakSch_But,
            this.toolStripSeparator36,
            this.DockBible});
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.TabIndex = 0;
            // 
            // Sch_Res_Box
            // 
            this.Sch_Res_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Sch_Res_Box.Name = "Sch_Res_Box";
            this.Sch_Res_Box.Size = new Size(90, 25);
            this.Sch_Res_Box.SelectedIndexChanged += new System.EventHandler(this.Sch_Res_Box_SelectedIndexChanged);
            // 
            // Sch_Back
            // 
            this.Sch_Back.Name = "Sch_Back";
            this.Sch_Back.Text = "<";
            this.Sch_Back.ToolTipText = "Previous search result";
            this.Sch_Back.Click += new System.EventHandler(this.Sch_Back_Click);
            // 
            // Sch_For
            // 
            this.Sch_For.Name = "Sch_For";
            this.Sch_For.Text = ">";
            this.Sch_For.ToolTipText = "Next search result";
            this.Sch_For.Click += new System.EventHandler(this.Sch_For_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // SchBible_Box
            // 
            // Mono 6.8 lays a ToolStripTextBox out at width 0; the TextBox minimum width keeps it visible.
            this.SchBible_Box.Name = "SchBible_Box";
            this.SchBible_Box.Size = new Size(100, 25);
            this.SchBible_Box.TextBox.MinimumSize = new Size(100, 0);
            // 
            // Sch_Bib_But
            // 
            this.Sch_Bib_But.Name = "Sch_Bib_But";
            this.Sch_Bib_But.Text = "Find";
            this.Sch_Bib_But.Click += new System.EventHandler(this.Sch_Bib_But_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Par_Bib
            // 
            this.Par_Bib.CheckOnClick = true;
            this.Par_Bib.Name = "Par_Bib";
            this.Par_Bib.Text = "Parallel";
            this.Par_Bib.Click += new System.EventHandler(this.Par_Bib_Click);
            // 
            // Sync_Bib
            // 
            this.Sync_Bib.Checked = true;
            this.Sync_Bib.CheckOnClick = true;
            this.Sync_Bib.CheckState = CheckState.Checked;
            this.Sync_Bib.Enabled = false;
            this.Sync_Bib.Name = "Sync_Bib";
            this.Sync_Bib.Text = "Sync";
            this.Sync_Bib.Click += new System.EventHandler(this.Sync_Bib_Click);
            // 
            // Swap_Bible
            // 
            this.Swap_Bible.Enabled = false;
            this.Swap_Bible.Name = "Swap_Bible";
            this.Swap_Bible.Text = "Swap";
            this.Swap_Bible.Click += new System.EventHandler(this.Swap_Bible_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // His_Back
            // 
            this.His_Back.Name = "His_Back";
            this.His_Back.Text = "Back";
            this.His_Back.ButtonClick += new System.EventHandler(this.His_Back_ButtonClick);
            // 
            // His_For
            // 
            this.His_For.Name = "His_For";
            this.His_For.Text = "Forward";
            this.His_For.ButtonClick += new System.EventHandler(this.His_For_ButtonClick);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            // 
            // BookMark
            // 
            this.BookMark.Name = "BookMark";
            this.BookMark.Text = "Bookmarks";
            // 
            // Outline_Drop
            // 
            this.Outline_Drop.Name = "Outline_Drop";
            this.Outline_Drop.Text = "Outline";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // MaxBib_But
            // 
            this.MaxBib_But.Name = "MaxBib_But";
            this.MaxBib_But.Text = "4 Bibles";
            this.MaxBib_But.Click += new System.EventHandler(this.MaxBib_But_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            // 
            // Bib_Info_But
            // 
            this.Bib_Info_But.Name = "Bib_Info_But";
            this.Bib_Info_But.Text = "Info";
            this.Bib_Info_But.Click += new System.EventHandler(this.Bib_Info_But_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // ReadCh_But
            // 
            this.ReadCh_But.Name = "ReadCh_But";
            this.ReadCh_But.Text = "Read";
            this.ReadCh_But.Click += new System.EventHandler(this.Bib_ReadBib);
            // 
            // PauseCh_But
            // 
            this.PauseCh_But.Name = "PauseCh_But";
            this.PauseCh_But.Text = "Stop";
            this.PauseCh_But.Click += new System.EventHandler(this.Bib_StopBib);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            // 
            // SpeakSch_But
            // 
            this.SpeakSch_But.Name = "SpeakSch_But";
            this.SpeakSch_But.Text = "Speak";
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            // 
            // DockBible
            // 
            this.DockBible.Name = "DockBible";
            this.DockBible.Text = "Swap Windows";
            this.DockBible.Click += new System.EventHandler(this.DockBible_Click);
            // 
            // MusPlayer
            // 
            this.MusPlayer.Dock = DockStyle.Fill;
            this.MusPlayer.Name = "MusPlayer";
            this.MusPlayer.OcxState = ((AxHost.State)(resources.GetObject("MusPlayer.OcxState")));
            this.MusPlayer.TabIndex = 0;
            this.MusPlayer.Visible = false;
            // 
            // BibPlayer
            // 
            this.BibPlayer.Dock = DockStyle.Fill;
            this.BibPlayer.Name = "BibPlayer";
            this.BibPlayer.OcxState = ((AxHost.State)(resources.GetObject("BibPlayer.OcxState")));
            this.BibPlayer.TabIndex = 1;
            this.BibPlayer.Visible = false;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = DockStyle.Fill;
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Panel1.Controls.Add(this.splitContainer16);
            this.splitContainer7.Panel2.Controls.Add(this.splitContainer17);
            this.splitContainer7.Panel2Collapsed = true;
            this.splitContainer7.Size = new Size(667, 281);
            this.splitContainer7.SplitterDistance = 333;
            this.splitContainer7.TabIndex = 0;
            // 
            // splitContainer16
            // 
            this.splitContainer16.Dock = DockStyle.Fill;
            this.splitContainer16.FixedPanel = FixedPanel.Panel1;
            this.splitContainer16.IsSplitterFixed = true;
            this.splitContainer16.Name = "splitContainer16";
            this.splitContainer16.Orientation = Orientation.Horizontal;
            this.splitContainer16.Panel1.Controls.Add(this.BiblePar1);
            this.splitContainer16.Panel1.Controls.Add(this.PreChap1);
            this.splitContainer16.Panel1.Controls.Add(this.Book_Box1);
            this.splitContainer16.Panel1.Controls.Add(this.Chap_Box1);
            this.splitContainer16.Panel1.Controls.Add(this.PostChap1);
            this.splitContainer16.Panel2.Controls.Add(this.BibleRTF);
            this.splitContainer16.Size = new Size(400, 280);
            this.splitContainer16.SplitterDistance = 25;
            this.splitContainer16.TabIndex = 0;
            // 
            // BiblePar1
            // 
            this.BiblePar1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BiblePar1.Location = new Point(3, 2);
            this.BiblePar1.Name = "BiblePar1";
            this.BiblePar1.Size = new Size(110, 21);
            this.BiblePar1.TabIndex = 0;
            this.BiblePar1.SelectedIndexChanged += new System.EventHandler(this.BibVerCombo_SelectedIndexChanged);
            // 
            // PreChap1
            // 
            this.PreChap1.AutoSize = true;
            this.PreChap1.Location = new Point(116, 5);
            this.PreChap1.Name = "PreChap1";
            this.PreChap1.TabIndex = 1;
            this.PreChap1.Text = "<";
            this.PreChap1.Click += new System.EventHandler(this.PreChap1_Click);
            // 
            // Book_Box1
            // 
            this.Book_Box1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Book_Box1.Items.AddRange(new object[] {
            "Gen", "Exo", "Lev", "Num", "Deu", "Jos", "Jdg", "Rut", "1Sa", "2Sa", "1Ki",
            "2Ki", "1Ch", "2Ch", "Ezr", "Neh", "Est", "Job", "Psa", "Pro", "Ecc", "Sos",
            "Isa", "Jer", "Lam", "Eze", "Dan", "Hos", "Joe", "Amo", "Oba", "Jon", "Mic",
            "Nah", "Hab", "Zep", "Hag", "Zec", "Mal", "Mat", "Mar", "Luk", "Joh", "Act",
            "Rom", "1Co", "2Co", "Gal", "Eph", "Phi", "Col", "1Th", "2Th", "1Ti", "2Ti",
            "Tit", "Phm", "Heb", "Jam", "1Pe", "2Pe", "1Jo", "2Jo", "3Jo", "Jud", "Rev"});
            this.Book_Box1.Location = new Point(133, 2);
            this.Book_Box1.Name = "Book_Box1";
            this.Book_Box1.Size = new Size(60, 21);
            this.Book_Box1.TabIndex = 2;
            this.Book_Box1.SelectedIndexChanged += new System.EventHandler(this.Book_Box1_SelectedIndexChanged);
            // 
            // Chap_Box1
            // 
            this.Chap_Box1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Chap_Box1.Location = new Point(196, 2);
            this.Chap_Box1.Name = "Chap_Box1";
            this.Chap_Box1.Size = new Size(45, 21);
            this.Chap_Box1.TabIndex = 3;
            this.Chap_Box1.SelectedIndexChanged += new System.EventHandler(this.Chap_Box1_SelectedIndexChanged);
            // 
            // PostChap1
            // 
            this.PostChap1.AutoSize = true;
            this.PostChap1.Location = new Point(244, 5);
            this.PostChap1.Name = "PostChap1";
            this.PostChap1.TabIndex = 4;
            this.PostChap1.Text = ">";
            this.PostChap1.Click += new System.EventHandler(this.PostChap1_Click);
            // 
            // BibleRTF
            // 
            this.BibleRTF.Dock = DockStyle.Fill;
            this.BibleRTF.HideSelection = false;
            this.BibleRTF.Name = "BibleRTF";
            this.BibleRTF.TabIndex = 0;
            this.BibleRTF.Text = "";
            this.BibleRTF.VScroll += new System.EventHandler(this.BibleRTF_VScroll);
            // 
            // splitContainer17
            // 
            this.splitContainer17.Dock = DockStyle.Fill;
            this.splitContainer17.FixedPanel = FixedPanel.Panel1;
            this.splitContainer17.IsSplitterFixed = true;
            this.splitContainer17.Name = "splitContainer17";
            this.splitContainer17.Orientation = Orientation.Horizontal;
            this.splitContainer17.Panel1.Controls.Add(this.BiblePar2);
            this.splitContainer17.Panel1.Controls.Add(this.PreChap2);
            this.splitContainer17.Panel1.Controls.Add(this.Book_Box2);
            this.splitContainer17.Panel1.Controls.Add(this.Chap_Box2);
            this.splitContainer17.Panel1.Controls.Add(this.PostChap2);
            this.splitContainer17.Panel2.Controls.Add(this.BibleRTFPar);
            this.splitContainer17.Size = new Size(400, 280);
            this.splitContainer17.SplitterDistance = 25;
            this.splitContainer17.TabIndex = 0;
            // 
            // BiblePar2
            // 
            this.BiblePar2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BiblePar2.Location = new Point(3, 2);
            this.BiblePar2.Name = "BiblePar2";
            this.BiblePar2.Size = new Size(110, 21);
            this.BiblePar2.TabIndex = 0;
            this.BiblePar2.SelectedIndexChanged += new System.EventHandler(this.BiblePar2_SelectedIndexChanged);
            // 
            // PreChap2
            // 
            this.PreChap2.AutoSize = true;
            this.PreChap2.Location = new Point(116, 5);
            this.PreChap2.Name = "PreChap2";
            this.PreChap2.TabIndex = 1;
            this.PreChap2.Text = "<";
            this.PreChap2.Click += new System.EventHandler(this.PreChap2_Click);
            // 
            // Book_Box2
            // 
            this.Book_Box2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Book_Box2.Items.AddRange(new object[] {
            "Gen", "Exo", "Lev", "Num", "Deu", "Jos", "Jdg", "Rut", "1Sa", "2Sa", "1Ki",
            "2Ki", "1Ch", "2Ch", "Ezr", "Neh", "Est", "Job", "Psa", "Pro", "Ecc", "Sos",
            "Isa", "Jer", "Lam", "Eze", "Dan", "Hos", "Joe", "Amo", "Oba", "Jon", "Mic",
            "Nah", "Hab", "Zep", "Hag", "Zec", "Mal", "Mat", "Mar", "Luk", "Joh", "Act",
            "Rom", "1Co", "2Co", "Gal", "Eph", "Phi", "Col", "1Th", "2Th", "1Ti", "2Ti",
            "Tit", "Phm", "Heb", "Jam", "1Pe", "2Pe", "1Jo", "2Jo", "3Jo", "Jud", "Rev"});
            this.Book_Box2.Location = new Point(133, 2);
            this.Book_Box2.Name = "Book_Box2";
            this.Book_Box2.Size = new Size(60, 21);
            this.Book_Box2.TabIndex = 2;
            this.Book_Box2.SelectedIndexChanged += new System.EventHandler(this.Book_Box2_SelectedIndexChanged);
            // 
            // Chap_Box2
            // 
            this.Chap_Box2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Chap_Box2.Location = new Point(196, 2);
            this.Chap_Box2.Name = "Chap_Box2";
            this.Chap_Box2.Size = new Size(45, 21);
            this.Chap_Box2.TabIndex = 3;
            this.Chap_Box2.SelectedIndexChanged += new System.EventHandler(this.Chap_Box2_SelectedIndexChanged);
            // 
            // PostChap2
            // 
            this.PostChap2.AutoSize = true;
            this.PostChap2.Location = new Point(244, 5);
            this.PostChap2.Name = "PostChap2";
            this.PostChap2.TabIndex = 4;
            this.PostChap2.Text = ">";
            this.PostChap2.Click += new System.EventHandler(this.PostChap2_Click);
            // 
            // BibleRTFPar
            // 
            this.BibleRTFPar.Dock = DockStyle.Fill;
            this.BibleRTFPar.HideSelection = false;
            this.BibleRTFPar.Name = "BibleRTFPar";
            this.BibleRTFPar.TabIndex = 0;
            this.BibleRTFPar.Text = "";
            this.BibleRTFPar.VScroll += new System.EventHandler(this.BibleRTFPar_VScroll);
            // 
            // Search_Tab
            // 
            this.Search_Tab.Controls.Add(this.tabPage4);
            this.Search_Tab.Controls.Add(this.tabPage1);
            this.Search_Tab.Dock = DockStyle.Fill;
            this.Search_Tab.Name = "Search_Tab";
            this.Search_Tab.SelectedIndex = 0;
            this.Search_Tab.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.splitContainer5);
            this.tabPage4.Controls.Add(this.splitContainer19);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Search";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = DockStyle.Fill;
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer5.Panel2.Controls.Add(this.RE_Box);
            this.splitContainer5.Panel2Collapsed = true;
            this.splitContainer5.Size = new Size(325, 340);
            this.splitContainer5.SplitterDistance = 150;
            this.splitContainer5.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Search_but);
            this.groupBox3.Controls.Add(this.FS_But);
            this.groupBox3.Dock = DockStyle.Top;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(325, 55);
            this.groupBox3.TabIndex = 0;
            // 
            // Search_but
            // 
            this.Search_but.Location = new Point(12, 19);
            this.Search_but.Name = "Search_but";
            this.Search_but.Size = new Size(90, 25);
            this.Search_but.TabIndex = 0;
            this.Search_but.Text = "Search";
            this.Search_but.Click += new System.EventHandler(this.Search_but_Click);
            // 
            // FS_But
            // 
            this.FS_But.Location = new Point(110, 19);
            this.FS_But.Name = "FS_But";
            this.FS_But.Size = new Size(130, 25);
            this.FS_But.TabIndex = 1;
            this.FS_But.Text = "Related Strong's No.";
            // 
            // RE_Box
            // 
            this.RE_Box.Controls.Add(this.RE_Lab);
            this.RE_Box.Controls.Add(this.RE_B1);
            this.RE_Box.Controls.Add(this.RE_B2);
            this.RE_Box.Controls.Add(this.button1);
            this.RE_Box.Dock = DockStyle.Fill;
            this.RE_Box.Name = "RE_Box";
            this.RE_Box.TabIndex = 0;
            this.RE_Box.Text = "RE";
            // 
            // RE_Lab
            // 
            this.RE_Lab.AutoSize = true;
            this.RE_Lab.Location = new Point(12, 22);
            this.RE_Lab.Name = "RE_Lab";
            this.RE_Lab.TabIndex = 0;
            this.RE_Lab.Text = "RE";
            // 
            // RE_B1
            // 
            this.RE_B1.Location = new Point(12, 45);
            this.RE_B1.Name = "RE_B1";
            this.RE_B1.Size = new Size(75, 23);
            this.RE_B1.TabIndex = 1;
            this.RE_B1.Text = "RE 1";
            // 
            // RE_B2
            // 
            this.RE_B2.Location = new Point(95, 45);
            this.RE_B2.Name = "RE_B2";
            this.RE_B2.Size = new Size(75, 23);
            this.RE_B2.TabIndex = 2;
            this.RE_B2.Text = "RE 2";
            // 
            // button1
            // 
            this.button1.Location = new Point(178, 45);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // splitContainer19
            // 
            this.splitContainer19.Dock = DockStyle.Top;
            this.splitContainer19.FixedPanel = FixedPanel.Panel1;
            this.splitContainer19.IsSplitterFixed = true;
            this.splitContainer19.Name = "splitContainer19";
            this.splitContainer19.Orientation = Orientation.Horizontal;
            this.splitContainer19.Panel1.Controls.Add(this.StudyT_Box);
            this.splitContainer19.Panel2.Controls.Add(this.splitContainer20);
            this.splitContainer19.Size = new Size(325, 235);
            this.splitContainer19.SplitterDistance = 50;
            this.splitContainer19.TabIndex = 0;
            // 
            // StudyT_Box
            // 
            this.StudyT_Box.Controls.Add(this.BS_Radio);
            this.StudyT_Box.Controls.Add(this.WS_Radio);
            this.StudyT_Box.Dock = DockStyle.Fill;
            this.StudyT_Box.Name = "StudyT_Box";
            this.StudyT_Box.TabIndex = 0;
            this.StudyT_Box.Text = "Study Type";
            // 
            // BS_Radio
            // 
            this.BS_Radio.AutoSize = true;
            this.BS_Radio.Location = new Point(12, 20);
            this.BS_Radio.Name = "BS_Radio";
            this.BS_Radio.TabIndex = 0;
            this.BS_Radio.Text = "Book Study";
            this.BS_Radio.CheckedChanged += new System.EventHandler(this.BS_Radio_CheckedChanged);
            // 
            // WS_Radio
            // 
            this.WS_Radio.AutoSize = true;
            this.WS_Radio.Location = new Point(130, 20);
            this.WS_Radio.Name = "WS_Radio";
            this.WS_Radio.TabIndex = 1;
            this.WS_Radio.Text = "Word Study";
            this.WS_Radio.CheckedChanged += new System.EventHandler(this.WS_Radio_CheckedChanged);
            // 
            // splitContainer20
            // 
            this.splitContainer20.Dock = DockStyle.Fill;
            this.splitContainer20.Name = "splitContainer20";
            this.splitContainer20.Orientation = Orientation.Horizontal;
            this.splitContainer20.Panel1.Controls.Add(this.BookN_Box);
            this.splitContainer20.Panel2.Controls.Add(this.WordN_Box);
            this.splitContainer20.Panel2Collapsed = true;
            this.splitContainer20.Size = new Size(325, 181);
            this.splitContainer20.SplitterDistance = 90;
            this.splitContainer20.TabIndex = 0;
            // 
            // BookN_Box
            // 
            this.BookN_Box.Controls.Add(this.BookN_I1);
            this.BookN_Box.Controls.Add(this.BookStudy_Box);
            this.BookN_Box.Controls.Add(this.BookN_I2);
            this.BookN_Box.Controls.Add(this.Rank_Box1);
            this.BookN_Box.Dock = DockStyle.Fill;
            this.BookN_Box.Name = "BookN_Box";
            this.BookN_Box.TabIndex = 0;
            this.BookN_Box.Text = "Book Study";
            // 
            // BookN_I1
            // 
            this.BookN_I1.AutoSize = true;
            this.BookN_I1.Location = new Point(12, 25);
            this.BookN_I1.Name = "BookN_I1";
            this.BookN_I1.TabIndex = 0;
            this.BookN_I1.Text = "Book:";
            // 
            // BookStudy_Box
            // 
            this.BookStudy_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BookStudy_Box.Items.AddRange(new object[] {
            "Mat", "Mar", "Luk", "Joh", "Act", "Rom", "1Co", "2Co", "Gal", "Eph", "Phi",
            "Col", "1Th", "2Th", "1Ti", "2Ti", "Tit", "Phm", "Heb", "Jam", "1Pe", "2Pe",
            "1Jo", "2Jo", "3Jo", "Jud", "Rev"});
            this.BookStudy_Box.Location = new Point(80, 22);
            this.BookStudy_Box.Name = "BookStudy_Box";
            this.BookStudy_Box.Size = new Size(120, 21);
            this.BookStudy_Box.TabIndex = 1;
            // 
            // BookN_I2
            // 
            this.BookN_I2.AutoSize = true;
            this.BookN_I2.Location = new Point(12, 55);
            this.BookN_I2.Name = "BookN_I2";
            this.BookN_I2.TabIndex = 2;
            this.BookN_I2.Text = "Rank by:";
            // 
            // Rank_Box1
            // 
            this.Rank_Box1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Rank_Box1.Items.AddRange(new object[] {
            "G&A", "Paul", "John", "OA", "NT"});
            this.Rank_Box1.Location = new Point(80, 52);
            this.Rank_Box1.Name = "Rank_Box1";
            this.Rank_Box1.Size = new Size(120, 21);
            this.Rank_Box1.TabIndex = 3;
            // 
            // WordN_Box
            // 
            this.WordN_Box.Controls.Add(this.WordN_I1);
            this.WordN_Box.Controls.Add(this.Word_SchBox);
            this.WordN_Box.Controls.Add(this.WordN_I3);
            this.WordN_Box.Controls.Add(this.Word_RangeBox);
            this.WordN_Box.Controls.Add(this.WordN_I4);
            this.WordN_Box.Controls.Add(this.WordN_I5);
            this.WordN_Box.Controls.Add(this.WordN_I7);
            this.WordN_Box.Controls.Add(this.WordN_I2);
            this.WordN_Box.Controls.Add(this.WordN_I6);
            this.WordN_Box.Controls.Add(this.PreNo);
            this.WordN_Box.Controls.Add(this.PostNo);
            this.WordN_Box.Dock = DockStyle.Fill;
            this.WordN_Box.Name = "WordN_Box";
            this.WordN_Box.TabIndex = 0;
            this.WordN_Box.Text = "Word Study";
            // 
            // WordN_I1
            // 
            this.WordN_I1.AutoSize = true;
            this.WordN_I1.Location = new Point(12, 25);
            this.WordN_I1.Name = "WordN_I1";
            this.WordN_I1.TabIndex = 0;
            this.WordN_I1.Text = "Search:";
            // 
            // Word_SchBox
            // 
            this.Word_SchBox.Location = new Point(80, 22);
            this.Word_SchBox.Name = "Word_SchBox";
            this.Word_SchBox.Size = new Size(220, 21);
            this.Word_SchBox.TabIndex = 1;
            // 
            // WordN_I3
            // 
            this.WordN_I3.AutoSize = true;
            this.WordN_I3.Location = new Point(12, 52);
            this.WordN_I3.Name = "WordN_I3";
            this.WordN_I3.TabIndex = 2;
            this.WordN_I3.Text = "Range:";
            // 
            // Word_RangeBox
            // 
            this.Word_RangeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Word_RangeBox.Items.AddRange(new object[] {
            "Whole Bible", "Old Testament", "New Testament", "Law",
            "History", "Wisdom", "Prophets", "Gospels & Acts",
            "Paul", "John", "Other Authors"});
            this.Word_RangeBox.Location = new Point(80, 49);
            this.Word_RangeBox.Name = "Word_RangeBox";
            this.Word_RangeBox.Size = new Size(220, 21);
            this.Word_RangeBox.TabIndex = 3;
            this.Word_RangeBox.SelectedIndexChanged += new System.EventHandler(this.Word_RangeBox_SelectedIndexChanged);
            // 
            // WordN_I4
            // 
            this.WordN_I4.AutoSize = true;
            this.WordN_I4.Location = new Point(12, 78);
            this.WordN_I4.Name = "WordN_I4";
            this.WordN_I4.TabIndex = 4;
            this.WordN_I4.Text = "Phrase";
            this.WordN_I4.CheckedChanged += new System.EventHandler(this.Phr_Sch_CheckedChanged);
            // 
            // WordN_I5
            // 
            this.WordN_I5.AutoSize = true;
            this.WordN_I5.Location = new Point(100, 78);
            this.WordN_I5.Name = "WordN_I5";
            this.WordN_I5.TabIndex = 5;
            this.WordN_I5.Text = "Partial";
            this.WordN_I5.CheckedChanged += new System.EventHandler(this.Par_Sch_CheckedChanged);
            // 
            // WordN_I7
            // 
            this.WordN_I7.AutoSize = true;
            this.WordN_I7.Location = new Point(190, 78);
            this.WordN_I7.Name = "WordN_I7";
            this.WordN_I7.TabIndex = 6;
            this.WordN_I7.Text = "Wildcards";
            this.WordN_I7.CheckedChanged += new System.EventHandler(this.WordN_I7_CheckedChanged);
            // 
            // WordN_I2
            // 
            this.WordN_I2.AutoSize = true;
            this.WordN_I2.Location = new Point(12, 103);
            this.WordN_I2.Name = "WordN_I2";
            this.WordN_I2.TabIndex = 7;
            this.WordN_I2.Text = "Filter";
            // 
            // WordN_I6
            // 
            this.WordN_I6.AutoSize = true;
            this.WordN_I6.Location = new Point(12, 128);
            this.WordN_I6.Name = "WordN_I6";
            this.WordN_I6.TabIndex = 8;
            this.WordN_I6.Text = "Neighbouring words";
            this.WordN_I6.CheckedChanged += new System.EventHandler(this.WordN_I6_CheckedChanged);
            // 
            // PreNo
            // 
            this.PreNo.Enabled = false;
            this.PreNo.Location = new Point(160, 127);
            this.PreNo.Name = "PreNo";
            this.PreNo.Size = new Size(45, 20);
            this.PreNo.TabIndex = 9;
            this.PreNo.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // PostNo
            // 
            this.PostNo.Enabled = false;
            this.PostNo.Location = new Point(215, 127);
            this.PostNo.Name = "PostNo";
            this.PostNo.Size = new Size(45, 20);
            this.PostNo.TabIndex = 10;
            this.PostNo.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.StudyContainer);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Study Notes";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // StudyContainer
            // 
            this.StudyContainer.Dock = DockStyle.Fill;
            this.StudyContainer.FixedPanel = FixedPanel.Panel1;
            this.StudyContainer.IsSplitterFixed = true;
            this.StudyContainer.Name = "StudyContainer";
            this.StudyContainer.Orientation = Orientation.Horizontal;
            this.StudyContainer.Panel1.Controls.Add(this.Book_Notes_Box);
            this.StudyContainer.Panel1.Controls.Add(this.Chap_Notes_Box);
            this.StudyContainer.Panel1.Controls.Add(this.Verse_Notes_Box);
            this.StudyContainer.Panel1.Controls.Add(this.toolStrip4);
            this.StudyContainer.Panel2.Controls.Add(this.splitContainer10);
            this.StudyContainer.Size = new Size(325, 602);
            this.StudyContainer.SplitterDistance = 55;
            this.StudyContainer.TabIndex = 0;
            // 
            // Book_Notes_Box
            // 
            this.Book_Notes_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Book_Notes_Box.Items.AddRange(new object[] {
            "Gen", "Exo", "Lev", "Num", "Deu", "Jos", "Jdg", "Rut", "1Sa", "2Sa", "1Ki",
            "2Ki", "1Ch", "2Ch", "Ezr", "Neh", "Est", "Job", "Psa", "Pro", "Ecc", "Sos",
            "Isa", "Jer", "Lam", "Eze", "Dan", "Hos", "Joe", "Amo", "Oba", "Jon", "Mic",
            "Nah", "Hab", "Zep", "Hag", "Zec", "Mal", "Mat", "Mar", "Luk", "Joh", "Act",
            "Rom", "1Co", "2Co", "Gal", "Eph", "Phi", "Col", "1Th", "2Th", "1Ti", "2Ti",
            "Tit", "Phm", "Heb", "Jam", "1Pe", "2Pe", "1Jo", "2Jo", "3Jo", "Jud", "Rev"});
            this.Book_Notes_Box.Location = new Point(3, 29);
            this.Book_Notes_Box.Name = "Book_Notes_Box";
            this.Book_Notes_Box.Size = new Size(60, 21);
            this.Book_Notes_Box.TabIndex = 1;
            this.Book_Notes_Box.SelectedIndexChanged += new System.EventHandler(this.Book_Notes_Box_SelectedIndexChanged);
            // 
            // Chap_Notes_Box
            // 
            this.Chap_Notes_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Chap_Notes_Box.Location = new Point(66, 29);
            this.Chap_Notes_Box.Name = "Chap_Notes_Box";
            this.Chap_Notes_Box.Size = new Size(45, 21);
            this.Chap_Notes_Box.TabIndex = 2;
            this.Chap_Notes_Box.SelectedIndexChanged += new System.EventHandler(this.Chap_Notes_Box_SelectedIndexChanged);
            // 
            // Verse_Notes_Box
            // 
            this.Verse_Notes_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Verse_Notes_Box.Location = new Point(114, 29);
            this.Verse_Notes_Box.Name = "Verse_Notes_Box";
            this.Verse_Notes_Box.Size = new Size(45, 21);
            this.Verse_Notes_Box.TabIndex = 3;
            this.Verse_Notes_Box.SelectedIndexChanged += new System.EventHandler(this.Verse_Notes_Box_SelectedIndexChanged);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new ToolStripItem[] {
            this.File_Notes_But,
            this.toolStripSeparator19,
            this.Sync_Notes_But,
            this.toolStripSeparator28,
            this.ExpandStudy});
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.TabIndex = 0;
            // 
            // File_Notes_But
            // 
            this.File_Notes_But.DropDownItems.AddRange(new ToolStripItem[] {
            this.Notes_I1,
            this.Notes_I2,
            this.Notes_I3,
            this.Notes_I4});
            this.File_Notes_But.Name = "File_Notes_But";
            this.File_Notes_But.Text = "File";
            // 
            // Notes_I1
            // 
            this.Notes_I1.Name = "Notes_I1";
            this.Notes_I1.Text = "Save Notes";
            this.Notes_I1.Click += new System.EventHandler(this.saveNotesToolStripMenuItem_Click);
            // 
            // Notes_I2
            // 
            this.Notes_I2.Name = "Notes_I2";
            this.Notes_I2.Text = "List All Notes";
            this.Notes_I2.Click += new System.EventHandler(this.listAllNotesToolStripMenuItem_Click);
            // 
            // Notes_I3
            // 
            this.Notes_I3.Name = "Notes_I3";
            this.Notes_I3.Text = "Export to RTF...";
            this.Notes_I3.Click += new System.EventHandler(this.exportToRTFToolStripMenuItem_Click);
            // 
            // Notes_I4
            // 
            this.Notes_I4.Name = "Notes_I4";
            this.Notes_I4.Text = "Import from RTF...";
            this.Notes_I4.Click += new System.EventHandler(this.importFromRTFToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // Sync_Notes_But
            // 
            this.Sync_Notes_But.CheckOnClick = true;
            this.Sync_Notes_But.Name = "Sync_Notes_But";
            this.Sync_Notes_But.Text = "Sync";
            this.Sync_Notes_But.Click += new System.EventHandler(this.Sync_Notes_But_Click_1);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // ExpandStudy
            // 
            this.ExpandStudy.Name = "ExpandStudy";
            this.ExpandStudy.Text = "Expand";
            this.ExpandStudy.Click += new System.EventHandler(this.ExpandStudy_Click);
            // 
            // splitContainer10
            // 
            this.splitContainer10.Dock = DockStyle.Fill;
            this.splitContainer10.Name = "splitContainer10";
            this.splitContainer10.Panel1.Controls.Add(this.Study_List);
            this.splitContainer10.Panel1.Controls.Add(this.toolStrip5);
            this.splitContainer10.Panel1Collapsed = true;
            this.splitContainer10.Panel2.Controls.Add(this.splitContainer12);
            this.splitContainer10.Size = new Size(325, 543);
            this.splitContainer10.SplitterDistance = 90;
            this.splitContainer10.TabIndex = 0;
            // 
            // Study_List
            // 
            this.Study_List.Dock = DockStyle.Fill;
            this.Study_List.Name = "Study_List";
            this.Study_List.TabIndex = 1;
            this.Study_List.SelectedIndexChanged += new System.EventHandler(this.Study_List_SelectedIndexChanged);
            // 
            // toolStrip5
            // 
            this.toolStrip5.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton3});
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.TabIndex = 0;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Close";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_2);
            // 
            // splitContainer12
            // 
            this.splitContainer12.Dock = DockStyle.Fill;
            this.splitContainer12.FixedPanel = FixedPanel.Panel1;
            this.splitContainer12.IsSplitterFixed = true;
            this.splitContainer12.Name = "splitContainer12";
            this.splitContainer12.Orientation = Orientation.Horizontal;
            this.splitContainer12.Panel1.Controls.Add(this.toolStrip8);
            this.splitContainer12.Panel2.Controls.Add(this.splitContainer13);
            this.splitContainer12.Size = new Size(231, 543);
            this.splitContainer12.SplitterDistance = 25;
            this.splitContainer12.TabIndex = 0;
            // 
            // toolStrip8
            // 
            this.toolStrip8.Items.AddRange(new ToolStripItem[] {
            this.Font_Notes_But,
            this.Color_Notes_But,
            this.toolStripSeparator6,
            this.Bullet_Notes_But,
            this.Indent_Notes_But,
            this.toolStripSeparator7,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripSeparator1,
            this.Study_Bold_But,
            this.Study_Italic_But,
            this.Study_Und_But,
            this.toolStripSeparator27,
            this.Undo_But,
            this.Redo_But,
            this.toolStripSeparator41,
            this.StudyLink,
            this.toolStripDropDownButton1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripComboBox1,
            this.toolStripComboBox2});
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.TabIndex = 0;
            // 
            // Font_Notes_But
            // 
            this.Font_Notes_But.Name = "Font_Notes_But";
            this.Font_Notes_But.Text = "Font";
            this.Font_Notes_But.Click += new System.EventHandler(this.Font_Notes_But_Click);
            // 
            // Color_Notes_But
            // 
            this.Color_Notes_But.Name = "Color_Notes_But";
            this.Color_Notes_But.Text = "Color";
            this.Color_Notes_But.Click += new System.EventHandler(this.Color_Notes_But_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // Bullet_Notes_But
            // 
            this.Bullet_Notes_But.CheckOnClick = true;
            this.Bullet_Notes_But.Name = "Bullet_Notes_But";
            this.Bullet_Notes_But.Text = "Bullets";
            this.Bullet_Notes_But.Click += new System.EventHandler(this.Tab_Notes_But_Click);
            // 
            // Indent_Notes_But
            // 
            this.Indent_Notes_But.CheckOnClick = true;
            this.Indent_Notes_But.Name = "Indent_Notes_But";
            this.Indent_Notes_But.Text = "Indent";
            this.Indent_Notes_But.Click += new System.EventHandler(this.Indent_Notes_But_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Left";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Center";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Right";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Study_Bold_But
            // 
            this.Study_Bold_But.Name = "Study_Bold_But";
            this.Study_Bold_But.Text = "B";
            this.Study_Bold_But.Click += new System.EventHandler(this.Study_Bold_But_Click);
            // 
            // Study_Italic_But
            // 
            this.Study_Italic_But.Name = "Study_Italic_But";
            this.Study_Italic_But.Text = "I";
            this.Study_Italic_But.Click += new System.EventHandler(this.Study_Italic_But_Click);
            // 
            // Study_Und_But
            // 
            this.Study_Und_But.Name = "Study_Und_But";
            this.Study_Und_But.Text = "U";
            this.Study_Und_But.Click += new System.EventHandler(this.Study_Und_But_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // Undo_But
            // 
            this.Undo_But.Name = "Undo_But";
            this.Undo_But.Text = "Undo";
            this.Undo_But.Click += new System.EventHandler(this.Undo_But_Click);
            // 
            // Redo_But
            // 
            this.Redo_But.Name = "Redo_But";
            this.Redo_But.Text = "Redo";
            this.Redo_But.Click += new System.EventHandler(this.Redo_But_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            // 
            // StudyLink
            // 
            this.StudyLink.Name = "StudyLink";
            this.StudyLink.Text = "Link";
            this.StudyLink.Click += new System.EventHandler(this.StudyLink_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Font";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_3);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Visible = false;
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Visible = false;
            // 
            // splitContainer13
            // 
            this.splitContainer13.Dock = DockStyle.Fill;
            this.splitContainer13.Name = "splitContainer13";
            this.splitContainer13.Orientation = Orientation.Horizontal;
            this.splitContainer13.Panel1.Controls.Add(this.StudyNotesRTF);
            this.splitContainer13.Panel2Collapsed = true;
            this.splitContainer13.Size = new Size(231, 514);
            this.splitContainer13.SplitterDistance = 400;
            this.splitContainer13.TabIndex = 0;
            // 
            // StudyNotesRTF
            // 
            this.StudyNotesRTF.Dock = DockStyle.Fill;
            this.StudyNotesRTF.Name = "StudyNotesRTF";
            this.StudyNotesRTF.TabIndex = 0;
            this.StudyNotesRTF.Text = "";
            // 
            // splitContainer18
            // 
            this.splitContainer18.Dock = DockStyle.Fill;
            this.splitContainer18.FixedPanel = FixedPanel.Panel1;
            this.splitContainer18.IsSplitterFixed = true;
            this.splitContainer18.Name = "splitContainer18";
            this.splitContainer18.Orientation = Orientation.Horizontal;
            this.splitContainer18.Panel1.Controls.Add(this.Ref_Tab);
            this.splitContainer18.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer18.Size = new Size(332, 603);
            this.splitContainer18.SplitterDistance = 25;
            this.splitContainer18.TabIndex = 0;
            // 
            // Ref_Tab
            // 
            this.Ref_Tab.Controls.Add(this.VerseListTab);
            this.Ref_Tab.Controls.Add(this.WordListTab);
            this.Ref_Tab.Dock = DockStyle.Fill;
            this.Ref_Tab.ImageList = this.imageList1;
            this.Ref_Tab.Name = "Ref_Tab";
            this.Ref_Tab.SelectedIndex = 0;
            this.Ref_Tab.TabIndex = 0;
            // 
            // VerseListTab
            // 
            this.VerseListTab.Controls.Add(this.splitContainer9);
            this.VerseListTab.Name = "VerseListTab";
            this.VerseListTab.TabIndex = 0;
            this.VerseListTab.Text = "Verse List";
            this.VerseListTab.UseVisualStyleBackColor = true;
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = DockStyle.Fill;
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Panel1.Controls.Add(this.VL_All);
            this.splitContainer9.Panel2.Controls.Add(this.VerseRTF);
            this.splitContainer9.Size = new Size(324, 200);
            this.splitContainer9.SplitterDistance = 100;
            this.splitContainer9.TabIndex = 0;
            // 
            // VL_All
            // 
            this.VL_All.Dock = DockStyle.Fill;
            this.VL_All.Name = "VL_All";
            this.VL_All.TabIndex = 0;
            // 
            // VerseRTF
            // 
            this.VerseRTF.Dock = DockStyle.Fill;
            this.VerseRTF.Name = "VerseRTF";
            this.VerseRTF.TabIndex = 0;
            this.VerseRTF.Text = "";
            // 
            // WordListTab
            // 
            this.WordListTab.Controls.Add(this.splitContainer11);
            this.WordListTab.Name = "WordListTab";
            this.WordListTab.TabIndex = 1;
            this.WordListTab.Text = "Word List";
            this.WordListTab.UseVisualStyleBackColor = true;
            // 
            // splitContainer11
            // 
            this.splitContainer11.Dock = DockStyle.Fill;
            this.splitContainer11.Name = "splitContainer11";
            this.splitContainer11.Panel1.Controls.Add(this.WL_Tree);
            this.splitContainer11.Panel2.Controls.Add(this.WLRTF);
            this.splitContainer11.Size = new Size(324, 200);
            this.splitContainer11.SplitterDistance = 100;
            this.splitContainer11.TabIndex = 0;
            // 
            // WL_Tree
            // 
            this.WL_Tree.Dock = DockStyle.Fill;
            this.WL_Tree.Name = "WL_Tree";
            this.WL_Tree.TabIndex = 0;
            // 
            // WLRTF
            // 
            this.WLRTF.Dock = DockStyle.Fill;
            this.WLRTF.Name = "WLRTF";
            this.WLRTF.TabIndex = 0;
            this.WLRTF.Text = "";
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = DockStyle.Fill;
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Panel1.Controls.Add(this.Com_Tree);
            this.splitContainer8.Panel2.Controls.Add(this.ComRTF);
            this.splitContainer8.Size = new Size(332, 574);
            this.splitContainer8.SplitterDistance = 90;
            this.splitContainer8.TabIndex = 0;
            // 
            // Com_Tree
            // 
            this.Com_Tree.Dock = DockStyle.Fill;
            this.Com_Tree.Name = "Com_Tree";
            this.Com_Tree.TabIndex = 0;
            // 
            // ComRTF
            // 
            this.ComRTF.Dock = DockStyle.Fill;
            this.ComRTF.Name = "ComRTF";
            this.ComRTF.TabIndex = 0;
            this.ComRTF.Text = "";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
            this.RefSch_Box,
            this.toolStripSeparator8,
            this.Ref_Close_But,
            this.toolStripSeparator9,
            this.Exp_Node_But,
            this.Del_Tree_But,
            this.Disp_Check_But,
            this.toolStripSeparator31,
            this.WFSch_But,
            this.Word_Filter,
            this.toolStripSeparator38,
            this.Pars_An_But});
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.TabIndex = 1;
            // 
            // RefSch_Box
            // 
            // Mono 6.8 lays a ToolStripTextBox out at width 0; the TextBox minimum width keeps it visible.
            this.RefSch_Box.Name = "RefSch_Box";
            this.RefSch_Box.Size = new Size(100, 25);
            this.RefSch_Box.TextBox.MinimumSize = new Size(100, 0);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // Ref_Close_But
            // 
            this.Ref_Close_But.Name = "Ref_Close_But";
            this.Ref_Close_But.Text = "Close";
            this.Ref_Close_But.Click += new System.EventHandler(this.Ref_Close_But_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // Exp_Node_But
            // 
            this.Exp_Node_But.CheckOnClick = true;
            this.Exp_Node_But.Name = "Exp_Node_But";
            this.Exp_Node_But.Text = "Expand All";
            this.Exp_Node_But.Click += new System.EventHandler(this.Exp_Node_But_Click);
            // 
            // Del_Tree_But
            // 
            this.Del_Tree_But.Name = "Del_Tree_But";
            this.Del_Tree_But.Text = "Delete";
            this.Del_Tree_But.Click += new System.EventHandler(this.Com_DelNode);
            // 
            // Disp_Check_But
            // 
            this.Disp_Check_But.Name = "Disp_Check_But";
            this.Disp_Check_But.Text = "Check Boxes";
            this.Disp_Check_But.Click += new System.EventHandler(this.Disp_Check_But_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            // 
            // WFSch_But
            // 
            this.WFSch_But.Name = "WFSch_But";
            this.WFSch_But.Text = "Search Word Family";
            this.WFSch_But.Click += new System.EventHandler(this.WFSch_Click);
            // 
            // Word_Filter
            // 
            this.Word_Filter.Name = "Word_Filter";
            this.Word_Filter.Text = "Filter";
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            // 
            // Pars_An_But
            // 
            this.Pars_An_But.Name = "Pars_An_But";
            this.Pars_An_But.Text = "Parsing";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.Status_Lab,
            this.PgBar});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 2;
            // 
            // Status_Lab
            // 
            this.Status_Lab.Name = "Status_Lab";
            this.Status_Lab.Spring = true;
            this.Status_Lab.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PgBar
            // 
            this.PgBar.Name = "PgBar";
            this.PgBar.Size = new Size(200, 16);
            this.PgBar.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.File_ToolStripI,
            this.View_ToolStripI,
            this.Tools_ToolStripI,
            this.Help_ToolStripI});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // File_ToolStripI
            // 
            this.File_ToolStripI.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem3,
            this.File_Save_I,
            this.toolStripMenuItem2,
            this.toolStripSeparator10,
            this.File_Exp_I,
            this.File_Imp_I,
            this.toolStripSeparator23,
            this.exitToolStripMenuItem});
            this.File_ToolStripI.Name = "File_ToolStripI";
            this.File_ToolStripI.Text = "&File";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "&Open Book Study...";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.bookStudyToolStripMenuItem1_Click);
            // 
            // File_Save_I
            // 
            this.File_Save_I.DropDownItems.AddRange(new ToolStripItem[] {
            this.bookStudyToolStripMenuItem,
            this.wordStudyToolStripMenuItem});
            this.File_Save_I.Name = "File_Save_I";
            this.File_Save_I.Text = "&Save";
            // 
            // bookStudyToolStripMenuItem
            // 
            this.bookStudyToolStripMenuItem.Name = "bookStudyToolStripMenuItem";
            this.bookStudyToolStripMenuItem.Text = "Book Study";
            this.bookStudyToolStripMenuItem.Click += new System.EventHandler(this.bookStudyToolStripMenuItem_Click);
            // 
            // wordStudyToolStripMenuItem
            // 
            this.wordStudyToolStripMenuItem.Name = "wordStudyToolStripMenuItem";
            this.wordStudyToolStripMenuItem.Text = "Word Study";
            this.wordStudyToolStripMenuItem.Click += new System.EventHandler(this.wordStudyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Save Book Study &As...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // File_Exp_I
            // 
            this.File_Exp_I.DropDownItems.AddRange(new ToolStripItem[] {
            this.toExcelToolStripMenuItem,
            this.toDatabaseToolStripMenuItem});
            this.File_Exp_I.Name = "File_Exp_I";
            this.File_Exp_I.Text = "&Export";
            // 
            // toExcelToolStripMenuItem
            // 
            this.toExcelToolStripMenuItem.Name = "toExcelToolStripMenuItem";
            this.toExcelToolStripMenuItem.Text = "Book Study to Excel...";
            // 
            // toDatabaseToolStripMenuItem
            // 
            this.toDatabaseToolStripMenuItem.Name = "toDatabaseToolStripMenuItem";
            this.toDatabaseToolStripMenuItem.Text = "Word Study to Excel...";
            this.toDatabaseToolStripMenuItem.Click += new System.EventHandler(this.toDatabaseToolStripMenuItem_Click);
            // 
            // File_Imp_I
            // 
            this.File_Imp_I.DropDownItems.AddRange(new ToolStripItem[] {
            this.fromExcelToolStripMenuItem});
            this.File_Imp_I.Name = "File_Imp_I";
            this.File_Imp_I.Text = "&Import";
            // 
            // fromExcelToolStripMenuItem
            // 
            this.fromExcelToolStripMenuItem.Name = "fromExcelToolStripMenuItem";
            this.fromExcelToolStripMenuItem.Text = "From Excel...";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // View_ToolStripI
            // 
            this.View_ToolStripI.DropDownItems.AddRange(new ToolStripItem[] {
            this.toggleReferenceWindowToolStripMenuItem,
            this.toToolsWindowToolStripMenuItem,
            this.toggleTooToolStripMenuItem,
            this.toolStripSeparator18,
            this.searchWindowToolStripMenuItem,
            this.studyNotesWindowToolStripMenuItem,
            this.tsmiMC});
            this.View_ToolStripI.Name = "View_ToolStripI";
            this.View_ToolStripI.Text = "&View";
            // 
            // toggleReferenceWindowToolStripMenuItem
            // 
            this.toggleReferenceWindowToolStripMenuItem.Name = "toggleReferenceWindowToolStripMenuItem";
            this.toggleReferenceWindowToolStripMenuItem.Text = "Reference Window";
            this.toggleReferenceWindowToolStripMenuItem.Click += new System.EventHandler(this.Reference_But_Click);
            // 
            // toToolsWindowToolStripMenuItem
            // 
            this.toToolsWindowToolStripMenuItem.Name = "toToolsWindowToolStripMenuItem";
            this.toToolsWindowToolStripMenuItem.Text = "Tools Window";
            this.toToolsWindowToolStripMenuItem.Click += new System.EventHandler(this.Tool_But_Click);
            // 
            // toggleTooToolStripMenuItem
            // 
            this.toggleTooToolStripMenuItem.Name = "toggleTooToolStripMenuItem";
            this.toggleTooToolStripMenuItem.Text = "Toolbar";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // searchWindowToolStripMenuItem
            // 
            this.searchWindowToolStripMenuItem.Name = "searchWindowToolStripMenuItem";
            this.searchWindowToolStripMenuItem.Text = "Search";
            this.searchWindowToolStripMenuItem.Click += new System.EventHandler(this.searchWindowToolStripMenuItem_Click);
            // 
            // studyNotesWindowToolStripMenuItem
            // 
            this.studyNotesWindowToolStripMenuItem.Name = "studyNotesWindowToolStripMenuItem";
            this.studyNotesWindowToolStripMenuItem.Text = "Study Notes";
            this.studyNotesWindowToolStripMenuItem.Click += new System.EventHandler(this.studyNotesWindowToolStripMenuItem_Click);
            // 
            // tsmiMC
            // 
            this.tsmiMC.Name = "tsmiMC";
            this.tsmiMC.Text = "MC";
            // 
            // Tools_ToolStripI
            // 
            this.Tools_ToolStripI.DropDownItems.AddRange(new ToolStripItem[] {
            this.Tools_Fon_I,
            this.databaseOptionsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.toolStripSeparator35,
            this.Tools_Adv_I});
            this.Tools_ToolStripI.Name = "Tools_ToolStripI";
            this.Tools_ToolStripI.Text = "&Tools";
            // 
            // Tools_Fon_I
            // 
            this.Tools_Fon_I.DropDownItems.AddRange(new ToolStripItem[] {
            this.bibleToolStripMenuItem,
            this.commentaryToolStripMenuItem,
            this.dictionaryToolStripMenuItem,
            this.studyNotesToolStripMenuItem});
            this.Tools_Fon_I.Name = "Tools_Fon_I";
            this.Tools_Fon_I.Text = "&Fonts";
            // 
            // bibleToolStripMenuItem
            // 
            this.bibleToolStripMenuItem.Name = "bibleToolStripMenuItem";
            this.bibleToolStripMenuItem.Text = "Bible...";
            this.bibleToolStripMenuItem.Click += new System.EventHandler(this.bibleToolStripMenuItem_Click);
            // 
            // commentaryToolStripMenuItem
            // 
            this.commentaryToolStripMenuItem.Name = "commentaryToolStripMenuItem";
            this.commentaryToolStripMenuItem.Text = "Commentary...";
            this.commentaryToolStripMenuItem.Click += new System.EventHandler(this.commentaryToolStripMenuItem_Click);
            // 
            // dictionaryToolStripMenuItem
            // 
            this.dictionaryToolStripMenuItem.Name = "dictionaryToolStripMenuItem";
            this.dictionaryToolStripMenuItem.Text = "Dictionary...";
            this.dictionaryToolStripMenuItem.Click += new System.EventHandler(this.dictionaryToolStripMenuItem_Click);
            // 
            // studyNotesToolStripMenuItem
            // 
            this.studyNotesToolStripMenuItem.Name = "studyNotesToolStripMenuItem";
            this.studyNotesToolStripMenuItem.Text = "Study Notes...";
            this.studyNotesToolStripMenuItem.Click += new System.EventHandler(this.studyNotesToolStripMenuItem_Click);
            // 
            // databaseOptionsToolStripMenuItem
            // 
            this.databaseOptionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Tools_CDb_I1,
            this.Tools_CDb_I2});
            this.databaseOptionsToolStripMenuItem.Name = "databaseOptionsToolStripMenuItem";
            this.databaseOptionsToolStripMenuItem.Text = "&Database Options";
            // 
            // Tools_CDb_I1
            // 
            this.Tools_CDb_I1.Name = "Tools_CDb_I1";
            this.Tools_CDb_I1.Text = "Create New Core Database...";
            this.Tools_CDb_I1.Click += new System.EventHandler(this.createNewDatabaseToolStripMenuItem_Click);
            // 
            // Tools_CDb_I2
            // 
            this.Tools_CDb_I2.Name = "Tools_CDb_I2";
            this.Tools_CDb_I2.Text = "Select Core Database...";
            this.Tools_CDb_I2.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Tools_Lng_I1,
            this.Tools_Lng_I2});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "&Language";
            // 
            // Tools_Lng_I1
            // 
            this.Tools_Lng_I1.Name = "Tools_Lng_I1";
            this.Tools_Lng_I1.Text = "English";
            this.Tools_Lng_I1.Click += new System.EventHandler(this.Tools_Lng_I1_Click);
            // 
            // Tools_Lng_I2
            // 
            this.Tools_Lng_I2.Name = "Tools_Lng_I2";
            this.Tools_Lng_I2.Text = "Chinese";
            this.Tools_Lng_I2.Click += new System.EventHandler(this.Tools_Lng_I2_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            // 
            // Tools_Adv_I
            // 
            this.Tools_Adv_I.DropDownItems.AddRange(new ToolStripItem[] {
            this.strongDictionaryPreferenceToolStripMenuItem,
            this.generalDictionaryPreferenceToolStripMenuItem,
            this.hotKeyForDictionaryToolStripMenuItem,
            this.toolStripSeparator44,
            this.wordAssistToolStripMenuItem,
            this.bibleTooltipToolStripMenuItem,
            this.texttoSpeechVoicesToolStripMenuItem});
            this.Tools_Adv_I.Name = "Tools_Adv_I";
            this.Tools_Adv_I.Text = "&Advanced";
            // 
            // strongDictionaryPreferenceToolStripMenuItem
            // 
            this.strongDictionaryPreferenceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.StgDict_Box});
            this.strongDictionaryPreferenceToolStripMenuItem.Name = "strongDictionaryPreferenceToolStripMenuItem";
            this.strongDictionaryPreferenceToolStripMenuItem.Text = "Strong's Dictionary Preference";
            // 
            // StgDict_Box
            // 
            this.StgDict_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.StgDict_Box.Name = "StgDict_Box";
            this.StgDict_Box.Size = new Size(160, 25);
            // 
            // generalDictionaryPreferenceToolStripMenuItem
            // 
            this.generalDictionaryPreferenceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.GenDict_Box});
            this.generalDictionaryPreferenceToolStripMenuItem.Name = "generalDictionaryPreferenceToolStripMenuItem";
            this.generalDictionaryPreferenceToolStripMenuItem.Text = "General Dictionary Preference";
            // 
            // GenDict_Box
            // 
            this.GenDict_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GenDict_Box.Name = "GenDict_Box";
            this.GenDict_Box.Size = new Size(160, 25);
            // 
            // hotKeyForDictionaryToolStripMenuItem
            // 
            this.hotKeyForDictionaryToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.HotKey_Txt});
            this.hotKeyForDictionaryToolStripMenuItem.Name = "hotKeyForDictionaryToolStripMenuItem";
            this.hotKeyForDictionaryToolStripMenuItem.Text = "Hot Key for Dictionary";
            // 
            // HotKey_Txt
            // 
            // Mono 6.8 lays a ToolStripTextBox out at width 0; the TextBox minimum width keeps it visible.
            this.HotKey_Txt.MaxLength = 1;
            this.HotKey_Txt.Name = "HotKey_Txt";
            this.HotKey_Txt.Size = new Size(30, 23);
            this.HotKey_Txt.TextBox.MinimumSize = new Size(30, 0);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            // 
            // wordAssistToolStripMenuItem
            // 
            this.wordAssistToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Tools_WA_I1,
            this.Tools_WA_I2});
            this.wordAssistToolStripMenuItem.Name = "wordAssistToolStripMenuItem";
            this.wordAssistToolStripMenuItem.Text = "Word Assist";
            // 
            // Tools_WA_I1
            // 
            this.Tools_WA_I1.Name = "Tools_WA_I1";
            this.Tools_WA_I1.Text = "On";
            this.Tools_WA_I1.Click += new System.EventHandler(this.Tools_WA_I1_Click);
            // 
            // Tools_WA_I2
            // 
            this.Tools_WA_I2.Name = "Tools_WA_I2";
            this.Tools_WA_I2.Text = "Off";
            this.Tools_WA_I2.Click += new System.EventHandler(this.Tools_WA_I2_Click);
            // 
            // bibleTooltipToolStripMenuItem
            // 
            this.bibleTooltipToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Tools_Bib_I1,
            this.Tools_Bib_I2});
            this.bibleTooltipToolStripMenuItem.Name = "bibleTooltipToolStripMenuItem";
            this.bibleTooltipToolStripMenuItem.Text = "Bible Tooltip";
            // 
            // Tools_Bib_I1
            // 
            this.Tools_Bib_I1.Name = "Tools_Bib_I1";
            this.Tools_Bib_I1.Text = "On";
            this.Tools_Bib_I1.Click += new System.EventHandler(this.Tools_Bib_I1_Click);
            // 
            // Tools_Bib_I2
            // 
            this.Tools_Bib_I2.Name = "Tools_Bib_I2";
            this.Tools_Bib_I2.Text = "Off";
            this.Tools_Bib_I2.Click += new System.EventHandler(this.Tools_Bib_I2_Click);
            // 
            // texttoSpeechVoicesToolStripMenuItem
            // 
            this.texttoSpeechVoicesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Tools_Sph_I2,
            this.Tools_Sph_I3,
            this.Tools_Sph_I1});
            this.texttoSpeechVoicesToolStripMenuItem.Name = "texttoSpeechVoicesToolStripMenuItem";
            this.texttoSpeechVoicesToolStripMenuItem.Text = "Text-to-Speech Voices";
            // 
            // Tools_Sph_I2
            // 
            this.Tools_Sph_I2.DropDownItems.AddRange(new ToolStripItem[] {
            this.TTSEngV_Box});
            this.Tools_Sph_I2.Name = "Tools_Sph_I2";
            this.Tools_Sph_I2.Text = "English Voice";
            // 
            // TTSEngV_Box
            // 
            this.TTSEngV_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TTSEngV_Box.Name = "TTSEngV_Box";
            this.TTSEngV_Box.Size = new Size(160, 25);
            // 
            // Tools_Sph_I3
            // 
            this.Tools_Sph_I3.DropDownItems.AddRange(new ToolStripItem[] {
            this.TTSChnV_Box});
            this.Tools_Sph_I3.Name = "Tools_Sph_I3";
            this.Tools_Sph_I3.Text = "Chinese Voice";
            // 
            // TTSChnV_Box
            // 
            this.TTSChnV_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TTSChnV_Box.Name = "TTSChnV_Box";
            this.TTSChnV_Box.Size = new Size(160, 25);
            // 
            // Tools_Sph_I1
            // 
            this.Tools_Sph_I1.DropDownItems.AddRange(new ToolStripItem[] {
            this.TTSSpeed_Box});
            this.Tools_Sph_I1.Name = "Tools_Sph_I1";
            this.Tools_Sph_I1.Text = "Speed";
            // 
            // TTSSpeed_Box
            // 
            this.TTSSpeed_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TTSSpeed_Box.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.TTSSpeed_Box.Name = "TTSSpeed_Box";
            this.TTSSpeed_Box.Size = new Size(50, 25);
            // 
            // Help_ToolStripI
            // 
            this.Help_ToolStripI.DropDownItems.AddRange(new ToolStripItem[] {
            this.Help_Hlp_I,
            this.methodologyToolStripMenuItem,
            this.toolStripSeparator33,
            this.Help_Web_I,
            this.downloadsToolStripMenuItem,
            this.toolStripSeparator5,
            this.Help_Abt_I});
            this.Help_ToolStripI.Name = "Help_ToolStripI";
            this.Help_ToolStripI.Text = "&Help";
            // 
            // Help_Hlp_I
            // 
            this.Help_Hlp_I.Name = "Help_Hlp_I";
            this.Help_Hlp_I.Text = "&Help";
            this.Help_Hlp_I.Click += new System.EventHandler(this.Help_Hlp_I_Click);
            // 
            // methodologyToolStripMenuItem
            // 
            this.methodologyToolStripMenuItem.Name = "methodologyToolStripMenuItem";
            this.methodologyToolStripMenuItem.Text = "Methodology";
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            // 
            // Help_Web_I
            // 
            this.Help_Web_I.Name = "Help_Web_I";
            this.Help_Web_I.Text = "Web Site";
            // 
            // downloadsToolStripMenuItem
            // 
            this.downloadsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.downloadsToolStripMenuItem1});
            this.downloadsToolStripMenuItem.Name = "downloadsToolStripMenuItem";
            this.downloadsToolStripMenuItem.Text = "Downloads";
            // 
            // downloadsToolStripMenuItem1
            // 
            this.downloadsToolStripMenuItem1.Name = "downloadsToolStripMenuItem1";
            this.downloadsToolStripMenuItem1.Text = "Tutorial Videos";
            this.downloadsToolStripMenuItem1.Click += new System.EventHandler(this.downloadsToolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // Help_Abt_I
            // 
            this.Help_Abt_I.Name = "Help_Abt_I";
            this.Help_Abt_I.Text = "&About";
            this.Help_Abt_I.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bullet_blue.png");
            this.imageList1.Images.SetKeyName(1, "tick.png");
            this.imageList1.Images.SetKeyName(2, "color.ico");
            this.imageList1.Images.SetKeyName(3, "delete.png");
            this.imageList1.Images.SetKeyName(4, "hide.png");
            this.imageList1.Images.SetKeyName(5, "comment_add.png");
            this.imageList1.Images.SetKeyName(6, "comment_delete.png");
            this.imageList1.Images.SetKeyName(7, "search2.ico");
            this.imageList1.Images.SetKeyName(8, "script_edit.png");
            this.imageList1.Images.SetKeyName(9, "user_comment.png");
            this.imageList1.Images.SetKeyName(10, "tag_blue.png");
            this.imageList1.Images.SetKeyName(11, "tag_blue_add.png");
            this.imageList1.Images.SetKeyName(12, "tag_blue_delete.png");
            this.imageList1.Images.SetKeyName(13, "pencil_delete.png");
            this.imageList1.Images.SetKeyName(14, "pencil yellow.png");
            this.imageList1.Images.SetKeyName(15, "pencil green.png");
            this.imageList1.Images.SetKeyName(16, "pencil blue.png");
            this.imageList1.Images.SetKeyName(17, "page_paste.png");
            this.imageList1.Images.SetKeyName(18, "book.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Bible Study";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.MainTab.ResumeLayout(false);
            this.MainTab.PerformLayout();
            this.tabBS.ResumeLayout(false);
            this.tabBS.PerformLayout();
            ((ISupportInitialize)(this.LogoBox)).EndInit();
            this.splitContainer14.Panel1.ResumeLayout(false);
            this.splitContainer14.Panel2.ResumeLayout(false);
            this.splitContainer14.ResumeLayout(false);
            ((ISupportInitialize)(this.Stats_Table)).EndInit();
            ((ISupportInitialize)(this.Stats_Table2)).EndInit();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.tabWS.ResumeLayout(false);
            this.tabWS.PerformLayout();
            this.splitContainer15.Panel1.ResumeLayout(false);
            this.splitContainer15.Panel2.ResumeLayout(false);
            this.splitContainer15.ResumeLayout(false);
            ((ISupportInitialize)(this.WS_Tab)).EndInit();
            ((ISupportInitialize)(this.WS_Tab2)).EndInit();
            this.WS_Tool_Strip.ResumeLayout(false);
            this.WS_Tool_Strip.PerformLayout();
            this.tabMC.ResumeLayout(false);
            this.tabMC.PerformLayout();
            ((ISupportInitialize)(this.dgvMC_Stat)).EndInit();
            this.tsMC.ResumeLayout(false);
            this.tsMC.PerformLayout();
            this.SplitBible.Panel1.ResumeLayout(false);
            this.SplitBible.Panel2.ResumeLayout(false);
            this.SplitBible.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.MusPlayer.EndInit();
            this.BibPlayer.EndInit();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer16.Panel1.ResumeLayout(false);
            this.splitContainer16.Panel2.ResumeLayout(false);
            this.splitContainer16.ResumeLayout(false);
            this.splitContainer17.Panel1.ResumeLayout(false);
            this.splitContainer17.Panel2.ResumeLayout(false);
            this.splitContainer17.ResumeLayout(false);
            this.Search_Tab.ResumeLayout(false);
            this.Search_Tab.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.RE_Box.ResumeLayout(false);
            this.RE_Box.PerformLayout();
            this.splitContainer19.Panel1.ResumeLayout(false);
            this.splitContainer19.Panel2.ResumeLayout(false);
            this.splitContainer19.ResumeLayout(false);
            this.StudyT_Box.ResumeLayout(false);
            this.StudyT_Box.PerformLayout();
            this.splitContainer20.Panel1.ResumeLayout(false);
            this.splitContainer20.Panel2.ResumeLayout(false);
            this.splitContainer20.ResumeLayout(false);
            this.BookN_Box.ResumeLayout(false);
            this.BookN_Box.PerformLayout();
            this.WordN_Box.ResumeLayout(false);
            this.WordN_Box.PerformLayout();
            ((ISupportInitialize)(this.PreNo)).EndInit();
            ((ISupportInitialize)(this.PostNo)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.StudyContainer.Panel1.ResumeLayout(false);
            this.StudyContainer.Panel2.ResumeLayout(false);
            this.StudyContainer.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.splitContainer10.Panel1.ResumeLayout(false);
            this.splitContainer10.Panel2.ResumeLayout(false);
            this.splitContainer10.ResumeLayout(false);
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.splitContainer12.Panel1.ResumeLayout(false);
            this.splitContainer12.Panel2.ResumeLayout(false);
            this.splitContainer12.ResumeLayout(false);
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.splitContainer13.Panel1.ResumeLayout(false);
            this.splitContainer13.Panel2.ResumeLayout(false);
            this.splitContainer13.ResumeLayout(false);
            this.splitContainer18.Panel1.ResumeLayout(false);
            this.splitContainer18.Panel2.ResumeLayout(false);
            this.splitContainer18.ResumeLayout(false);
            this.Ref_Tab.ResumeLayout(false);
            this.Ref_Tab.PerformLayout();
            this.VerseListTab.ResumeLayout(false);
            this.VerseListTab.PerformLayout();
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            this.splitContainer9.ResumeLayout(false);
            this.WordListTab.ResumeLayout(false);
            this.WordListTab.PerformLayout();
            this.splitContainer11.Panel1.ResumeLayout(false);
            this.splitContainer11.Panel2.ResumeLayout(false);
            this.splitContainer11.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            this.splitContainer8.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
