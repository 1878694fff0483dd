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
 
        private void Help_Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each topic's text is kept in Help.resx under its node's name, led by its parent's
            // name because the designer gave two pairs of nodes the same name.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help));
            HelpRTF.Text = resources.GetString((e.Node.Parent == null ? "" : e.Node.Parent.Name + ".") + e.Node.Name);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
