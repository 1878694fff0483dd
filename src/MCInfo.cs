using System;
using System.Data;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;

namespace MainForm
{
    public partial class MCInfo : Form
    {
        public MCInfo()
        {
            InitializeComponent();
        }

        private void MCInfo_Load(object sender, EventArgs e)
        {
            if (!Form1.EngL)
            {
                this.Text = "版权信息";
                OK_But.Text = "确定";
            }

            // MC.dct carries its notice in Details, as the other databases carry their description.
            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\MC.dct";
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT Description FROM Details", bib);
            DataTable dt = new DataTable();
            oda.Fill(dt);
            // With no row in Details the box stays empty.
            if (dt.Rows.Count != 0)
            {
                // The font table only maps the \fN tags the notice may use to charsets, naming no
                // faces.
                string rtfc = @"{\rtf1\ansi\deff0{\fonttbl{\f1 \fcharset161;}{\f2 \fcharset177;}"
          + @"{\f4 \fcharset136;}{\f7 \fcharset134;}{\f9 \fcharset129;}{\f10 \fcharset178;}}";
                // \fs20 is in half-points, so the text is 10 point; the last two braces close this
                // group and the document.
                MCInfo_RTF.Rtf = rtfc + @"{\fs20 " + dt.Rows[0]["Description"].ToString() + "}}";
            }
        }

        private void OK_But_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
