using System.Data;
using System.Windows.Forms;
using WMPLib;
using Excel = Microsoft.Office.Interop.Excel;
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
    }
}
