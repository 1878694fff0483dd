/*
 * Runs Form1's study jobs on the sample data through its own handlers: word and word-family
 * searches, the word-study and book-study grids, saving, reopening and exporting them, the
 * reference window and the MC tab. With opens the form and runs the job. In a finally block it
 * marks the book study saved, closes the form and writes back init.ini, Bookmarks.ini and
 * Default.cdb. Work that Form1 does on other threads ends in a window or message box, so the
 * helpers arm a WinForms timer, start the action and pump messages until the window has been read
 * and closed. Answer also fills Form1's open-file dialog through its private fields, as a user
 * typing a name would.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MainForm;
using Xunit;

// Form1's study jobs (issue 6) through its own handlers on the sample data: word search, the
// word-study and book-study tables, saving/opening/exporting them, reference window, MC tab.
public class Form1StudyTests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    /// <summary>
    /// Looked up on typeof(Form1) with static flags included, so C and Call reach static members as
    /// well as instance ones.
    /// </summary>
    static T C<T>(Form1 f, string name) { return (T)typeof(Form1).GetField(name, Any).GetValue(f); }
    static object Call(Form1 f, string name, params object[] args) { return typeof(Form1).GetMethod(name, Any).Invoke(f, args); }
    static void Click(Form1 f, params string[] items) { foreach (string i in items) C<ToolStripItem>(f, i).PerformClick(); }
    /// <summary>
    /// Gives up after 500 rounds of 20 ms, about 10 s, and returns even if until is still false,
    /// leaving the asserts that follow to fail.
    /// </summary>
    static void Pump(Func<bool> until) { for (int i = 0; i < 500 && !until(); i++) { Application.DoEvents(); Thread.Sleep(20); } }
    /// <summary>
    /// Text is set through reflection because the named field may be a Control or a ToolStripItem,
    /// which share no base type that has Text.
    /// </summary>
    static void Text(Form1 f, string name, string text) { object o = C<object>(f, name); o.GetType().GetProperty("Text").SetValue(o, text); }

    // Form1 as Program opens it; what closing it and the jobs write to the test folder is put back.
    static void With(Action<Form1> job)
    {
        var keep = new[] { "init.ini", "Bookmarks.ini", "Default.cdb" }.ToDictionary(k => k, File.ReadAllBytes);
        // A search-tab hint under Mono's pointer hides and shows itself without end.
        Cursor.Position = System.Drawing.Point.Empty;
        OtherThread.Collect();
        Form1 f = new Form1("");
        f.Show();
        OtherThread.Wait(() => OtherThread.Window<SplashScreen>() == null);
        try { job(f); }
        // Closing asks to save a book study left unsaved; that question has a test of its own.
        finally { f.BSSaved = true; f.Close(); foreach (var k in keep) File.WriteAllBytes(k.Key, k.Value); }
    }


    // Search_but's worker fills the results and shows them modally on Form1's thread, where a
    // user scrolls them (issue 9): read, closed, verses counted.
    static int Search(Form1 f, string text, Action<SchResults> check = null)
    {
        Text(f, "Word_SchBox", text);
        SchResults res = null;
        bool onFormThread = false;
        using (var t = new System.Windows.Forms.Timer { Interval = 100 })
        {
            t.Tick += delegate
            {
                // Only the first visible results window is taken, and it is closed through Invoke
                // on its own thread. InvokeRequired being false records that the window was made
                // on the form's thread.
                SchResults shown = OtherThread.Window<SchResults>(r => r.Visible);
                if (shown == null || res != null) return;
                onFormThread = !shown.InvokeRequired;
                res = shown;
                shown.Invoke((MethodInvoker)shown.Close);
            };
            t.Start();
            Call(f, "Search_but_Click", f, EventArgs.Empty);
            // Pumps until a window was seen, no results window is left, and the form is enabled
            // again.
            Pump(() => res != null && OtherThread.Window<SchResults>() == null && f.Enabled);
        }
        Assert.True(onFormThread);
        check?.Invoke(res);
        // The count returned is the number of verses found, read from Foundlist's rows.
        return C<DataTable>(f, "Foundlist").Rows.Count;
    }

    [Fact]
    public void WordSearchShowsTheVersesFoundInTheResultsWindowAndItsOptionsNarrowThem()
    {
        With(f =>
        {
            C<RadioButton>(f, "WS_Radio").Checked = true;
            Assert.Equal(1, Search(f, "G1080", res =>
            {
                Assert.Contains("\"G1080\" in NASB with search range: New Testament", res.Text);
                Assert.Equal("Total number of verses:1", res.Status_Lab.Text);
                Assert.Equal("Mat 1:2", res.VerseTree.Nodes[0].Text + " " + res.VerseTree.Nodes[0].Nodes[0].Text);
            }));
            // Option ticked (none, Partial, Phrase, Neighbouring words), words after, search, verses.
            foreach (var s in new[] { ":5:beg:0", "WordN_I5:5:beg:5", ":5:Christ Jesus:20", "WordN_I4:5:Christ Jesus:3", "WordN_I6:5:Paul God:1", "WordN_I6:12:Paul God:7" })
            {
                string[] p = s.Split(':');
                C<NumericUpDown>(f, "PostNo").Value = int.Parse(p[1]);
                foreach (string b in new[] { "WordN_I4", "WordN_I5", "WordN_I6" }) C<CheckBox>(f, b).Checked = b == p[0];
                Assert.Equal(int.Parse(p[3]), Search(f, p[2]));
            }
            C<ComboBox>(f, "Word_RangeBox").SelectedIndex = 7;
            Assert.Equal(3, Search(f, "Jesus"));
        });
    }

    // Two quick clicks on Search Word Family start one search, not two sharing its results (issue 17).
    [Fact]
    public void WordFamilySearchStartsOnceForTwoQuickClicks()
    {
        With(f =>
        {
            // The reference tab is switched to its second page, and Com_Tree holds one family node
            // with a single G1080 child for WFSch_Click to search.
            C<TabControl>(f, "Ref_Tab").SelectedIndex = 1;
            TreeView tree = C<TreeView>(f, "Com_Tree");
            tree.Nodes.Clear();
            tree.Nodes.Add("Family").Nodes.Add("G1080 γεννάω");
            var shown = new List<SchResults>();
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    SchResults r = OtherThread.Window<SchResults>(x => x.Visible && !shown.Contains(x));
                    if (r != null) { shown.Add(r); r.Close(); }
                };
                t.Start();
                // The two calls run back to back, as two quick clicks would.
                Call(f, "WFSch_Click", f, EventArgs.Empty);
                Call(f, "WFSch_Click", f, EventArgs.Empty);
                // Waits until a window has shown and ThreadComp is false, then allows about 2 s
                // more for any second window before asserting that there was only one.
                Pump(() => shown.Count > 0 && !C<bool>(f, "ThreadComp"));
                for (int i = 0; i < 100 && shown.Count < 2; i++) { Application.DoEvents(); Thread.Sleep(20); }
            }
            Assert.Single(shown);
            Assert.Equal("Total number of verses:1", shown[0].Status_Lab.Text);
        });
    }

    [Fact]
    public void WordStudyTableSortsSearchesAndShowsOrHidesItsColumns()
    {
        With(f =>
        {
            C<TabControl>(f, "MainTab").SelectedIndex = 1;
            Application.DoEvents();
            DataGridView ws = C<DataGridView>(f, "WS_Tab");
            // Form1_Load's layout survives the grid's first showing.
            Assert.True(!ws.Columns["R(A)"].Visible && ws.Columns["Description"].Width == 120);

            // The box's text is used as a sort expression, so "Greek DESC" puts the highest Greek
            // word first.
            Text(f, "Sort_Sch_WS_Box", "Greek DESC");
            Click(f, "Sort_WS_But");
            Assert.Equal("Χριστός", ws.Rows[0].Cells["Greek"].Value);
            // Searching moves the current cell to the first match; "SON" finds "a son".
            Text(f, "Sort_Sch_WS_Box", "SON");
            Click(f, "Sch_WS_But");
            Assert.Equal("a son", ws.CurrentCell.Value);

            // The four toggles hide their columns and open the second panel of splitContainer15,
            // whose grid has Root hidden too.
            Click(f, "TC_WS_But", "Root_WS_But", "Mood_WS_But", "SV_WS_But");
            Assert.False(ws.Columns["G&A T"].Visible || ws.Columns["OA T"].Visible || ws.Columns["Root"].Visible || ws.Columns["Mood"].Visible);
            Assert.False(C<SplitContainer>(f, "splitContainer15").Panel2Collapsed || C<DataGridView>(f, "WS_Tab2").Columns["Root"].Visible);

            ws.CurrentCell = ws["Greek", 0];
            // The column of the current cell is hidden, and UnHid_WS_But shows it again.
            Call(f, "Tab_HideColW", f, EventArgs.Empty);
            Assert.False(ws.Columns["Greek"].Visible);
            Click(f, "UnHid_WS_But");
            Assert.True(ws.Columns["Greek"].Visible);
            // Update_WS with "11 80" leaves 2 rows, and VA_WS_But shows all 27.
            Call(f, "Update_WS", "11 80");
            Assert.Equal(2, ws.Rows.Count);
            Click(f, "VA_WS_But");
            Assert.Equal(27, ws.Rows.Count);
        });
    }

    // A word-study cell lists the verses of its number in the reference window, then its items
    // and tabs are used.
    [Fact]
    public void ReferenceWindowListsVersesWordsAndDictionaryEntries()
    {
        With(f =>
        {
            C<TabControl>(f, "MainTab").SelectedIndex = 1;
            DataGridView ws = C<DataGridView>(f, "WS_Tab");
            // The row is found by Strong_Gk 2424, and the cell click is raised for column 1 on
            // that row.
            int row = ws.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Strong_Gk"].Value.ToString() == "2424").Index;
            ws.CurrentCell = ws["Strong_Gk", row];
            Call(f, "WS_Tab_CellClick", ws, new DataGridViewCellEventArgs(1, row));
            Application.DoEvents();
            TreeView tree = C<TreeView>(f, "Com_Tree");
            RichTextBox com = C<RichTextBox>(f, "ComRTF");
            // The click opens the reference panel, lists 21 top nodes in Com_Tree, and writes the
            // verses into ComRTF with the number set bold, so "2424\b0" appears in its RTF.
            Assert.False(C<SplitContainer>(f, "splitContainer3").Panel2Collapsed || tree.Nodes.Count != 21);
            Assert.StartsWith("G2424\nMat 1:1 The book", com.Text);
            Assert.Contains("2424\\b0", com.Rtf);

            // A verse item of the last book scrolls to that book's verse.
            TreeNode rev = tree.Nodes[20];
            rev.Expand();
            Application.DoEvents();
            // After the last node is expanded and laid out, the click lands 2 pixels inside its
            // first child and scrolls ComRTF to "Rev 1:1 ".
            Call(f, "Com_Tree_MouseClick", tree, new MouseEventArgs(MouseButtons.Left, 1, rev.Nodes[0].Bounds.X + 2, rev.Nodes[0].Bounds.Y + 2, 0));
            Assert.Equal(com.Text.IndexOf("Rev 1:1 "), com.SelectionStart);

            TabControl tabs = C<TabControl>(f, "Ref_Tab");
            tabs.SelectedIndex = 1;
            Assert.Equal("R1: G2424 Ἰησοῦς", tree.Nodes[0].Text);
            tabs.SelectedIndex = 2;
            Assert.StartsWith("G2424\n", com.Text);
            // On the third tab, typing H77 shows the first entry that starts with it, H776.
            Text(f, "RefSch_Box", "H77");
            Assert.StartsWith("H776\n", com.Text);

            tree.SelectedNode = tree.Nodes[0];
            // Copying the selected node puts its number into Word_SchBox, and deleting it removes
            // it from the tree.
            Call(f, "Com_CopyNode", f, EventArgs.Empty);
            Call(f, "Com_DelNode", f, EventArgs.Empty);
            Assert.Equal("H776", C<ComboBox>(f, "Word_SchBox").Text);
            Assert.NotEqual("H776", tree.Nodes[0].Text);
        });
    }

    // Saving the comments and exporting run on the threads the menu items start; each ends with
    // a message box on its thread. The export's file is the one its save dialog gives.
    [Fact]
    public void WordStudyCommentsAreSavedAndTheTableIsExportedToExcel()
    {
        // A unique temp path, deleted in finally whether or not the test passes.
        string xls = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
        try
        {
            With(f =>
            {
                C<DataGridView>(f, "WS_Tab").Rows[0].Cells["Comment"].Value = "a word note";
                OtherThread.Collect();
                Click(f, "wordStudyToolStripMenuItem");
                Assert.Equal("Word study saved.", OtherThread.MessageBox());
                // The comment typed in the grid's first row is stored in Default.cdb's Data row
                // for Strong_Gk 11.
                Assert.Equal("a word note", Db.Query("Default.cdb", "SELECT Comment FROM Data WHERE Strong_Gk = '11'").Rows[0][0]);

                // The export writes to the static saveExcelFile.
                Form1.saveExcelFile = xls;
                OtherThread.Collect();
                // Started on a new named thread, as the menu item starts it; its closing message
                // box is read from that thread.
                new Thread(() => Call(f, "ExportWordStudy")) { Name = "Export Excel" }.Start();
                Assert.Equal("Word study exported.", OtherThread.MessageBox());
                using (var s = File.OpenRead(xls))
                {
                    // The file is read back as an HSSF (.xls) workbook: row 0 holds the headers
                    // with Comment first, row 1 the first data row, and the last row index 27 is
                    // the header plus 27 rows.
                    var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(s).GetSheetAt(0);
                    Assert.Equal("Comment", sheet.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("a word note", sheet.GetRow(1).GetCell(0).StringCellValue);
                    Assert.Equal(27, sheet.LastRowNum);
                }
            });
        }
        finally { File.Delete(xls); }
    }

    // Runs job; Form1's open-file dialog is given the file as a user types it and presses Open,
    // and the text of each message box is read and the box closed, or a question answered with
    // its button.
    static List<string> Answer(Form1 f, string file, Action job, string button = null)
    {
        var boxes = new List<string>();
        FileDialog open = C<OpenFileDialog>(f, "openFileDialog1");
        // Reads a private field of FileDialog by name: the dialog's form, its file-name box and
        // its open button.
        Func<string, object> part = n => typeof(FileDialog).GetField(n, Any).GetValue(open);
        using (var t = new System.Windows.Forms.Timer { Interval = 100 })
        {
            t.Tick += delegate
            {
                // While the dialog is visible, file is typed into its name box and Open is
                // pressed; a null file sets the name box's text to null.
                if (((Form)part("form"))?.Visible == true)
                {
                    ((ComboBox)part("fileNameComboBox")).Text = file;
                    ((Button)part("openSaveButton")).PerformClick();
                }
                Form box = OtherThread.Window<Form>(OtherThread.IsMessageBox);
                if (box == null) return;
                boxes.Add(OtherThread.TextOf(box));
                // Captions are compared with "&" removed, so "&Yes" matches "Yes". With no button
                // named, nothing matches and the box is closed.
                Button answer = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                if (answer != null) answer.PerformClick(); else box.Close();
            };
            t.Start();
            job();
        }
        return boxes;
    }

    // The first save asks for the file (here given as its dialog gives it), later ones reuse it.
    [Fact]
    public void BookStudyIsSavedUpdatedAndOpenedAgainButNotOverAnotherBooksFile()
    {
        string bks = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bks");
        try
        {
            With(f =>
            {
                // A book-study search with the form's default inputs ranks Matthew's words for
                // saving.
                Call(f, "Search_but_Click", f, EventArgs.Empty);
                Form1.saveBookFile = bks;
                // The first save ends its message with a full-width stop and later saves with a
                // plain one, so the two assertions tell a new file from an update.
                Assert.Equal(new[] { "Book-Study saved．" }, Answer(f, null, () => Click(f, "bookStudyToolStripMenuItem")));
                Assert.Equal("Mat", Db.Query(bks, "SELECT [Book ID] FROM Info").Rows[0][0]);
                DataGridView st = C<DataGridView>(f, "Stats_Table");
                st.Rows[0].Cells["Comment"].Value = "a note";
                Assert.Equal(new[] { "Book-Study saved." }, Answer(f, null, () => Click(f, "bookStudyToolStripMenuItem")));
                // The edited comment is stored in the file's Stats row for that row's Strong
                // number.
                Assert.Equal("a note", Db.Query(bks, "SELECT Comment FROM Stats WHERE Strong_Gk = " + st.Rows[0].Cells["Strong_Gk"].Value).Rows[0][0]);
            });
            With(f =>
            {
                // A fresh form opens the file through the open dialog without any message box and
                // restores its 15 rows, the comment and the status text.
                Assert.Empty(Answer(f, bks, () => Click(f, "toolStripMenuItem3")));
                DataGridView st = C<DataGridView>(f, "Stats_Table");
                Assert.Equal(15, st.Rows.Count);
                Assert.Single(st.Rows.Cast<DataGridViewRow>(), r => r.Cells["Comment"].Value.Equals("a note"));
                Assert.StartsWith("Results for Mat ranked by 'G&A'", C<ToolStripStatusLabel>(f, "Status_Lab").Text);

                // A file of another book is not overwritten; one with a bad rank list is not opened.
                Db.Query(bks, "UPDATE Info SET [Book ID] = 'Mar'");
                Assert.StartsWith("Book name is different", Answer(f, null, () => Call(f, "CreateDatabase", bks)).Single());
                // A Rank Type that is not a plain list makes opening fail with the file-open error
                // box.
                Db.Query(bks, "UPDATE Info SET [Book ID] = 'Mat', [Rank Type] = '(40) OR 1=1'");
                Assert.StartsWith("File open error", Answer(f, bks, () => Click(f, "toolStripMenuItem3")).Single());
            });
        }
        finally { File.Delete(bks); }
    }

    // Closing with a book study not saved asks (issue 11): Cancel keeps the window open, No closes
    // without saving, Yes saves through File > Save Book Study.
    [Fact]
    public void ClosingWithAnUnsavedBookStudyAsksToSaveIt()
    {
        string bks = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bks");
        string ask = "The book study has not been saved. Save it now?";
        try
        {
            With(f =>
            {
                Call(f, "Search_but_Click", f, EventArgs.Empty);
                // Cancel keeps the form open and undisposed; No closes it without writing the
                // file.
                Assert.Equal(new[] { ask }, Answer(f, null, f.Close, "Cancel"));
                Assert.False(f.IsDisposed);
                Assert.Equal(new[] { ask }, Answer(f, null, f.Close, "No"));
                Assert.True(f.IsDisposed && !File.Exists(bks));
            });
            With(f =>
            {
                Call(f, "Search_but_Click", f, EventArgs.Empty);
                Form1.saveBookFile = bks;
                // Yes saves through saveBookFile before closing, so both boxes appear in that
                // order and the file names Mat.
                Assert.Equal(new[] { ask, "Book-Study saved．" }, Answer(f, null, f.Close, "Yes"));
                Assert.Equal("Mat", Db.Query(bks, "SELECT [Book ID] FROM Info").Rows[0][0]);
            });
        }
        finally { File.Delete(bks); }
    }

    [Fact]
    public void BookStudyRanksTheBooksWordsAndItsToolbarFiltersAndShowsColumns()
    {
        With(f =>
        {
            Call(f, "Search_but_Click", f, EventArgs.Empty);
            DataGridView st = C<DataGridView>(f, "Stats_Table");
            // Ranking Matthew gives 15 rows, with the columns of other books and the chapter
            // columns hidden.
            Assert.Equal(15, st.Rows.Count);
            Assert.StartsWith("Results for Mat ranked by 'G&A'. Total distinct Greek words: 15", C<ToolStripStatusLabel>(f, "Status_Lab").Text);
            Assert.False(st.Columns["Rom"].Visible || st.Columns["Ch 1"].Visible);

            // Each sort-box choice reapplies the filter: index 0 gives 14 rows, and RA_Sort index
            // 1 then gives 12.
            C<ToolStripComboBox>(f, "RR_Sort").SelectedIndex = 0;
            Assert.Equal(14, st.Rows.Count);
            C<ToolStripComboBox>(f, "RA_Sort").SelectedIndex = 1;
            Assert.Equal(12, st.Rows.Count);
            C<ToolStripComboBox>(f, "RR_Sort").SelectedIndex = 26;
            Text(f, "Sch_Sort_Box", "Strong_Gk");
            // Sorting by Strong_Gk puts 11 first, and searching "beget" moves the current cell to
            // that gloss.
            Click(f, "Sort_But");
            Assert.Equal("11", st.Rows[0].Cells["Strong_Gk"].Value.ToString());
            Text(f, "Sch_Sort_Box", "beget");
            Click(f, "Sch_But");
            Assert.Equal("to beget, to bear", st.CurrentCell.Value);

            // The five toggles hide the totals, Root and other books' RC columns, and show the
            // chapter and Mat RC columns and splitContainer14's second panel.
            Click(f, "Total_But", "Chap_But", "RC_But", "Split_But", "Root_But");
            Assert.False(st.Columns["G&A T"].Visible || st.Columns["Root"].Visible || st.Columns["Rom RC"].Visible);
            Assert.True(st.Columns["Ch 1"].Visible && st.Columns["Mat RC"].Visible);
            Assert.False(C<SplitContainer>(f, "splitContainer14").Panel2Collapsed);

            // A click on a Strong's number lists its verses.
            st.FirstDisplayedScrollingRowIndex = 5;
            Application.DoEvents();
            var cell = st.GetCellDisplayRectangle(1, 5, true);
            Call(f, "Stats_Table_MouseDown", st, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
            Assert.Equal("1080", st.CurrentCell.Value.ToString());
            Assert.Equal("Mat", C<TreeView>(f, "Com_Tree").Nodes[0].Text);

            // The summary window opens as an ordinary window and is closed here.
            Click(f, "SumBook_But");
            Application.OpenForms.OfType<SumStat>().Single().Close();

            // Searching again on the same book re-ranks the rows it holds: a comment typed stays.
            st.Rows[0].Cells["Comment"].Value = "a note";
            // The second search on the same book keeps its rows, so the typed comment stays on a
            // single row.
            Call(f, "Search_but_Click", f, EventArgs.Empty);
            Assert.Single(st.Rows.Cast<DataGridViewRow>(), r => r.Cells["Comment"].Value.Equals("a note"));
        });
    }

    [Fact]
    public void MCTabListsTopicsSearchesThemAndAClickListsTheTopicsVerses()
    {
        With(f =>
        {
            C<TabControl>(f, "MainTab").SelectedIndex = 2;
            Application.DoEvents();
            DataGridView mc = C<DataGridView>(f, "dgvMC_Stat");
            // The MC grid hides its first column, and its fifth column's header reads "Index".
            Assert.True(!mc.Columns[0].Visible && mc.Columns[4].HeaderText == "Index");

            mc.CurrentCell = mc["Mat", 0];
            // Clicking the Mat cell of row 0 lists its verse under the first node, writes the
            // G1080 entry into ComRTF and adds it to WL_Tree.
            Call(f, "dgvMC_Stat_CellClick", mc, new DataGridViewCellEventArgs(mc.CurrentCell.ColumnIndex, 0));
            Assert.Equal("1:2", C<TreeView>(f, "Com_Tree").Nodes[0].Nodes[0].Text);
            Assert.StartsWith("G1080\n1:2 Abraham", C<RichTextBox>(f, "ComRTF").Text);
            Assert.Equal("R1: G1080 γεννάω", C<TreeView>(f, "WL_Tree").Nodes[0].Text);

            // Each entry is a query and its expected row count; the '\r' key press runs the
            // search.
            foreach (string q in new[] { "genealogy:1", "nothing:0", "1080:1" })
            {
                Text(f, "tscbMC_SearchBox", q.Split(':')[0]);
                Call(f, "tscbMC_SearchBox_KeyPress", f, new KeyPressEventArgs('\r'));
                Assert.Equal(int.Parse(q.Split(':')[1]), mc.Rows.Count);
            }
            Click(f, "tsbMC_Copyright");
            Application.OpenForms.OfType<MCInfo>().Single().Close();
        });
    }
}
