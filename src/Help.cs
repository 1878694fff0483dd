using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace MainForm
{
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
            // HelpRTF exists only after InitializeComponent, so subscribing earlier would throw
            // NullReferenceException.
            HelpRTF.LinkClicked += new LinkClickedEventHandler(HelpRTF_LinkClicked);   
        }

        private void HelpRTF_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The shell opens the link text with whatever program the system associates with it.
            Process.Start(e.LinkText);
        }
 
        private void OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
