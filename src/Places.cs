using System;
using System.Data;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;

namespace MainForm
{
    public partial class Places : Form
    {
        /// <summary>
        /// Form1 builds one Places at start with "", so an empty name runs no query.
        /// </summary>
        public Places(string place)
        {
            InitializeComponent();

            if (place != "")
                Search_Place(place);
        }

        /// <summary>
        /// Lists the verses of Form1.BibVerName (the Bible in the first pane) whose text holds the
        /// place name, as "Book c:v text", and shows how many there are.
        /// </summary>
        public void Search_Place(string place)
        {
            if (Form1.EngL)
                this.Text = "Places: " + place + " in " + Form1.BibVerName;
            else
                this.Text = "地名: " + place + " (" + Form1.BibVerName + ")";

            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Form1.BibVerName + ".bbl";
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE Scripture LIKE ? ORDER BY [Book ID], Chapter, Verse", bib);
            oda.SelectCommand.Parameters.AddWithValue("?", "%" + place + "%");
            DataTable dt = new DataTable();
            oda.Fill(dt);

            string passage = "";
            foreach (DataRow dr in dt.Rows)
            {
                passage += @"{{\b " + Common.BookIDtoEng(dr["Book ID"].ToString()) + " " + dr["Chapter"] + ":" + dr["Verse"] + "} " + dr["Scripture"] + @"\par}";
            }
            string rtfc = @"{\rtf1\ansi\deff0{\fonttbl{\f1 \fcharset161;}{\f2 \fcharset177;}"
          + @"{\f4 \fcharset136;}{\f7 \fcharset134;}{\f9 \fcharset129;}{\f10 \fcharset178;}}"
          + "\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;"
          + "\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;"
          + "\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;"
          + "\\red0\\green100\\blue0;\\red0\\green100\\blue0;}";
            Places_RTF.Rtf = rtfc + @"{\fs20 " + passage + "}}";

            if (Form1.EngL)
                Status_Lab.Text = "Total number of verses:" + dt.Rows.Count;
            else
                Status_Lab.Text = "经文节数:" + dt.Rows.Count;
        }

        private void Places_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form1 keeps this one window for every search, so closing only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
