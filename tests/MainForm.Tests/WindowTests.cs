/*
 * Builds each small window the way Form1 opens it, feeds it the sample data in the working
 * directory, and checks the one job it does. The jobs covered are copying verses, the word index,
 * book outlines, core selection, tool-tips, study notes, the Strong's array map, tutorials and
 * help. Call invokes private handlers by name and Field reads private controls. Many tests set
 * static Form1 fields first, and some restore them because later tests read the same statics. A
 * Forms timer closes and counts any modal dialog a handler opens, since that timer keeps ticking
 * inside the dialog's message loop.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MainForm;
using Xunit;

// One test per job of the small windows, each window made and fed as its opener in Form1 does.
public class WindowTests
{
    static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    [Fact]
    public void CopyVerseCopiesTheChosenVersesAsTextAndRtf()
    {
        Form1.BibVerName = "NASB";
        Form1.BibleFontS = 22;
        var cv = new CopyVerse();
        // The book list holds all 66 names, so index 39 is book 40, Mat.
        for (int i = 1; i < 67; i++) cv.Book.Items.Add(Common.BookIDtoEng(i.ToString()));
        cv.Chap.Items.Add(1);
        cv.BV.Items.AddRange(new object[] { 1, 2 });
        cv.EV.Items.AddRange(new object[] { 1, 2 });
        cv.Book.SelectedIndex = 39;
        cv.Chap.SelectedIndex = 0;
        cv.EV.SelectedIndex = 1;
        cv.BV.SelectedIndex = 0;
        cv.Show();

        // The plain copy keeps the numbers and codes within the verse text and marks the second
        // verse with (2).
        Call(cv, "Unformat_But_Click", cv, EventArgs.Empty);
        string text = Clipboard.GetText();
        Assert.StartsWith("Mat 1:1-2 The book 976 N-NSF of the generation", text);
        Assert.Contains("(2) Abraham 11 begat", text);
        Call(cv, "Format_But_Click", cv, EventArgs.Empty);
        Assert.Contains("Abraham", Clipboard.GetText(TextDataFormat.Rtf));
        // The formatted copy reaches the clipboard as RTF.
        Assert.StartsWith("{\\rtf", Clipboard.GetText(TextDataFormat.Rtf));
    }

    [Fact]
    public void WordIndexListsWordsAndHidesOnAClick()
    {
        var w = new WIndex();
        // Loads every indexed word starting with be, in the order the query returns them.
        foreach (DataRow r in Db.Query("Index.mdb", "SELECT Words FROM [Index] WHERE Words LIKE 'be%'").Rows) w.List_Box.Items.Add(r["Words"]);
        w.Show();
        w.List_Box.SelectedIndex = 1;
        // Calls the handler directly with a left click at (5, 20). The test expects the selection
        // to stay, IndexOn to be set and the window to be hidden.
        Call(w, "List_Box_MouseClick", w.List_Box, new MouseEventArgs(MouseButtons.Left, 1, 5, 20, 0));

        Assert.Equal(new object[] { "begat", "beginning" }, new object[] { w.List_Box.Items[0], w.List_Box.Items[1] });
        Assert.Equal("beginning", w.List_Box.SelectedItem);
        Assert.True(w.IndexOn);
        Assert.False(w.Visible);
    }

    [Fact]
    public void OutlineListsTheBookHeadingsAndReturnsTheChosenOne()
    {
        var o = new Outline { BookID = 40 };
        o.Show();
        var box = Field<ListBox>(o, "Outline_Box");

        Assert.Equal("Outline", o.Text);
        Assert.Equal("Outline for Mat", Field<TextBox>(o, "Book_Des").Text);
        Assert.Equal(new object[] { "1:1 The Genealogy of Jesus Christ" }, new object[] { box.Items[0] });
        // Choosing a heading closes the dialog with OK and zero-based positions: 1:1 gives ChapI 0
        // and VerseI 0.
        box.SelectedIndex = 0;
        Assert.Equal(DialogResult.OK, o.DialogResult);
        Assert.Equal(new[] { 0, 0 }, new[] { o.ChapI, o.VerseI });
    }

    [Fact]
    public void SelectCoreListsTheCoreDatabasesAndDescribesTheChosenOne()
    {
        Form1.EngL = true;
        Form1.CoreDb = "Default.cdb";
        var sc = new SelectCore();
        sc.Show();
        var box = Field<ComboBox>(sc, "CDB_Box");

        Assert.Contains("Default.cdb", box.Items.Cast<string>());
        // Items are bare file names with no directory part.
        Assert.DoesNotContain(box.Items.Cast<string>(), s => s.Contains("/") || s.Contains("\\"));
        Assert.Contains("Default core database (sample): the Strong's numbers", Field<RichTextBox>(sc, "CoreInfo").Text);
        Call(sc, "OK_But_Click", sc, EventArgs.Empty);
        Assert.Equal("Default.cdb", sc.CoreDb);
        Assert.Equal(DialogResult.OK, sc.DialogResult);

        // A current core database named in another case is not among the items: OK with nothing
        // chosen keeps the dialog open.
        Form1.CoreDb = "default.cdb";
        sc = new SelectCore();
        sc.Show();
        Call(sc, "OK_But_Click", sc, EventArgs.Empty);
        Assert.Null(sc.CoreDb);
        Assert.Equal(DialogResult.None, sc.DialogResult);
        sc.Close();
        // Restores the name later tests expect.
        Form1.CoreDb = "Default.cdb";
    }

    [Fact]
    public void ToolTipShowsAVerseRangeAndAStrongsEntry()
    {
        Form1.EngL = true;
        // The .bbl mode shows verses. AvailBib is a comma-terminated list of Bibles, and TTbbl
        // names one of them.
        Form1.TTip = ".bbl";
        Form1.TTcontent = "Mat 1:1-2";
        Form1.AvailBib = "NASB,CUV,";
        Form1.TTbbl = "NASB";
        Form1.TTFontN = "Times New Roman";
        Form1.TTFontS = 20;
        var tt = new ToolT();
        tt.Show();
        Assert.Equal("Tool-Tip: Mat 1:1-2", tt.Text);
        // Each verse of the range appears with its number before its text.
        Assert.Contains("1 The book 976", tt.TTRTF.Text);
        Assert.Contains("2 Abraham 11 begat", tt.TTRTF.Text);
        tt.Close();

        // A refresh keeps a Hebrew Bible's verses reversed, and one for a Bible no longer listed
        // loads nothing.
        File.Copy("NASB.bbl", "HEB.bbl", true);
        // Every Mat verse in the copy becomes the same three words under font 2, so only their
        // order and the verse number tell them apart.
        Db.Query("HEB.bbl", @"UPDATE Bible SET Scripture = '{\f2 alef bet gimel}' WHERE [Book ID] = 40");
        Form1.TTcontent = "Mat 1:1";
        Form1.AvailBib = "NASB,HEB,";
        Form1.TTbbl = "HEB";
        tt = new ToolT();
        tt.Show();
        // The words come back reversed, followed by the verse number.
        Assert.StartsWith("gimel bet alef 1", tt.TTRTF.Text);
        Form1.TTcontent = "Mat 1:2";
        tt.Update_Tip();
        Assert.StartsWith("gimel bet alef 2", tt.TTRTF.Text);

        // Gone.bbl is not in AvailBib, so the text of Mat 1:2 stays.
        Form1.TTbbl = "Gone.bbl";
        Form1.TTcontent = "Mat 1:1";
        tt.Update_Tip();
        Assert.StartsWith("gimel bet alef 2", tt.TTRTF.Text);
        tt.Close();
        File.Delete("HEB.bbl");

        Form1.TTip = ".dct";
        Form1.TTcontent = "G1080";
        // TabList names the open tabs, and the dictionary the tip reads is among them.
        Form1.TabList = "VerseListTab,WordListTab,Strong Eng.dct,Sample Commentary.cmt,";
        Form1.TTdctNT = "Strong Eng.dct";
        tt = new ToolT();
        tt.Show();
        Assert.Equal("Tool-Tip: G1080", tt.Text);
        Assert.Contains("to beget", tt.TTRTF.Text);
        // A refresh for a dictionary no longer listed loads nothing.
        Form1.TTdctNT = "Gone.dct";
        tt.Update_Tip();
        Assert.Contains("to beget", tt.TTRTF.Text);
        tt.Close();
    }

    [Fact]
    public void StudyNotesSavesTheEditedNoteOfItsVerse()
    {
        Form1.EngL = true;
        // Book 40, chapter 1, verse 2 gives the title Mat 1:2; running becomes Close when the
        // window closes.
        var st = new StudyNotes { BI = 40, CI = 1, VI = 2, running = "Open" };
        st.StudyRTF.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0 Abraham's line}";
        st.Show();
        Assert.Equal("Study Notes (Extended View) for Mat 1:2", st.Text);
        // Puts the caret at the end so the sentence is appended.
        st.StudyRTF.Select(st.StudyRTF.TextLength, 0);
        st.StudyRTF.SelectedText = " begins here.";
        Call(st, "Save_Click", st, EventArgs.Empty);

        // ID 4 is the row this test reads for the verse, and the assertion expects the apostrophe
        // stored as ZYX.
        string saved = Db.Query("Study.Not", "SELECT Comments FROM [Verse Notes] WHERE ID = 4").Rows[0][0].ToString();
        Assert.Contains("AbrahamZYXs line begins here.", saved);
        // Clearing the editor and saving stores an empty comment.
        st.StudyRTF.Text = "";
        Call(st, "Save_Click", st, EventArgs.Empty);
        Assert.Equal("", Db.Query("Study.Not", "SELECT Comments FROM [Verse Notes] WHERE ID = 4").Rows[0][0].ToString());
        st.Close();
        Assert.Equal("Close", st.running);
    }

    [Fact]
    public void StudyNotesExportAsksWhereToSaveWhenNoFileWasImported()
    {
        var st = new StudyNotes { BI = 40, CI = 1, VI = 2, running = "Open" };
        st.Show();
        int asked = 0;
        // Closes and counts whatever modal form other than the notes window is open.
        var timer = new Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
                if (f != st && f.Modal) { asked++; f.Close(); break; }
        };
        timer.Start();
        // Export, then import cancelled, then export again: each asks, and is cancelled.
        Call(st, "Export_Click", st, EventArgs.Empty);
        Call(st, "Import_Click", st, EventArgs.Empty);
        Call(st, "Export_Click", st, EventArgs.Empty);
        timer.Stop();
        // Each of the three calls opened exactly one dialog, so the second export still asks after
        // a cancelled import.
        Assert.Equal(3, asked);
        st.Close();
    }

    [Fact]
    public void ArrayMapCountsAStrongsNumberByChapterAndDrawsIt()
    {
        Form1.EngL = true;
        Form1.CoreDb = "Default.cdb";
        var a = new ArrayStrong("1080", true) { ArrayType = "NT" };
        a.Show();

        Assert.Equal("Array Map for G1080", a.Text);
        // G1080 occurs three times in the NT sample, all in Mat 1.
        Assert.EndsWith("3", Field<TextBox>(a, "label3").Text);
        Assert.Equal(3, a.OL[40, 1]);
        var bm = Field<Bitmap>(a, "BM");
        // Checks two pixels: one near the map's top-left corner, and one just inside the second of
        // 27 equal bands of its height.
        Assert.Equal(255, bm.GetPixel(1, 1).R);
        Assert.Equal(0, bm.GetPixel(1, bm.Height / 27 + 1).R);
        a.Close();
    }

    [Fact]
    public void ArrayMapWithoutOccurrencesTogglesAndReadsThePointerUnderACommaCulture()
    {
        Form1.EngL = true;
        Form1.CoreDb = "Default.cdb";
        // 9999 has no occurrences, and unchecking RCount on that empty map must not throw.
        var a = new ArrayStrong("9999", true) { ArrayType = "NT" };
        a.Show();
        Field<CheckBox>(a, "RCount").Checked = false;
        a.Close();

        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // The pointer check runs under de-DE, and the old culture is restored in finally.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            a = new ArrayStrong("1080", true) { ArrayType = "NT" };
            a.Show();
            // Over Mat 1, the first of its 28 chapters.
            Call(a, "ArrayPanel_MouseMove", a, new MouseEventArgs(MouseButtons.None, 0, 31, 52, 0));
            Assert.Equal(1, a.ChapC);
            Assert.Equal(Cursors.Hand, Field<Panel>(a, "ArrayPanel").Cursor);
            a.Close();
        }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
    }

    [Fact]
    public void TutorialPlaysAPresentVideoAndAsksForTheFolderOfAMissingOne()
    {
        // A fresh temporary folder for each run, holding an empty file named as the first video;
        // the second video is absent.
        string dir = Path.Combine(Path.GetTempPath(), "tut-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "1) Bible Browser.wmv"), "");
        Form1.TutDir = dir;
        var t = new Tutorial();
        t.Show();
        var list = Field<TreeView>(t, "TutList");
        int asked = 0;
        var timer = new Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
                if (f != t && f.Modal) { asked++; f.Close(); break; }
        };
        timer.Start();

        list.SelectedNode = list.Nodes[0];
        Assert.Equal(0, asked);
        // The player gets the folder and the file name joined with a backslash.
        Assert.Equal(dir + "\\1) Bible Browser.wmv", Field<AxWMPLib.AxWindowsMediaPlayer>(t, "TutPlayer").URL);
        // Choosing the missing video opens one folder dialog. Closing it cancels the choice, which
        // leaves TutDir unchanged.
        list.SelectedNode = list.Nodes[1];
        timer.Stop();
        Assert.Equal(1, asked);
        Assert.Equal(dir, Form1.TutDir);
        t.Close();
        // Removes the folder and the empty video.
        Directory.Delete(dir, true);
    }

    [Fact]
    public void HelpShowsTheChosenTopic()
    {
        var h = new MainForm.Help();
        h.Show();
        var tree = Field<TreeView>(h, "Help_Tree");
        var rtf = Field<RichTextBox>(h, "HelpRTF");

        // Second group, third topic.
        tree.SelectedNode = tree.Nodes[1].Nodes[2];
        Assert.StartsWith("Demo videos:", rtf.Text);
        // Third group, first topic.
        tree.SelectedNode = tree.Nodes[2].Nodes[0];
        Assert.StartsWith("The Statistical Approach in Bible Studies:", rtf.Text);
        h.Close();
    }
}
