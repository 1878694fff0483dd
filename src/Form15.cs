using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;

namespace MainForm
{
    public partial class Form15 : Form
    {
        // Slot n is the face for the \fN tag in the scripture text. The caller reads the list and
        // BibleFontS (half-points) back after OK and writes them to init.ini.
        public List<string> BibleFont = new List<string>();
        public int BibleFontS = Form1.BibleFontS;
        public string BibEnc = "";
        private string Sample = "";

        public Form15()
        {
            InitializeComponent();

            StreamReader sr = new StreamReader(Form1.cur_dir + "\\init.ini");
            // The first 14 lines of init.ini are the font names, as CopyVerse and ToolT read them.
            for (int i = 0; i < 14; i++)
            {
                BibleFont.Add(sr.ReadLine());
            }
            sr.Close();
            sr.Dispose();
        }

        private void Form15_Load(object sender, EventArgs e)
        {
            // Mono drops the formatting of a RichTextBox's text set before the box was created,
            // as the caller's Display_Sample was: the sample is drawn again now.
            Display_Sample();
            if (!Form1.EngL)
            {
                this.Text = "圣经字体";
                label1.Text = "圣经版本";
                label2.Text = "字体";
                label3.Text = "大小";
                Cancel_But.Text = "取消";
                OK_But.Text = "确定";
            }
        }

        // The first digit of the encoding tag (e.g. "\f7 \" gives 7) picks the slot; none gives 0.
        private int Slot()
        {
            Match mc = new Regex("[0-9]").Match(BibEnc);
            if (mc.ToString() != "")
                return Convert.ToInt32(mc.ToString());
            return 0;
        }

        public void Display_Sample()
        {
            string rtfc = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + ";}{\f1\fcharset161 " + BibleFont[1] + ";}{\f2\fcharset177 " + BibleFont[2] + ";}"
          + @"{\f4\fcharset136 " + BibleFont[4] + ";}{\f5\fcharset238 " + BibleFont[5] + ";}{\f6\fcharset186 " + BibleFont[6] + ";}"
          + @"{\f7\fcharset134 " + BibleFont[7] + ";}{\f8\fcharset222 " + BibleFont[8] + ";}{\f9\fcharset129 " + BibleFont[9] + ";}"
          + @"{\f10\fcharset178 " + BibleFont[10] + ";}{\f11\fcharset162 " + BibleFont[11] + ";}{\f12\fcharset163 " + BibleFont[12] + ";}"
          + @"{\f13\fcharset128 " + BibleFont[13] + ";}}"
          + "\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;"
          + "\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;"
          + "\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;"
          + "\\red0\\green100\\blue0;\\red0\\green100\\blue0;}";
            Sample_RTF.Rtf = rtfc + @"{\fs" + BibleFontS + " " + Sample + "}}";
        }

        private void Bible_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen Bible's first verse is the sample; its leading tag is the encoding, as
            // Form1 takes Bib1Enc from the first five characters after the opening one.
            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Bible_Box.SelectedItem + ".bbl";
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT TOP 1 Scripture FROM Bible ORDER BY [Book ID], Chapter, Verse", bib);
            DataTable dt = new DataTable();
            oda.Fill(dt);
            if (dt.Rows.Count != 0)
            {
                Sample = dt.Rows[0]["Scripture"].ToString();
                BibEnc = Sample.Substring(1, 5);
            }
            Font_Box.SelectedItem = BibleFont[Slot()];
            Display_Sample();
        }

        private void Font_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Bible_Box is filled and chosen before Font_Box has its items, so there may be no
            // selection yet.
            if (Font_Box.SelectedItem != null)
            {
                BibleFont[Slot()] = Font_Box.SelectedItem.ToString();
                Display_Sample();
            }
        }

        private void Font_Size_ValueChanged(object sender, EventArgs e)
        {
            // Sizes are kept in half-points, as BibleFontS is.
            BibleFontS = (int)Font_Size.Value * 2;
            Display_Sample();
        }

        private void OK_But_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_But_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
