using System;
using System.Reflection;
using System.Windows.Forms;

namespace MainForm
{
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();

            Product_Lab.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(SplashScreen).Assembly, typeof(AssemblyProductAttribute))).Product;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Form1_Load sets timesup at its end; the splash runs on its own thread and closes
            // itself once it sees it.
            if (Form1.timesup)
            {
                timer1.Stop();
                this.Close();
            }
        }
    }
}
