using System;
using System.Data;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;

namespace MainForm
{
    public partial class BibleInfo : Form
    {
        public BibleInfo()
        {
            InitializeComponent();
        }

        private void BibleInfo_Load(object sender, EventArgs e)
        {
            if (!Form1.EngL)
            {
                this.Text = "圣经版本资料";
                label1.Text = "圣经版本";
                label2.Text = "陈述";
                OK_But.Text = "确定";
            }
        }

        private void BibInfo_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each .bbl carries its description in Details, as a core database does (SelectCore).
            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + BibInfo_Box.SelectedItem + ".bbl";
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT Description FROM Details", bib);
            DataTable dt = new DataTable();
            oda.Fill(dt);
            BibInfo.Clear();
            if (dt.Rows.Count != 0)
            {
                string rtfc = @"{\rtf1\ansi\deff0{\fonttbl{\f1 \fcharset161;}{\f2 \fcharset177;}"
          + @"{\f4 \fcharset136;}{\f7 \fcharset134;}{\f9 \fcharset129;}{\f10 \fcharset178;}}";
                BibInfo.Rtf = rtfc + @"{\fs20 " + dt.Rows[0]["Description"].ToString() + "}}";
            }
        }

        private void OK_But_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
