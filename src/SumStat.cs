using System;
using System.Data;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;

namespace MainForm
{
    public partial class SumStat : Form
    {
        public SumStat()
        {
            InitializeComponent();
        }

        private void SumStat_Load(object sender, EventArgs e)
        {
            if (!Form1.EngL)
            {
                this.Text = "统计总表";
            }

            // CreateCore writes one row per NT book into [SumStat] of the core database.
            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Form1.CoreDb;
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT * FROM [SumStat] ORDER BY [Book no]", bib);
            DataTable dt = new DataTable();
            oda.Fill(dt);
            SumStat_Grid.DataSource = dt;
        }
    }
}
