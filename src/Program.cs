using System;
using System.Windows.Forms;

namespace MainForm
{
    static class Program
    {
        /// <summary>
        /// The main entry point. Form1's constructor takes the trial string, which it only stores
        /// and nothing reads, so none is given.
        /// </summary>
        [STAThread]
        static void Main()
        {
            MonoFix.Apply();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(""));
        }
    }
}
