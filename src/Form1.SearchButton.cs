/*
 * Runs the search button for two modes from one click handler. In book-study mode it loads, for
 * each Greek word, its count per book from the core database into SchTab. It ranks the studied
 * book's count against the counts of the books chosen for comparison, adds per-chapter counts, and
 * binds the result to two grids that share one DataView; a later click on the same book only
 * reranks the existing table. In word-search mode it reshapes the query by its type (a Strong's
 * number, RTF-escaped text, or plain text) and hands it to a worker thread, with WSTimer ticking
 * every 200 ms. Form fields such as Book_Study, Rank_Book, SchTab, Stats_View and ThreadComp carry
 * state between clicks and into the worker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.Drawing.Drawing2D;

using System.Drawing.Text;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Media;

using ADOX;
using System.Speech;
using System.Speech.Synthesis;
using RichTextBoxLinks;

using AxWMPLib;                     //Windows Media Player API
using WMPLib;
using System.Security.Cryptography;



namespace MainForm
{
    public partial class Form1 : Form
    {
        private void Search_but_Click(object sender, EventArgs e)
        {
            // WInd is hidden and IndexTimer stopped on every click, before the busy test below, so
            // both happen even when the rest of the click is skipped.
            WInd.Hide();
            IndexTimer.Stop();

            // While ThreadComp or CancelA is true the click does nothing more. ThreadComp is set
            // just before a worker thread is started further down.
            if (!ThreadComp && !CancelA)
            {
                // Book-study mode. The final else branch is the word search.
                if (BS_Radio.Checked == true)
                {
                    // A full rebuild runs when the chosen book differs from the last studied one,
                    // when the grid has no rows, or when RA_Sort is still disabled; RA_Sort is
                    // only enabled at the end of a rebuild. The single `|` evaluates all three
                    // tests. In any other case the else branch only recomputes ranks on the
                    // existing SchTab.
                    if (Book_Study != BookStudy_Box.SelectedIndex + 39 | Stats_Table.Rows.Count == 0 | RA_Sort.Enabled == false)
                    {
                        saveBookFile = "";
                        // Book_Study is the list index plus 39, and the book ID used in queries is
                        // Book_Study + 1. For example, list index 0 gives Book_Study 39 and book
                        // ID 40, and Book_Box1 is later set to index 39.
                        Book_Study = BookStudy_Box.SelectedIndex + 39;
                        // Rank_type is called with the chosen rank option before Rank_Book is
                        // read. Rank_Book is used below as the string of book IDs that take part
                        // in the ranking.
                        Rank_type(Rank_Box1.SelectedIndex);
                        string rankstr = Rank_Book.Replace("(", "");
                        rankstr = rankstr.Replace(")", "");
                        if (rankstr.Contains(Convert.ToString(BookStudy_Box.SelectedIndex + 40)) == false )
                        {
                            rankstr = "[" + BookStudy_Box.Text + "]," + "[" + BookName(Convert.ToString(BookStudy_Box.SelectedIndex + 40)) + " RC]";
                        }
                        for (int i = 40; i < 67; i++)
                        {
                            if (rankstr.Contains(Convert.ToString(i)))
                                rankstr = rankstr.Replace(Convert.ToString(i), " [" + BookName(Convert.ToString(i)) + "] , [" + BookName(Convert.ToString(i)) + " RC]");
                        }
                        if (rankstr == "")
                            rankstr = "[" + BookName(Convert.ToString(BookStudy_Box.SelectedIndex + 40)) + "]," + "[" + BookName(Convert.ToString(BookStudy_Box.SelectedIndex + 40)) + " RC]";
                        // Jet 4.0 OLE DB connection, with a database password, to the core
                        // database file in cur_dir.
                        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + cur_dir + "\\" + CoreDb;
                        // Data has one row per Greek word, and for each book a count column named
                        // by BookName plus a matching " RC" column. The WHERE clause drops words
                        // with an empty count for the studied book or an empty Greek field, and
                        // rows come back in Greek order.
                        BookDa = new OleDbDataAdapter(@"SELECT * FROM Data WHERE " + "[" +
                            BookName(Convert.ToString(Book_Study + 1)) + "] NOT LIKE '' AND [Greek]<>'' ORDER BY [Greek]", connectionString);
                       
                        // Comment and Strong_Gk are added before Fill, so they sit at ordinals 0
                        // and 1 and keep these types. Fill puts query columns with the same names
                        // into them and appends every other column behind them. As Int16,
                        // Strong_Gk holds numbers up to 32767.
                        SchTab = new DataTable();
                        SchTab.Columns.Add("Comment", System.Type.GetType("System.String"));
                        SchTab.Columns.Add("Strong_Gk", System.Type.GetType("System.Int16"));

                        // Fill runs the query and loads every returned row into SchTab.
                        BookDa.Fill(SchTab);

                        // Both grids lose their columns so that rebinding builds them from the new
                        // layout. The number of chapter columns changes from book to book.
                        Stats_Table.Columns.Clear();
                        Stats_Table2.Columns.Clear();

                        // The studied book's count moves to ordinal 14 and its RC column to 15.
                        // The ranking loop starts at 14, and the grids colour columns 14 and 15,
                        // so both depend on this placement.
                        SchTab.Columns[BookName(Convert.ToString(Book_Study + 1))].SetOrdinal(14);
                        SchTab.Columns[BookName(Convert.ToString(Book_Study + 1)) + " RC"].SetOrdinal(15);
                        // Adds one Int16 column per chapter, named "Ch 1" to "Ch n", at ordinals
                        // 16 onward, where n comes from Chap_Num2. A 16-chapter book fills
                        // ordinals 16 to 31 and pushes the other book columns to the right. These
                        // cells stay DBNull until the chapter query below fills them.
                        for (int j = 1; j <= Convert.ToInt32(Chap_Num2(Book_Study)); j++)
                        {
                            string Chap_No2 = "Ch " + j;
                            SchTab.Columns.Add(Chap_No2, System.Type.GetType("System.Int16"));
                            SchTab.Columns[Chap_No2].SetOrdinal(15 + j);
                        }

                        // Strong_Gk becomes the primary key. The rows are already loaded, so a
                        // repeated Strong's number raises an exception at this point.
                        DataColumn[] key = new DataColumn[1];
                        key[0] = SchTab.Columns["Strong_Gk"];
                        SchTab.PrimaryKey = key;
                        

                        // k is the next free row in dt; ResRank holds each rank before it is
                        // stored.
                        int k = 0;
                        int ResRank = 0;
                        // For each word, collects the counts of the books taking part, then
                        // derives R(A), R(R) and NT%.
                        for (int i = 0; i < SchTab.Rows.Count; i++)
                        {
                            // Comment is reset to empty text for every word on a rebuild.
                            SchTab.Rows[i]["Comment"] = "";
                            // dt is rebuilt for each word. It gets one row per passing column,
                            // holding that column's value as Occurrence and the next column's
                            // value as OccurrenceRel, so a book count pairs with its " RC" column.
                            dt = new DataTable();
                            dt.Columns.Add("Occurrence", System.Type.GetType("System.Int16"));
                            dt.Columns.Add("OccurrenceRel", System.Type.GetType("System.Int16"));
                            k = 0;
                            // The bound of Count - 1 keeps j + 1 inside the table.
                            for (int j = 14; j < SchTab.Columns.Count - 1; j++)
                            {

                                // A column takes part if Rank_Book contains its BookID, or if its
                                // name occurs within the studied book's name. The studied book's
                                // own column at 14 always meets the second test, so its count is
                                // always among the values ranked.
                                if (Rank_Book.Contains(BookID(SchTab.Columns[j].ColumnName)) | BookName(Convert.ToString(Book_Study + 1)).Contains(SchTab.Columns[j].ColumnName))
                                {
                                    dt.Rows.Add();
                                    
                                    dt.Rows[k]["Occurrence"] = SchTab.Rows[i][j];
                                    dt.Rows[k]["OccurrenceRel"] = SchTab.Rows[i][j + 1];
                                    k++;
                                }
                            }
                            DataView dv = dt.DefaultView;
                            // ToTable(true, ...) keeps only distinct values, so tied counts share
                            // a rank and the next lower count gets the next rank. For example,
                            // with counts 12, 7, 7 and 3 and the studied book at 7, the distinct
                            // values in descending order are 12, 7, 3; Find returns 1 and R(A)
                            // becomes 2.
                            DataView view = dv.ToTable(true, "Occurrence").DefaultView;

                            view.Sort = "Occurrence DESC";
                            // Find searches on the view's sort key and returns a zero-based
                            // position, or -1 when the value is absent, which would store rank 0.
                            // Adding 1 makes the top count rank 1.
                            ResRank = view.Find(SchTab.Rows[i][BookName(Convert.ToString(Book_Study + 1))].ToString());
                            SchTab.Rows[i]["R(A)"] = ResRank + 1;

                            // Ranks the RC values the same way and stores the result in R(R),
                            // using the studied book's " RC" column.
                            DataView viewRC = dv.ToTable(true, "OccurrenceRel").DefaultView;

                            viewRC.Sort = "OccurrenceRel DESC";
                            ResRank = viewRC.Find(SchTab.Rows[i][BookName(Convert.ToString(Book_Study + 1)) + " RC"].ToString());
                            SchTab.Rows[i]["R(R)"] = ResRank + 1;
                            // NT% is the studied book's count as a percentage of column NT.
                            // Convert.ToInt32 on a decimal rounds halves to even: 5 of 8 gives
                            // 62.5 and stores 62, while 3 of 40 gives 7.5 and stores 8.
                            Decimal t1 = Convert.ToInt32(SchTab.Rows[i][BookName(Convert.ToString(Book_Study + 1))].ToString());
                            Decimal t2 = Convert.ToInt32(SchTab.Rows[i]["NT"].ToString());
                            ResRank = Convert.ToInt32(t1 / t2 * 100);

                            SchTab.Rows[i]["NT%"] = ResRank;


                        }

                        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + cur_dir + "\\" + CoreDb;
                        // Counts the occurrences of each Strong's number in each chapter of the
                        // studied book from the [Main Search] table. The book ID is compared as a
                        // number.
                        da = new OleDbDataAdapter(@"SELECT [Strong_Gk], Chapter , COUNT(Chapter) as Occurrence" + " FROM [Main Search] WHERE [Book ID]= " + (Book_Study + 1) + " GROUP BY [Strong_Gk], Chapter", connectionString);
                        dt = new DataTable();
                        da.Fill(dt);

                        // Each grouped row writes its count into the "Ch n" cell of the word with
                        // the same Strong's number; [0] takes the first row Select returns and
                        // expects one to exist. A chapter where a word does not occur keeps
                        // DBNull.
                        foreach (DataRow row in dt.Rows)
                        {
                            SchTab.Select("Strong_Gk='" + row["Strong_Gk"] + "'")[0]["Ch " + row["Chapter"]] = row["Occurrence"];

                        }

                        ChapScrh = true;
                        LogoBox.Visible = false;

                        // Both grids are bound to this one DataView, so the RowFilter and Sort set
                        // below apply to both and they show the same rows in the same order.
                        Stats_View = SchTab.DefaultView;
                        Stats_Table.DataSource = Stats_View;
                        // The current splitter distance is saved in DateInt, and the panel is
                        // widened and expanded while Stats_Table2 is bound. It is then collapsed
                        // again and the distance restored, and Split_But is unchecked to match.
                        // The loop below indexes Stats_Table2.Columns with the same i as
                        // Stats_Table, so both grids need the same generated columns.
                        DateInt = splitContainer14.SplitterDistance;
                        splitContainer14.SplitterDistance = splitContainer14.Width - 1;
                        splitContainer14.Panel2Collapsed = false;
                        Stats_Table2.DataSource = Stats_View;
                        splitContainer14.Panel2Collapsed = true;
                        splitContainer14.SplitterDistance = DateInt;
                        Split_But.Checked = false;
                        // Column names still come from the table here, so Description and
                        // Strong_Gk are found by name. The Chinese pass further down changes only
                        // HeaderText, never Name.
                        Stats_Table.Columns["Description"].Width = 120;
                        Stats_Table.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
                        this.Stats_Table2.ColumnHeadersHeightSizeMode = Stats_Table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        Stats_Table.ColumnHeadersHeight = Stats_Table2.ColumnHeadersHeight = 30;

                        // The loop starts at 1, so only Comment at ordinal 0 stays editable. From
                        // column 6 on, columns 8 to 11 get width 65 and the rest 50. Chapter and
                        // RC columns are hidden, and chapter cells get a tint.
                        for (int i = 1; i < Stats_Table.Columns.Count; i++)
                        {
                            Stats_Table.Columns[i].ReadOnly = true;
                            Stats_Table2.Columns[i].ReadOnly = true;
                            if (i >= 6)
                            {
                                if (i == 8 | i == 9 | i == 10 | i == 11)
                                    Stats_Table.Columns[i].Width = Stats_Table2.Columns[i].Width = 65;
                                    else
                                        Stats_Table.Columns[i].Width = Stats_Table2.Columns[i].Width = 50;
                                if (Stats_Table.Columns[i].Name.Contains("Ch") | Stats_Table.Columns[i].Name.Contains(" RC"))
                                {
                                    Stats_Table.Columns[i].Visible = false;
                                    Stats_Table2.Columns[i].Visible = false;
                                    if (Stats_Table.Columns[i].Name.Contains("Ch"))
                                        Stats_Table.Columns[i].DefaultCellStyle.BackColor = Stats_Table2.Columns[i].DefaultCellStyle.BackColor = Color.MintCream;
                                }
                                // For columns from 14 on, visibility follows the same test as the
                                // ranking loop, so a book column shows exactly when it took part
                                // in the ranks. This runs after the chapter/RC hiding and shows
                                // such a column again if it passes the test.
                                if (i >= 14)
                                {

                                    if (Rank_Book.Contains(BookID(Stats_Table.Columns[i].HeaderText)) | BookName(Convert.ToString(Book_Study + 1)).Contains(Stats_Table.Columns[i].HeaderText))
                                    {
                                        Stats_Table.Columns[i].Visible = true;
                                        Stats_Table2.Columns[i].Visible = true;
                                    }
                                    else
                                    {
                                        Stats_Table.Columns[i].Visible = false;
                                        Stats_Table2.Columns[i].Visible = false;
                                        Stats_Table.Columns[i].Width = Stats_Table2.Columns[i].Width = 80;
                                    }
                                }

                            }
                        }

                        // RA_Sort index 0 filters and sorts by absolute rank; any other index uses
                        // the RC rank. RR_Sort's text is the cutoff, so "10" keeps words ranked 1
                        // to 10. Ties in rank are ordered by Strong's number.
                        if (RA_Sort.SelectedIndex == 0)
                        {
                            Stats_View.RowFilter = "[R(A)] <= '" + RR_Sort.Text + "'";
                            Stats_View.Sort = "R(A), Strong_Gk";
                        }
                        else
                        {
                            Stats_View.RowFilter = "[R(R)] <= '" + RR_Sort.Text + "'";
                            Stats_View.Sort = "R(R), Strong_Gk";
                        }
                        Total_But.Checked = true;
                        Root_But.Checked = true;
                        Mood_But.Checked = true;
                        Chap_But.Checked = false;
                        BSSaved = false;
                        // EngL picks the English or Chinese status text. Stats_Table.Rows.Count is
                        // read after the filter, so it counts only the rows that remain.
                        if (EngL == true)
                        {
                            Status_Lab.Text = "Results for " + BookName(Convert.ToString(Book_Study + 1)) + " ranked by '"
                                           + Rank_Box1.Text + "'. Total distinct Greek words: " + Stats_Table.Rows.Count + " with " + RA_Sort.Text + " rank " + RR_Sort.Text + " or less.";
                        }
                        else
                        {
                            Status_Lab.Text = BookName(Convert.ToString(Book_Study + 1)) + " 以 " + Rank_Box1.Text + " 排序的查考结果∶ " + "共 " +  Stats_Table.Rows.Count + " 个不同的希腊文拥有 " + RA_Sort.Text + " 等次 " + RR_Sort.Text + " 或以上.";
                        }
                        // book keeps the ID as text, and the chapter list is refilled for this
                        // book with its first entry selected. Book_Box1 gets index Book_Study,
                        // which is the study list index plus 39.
                        book = Convert.ToString(Book_Study + 1);
                        UpdateChapBox(BookName(Convert.ToString(Book_Study + 1)), Chap_Box1);
                        Chap_Box1.SelectedIndex = 0;
                        Book_Box1.SelectedIndex = Book_Study;
                        // Columns 14 and 15, the studied book's count and its RC, are highlighted
                        // in both grids.
                        Stats_Table.Columns[14].DefaultCellStyle.BackColor = Color.LightBlue;
                        Stats_Table.Columns[15].DefaultCellStyle.BackColor = Color.LightBlue;
                        Stats_Table.Columns["Strong_Gk"].Width = 80;
                        Stats_Table2.Columns[14].DefaultCellStyle.BackColor = Color.LightBlue;
                        Stats_Table2.Columns[15].DefaultCellStyle.BackColor = Color.LightBlue;
                        Stats_Table2.Columns["Strong_Gk"].Width = 80;
                        // Enabling the rank controls makes the third test of the rebuild condition
                        // false on later clicks.
                        RA_Sort.Enabled = true;
                        RR_Sort.Enabled = true;
                        MainTab.SelectedIndex = 0;

                        // Chinese headers. Exact header names are checked first, then book
                        // abbreviations by substring, and chapter headers last. Because each
                        // substring test matches any header that contains it, the order of the
                        // else-if chain decides which translation a header gets.
                        if (EngL != true)
                        {
                            string Ch_no = null;
                            for (int k1 = 0; k1 < Stats_Table.Columns.Count; k1++)
                            {

                                if (Stats_Table.Columns[k1].HeaderText == "Comment")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "评语";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 100;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "Strong_Gk")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "希腊原文编号";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 110;

                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "Greek")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "希腊文";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 100;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "Description")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "翻译";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 100;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "Root")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "字根";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 100;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "Mood")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "词性";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 100;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "NT")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "新约";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "NT%")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "新约百分比";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 100;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "G&A T")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "福音书和使徒行传";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 130;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "Paul T")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "保罗书信";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 80;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "John T")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "约翰书信";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 80;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "OA T")
                                {
                                    // Same as the other exact-name branches, with the two headers
                                    // assigned separately.
                                    Stats_Table.Columns[k1].HeaderText = "其他作者";
                                    Stats_Table2.Columns[k1].HeaderText = "其他作者";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 80;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "R(A)")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "实际统计序列";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 110;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText == "R(R)")
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "相对统计序列";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 110;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Mat"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Mat", "太");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Mat", "太");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Mar"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Mar", "可");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Mar", "可");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Luk"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Luk", "路");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Luk", "路");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Joh"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Joh", "约");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Joh", "约");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Act"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Act", "徒");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Act", "徒");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Rom"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Rom", "罗");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Rom", "罗");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("1Co"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("1Co", "林前");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("1Co", "林前");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("2Co"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("2Co", "林后");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("2Co", "林后");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Gal"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Gal", "加");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Gal", "加");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Eph"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Eph", "弗");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Eph", "弗");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Phi"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Phi", "腓");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Phi", "腓");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Col"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Col", "西");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Col", "西");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("1Th"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("1Th", "帖前");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("1Th", "帖前");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("2Th"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("2Th", "帖后");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("2Th", "帖后");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("1Ti"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("1Ti", "提前");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("1Ti", "提前");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("2Ti"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("2Ti", "提后");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("2Ti", "提后");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Tit"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Tit", "多");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Tit", "多");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Phm"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Phm", "门");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Phm", "门");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Heb"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Heb", "来");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Heb", "来");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Jam"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Jam", "雅");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Jam", "雅");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("1Pe"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("1Pe", "彼前");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("1Pe", "彼前");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("2Pe"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("2Pe", "彼后");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("2Pe", "彼后");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("1Jo"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("1Jo", "约一");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("1Jo", "约一");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("2Jo"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("2Jo", "约二");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("2Jo", "约二");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("3Jo"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("3Jo", "约三");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("3Jo", "约三");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Jud"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Jud", "犹");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Jud", "犹");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Rev"))
                                {
                                    Stats_Table.Columns[k1].HeaderText = Stats_Table.Columns[k1].HeaderText.Replace("Rev", "启");
                                    Stats_Table2.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText.Replace("Rev", "启");
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 60;
                                }
                                else if (Stats_Table.Columns[k1].HeaderText.Contains("Ch "))
                                {
                                    // The chapter number is the text after the first space: "Ch
                                    // 12" gives "12" and the header becomes "第 12 章".
                                    Ch_no = Stats_Table.Columns[k1].HeaderText.Substring(Stats_Table.Columns[k1].HeaderText.IndexOf(" ") + 1);

                                    Stats_Table.Columns[k1].HeaderText = Stats_Table2.Columns[k1].HeaderText = "第 " + Ch_no + " 章";
                                    Stats_Table.Columns[k1].Width = Stats_Table2.Columns[k1].Width = 80;
                                }

                            }

                        }



                    }
                    else
                    {
                        // Same book as before: SchTab is reused and only R(A) and R(R) are
                        // recomputed with Rank_Book as it now stands. Rank_type is not called
                        // here, and Comment, NT% and the chapter counts keep their values. The
                        // grids stay bound to Stats_View over SchTab, so the existing filter and
                        // sort apply to the new ranks without rebinding.
                        int k = 0;
                        int ResRank = 0;
                        for (int i = 0; i < SchTab.Rows.Count; i++)
                        {
                            
                            dt = new DataTable();
                            dt.Columns.Add("Occurrence", System.Type.GetType("System.Int16"));
                            dt.Columns.Add("OccurrenceRel", System.Type.GetType("System.Int16"));
                            k = 0;
                            // Uses the same column pairing and the same inclusion test as the full
                            // build.
                            for (int j = 14; j < SchTab.Columns.Count - 1; j++)
                            {

                                if (Rank_Book.Contains(BookID(SchTab.Columns[j].ColumnName)) | BookName(Convert.ToString(Book_Study + 1)).Contains(SchTab.Columns[j].ColumnName))
                                {
                                    dt.Rows.Add();

                                    dt.Rows[k]["Occurrence"] = SchTab.Rows[i][j];
                                    dt.Rows[k]["OccurrenceRel"] = SchTab.Rows[i][j + 1];
                                    k++;
                                }
                            }
                            // Dense ranking as in the full build: distinct values, sorted
                            // descending, and the position plus 1.
                            DataView dv = dt.DefaultView;
                            DataView view = dv.ToTable(true, "Occurrence").DefaultView;
                            view.Sort = "Occurrence DESC";
                            ResRank = view.Find(SchTab.Rows[i][BookName(Convert.ToString(Book_Study + 1))].ToString());
                            SchTab.Rows[i]["R(A)"] = ResRank + 1;

                            DataView viewRC = dv.ToTable(true, "OccurrenceRel").DefaultView;

                            viewRC.Sort = "OccurrenceRel DESC";
                            ResRank = viewRC.Find(SchTab.Rows[i][BookName(Convert.ToString(Book_Study + 1)) + " RC"].ToString());
                            SchTab.Rows[i]["R(R)"] = ResRank + 1;
                        }
                        // Shows again exactly the columns that took part in the ranking, as in the
                        // full build.
                        for (int i = 14; i < Stats_Table.Columns.Count; i++)
                        {
                            if (Rank_Book.Contains(BookID(Stats_Table.Columns[i].HeaderText)) | BookName(Convert.ToString(Book_Study + 1)).Contains(Stats_Table.Columns[i].HeaderText))
                            {
                                Stats_Table.Columns[i].Visible = true;
                                Stats_Table2.Columns[i].Visible = true;
                            }
                            else
                            {
                                Stats_Table.Columns[i].Visible = false;
                                Stats_Table2.Columns[i].Visible = false;
                            }

                        }
                        // Scrolls back to the first row and to column 1.
                        Stats_Table.FirstDisplayedScrollingRowIndex = 0;
                        Stats_Table.FirstDisplayedScrollingColumnIndex = 1;

                        if (EngL == true)
                        {
                            Status_Lab.Text = "Results for " + BookName(Convert.ToString(Book_Study + 1)) + " ranked by '"
                                                + Rank_Box1.Text + "'. Total distinct Greek words: " + Stats_Table.Rows.Count + " with " + RA_Sort.Text + " rank " + RR_Sort.Text + " or less.";
                        }
                        else
                        {
                            Status_Lab.Text = BookName(Convert.ToString(Book_Study + 1)) + " 以 " + Rank_Box1.Text + " 排序的查考结果∶ " + "共 " + Stats_Table.Rows.Count + " 个不同的希腊文拥有 " + RA_Sort.Text + " 等次 " + RR_Sort.Text + " 或以上.";
                        }
                        // RCOn is cleared and RC_But is unchecked after a rerank.
                        RCOn = false;
                        RC_But.Checked = false;
                        MainTab.SelectedIndex = 0;


                    }
             


                }


                else

                {
                    // Word-search mode starts by closing TT.
                    TT.Close();
                    // Blank input does nothing.
                    if (Word_SchBox.Text.Trim() != "")
                    {
                        // Sch_Book reads "IN ()" when no book is in the search range; that case
                        // only shows a message.
                        if (Sch_Book != "IN ()")
                        {
                            PgBar.Visible = true;
                            PgBar.Value = 0;

                            // Keeps a history of queries in the drop-down, newest first and
                            // without duplicates.
                            if (Word_SchBox.Items.Contains(Word_SchBox.Text.Trim()) == false)
                            {
                                Word_SchBox.Items.Insert(0, Word_SchBox.Text.Trim());
                            }
                            // Both names start with the trimmed text. Only the Strong's branch
                            // sets WS_SchN again, so in the other cases WS_SchN keeps the raw
                            // query while WS_Sch is reshaped. wordorg keeps the raw text in every
                            // case.
                            WS_SchN = WS_Sch = Word_SchBox.Text.Trim();
                            wordorg = Word_SchBox.Text.Trim();
                            // Connects to the chosen Bible file, named BiblePar1.Text + ".bbl", in
                            // cur_dir.
                            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" + cur_dir + "\\" + BiblePar1.Text + ".bbl";
                            encod = "";
                            // Because {1,4}? is lazy and the pattern is not anchored at the end,
                            // any query that starts with H, h, G or g followed by a digit counts
                            // as a Strong's number, for example both "G3056" and "h12ab".
                            Regex regex = new Regex(@"^[HhGg][0-9]{1,4}?");
                            if (regex.IsMatch(WS_Sch) == true)
                            {
                                encod = "Strong";
                                // Every H, G, h and g in the query is removed, not only the first
                                // one, so "G3056" becomes "3056".
                                WS_Sch = WS_Sch.Replace("H", "");
                                WS_Sch = WS_Sch.Replace("G", "");
                                WS_Sch = WS_Sch.Replace("h", "");
                                WS_Sch = WS_Sch.Replace("g", "");
                                WS_SchN = WS_Sch;


                            }
                            if (encod == "")
                            {
                                // Sets the text encoding from the font tags in Bib1Enc. A Contains
                                // test for "\f1" also matches "\f10" to "\f13", and the second
                                // test runs afterwards and wins, so a Bib1Enc holding "\f13" ends
                                // as NoSpaceNonE. With neither kind of tag, encod stays empty and
                                // the plain branch runs.
                                if (Bib1Enc.Contains(@"\f1") || Bib1Enc.Contains(@"\f2") || Bib1Enc.Contains(@"\f5") || Bib1Enc.Contains(@"\f6") || Bib1Enc.Contains(@"\f9") || Bib1Enc.Contains(@"\f10") || Bib1Enc.Contains(@"\f11") || Bib1Enc.Contains(@"\f12"))
                                {
                                    encod = "SpaceNonE";
                                }
                                if (Bib1Enc.Contains(@"\f4") || Bib1Enc.Contains(@"\f7") || Bib1Enc.Contains(@"\f13") || Bib1Enc.Contains(@"\f8"))
                                {
                                    encod = "NoSpaceNonE";
                                }
                                if (encod != "")
                                {
                                    // The RichTextBox only turns each token into the control's RTF
                                    // text and is disposed after the loop.
                                    RichTextBox rtbsch = new RichTextBox();
                                    // With WordN_I7 checked, each bracketed group and each run of
                                    // '+' becomes '%' before encoding: "a[xy]b" and "a++b" both
                                    // turn into "a%b".
                                    if (WordN_I7.Checked == true)
                                    {
                                        Regex regformat1 = new Regex(@"\[[\w\s\d\\]*\]");
                                        WS_Sch = regformat1.Replace(WS_Sch, @"%");

                                        Regex regformat2 = new Regex(@"[\+]+");
                                        WS_Sch = regformat2.Replace(WS_Sch, @"%");
                                    }
                                    // Each space-separated token is set as the box's text. The
                                    // part of its RTF from the font-size tag to \par is kept, and
                                    // the \fsN, \par and \fN tags are stripped, so the token stays
                                    // in the control's RTF-escaped form. The tokens are joined
                                    // again with spaces, and Trim removes the spaces at the ends.
                                    string[] tsch = WS_Sch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                    WS_Sch = "";
                                    for (int i = 0; i < tsch.Length; i++)
                                    {
                                        rtbsch.Text = tsch[i];
                                        Regex regformat = new Regex(@"\\fs[0-9]+.+\\par");
                                        Match mat = regformat.Match(rtbsch.Rtf);
                                        Regex regformat1 = new Regex(@"\\fs[0-9]+");
                                        string str = regformat1.Replace(mat.ToString(), "");
                                        str = str.Replace(@"\par", "");
                                        Regex regformat2 = new Regex(@"\\f[0-9]+");
                                        str = regformat2.Replace(str, "");
                                        WS_Sch = WS_Sch + str + " ";
                                    }
                                    rtbsch.Dispose();
                                    WS_Sch = WS_Sch.Trim();
                                }
                                else
                                {
                                    // Plain text: every ".*" is removed and runs of whitespace
                                    // become one space, so "in  the .*beginning" becomes "in the
                                    // beginning".
                                    Regex regT = new Regex(@"\.\*", RegexOptions.IgnoreCase);
                                    WS_Sch = regT.Replace(WS_Sch, @"");
                                    Regex regS = new Regex(@"\s+", RegexOptions.IgnoreCase);
                                    WS_Sch = regS.Replace(WS_Sch, @" ");

                                }
                            }
                            // With WordN_I6 unchecked, process_schres runs the search; with it
                            // checked, Coll_Sch runs it with PreInd and PostInd taken from PreNo
                            // and PostNo. Both paths set the same fields and the timer before
                            // their worker starts.
                            if (WordN_I6.Checked == false)
                            {
                                // These fields are set before the worker starts, so they hold
                                // their values by the time it runs.
                                BibVerName = BiblePar1.Text;
                                wordrange = Word_RangeBox.Text;
                                // Tick is subscribed on every search; WSTimer_Tick removes it again
                                // when the search has finished.
                                WSTimer.Tick += new System.EventHandler(WSTimer_Tick);
                                // WSTimer ticks every 200 ms while the worker runs. StatLab gets
                                // its first status text here.
                                WSTimer.Interval = 200;
                                WSTimer.Start();
                                StatLab = "Searching....";

                                // SchResults receives both Bible names and the raw query text
                                // before the worker starts.
                                SchResults.Bib1Name = BiblePar1.Text;
                                SchResults.Bib2Name = BiblePar2.Text;
                                SchResults.SchItem = Word_SchBox.Text;
                                Thread workerThread = new Thread(process_schres);

                                // Busy before the worker starts, so a second quick click starts no second one.
                                ThreadComp = true;
                                workerThread.Start();
                            }
                            else
                            {
                                // PreNo and PostNo are read as decimals and stored as ints for
                                // Coll_Sch.
                                PreInd = Convert.ToInt32(PreNo.Value);
                                PostInd = Convert.ToInt32(PostNo.Value);
                                BibVerName = BiblePar1.Text;
                                wordrange = Word_RangeBox.Text;
                                wordorg = Word_SchBox.Text.Trim();
                                PgBar.Value = 0;
                                WSTimer.Tick += new System.EventHandler(WSTimer_Tick);
                                WSTimer.Interval = 200;
                                WSTimer.Start();
                                StatLab = "Searching....";
                                // As in the other path, ThreadComp is set before Start, so a quick
                                // second click stops at the busy test at the top.
                                Thread workerThread = new Thread(Coll_Sch);
                                ThreadComp = true;
                                workerThread.Start();
                            }
                        }
                        else
                        {
                            // EngL picks English or Chinese for the empty-range message.
                            if (EngL == true)
                            {
                                MessageBox.Show("Please choose at least one book in search range.");
                            }
                            else
                            {
                                MessageBox.Show("请最少在搜索范围内选择一卷书.");
                            }


                        }

                    }

                }
            }
        }

    }
}
