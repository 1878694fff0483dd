using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WMPLib;
using System.Data.OleDb;
using System.Speech.Synthesis;

namespace MainForm
{
    public partial class Form1

    {
        /// <summary>
        /// Stays null until some other code assigns it; there is no initializer.
        /// </summary>
        private DataTable BP;
        private int CurrBW;
        private int CurrBV;

        public static string cur_dir = Constant.cur_dir;
        public static List<string> BibleFont = new List<string>();
        public static double[,] OL, RL;
        public static ToolT TT = new ToolT();
        public static bool TTTop;
        public static string TTbbl;
        public static string TTdctNT;
        // One entry for each built-in reference tab (VerseListTab, WordListTab); the .dct and .cmt
        // tabs are appended after them.
        public static string TabList = "VerseListTab,WordListTab,";
        public static bool ParBibOn;
        // Set at the end of Form1_Load; the splash screen, on its own thread, closes when it sees it.
        public static volatile bool timesup;
        public static List<string> AllNTBooks = new List<string> { "Mat", "Mar", "Luk", "Joh", "Act", "Rom", "1Co", "2Co", "Gal", "Eph", "Phi", "Col", "1Th", "2Th", "1Ti", "2Ti", "Tit", "Phm", "Heb", "Jam", "1Pe", "2Pe", "1Jo", "2Jo", "3Jo", "Jud", "Rev" };
    }
}
