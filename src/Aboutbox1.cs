using System;
using System.Reflection;
using System.Windows.Forms;

namespace MainForm
{
    public partial class Aboutbox1 : Form
    {
        public Aboutbox1()
        {
            InitializeComponent();

            // The name and version are the ones the assembly carries.
            Assembly asm = typeof(Aboutbox1).Assembly;
            Product_Lab.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            Version_Lab.Text = (Form1.EngL ? "Version " : "版本 ") + asm.GetName().Version;

            if (!Form1.EngL)
            {
                this.Text = "关于";
                OK_But.Text = "确定";
            }
        }

        private void OK_But_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
