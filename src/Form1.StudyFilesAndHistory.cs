/*
 * Saves book-study results to their own Jet database, loads them back into the study grids, writes
 * word-study comments into the core database, and strips RTF verse text down to plain words or
 * numbers. CreateDatabase writes the rows of the shared SchTab table to a Stats table plus a
 * one-row Info table. OpenDatabase reads both back, rebuilds SchTab from the core Data table and
 * overlays the saved values by Strong_Gk. The history handlers keep HisBox and Bib_His_Ind in step
 * and store entries as "Book Chapter:Verse" strings. Every jump sets ChapSel before changing the
 * book box, then places the caret at an offset taken from Bib1Index.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace MainForm
{
    /// <summary>
    /// A C# application of bible study for New Testament Greek language.
    /// This application is a Greek New Testament Bible reader which studies text
    /// using 3 components view mode.
    /// Sorting word frequency and extracting large study database for references.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes SchTab for the book in Book_Study to saveFileName. A new file gets a Stats table
        /// with one column per chapter and an Info row. An existing file is updated row by row, but
        /// only if its Info row names the same book.
        /// </summary>
        private void CreateDatabase(string saveFileName)
        {
            // A null name does nothing at all, so a cancelled save dialog leaves the grid and the
            // database untouched.
            if (saveFileName!=null)
                {Stats_Table.CurrentCell = null ;
                // The branch depends only on whether the file exists; an existing file is never
                // recreated, only updated.
                if (!System.IO.File.Exists(saveFileName))
                {// create database here.
                    string[] targetfileNames = System.IO.Directory.GetFiles(cur_dir + "\\");
                    ADOX.Catalog catalog = new ADOX.Catalog();
                    // The ADOX catalog creates the empty database file, which must exist before
                    // the OleDb connection below can open it.
                    catalog.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +saveFileName +";Jet OLEDB:Engine Type=5");
                    //Create a new Database in Jet Format

                    OleDbConnection myAccessConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + saveFileName);
                    myAccessConn.Open();

                    // Dyna_Fr and Dyna_To are reused. Here Dyna_Fr collects column definitions for
                    // CREATE TABLE; inside the row loop it collects column names, and Dyna_To
                    // collects the matching values.
                    string Dyna_Fr = "";
                    string Dyna_To = "";
                    // For a book with 3 chapters this yields ",[Ch 1] Number ,[Ch 2] Number ,[Ch
                    // 3] Number ", appended after the five fixed columns.
                    for (int b = 1; b <= Convert.ToInt32(Chap_Num2(Book_Study)); b++)
                    {
                        Dyna_Fr += ",[Ch " + b + "] Number ";

                    }
                    OleDbCommand myAccessCommsat;
                    myAccessCommsat = myAccessConn.CreateCommand();
                    // Each Stats row holds one Greek word: its comment, Strong_Gk number, NT%, the
                    // two rank values and a count for each chapter.
                    myAccessCommsat.CommandText = "CREATE TABLE Stats " +
                        "([Comment] Memo, [Strong_Gk] Number, [NT%] Number, [R(A)] Number, [R(R)] Number" + Dyna_Fr + ")";
                    myAccessCommsat.ExecuteNonQuery();


                    // *********************** Book Study ****************************
                    PgBar.Visible = true;
                    PgBar.Maximum = SchTab.Rows.Count;
                    PgBar.Value = 0;
                    // One INSERT runs per SchTab row, and the progress bar follows the row index.
                    for (int i = 0; i < SchTab.Rows.Count; i++)
                    {
                        PgBar.Value = i;
                        Dyna_To = "";
                        Dyna_Fr = "";
                        // Only chapters whose cell is not empty are listed. With 3 chapters and
                        // cells "2", "", "5", Dyna_Fr becomes ", [Ch 1], [Ch 3]" and Dyna_To
                        // becomes ",2,5", so Ch 2 is left empty in the new row.
                        for (int b = 1; b <= Convert.ToInt32(Chap_Num2(Book_Study)); b++)
                        {
                            if (SchTab.Rows[i]["Ch " + b].ToString() != "")
                            {Dyna_Fr += ", [Ch " + b + "]";
                            Dyna_To += "," + SchTab.Rows[i]["Ch " + b].ToString();
                            }

                        }
                        
                        // Only Comment travels as a parameter. Strong_Gk, NT%, the ranks and the
                        // chapter counts are written into the SQL text as they appear in the row,
                        // so they must be numeric and non-empty to form a valid statement.
                        myAccessCommsat.CommandText = "INSERT INTO Stats " +
                         " ([Comment], [Strong_Gk], [NT%], [R(A)], [R(R)]" + Dyna_Fr + ") VALUES (?," +
                         SchTab.Rows[i]["Strong_Gk"] + "," + SchTab.Rows[i]["NT%"] + "," + SchTab.Rows[i]["R(A)"] + "," + SchTab.Rows[i]["R(R)"] + Dyna_To + ")";
                        // The command object is reused for every row. Clearing the parameters
                        // first keeps exactly one value bound for the single placeholder.
                        myAccessCommsat.Parameters.Clear();
                        myAccessCommsat.Parameters.AddWithValue("@Comment", SchTab.Rows[i]["Comment"].ToString());
                        myAccessCommsat.ExecuteNonQuery();
                    }
                    myAccessCommsat.Parameters.Clear();
                    // Info holds a single row with ID 1. OpenDatabase and the update branch read
                    // its Book ID and Rank Type to recognise the file.
                    myAccessCommsat.CommandText = "CREATE TABLE Info " +
                        "([ID] Number, [Book ID] Memo , [Rank Type] Memo, [Rank Name] Memo)";
                    myAccessCommsat.ExecuteNonQuery();
                    myAccessCommsat.CommandText = "INSERT INTO Info " +
                        " ([ID], [Book ID], [Rank Type], [Rank Name]) VALUES (1, ?, ?, ?)";
                    // OleDb binds "?" placeholders by position, not by name, so these three values
                    // must be added in the same order as the columns in the INSERT.
                    myAccessCommsat.Parameters.AddWithValue("@BookID", BookName(Convert.ToString(Book_Study + 1)));
                    myAccessCommsat.Parameters.AddWithValue("@RankType", Rank_Book);
                    myAccessCommsat.Parameters.AddWithValue("@RankName", Rank_Box1.Text);
                    myAccessCommsat.ExecuteNonQuery();

                    myAccessConn.Close();
                    // BSSaved marks the current book study as stored.
                    BSSaved = true;
                    PgBar.Visible = false;
                    if (EngL) { MessageBox.Show("Book-Study saved．", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    else { MessageBox.Show("已完成书卷查考存档．", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    
                }
                else
                {//old file check to update database
                    // For an existing file, its Info row is read first to check that it belongs to
                    // the book being saved.
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + saveFileName;
                    da = new OleDbDataAdapter("SELECT  [Book ID], [Rank Type] FROM [Info]", connectionString);
                    dt = new DataTable();
                    da.Fill(dt);
                    // The file's Book ID must equal the current book's name. Info is expected to
                    // hold at least one row; with none, Rows[0] throws.
                    if (dt.Rows[0]["Book ID"].ToString() == BookName(Convert.ToString(Book_Study + 1)))
                    { OleDbConnection myAccessConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + saveFileName);
                    myAccessConn.Open();
                    OleDbCommand myAccessComm2 = myAccessConn.CreateCommand();
                    string Dyna_To = "";
                    
                        PgBar.Visible = true;
                        PgBar.Maximum = SchTab.Rows.Count;
                        PgBar.Value = 0;
                        for (int i = 0; i < SchTab.Rows.Count; i++)
                        {
                            PgBar.Value = i;
                            Dyna_To = "";
                            // Empty chapter cells are not written, so the stored value for that
                            // chapter stays as it was in the file.
                            for (int b = 1; b <= Convert.ToInt32(Chap_Num2(Book_Study)); b++)
                            {
                                if (SchTab.Rows[i]["Ch " + b].ToString() != "")
                                { Dyna_To += ", [Ch " + b + "]=" + SchTab.Rows[i]["Ch " + b].ToString(); }
                            }
                            // Each UPDATE is matched on Strong_Gk. A word that has no row in the
                            // file yet is not added, because no row matches.
                            myAccessComm2.CommandText = "UPDATE Stats SET [Comment] = ?, [Strong_Gk]=" + SchTab.Rows[i]["Strong_Gk"] + ", [NT%]= " + SchTab.Rows[i]["NT%"] + ", [R(A)]= " + SchTab.Rows[i]["R(A)"] + ", [R(R)]=" + SchTab.Rows[i]["R(R)"] + Dyna_To + " WHERE [Strong_Gk]=" + SchTab.Rows[i]["Strong_Gk"];
                            myAccessComm2.Parameters.Clear();
                            myAccessComm2.Parameters.AddWithValue("@Comment", SchTab.Rows[i]["Comment"].ToString());
                            myAccessComm2.ExecuteNonQuery();
                        }

                        myAccessComm2.Parameters.Clear();
                        // Only Book ID and Rank Type are refreshed here; the Rank Name saved when
                        // the file was created is kept.
                        myAccessComm2.CommandText = "UPDATE Info SET [Book ID] = ?, [Rank Type]=? WHERE ID= 1";
                        myAccessComm2.Parameters.AddWithValue("@BookID", BookName(Convert.ToString(Book_Study + 1)));
                        myAccessComm2.Parameters.AddWithValue("@RankType", Rank_Book);
                        myAccessComm2.ExecuteNonQuery();
                        myAccessConn.Close();
                        BSSaved = true;
                        PgBar.Visible = false;
                        if (EngL) { MessageBox.Show("Book-Study saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        else { MessageBox.Show("已完成书卷查考存档．", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    }
                    else
                    {  
                        // On a book mismatch nothing is written, and the user is asked to pick
                        // another file.
                        if (EngL) { MessageBox.Show("Book name is different to that in the chosen file, please choose another filename.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        else { MessageBox.Show("书卷名称与档案中的不同，请选择别的档案名称.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    }
                }
            }
        }
        /// <summary>
        /// Copies each comment in WSTab into the Comment column of the core Data table, matching
        /// rows by Strong_Gk.
        /// </summary>
        private void SaveWordStudy()
        {
            // ThreadComp is true for the whole time the rows are being written, and is set back to
            // false once the connection is closed.
            ThreadComp =true;
            OleDbConnection myAccessConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + cur_dir + "\\" + CoreDb);
            myAccessConn.Open();
            OleDbCommand myAccessComm2 = myAccessConn.CreateCommand();
            for (int i = 0; i < WSTab.Rows.Count; i++)
            {
                // Count holds the index of the row currently being written.
                Count = i;
                // Comment is added before Strong_Gk because the placeholders are bound by
                // position: the first "?" is the new comment and the second is the key.
                myAccessComm2.CommandText = "UPDATE [Data] SET [Comment] = ? WHERE [Strong_Gk]=?";
                myAccessComm2.Parameters.Clear();
                myAccessComm2.Parameters.AddWithValue("@Comment", WSTab.Rows[i]["Comment"].ToString());
                myAccessComm2.Parameters.AddWithValue("@StrongGk", WSTab.Rows[i]["Strong_Gk"].ToString());
                myAccessComm2.ExecuteNonQuery();
            }
            myAccessConn.Close();
            WSSaved = true;
            ThreadComp = false;
            if (EngL) { MessageBox.Show("Word study saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            else { MessageBox.Show("经文查考已存档.", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        /// <summary>
        /// If called from a thread other than the form's, this re-runs itself on the UI thread
        /// through Invoke and returns, so Status_Lab is only touched on that thread. Stat_Stop
        /// below follows the same pattern.
        /// </summary>
        private void Stat_Saving()
        {
            if (this.InvokeRequired)
            {this.Invoke(new System.Windows.Forms.MethodInvoker(Stat_Saving));
                return;
            }
            Status_Lab.Text = "Saving word study database...";
        }
        private void Stat_Stop()
        {
            if (this.InvokeRequired)
                {this.Invoke(new System.Windows.Forms.MethodInvoker(Stat_Stop));
                return; 
            }
            Status_Lab.Text = "";
        }
        /// <summary>
        /// Lets the user pick a .bks file, checks its Info row, and rebuilds SchTab from the core
        /// Data table for the saved book and rank columns. It then overlays the saved Stats values
        /// and configures both grids. Any exception, including the FormatException thrown below,
        /// ends in the single error message in the catch.
        /// </summary>
        private void OpenDatabase()
        {
            try
            {
            openFileDialog1.DefaultExt = "bks";
            openFileDialog1.Filter = "Book Study Database|*.bks";
            openFileDialog1.FileName = "";
            dt = new DataTable();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string FileName = openFileDialog1.FileName;
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + FileName;
                // Reads all saved word rows; these are merged into SchTab further down.
                da = new OleDbDataAdapter("SELECT * FROM Stats ", connectionString);
                DataTable SavedStats = new DataTable();
                da.Fill(SavedStats);
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + FileName;
                da = new OleDbDataAdapter("SELECT * FROM Info ", connectionString);
                DataTable SavedInfo = new DataTable();
                da.Fill(SavedInfo);
                // Rank Type arrives with its parentheses removed, so only the numbers and
                // separators are left for the checks and expansion that follow.
                string Rank_Type = SavedInfo.Rows[0]["Rank Type"].ToString();
                Rank_Type = Rank_Type.Replace("(", "");
                Rank_Type = Rank_Type.Replace(")", "");
                bool bookKnown = false;
                // The saved Book ID must be the name BookName returns for one of the numbers 40 to
                // 66.
                for (int b = 40; b < 67; b++)
                {
                    if (BookName(Convert.ToString(b)) == SavedInfo.Rows[0]["Book ID"].ToString()) { bookKnown = true; }
                }
                // An unknown book or a Rank Type containing anything but digits, commas and
                // whitespace aborts the load before it is built into the query.
                if (!bookKnown || !Regex.IsMatch(Rank_Type, @"^[\d,\s]*$"))
                {
                    throw new FormatException();
                }
                // Each number becomes a pair of bracketed columns. A Rank Type of "40, 41" turns
                // into " [N40] , [N40 RC],  [N41] , [N41 RC]", where N40 and N41 stand for
                // BookName("40") and BookName("41").
                for (int b = 40; b < 67; b++)
                {
                    if (Rank_Type.Contains(Convert.ToString(b)))
                    {
                       Rank_Type = Rank_Type.Replace(Convert.ToString(b), " [" + BookName(Convert.ToString(b)) + "] , [" + BookName(Convert.ToString(b)) + " RC]");
                    }
                }
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + cur_dir + "\\" + CoreDb;
                // Selects 14 fixed columns plus the rank columns from the core database. Only
                // words whose column for the saved book is not empty are kept, in Strong_Gk order.
                BookDa = new OleDbDataAdapter("SELECT Comment, [Strong_Gk], Greek, Description, Root, Mood, " +
                    "[R(A)], [R(R)], NT, [NT%], [G&A T], [Paul T], [John T], [OA T], " + Rank_Type + " FROM Data WHERE [" + SavedInfo.Rows[0]["Book ID"].ToString() + "] NOT LIKE '' ORDER BY [Strong_Gk]", connectionString);
                SchTab = new DataTable();
                BookDa.Fill(SchTab);
                // Making Strong_Gk the primary key is what lets Rows.Find locate a word in the
                // overlay loop below.
                DataColumn[] key=new DataColumn[1];
                key[0] =SchTab.Columns["Strong_Gk"];
                SchTab.PrimaryKey = key;
                // The 14 fixed columns occupy ordinals 0 to 13, so the saved book's column is
                // moved to 14 and its RC column to 15, directly after them.
                SchTab.Columns[SavedInfo.Rows[0]["Book ID"].ToString()].SetOrdinal(14);
                SchTab.Columns[SavedInfo.Rows[0]["Book ID"].ToString() + " RC"].SetOrdinal(15);

                // Chapter columns are added after those two: Ch 1 at ordinal 16, Ch 2 at 17, and
                // so on.
                for (int b = 1; b <= Convert.ToInt32(Chap_Num(SavedInfo.Rows[0]["Book ID"].ToString())); b++)
                {
                    SchTab.Columns.Add("Ch " + b);
                    SchTab.Columns["Ch " + b].SetOrdinal(15+b);
                }

                 // If a saved Strong_Gk is missing from the query result, Find returns null and
                 // the assignment throws, which sends the load to the error message.
                 for (int i = 0; i < SavedStats.Rows.Count; i++)
                 {DataRow row = SchTab.Rows.Find(SavedStats.Rows[i]["Strong_Gk"]);
                     row["Comment"] = SavedStats.Rows[i]["Comment"]; 
                     row["NT%"] = SavedStats.Rows[i]["NT%"];
                     row["R(A)"] = SavedStats.Rows[i]["R(A)"]; 
                     row["R(R)"] = SavedStats.Rows[i]["R(R)"];
                     for (int b = 1; b <= Convert.ToInt32(Chap_Num(SavedInfo.Rows[0]["Book ID"].ToString())); b++)
                     { row["Ch " + b] = SavedStats.Rows[i]["Ch " + b];
                     }
                 }
                 LogoBox.Visible = false;
                 Stats_View = SchTab.DefaultView;
                 Stats_Table.DataSource = Stats_View;

                 // The second grid is bound while its panel is shown. The panel is then collapsed
                 // again and the splitter returned to its old distance, so the layout looks
                 // unchanged.
                 int OldDistance = splitContainer14.SplitterDistance;
                 splitContainer14.SplitterDistance = splitContainer14.Width - 1;
                 splitContainer14.Panel2Collapsed = false;
                 Stats_Table2.DataSource = Stats_View;
                 splitContainer14.Panel2Collapsed = true;
                 splitContainer14.SplitterDistance = OldDistance;
                 Split_But.Checked = false;
                 // Starting at 2 leaves Comment and Strong_Gk editable and in their own order;
                 // every later column is made read-only and displayed in its data order in both
                 // grids.
                 for (int i = 2; i < Stats_Table.Columns.Count; i++)
                 {
                     Stats_Table.Columns[i].DisplayIndex = Stats_Table.Columns[i].Index;
                     Stats_Table2.Columns[i].DisplayIndex = Stats_Table.Columns[i].Index;
                     Stats_Table.Columns[i].ReadOnly = true;
                     Stats_Table2.Columns[i].ReadOnly = true;
                      
                     // Columns from index 6 onward are narrow. Chapter and RC columns start
                     // hidden, and the chapter columns get their own background colour.
                     if (i >= 6)
                     {
                         Stats_Table.Columns[i].Width = 35;
                         Stats_Table2.Columns[i].Width = 35;
                         if (Stats_Table.Columns[i].Name.Contains("Ch") || Stats_Table.Columns[i].Name.Contains(" RC"))
                         {
                             Stats_Table.Columns[i].Visible = false;
                             Stats_Table2.Columns[i].Visible = false;
                             if (Stats_Table.Columns[i].Name.Contains("Ch"))
                             { Stats_Table.Columns[i].DefaultCellStyle.BackColor = Color.MintCream;
                             Stats_Table2.Columns[i].DefaultCellStyle.BackColor = Color.MintCream;
                             }
                             }
                     }
                 }
                 Stats_Table.Columns["Description"].Width = 120;
                 Stats_Table2.Columns["Description"].Width = 120;

                 ChapScrh = true;
                 // RA_Sort chooses whether R(A) or R(R) drives both the filter and the sort;
                 // RR_Sort's text is the upper limit of the rank shown.
                 if (RA_Sort.SelectedIndex == 0) { Stats_View.RowFilter = "[R(A)] <= '" + RR_Sort.Text + "'"; Stats_View.Sort = "R(A), Strong_Gk"; }
                 else { Stats_View.RowFilter = "[R(R)] <= '" + RR_Sort.Text + "'"; Stats_View.Sort = "R(R), Strong_Gk"; }
                  if (EngL) { Status_Lab.Text = "Results for " + SavedInfo.Rows[0]["Book ID"] + " ranked by '" + SavedInfo.Rows[0]["Rank Name"] +
                               "'. Total distinct Greek words: " + Stats_Table.Rows.Count + " with " + RA_Sort.Text + " rank " + RR_Sort.Text + " or less."; }
                  else { Status_Lab.Text = SavedInfo.Rows[0]["Book ID"] + " 以 " + SavedInfo.Rows[0]["Rank Name"] + " 排序的查考结果∶ 共 " +
                      Stats_Table.Rows.Count + " 个不同的希腊文拥有 " + RA_Sort.Text + " 等次 " + RR_Sort.Text + " 或以上."; }
                  // Book_Box1 and Book_Study take zero-based positions, so the 1-based BookID is
                  // reduced by one.
                  Book_Box1.SelectedIndex = Convert.ToInt32(BookID(SavedInfo.Rows[0]["Book ID"].ToString())) - 1;
                  Chap_Box1.SelectedIndex = 0;
                  saveBookFile = "";
                  Book_Study = Convert.ToInt16(BookID(SavedInfo.Rows[0]["Book ID"].ToString())) - 1;
                 BookStudy_Box.SelectedItem = SavedInfo.Rows[0]["Book ID"].ToString();

                // Columns 14 and 15 are the saved book's column and its RC column, placed there
                // above.
                Stats_Table.Columns[14].DefaultCellStyle.BackColor = Color.LightBlue;
                Stats_Table.Columns[15].DefaultCellStyle.BackColor = Color.LightBlue;
                Stats_Table.Columns["Strong_Gk"].Width = 80;
                Stats_Table2.Columns[14].DefaultCellStyle.BackColor = Color.LightBlue;
                Stats_Table2.Columns[15].DefaultCellStyle.BackColor = Color.LightBlue;
                Stats_Table2.Columns["Strong_Gk"].Width = 80;
                Total_But.Checked = true;
                Root_But.Checked = true;
                Mood_But.Checked = true;
                Chap_But.Checked = false;
                RA_Sort.Enabled = true;
                RR_Sort.Enabled = true;

            }
            }
            catch
            {
                // Reached by any failure in the load, whether a bad file, a failed validation or a
                // missing word.
                if (EngL) { System.Windows.Forms.MessageBox.Show("File open error. Please choose another file and try again.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information); }
                else { System.Windows.Forms.MessageBox.Show("开启档案错误，请选择别的档案.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information); }
            }
        }

    /// <summary>
    /// Steps one entry back in HisBox. If the verse on screen is not the entry at the current
    /// index, it is first stored as the newest entry, so a later forward step can return to it.
    /// </summary>
    private void His_Back_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // At index 0 there is no earlier entry, so the click does nothing.
                if (Bib_His_Ind >= 1)
                {
                    Bib_His_Nav = true;
                    // Example: HisBox is [A, B, C], the index is 2 and the current verse is D. No
                    // entries lie beyond 2, so D is appended and the index becomes 3. The
                    // decrement below then lands on 2 and shows C.
                    if (HisBox[Bib_His_Ind] != CurBook + " " + CurChap + ":" + CurVerse)
                    {
                        for (int i = (HisBox.Count - 1); i > Bib_His_Ind; i--)
                        {
                            HisBox.RemoveAt(i);
                        }
                        HisBox.Add(CurBook + " " + CurChap + ":" + CurVerse);
                        Bib_His_Ind++;
                    }
                    Bib_His_Ind--;
                    // "Book 5:3" splits into ["Book", "5", "3"], giving the book name, the chapter
                    // and the verse.
                    string[] split = HisBox[Bib_His_Ind].Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                    // ChapSel is set before the book selection changes; when the book is
                    // unchanged, the chapter box is set directly instead.
                    if (split[0] != BookName(Convert.ToString(Book_Box1.SelectedIndex + 1)))
                    {
                        ChapSel = Convert.ToInt32(split[1]) - 1;
                        Book_Box1.SelectedItem = split[0];
                    }
                    else { Chap_Box1.SelectedIndex = Convert.ToInt32(split[1]) - 1; }
                    // Bib1Index lists character offsets of verse starts, separated by commas.
                    // Verse 3 uses the third offset, and the caret is placed there with no
                    // selection.
                    string[] VerseStarts = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    BibleRTF.Select(Convert.ToInt32(VerseStarts[Convert.ToInt32(split[2]) - 1]), 0);
                    BibleRTF.ScrollToCaret();
                }
            }
            catch { }
        }

        /// <summary>
        /// At the first history entry, the back button's tooltip is cleared.
        /// </summary>
        private void His_Back_MouseEnter(object sender, EventArgs e)
        {
            if (Bib_His_Ind == 0)
            {
                His_Back.ToolTipText = "";
            }
        }

        /// <summary>
        /// Moves to the previous search result; nothing happens at the first item.
        /// </summary>
        private void Sch_Back_Click(object sender, EventArgs e)
        {
            if (Sch_Res_Box.SelectedIndex > 0) { Sch_Res_Box.SelectedIndex -= 1; }
        }

        /// <summary>
        /// Moves to the next search result; nothing happens at the last item.
        /// </summary>
        private void Sch_For_Click(object sender, EventArgs e)
        {
            if (Sch_Res_Box.SelectedIndex < (Sch_Res_Box.Items.Count - 1)) { Sch_Res_Box.SelectedIndex += 1; }
        }

        /// <summary>
        /// Steps one entry forward in HisBox. It runs only when an entry exists after the current
        /// index.
        /// </summary>
        private void His_For_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (Bib_His_Ind < (HisBox.Count - 1))
                {
                    Bib_His_Nav = true;
                    // The current verse, if not the entry at the index, goes in after it, before
                    // the forward entries, so going back returns here.
                    if (HisBox[Bib_His_Ind] != CurBook + " " + CurChap + ":" + CurVerse)
                    {
                        HisBox.Insert(Bib_His_Ind + 1, CurBook + " " + CurChap + ":" + CurVerse);
                        Bib_His_Ind++;
                    }
                    // Example: HisBox is [A, B, C], the index is 0 and the current verse X differs
                    // from A. X is inserted at 1 to give [A, X, B, C] with index 1, and this step
                    // moves to 2, showing B.
                    Bib_His_Ind++;
                    string[] split = HisBox[Bib_His_Ind].Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                    if (split[0] != BookName(Convert.ToString(Book_Box1.SelectedIndex + 1)))
                    {
                        ChapSel = Convert.ToInt32(split[1]) - 1;
                        Book_Box1.SelectedItem = split[0];
                    }
                    else { Chap_Box1.SelectedIndex = Convert.ToInt32(split[1]) - 1; }
                    string[] VerseStarts = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    BibleRTF.Select(Convert.ToInt32(VerseStarts[Convert.ToInt32(split[2]) - 1]), 0);
                    BibleRTF.ScrollToCaret();
                }
            }
            catch { }
        }

        /// <summary>
        /// Lists the entries before the current index, nearest first, so the top item is the one a
        /// single back step would show.
        /// </summary>
        private void His_Back_DropDownOpening(object sender, EventArgs e)
        {
            His_Back.DropDownItems.Clear();
            if (Bib_His_Ind >= 1) { 
                            for (int i = (Bib_His_Ind - 1); i >= 0; i--)
            {
                His_Back.DropDownItems.Add(HisBox[i]);
            }
            }
        }

        /// <summary>
        /// Lists the entries after the current index, in order.
        /// </summary>
        private void His_For_DropDownOpening(object sender, EventArgs e)
        {
            His_For.DropDownItems.Clear();
            for (int i = (Bib_His_Ind + 1); i < HisBox.Count; i++)
            {
                His_For.DropDownItems.Add(HisBox[i]);
            }
        }
        /// <summary>
        /// Jumps to a bookmarked "Book Chapter:Verse" without touching HisBox or Bib_His_Ind.
        /// </summary>
        private void BookMark_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string[] split = e.ClickedItem.Text.Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);

            if (split[0] != BookName(Convert.ToString(Book_Box1.SelectedIndex + 1)))
            {
                ChapSel = Convert.ToInt32(split[1]) - 1;
                Book_Box1.SelectedItem = split[0];
            }
            else { Chap_Box1.SelectedIndex = Convert.ToInt32(split[1]) - 1; }
            string[] VerseStarts = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            BibleRTF.Select(Convert.ToInt32(VerseStarts[Convert.ToInt32(split[2]) - 1]), 0);

            BibleRTF.ScrollToCaret();
        }

        /// <summary>
        /// Jumps straight to a chosen earlier entry. The current verse is recorded the same way as
        /// in a single back step, and the index is then moved to the chosen entry.
        /// </summary>
        private void His_Back_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                Bib_His_Nav = true;
                string[] split = e.ClickedItem.ToString().Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                if (HisBox[Bib_His_Ind] != CurBook + " " + CurChap + ":" + CurVerse)
                {
                    for (int i = (HisBox.Count - 1); i > Bib_His_Ind; i--)
                    {
                        HisBox.RemoveAt(i);
                    }
                    HisBox.Add(CurBook + " " + CurChap + ":" + CurVerse);
                    Bib_His_Ind++;
                }
                BibUp = false;
                if (split[0] != BookName(Convert.ToString(Book_Box1.SelectedIndex + 1)))
                {
                    ChapSel = Convert.ToInt32(split[1]) - 1;
                    // Here the book is chosen by index, derived through BookID from the entry's
                    // name.
                    Book_Box1.SelectedIndex = Convert.ToInt16(BookID(split[0])) - 1;
                }
                else { Chap_Box1.SelectedIndex = Convert.ToInt32(split[1]) - 1; }

                string[] VerseStarts = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                BibleRTF.Select(Convert.ToInt32(VerseStarts[Convert.ToInt32(split[2]) - 1]), 0);
                BibleRTF.ScrollToCaret();

                // The loop does not stop at the first match, so if the same text appears more than
                // once, the last matching position becomes the index.
                for (int i = 0; i < HisBox.Count; i++)
                {
                    if (HisBox[i] == e.ClickedItem.ToString()) { Bib_His_Ind = i; }
                }
            }
            catch { }
        }

        /// <summary>
        /// Jumps straight to a chosen later entry. The current verse is inserted after the index,
        /// as in a single forward step, before the index moves to the chosen entry.
        /// </summary>
        private void His_For_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                Bib_His_Nav = true;
                string[] split = e.ClickedItem.ToString().Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                if (HisBox[Bib_His_Ind] != CurBook + " " + CurChap + ":" + CurVerse)
                {
                    HisBox.Insert(Bib_His_Ind + 1, CurBook + " " + CurChap + ":" + CurVerse);
                    Bib_His_Ind++;
                }
                BibUp = false;
                if (split[0] != BookName(Convert.ToString(Book_Box1.SelectedIndex + 1)))
                {
                    ChapSel = Convert.ToInt32(split[1]) - 1;
                    Book_Box1.SelectedIndex = Convert.ToInt16(BookID(split[0])) - 1;
                }
                else { Chap_Box1.SelectedIndex = Convert.ToInt32(split[1]) - 1; }
                string[] VerseStarts = Bib1Index.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                BibleRTF.Select(Convert.ToInt32(VerseStarts[Convert.ToInt32(split[2]) - 1]), 0);
                BibleRTF.ScrollToCaret();
                for (int i = 0; i < HisBox.Count; i++)
                {
                    if (HisBox[i] == e.ClickedItem.ToString()) { Bib_His_Ind = i; }
                }
            }
            catch { }
        }

        private void SchBible_Box_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With an empty search box the key press is ignored and CurrBibPos keeps its
                // value.
                if (SchBible_Box.Text.Length != 0)
                {
                    if (CurrBibPos >= 0)
                    {
                        // The search starts at the end of the last match while it is still
                        // selected; while the text is typed it starts at the match itself, where
                        // the longer text is found. Once nothing more is found the position goes
                        // back to 0, so the next key press starts again from the top.
                        CurrBibPos = BibleRTF.Find(SchBible_Box.Text, BibleRTF.SelectedText.Equals(SchBible_Box.Text, StringComparison.CurrentCultureIgnoreCase) ? CurrBibPos + SchBible_Box.Text.Length : CurrBibPos, RichTextBoxFinds.None);
                        if (CurrBibPos >= 0)
                        {
                            BibleRTF.Select(CurrBibPos, SchBible_Box.Text.Length);
                            BibleRTF.ScrollToCaret();
                        }
                    }
                    if (CurrBibPos < 0) { CurrBibPos = 0; }
                }
            }
            catch { }
        }
        /// <summary>
        /// Lists every verse that has a non-empty note and opens the panel that shows the list.
        /// </summary>
        private void listAllNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {// run directly on notes database , simple table
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + cur_dir + "\\study.not";
            da = new OleDbDataAdapter("SELECT ID FROM [Verse Notes] WHERE Comments NOT LIKE ''", connectionString);
           dt = new DataTable();
            da.Fill(dt);
            Study_List.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source=" + cur_dir + "\\NASB.bbl";
                OleDbDataAdapter da2 = new OleDbDataAdapter("SELECT [Book ID], Chapter, Verse FROM Bible WHERE ID=?", connectionString);
                da2.SelectCommand.Parameters.AddWithValue("@ID", row["ID"]);
            DataTable tablebibel = new DataTable();
            da2.Fill(tablebibel);
                // The ID is expected to match a Bible row; with no match, Rows[0] throws.
                Study_List.Items.Add(BookName(tablebibel.Rows[0]["Book ID"].ToString()) + " " + tablebibel.Rows[0]["Chapter"] + ":" + tablebibel.Rows[0]["Verse"]);
            }
            splitContainer10.Panel1Collapsed = false;
        }

        /// <summary>
        /// Splits the chosen "Book Chapter:Verse" entry and sets the three note boxes to zero-based
        /// positions.
        /// </summary>
        private void Study_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Study_List.SelectedItem != null)
            {
                string[] split = Study_List.SelectedItem.ToString().Split(new Char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                Book_Notes_Box.SelectedIndex = Convert.ToInt32(BookID(split[0])) - 1;
                Chap_Notes_Box.SelectedIndex = Convert.ToInt32(split[1]) - 1;
                Verse_Notes_Box.SelectedIndex = Convert.ToInt32(split[2]) - 1;
            }
        }

        /// <summary>
        /// Hides the list panel that listAllNotesToolStripMenuItem_Click opened.
        /// </summary>
        private void toolStripButton3_Click_2(object sender, EventArgs e)
        {
            splitContainer10.Panel1Collapsed = true;
        }

        /// <summary>
        /// Turns a piece of verse RTF into space-separated words with one space at each end. How
        /// the words are found depends on encod: a letters-only scan when it is empty, otherwise
        /// the text is rendered through a RichTextBox first.
        /// </summary>
        public string Remove_Strong(string Scrip)
        {bool GreekOrHebrew = false;
            // This check runs on the original text, before the replacements below remove anything.
            if (Scrip.Contains("\\f1 ")|Scrip.Contains("\\f2 ")) {GreekOrHebrew = true;}
	        Regex regexObj0 = new Regex("super");
            Scrip = regexObj0.Replace(Scrip, "");
            // Removes "cf" followed by digits, such as "cf2", so those tokens do not come through
            // as words.
            Regex regexObj = new Regex("cf[0-9]+");
            Scrip = regexObj.Replace(Scrip, "");

            // Example: "In the beginning" is matched as "In", "the" and "beginning", giving "In
            // the beginning " before the final padding. Digits and most punctuation are dropped
            // because only ASCII letters and apostrophes are matched.
            if (encod=="")
            	{
	            Regex regexObj1 = new Regex("[a-zA-Z']+");
	            MatchCollection words = regexObj1.Matches(Scrip);
	            Scrip = "";
	                for (int i = 0; i < words.Count; i++)
	                {
	                    Scrip += (words[i] + " ");
	                }
	            }
	       else { RichTextBox rtb=new RichTextBox();  
                 // A font table header is put in front of the text so the RichTextBox can load it
                 // as RTF; its Text property then gives the plain text without control words.
                 rtb.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}" + Scrip;
		        Regex regexObj1 = new Regex(@"[\w\-]+");
	            MatchCollection words = regexObj1.Matches(rtb.Text);
	            rtb.Dispose();
	            Scrip = "";
	            // With "NoSpaceNonE" the matched words are joined with no space between them; any
	            // other non-empty encod joins them with single spaces.
	            if (encod=="NoSpaceNonE")
	            { for (int i = 0; i < words.Count; i++)
	                {
	                    Scrip += (words[i]);
	                }
	            }
	            else { 
	            for (int i = 0; i < words.Count; i++)
	                {
	                    Scrip += (words[i] + " ");
                    }}
	            // Digits and "Super" are removed after the join, and the result is padded with a
	            // space on each side.
	            Regex regexObj3 = new Regex("[0-9]+|Super");
                Scrip = " "+regexObj3.Replace(Scrip, "").Trim()+" ";
                // When font 1 or 2 was present, runs of uppercase ASCII letters are removed as
                // well.
                if (GreekOrHebrew)
                {
                    Regex regexObj4 = new Regex("[A-Z]+");
                    Scrip = " " + regexObj4.Replace(Scrip, "").Trim() + " ";
                }
	            Regex regexObj5 = new Regex(@"\s+");
                Scrip = regexObj5.Replace(Scrip, " ");
	        }
	        // Trimming and then adding one space at each end means every word, the first and last
	        // included, sits between two spaces.
	        Scrip=Scrip.Trim();
	        Scrip=Scrip.Insert(0," ");
	        Scrip=Scrip.Insert(Scrip.Length," ");
	        return Scrip;
        }
        
        /// <summary>
        /// Keeps only the standalone numbers in a piece of verse text, space-separated with one
        /// space at each end.
        /// </summary>
        public string RemoveEng_Word(string Scrip)
        {
            Regex regexObj = new Regex("cf[0-9]+");
            Scrip = regexObj.Replace(Scrip, "");
            // Chapter:verse pairs are removed before numbers are collected; otherwise their digits
            // would be kept as numbers too.
            Regex regexOb = new Regex("[0-9]+:[0-9]+");
            Scrip = regexOb.Replace(Scrip, "");
            // Example: "5:3 word 123 other 45" loses "5:3", keeps 123 and 45, and returns " 123 45
            // ".
            Regex regexObj1 = new Regex("[0-9]+");
            MatchCollection numbers = regexObj1.Matches(Scrip);
            Scrip = "";
            for (int i = 0; i < numbers.Count; i++)
            {
                Scrip += (numbers[i] + " ");
            }
            Scrip = Scrip.Trim();
            Scrip = Scrip.Insert(0, " ");
            Scrip = Scrip.Insert(Scrip.Length, " ");
            return Scrip;
        }
    }
}
