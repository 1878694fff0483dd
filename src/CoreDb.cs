/*
 * Defines four small dialog forms that read and pass data through static fields on Form1 (cur_dir,
 * CoreDb, BibVerName, EngL, BibleFontS) and through their own public fields. WIndex is a
 * borderless list popup that hides itself when a row is clicked and sets IndexOn. Outline lists
 * the headings of one book from Outline.mdb and, on a pick, hands back zero-based chapter and
 * verse with DialogResult.OK. SelectCore lists the .cdb files, shows each one's description as RTF
 * and returns the chosen file name in CoreDb. CopyVerse queries a .bbl file for a verse range,
 * builds RTF from it and copies it to the clipboard, with or without formatting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;

namespace MainForm
{
    public partial class WIndex : Form
    {
        public WIndex()
        {
            InitializeComponent();

            // The designer also wires SelectedIndexChanged, but only this click handler acts.
            List_Box.MouseClick += new MouseEventHandler(List_Box_MouseClick);
        }

        public bool IndexOn = false;

        private void List_Box_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on any row counts as a pick; nothing in this class sets IndexOn back to
            // false.
            IndexOn = true;
            // Hide rather than Close keeps the form and List_Box alive, so the caller can still
            // read the selection and show the window again.
            this.Hide();
        }

        private void List_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // The close image hides the form without setting IndexOn, which lets the caller tell a
            // dismissal from a pick.
            this.Hide();
        }      
    }

    public partial class Outline : Form
    {
        public Outline()
        {
            InitializeComponent();

            this.CenterToScreen();
        }

        /// <summary>
        /// A BookID of -1 makes Load skip the query. ChapI and VerseI are zero-based and set only
        /// when a row is picked, so ChapI stays -1 if the dialog closes without a pick.
        /// </summary>
        public int BookID = -1, ChapI = -1, VerseI;
        public DataTable dt;

        public void Outline_Load(object sender, EventArgs e)
        {
            if (BookID != -1)
            {
                string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\Outline.mdb";
                // The list is filled in DataTable row order, so list index i always maps to
                // dt.Rows[i], which the selection handler relies on.
                OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT Chapter, Verse, Heading FROM [Heading] WHERE [Book ID]=" + BookID, bib);
                dt = new DataTable();
                oda.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Outline_Box.Items.Add(dt.Rows[i]["Chapter"].ToString() + ":" + dt.Rows[i]["Verse"].ToString() + " " + dt.Rows[i]["Heading"].ToString());
                }
            }

            Book_Des.Text = "Outline for " + Common.BookIDtoEng(Convert.ToString(BookID));
        }

        private void Outline_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If dt was never filled (BookID -1) or the index is -1, the exception is swallowed
            // and the dialog stays open.
            try
            {
                // For example, a row with Chapter 3 and Verse 16 gives ChapI 2 and VerseI 15.
                ChapI = Convert.ToInt32(dt.Rows[Outline_Box.SelectedIndex]["Chapter"].ToString()) - 1;

                VerseI = Convert.ToInt32(dt.Rows[Outline_Box.SelectedIndex]["Verse"].ToString()) - 1;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch { }
        }
    }

    public partial class SelectCore : Form
    {
        public SelectCore()
        {
            InitializeComponent();
        }

        public string BibleFontN;
        public int BibleFontS;
        public string ComFontN;
        public int ComFontS;
        public string DictFontN;
        public int DictFontS;
        public string TTFontN;
        public int TTFontS;

        public string CoreDb;
        public string Bib1, Bib2;

        private void SelectCore_Load(object sender, EventArgs e)
        {
            if (!Form1.EngL)
            {
                this.Text = "资料库选择";
                label1.Text = "可用资料库";
                label2.Text = "陈述";
                Cancel_But.Text = "取消";
                OK_But.Text = "确定";
            }

            // A file is kept if its full path contains ".cdb" anywhere, not only at the end; only
            // the bare file name is listed.
            string[] cdb = Directory.GetFiles(Form1.cur_dir + "\\");
            CDB_Box.Items.Clear();
            foreach (string str in cdb)
			{
                if (str.Contains(".cdb"))
                {
                    string s = Path.GetFileName(str);
                    CDB_Box.Items.Add(s);
                }
			}
            // If Form1.CoreDb matches an item, this raises CDB_Box_SelectedIndexChanged, which
            // loads the description before the code below loads it again.
            CDB_Box.SelectedItem = Form1.CoreDb;

            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Form1.CoreDb;
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT Description FROM Details", bib);
            DataTable dt = new DataTable();
            oda.Fill(dt);
            // Only the first row's Description is shown; an empty table leaves CoreInfo as it was.
            if (dt.Rows.Count != 0)
            {
                string rtfc = @"{\rtf1\ansi\deff0{\fonttbl{\f1 \fcharset161;}{\f2 \fcharset177;}"
          + @"{\f4 \fcharset136;}{\f7 \fcharset134;}{\f9 \fcharset129;}{\f10 \fcharset178;}}"
          + "\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;"
          + "\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;"
          + "\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;"
          + "\\red0\\green100\\blue0;\\red0\\green100\\blue0;}";
                // \fs is in half-points, so fs20 is 10 point; the final "}}" closes the text group
                // and the document group.
                CoreInfo.Rtf = rtfc + @"{\fs20 " + dt.Rows[0]["Description"].ToString().Replace("ZYXWVU", "'") + "}}";
            }
        }

        private void OK_But_Click(object sender, EventArgs e)
        {
            // CoreDb is set only here; Cancel, or OK with no database chosen, leaves it unchanged
            // and the result not OK.
            if (CDB_Box.SelectedItem == null)
                return;
            CoreDb = CDB_Box.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_But_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CDB_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-reads the description each time the selection changes, so the box follows the
            // file being looked at before OK is pressed.
            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + CDB_Box.SelectedItem;
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT Description FROM Details", bib);
            DataTable dt = new DataTable();
            oda.Fill(dt);
            if (dt.Rows.Count != 0)
            {
                string rtfc = @"{\rtf1\ansi\deff0{\fonttbl{\f1 \fcharset161;}{\f2 \fcharset177;}"
          + @"{\f4 \fcharset136;}{\f7 \fcharset134;}{\f9 \fcharset129;}{\f10 \fcharset178;}}"
          + "\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;"
          + "\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;"
          + "\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;"
          + "\\red0\\green100\\blue0;\\red0\\green100\\blue0;}";
                CoreInfo.Rtf = rtfc + @"{\fs20 " + dt.Rows[0]["Description"].ToString().Replace("ZYXWVU", "'") + "}}";
            }
        }
    }

    public partial class CopyVerse : Form
    {
        /// <summary>
        /// Line i of init.ini names the font that Display_Bib's font table puts at \f i.
        /// </summary>
        public List<string> BibleFont = new List<string>();

        public CopyVerse()
        {
            InitializeComponent();

            // init.ini must exist; past its last line ReadLine returns null, and a null name adds
            // nothing to the RTF string.
            StreamReader sr = new StreamReader(Form1.cur_dir + "\\init.ini");
            for (int i = 0; i < 14; i++)
            {
                BibleFont.Add(sr.ReadLine());
            }
            sr.Close();
            sr.Dispose();

            this.CenterToScreen();
        }

        private void CopyVerse_Load(object sender, EventArgs e)
        {
            // Uses whatever the caller selected in the public combo boxes; with no selection,
            // SelectedIndex is -1, every number becomes 0 and the query returns no rows.
            Display_Bib();

            if (!Form1.EngL)
            {
                this.Text = "经文拷贝";
                Cancel_But.Text = "取消";
                Format_But.Text = "格式化拷贝";
                Unformat_But.Text = "非格式化拷贝";
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Format_But_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(CopyVRTF.Rtf, TextDataFormat.Rtf);
            this.Close();
        }

        private void Unformat_But_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(CopyVRTF.Text, TextDataFormat.UnicodeText);
            this.Close();
        }

        private string passage;

        private void Display_Bib()
        {
            #region Bible
            string bib = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\" + Form1.BibVerName + ".bbl";
            // Combo item i stands for number i + 1. For example, BV index 0 and EV index 4 ask for
            // verses 1 to 5.
            OleDb.OleDbDataAdapter oda = new OleDb.OleDbDataAdapter("SELECT Verse, Scripture "
             + "FROM Bible " + "WHERE [Book ID]=" + (Book.SelectedIndex + 1) + " AND [Chapter]=" + (Chap.SelectedIndex + 1) + " AND [Verse] BETWEEN " + (BV.SelectedIndex + 1) + " AND " + (EV.SelectedIndex + 1) + " ORDER BY VERSE", bib);
            DataTable dt = new DataTable();
            oda.Fill(dt);

            string bn = "";
            if (dt.Rows.Count != 0)
            {
                // Looks for the \f7 font switch among the first verse's characters 1 to 4 to
                // choose a Chinese or an English book name; Substring needs at least five
                // characters.
                if (dt.Rows[0]["Scripture"].ToString().Substring(1, 4).Contains(@"\f7"))
                {
                    bn = Common.BookIDtoChn(Convert.ToString(Book.SelectedIndex + 1));
                }
                else
                {
                    bn = Common.BookIDtoEng(Convert.ToString(Book.SelectedIndex + 1));
                }
            }

            passage = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The first verse gets the bold reference, such as "3:16-17", or "3:16" when BV
                // and EV match, built from the selected range. Later verses get a bold "(n)" from
                // the returned Verse. After \b0, the first space ends the control word and the
                // second is printed.
                if (i == 0)
                {
                    if ((BV.SelectedIndex + 1) != (EV.SelectedIndex + 1))
                        passage = @"\b " + bn + " " + (Chap.SelectedIndex + 1) + ":" + (BV.SelectedIndex + 1) + "-" + (EV.SelectedIndex + 1) + @"\b0  " + dt.Rows[i]["Scripture"] + " ";
                    else
                        passage = @"\b " + bn + " " + (Chap.SelectedIndex + 1) + ":" + (BV.SelectedIndex + 1) + @"\b0  " + dt.Rows[i]["Scripture"] + " ";
                }
                else
                    passage += @"\b (" + dt.Rows[i]["Verse"] + @")\b0  " + dt.Rows[i]["Scripture"] + " ";
            }

            // The font numbers must stay the same as the \f switches stored in the Scripture text,
            // or verses will show in the wrong font.
            string rtfc = @"{\rtf1\ansi\deff0{\fonttbl{\f0 " + BibleFont[0] + ";}{\f1\fcharset161 " + BibleFont[1] + ";}{\f2\fcharset177 " + BibleFont[2] + ";}"
          + @"{\f4\fcharset136 " + BibleFont[4] + ";}{\f5\fcharset238 " + BibleFont[5] + ";}{\f6\fcharset186 " + BibleFont[6] + ";}"
          + @"{\f7\fcharset134 " + BibleFont[7] + ";}{\f8\fcharset222 " + BibleFont[8] + ";}{\f9\fcharset129 " + BibleFont[9] + ";}"
          + @"{\f10\fcharset178 " + BibleFont[10] + ";}{\f11\fcharset162 " + BibleFont[11] + ";}{\f12\fcharset163 " + BibleFont[12] + ";}"
          + @"{\f13\fcharset128 " + BibleFont[13] + ";}}"
          + "\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;"
          + "\\red100\\green100\\blue0;\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;"
          + "\\red255\\green255\\blue255;\\red0\\green0\\blue50;\r\n\\red0\\green0\\blue200;"
          + "\\red0\\green100\\blue0;\\red0\\green100\\blue0;}";

            // BibleFontS is in half-points, so 24 gives 12 point. Selecting 0,0 and scrolling
            // shows the top of the passage.
            CopyVRTF.Rtf = rtfc + @"{\fs" + Form1.BibleFontS + " " + passage + "}}";
            CopyVRTF.Select(0, 0);
            CopyVRTF.ScrollToCaret();
            #endregion
        }

        private void BV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When EV falls before BV, moving EV up fires EV_SelectedIndexChanged, which redraws,
            // so this branch skips Display_Bib.
            if (EV.SelectedIndex < BV.SelectedIndex)
            {
                EV.SelectedIndex = BV.SelectedIndex;
            }
            else
                Display_Bib();
        }

        private void EV_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EV.SelectedIndex < BV.SelectedIndex)
            {
                // This assignment runs this handler again, and that inner call redraws. For
                // example, with BV 5 and EV 2, EV becomes 5 and Display_Bib runs twice.
                EV.SelectedIndex = BV.SelectedIndex;
            }
            Display_Bib();
        }

        private void Chap_SelectedIndexChanged(object sender, EventArgs e)
        {
            Display_Bib();
        }

        /// <summary>
        /// Book and Chap start disabled, so these handlers run when code changes the selection.
        /// </summary>
        private void Book_SelectedIndexChanged(object sender, EventArgs e)
        {
            Display_Bib();
        }
    }
}
