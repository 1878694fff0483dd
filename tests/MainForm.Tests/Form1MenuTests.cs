/*
 * Exercises Form1's study notes, the four-Bible view's hand-offs, the Tools and Help menus and
 * closing, by opening the real window and driving its items, handlers and fields through
 * reflection. xUnit creates a new instance for each test, so the constructor copies each kept file
 * to a ".kept" twin. Dispose closes every open form and copies the twins back, whatever the test
 * wrote. Open resets Form1's statics before building the form, because earlier tests in the same
 * process may have changed them. WhenShown handles a modal dialog with a timer that finds it on
 * the UI thread once it appears and passes it to the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MainForm;
using Xunit;

// Study notes, the four-Bible view's hand-offs, the Tools and Help menus and closing, each through
// Form1 as Program opens it. init.ini, Bookmarks.ini and Study.Not are put back after each test.
public class Form1MenuTests : IDisposable
{
    static readonly string[] Kept = { "init.ini", "Bookmarks.ini", "Study.Not" };

    public Form1MenuTests()
    {
        // Overwrite is on, so a .kept copy that is already there is replaced rather than making
        // File.Copy throw.
        foreach (string f in Kept) File.Copy(f, f + ".kept", true);
    }

    public void Dispose()
    {
        // ToList takes a snapshot first, because closing a form removes it from
        // Application.OpenForms while the list is being walked. Forms are closed before the
        // restore, since closing Form1 writes init.ini and Bookmarks.ini.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        foreach (string f in Kept) { File.Copy(f + ".kept", f, true); File.Delete(f + ".kept"); }
    }

    // The statics a fresh process starts with, then Form1 as Program makes it.
    static Form1 Open()
    {
        // TabList, BibleFont and ParBibChoice are static, so values left by an earlier test would
        // otherwise carry into this form.
        Form1.TabList = "VerseListTab,WordListTab,";
        Form1.BibleFont.Clear();
        Form1.ParBibChoice = 0;
        Cursor.Position = System.Drawing.Point.Empty;
        OtherThread.Collect();
        var f = new Form1("");
        f.Show();
        // The splash screen closes itself on its own thread.
        OtherThread.Wait(() => OtherThread.Window<SplashScreen>() == null);
        return f;
    }

    static object Call(object t, string m, params object[] a)
    {
        // Unlike the Bible tests' helper, only instance members are searched.
        return t.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(t, a);
    }

    static T Get<T>(object t, string n)
    {
        return (T)t.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(t);
    }

    static void Click(Form1 f, string item)
    {
        // DoEvents after the click lets whatever the item posted run before the test reads the
        // result.
        Get<ToolStripItem>(f, item).PerformClick();
        Application.DoEvents();
    }

    // A modal dialog opened by the next action is handed to act once it shows.
    static void WhenShown<T>(Action<T> act, string title = null) where T : Form
    {
        // Must be armed before the click that opens the dialog. It ticks on the UI thread while
        // the modal loop pumps, and stops itself at the first open form of type T whose caption
        // matches title, or of any caption when title is null.
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) => { var d = Application.OpenForms.OfType<T>().FirstOrDefault(x => title == null || x.Text == title); if (d != null) { t.Stop(); act(d); } };
        t.Start();
    }

    static string[] Ini()
    {
        // Empty lines are dropped, so the indexes the tests use count only non-empty lines of
        // init.ini, from 0.
        return File.ReadAllText("init.ini").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void StudyNotesAreSavedListedAndEditedInTheExpandedWindow()
    {
        var f = Open();
        var notes = Get<RichTextBox>(f, "StudyNotesRTF");
        Assert.Contains("Sample note on Matthew 1:1", notes.Text);

        // Verse index 1 gets typed text, and the two note items leave both verses listed in
        // Study_List.
        Get<ComboBox>(f, "Verse_Notes_Box").SelectedIndex = 1;
        notes.Text = "Abraham's line";
        Click(f, "Notes_I1");
        Click(f, "Notes_I2");
        var list = Get<ListBox>(f, "Study_List");
        Assert.Equal(new object[] { "Mat 1:1", "Mat 1:2" }, list.Items.Cast<object>());
        // Selecting entry 0 and then entry 1 loads each verse's note in turn, so verse 2's saved
        // text comes back.
        list.SelectedIndex = 0;
        list.SelectedIndex = 1;
        Assert.Equal("Abraham's line", notes.Text.Trim());

        // The expanded window's Cancel discards its text (issue 11), OK keeps it.
        foreach (string button in new[] { "Cancel_But", "OK_But" })
        {
            // Expanding disables the inline box while the StudyNotes window is open. The notes
            // timer, fired here by hand, re-enables it and takes the window's text only after OK.
            Click(f, "ExpandStudy");
            var st = Get<StudyNotes>(f, "St");
            Assert.True(st.Visible);
            Assert.False(notes.Enabled);
            st.StudyRTF.Text = "Expanded";
            Get<Button>(st, button).PerformClick();
            Call(f, "StudyNotesTimer_Tick", f, EventArgs.Empty);
            Assert.True(notes.Enabled);
            Assert.Equal(button == "OK_But" ? "Expanded" : "Abraham's line", notes.Text.Trim());
        }
        // With no verse in the list, leaving the notes saves nothing and does not throw (issue 17).
        Get<ComboBox>(f, "Verse_Notes_Box").Items.Clear();
        // The handler is called with an empty verse list and must simply return.
        Call(f, "StudyNotesRTF_MouseLeave", notes, EventArgs.Empty);
    }

    [Fact]
    public void FourBibleViewHandsBookmarksNotesAndSearchTextBack()
    {
        var f = Open();
        var max = Get<ToolStripButton>(f, "MaxBib_But");
        // The four-Bible view opens and disables MaxBib_But for as long as it is open.
        Call(f, "MaxBib_But_Click", max, EventArgs.Empty);
        var bv = Application.OpenForms.OfType<BibleView4>().Single();
        Application.DoEvents();
        Assert.False(max.Enabled);
        var bib = Get<RichTextBox>(bv, "Bib1");
        bib.Select(bib.Text.IndexOf("1:2"), 0);

        // Each of the view's menu handlers leaves a request that Form1 acts on only in its
        // ParBibTimer tick, so the tick is fired by hand after each one.
        Call(bv, "Men_MarkBib1", bv, EventArgs.Empty);
        Call(f, "ParBibTimer_Tick", f, EventArgs.Empty);
        Assert.Contains("Mat 1:2", Get<ToolStripDropDownItem>(f, "BookMark").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
        Call(bv, "Men_NoteBib1", bv, EventArgs.Empty);
        Call(f, "ParBibTimer_Tick", f, EventArgs.Empty);
        Assert.Equal(1, Get<ComboBox>(f, "Verse_Notes_Box").SelectedIndex);
        Assert.Equal(1, Get<TabControl>(f, "Search_Tab").SelectedIndex);
        bib.Select(bib.Text.IndexOf("Isaac"), 5);
        Call(bv, "Men_CopySchBib1", bv, EventArgs.Empty);
        Call(f, "ParBibTimer_Tick", f, EventArgs.Empty);
        Assert.Equal("Isaac", Get<ComboBox>(f, "Word_SchBox").Text.Trim());
        Assert.False(max.Enabled);

        // Resting on the last character of the chapter once threw a negative selection length.
        var end = bib.GetPositionFromCharIndex(bib.TextLength - 1);
        // The point is one pixel right of and below the top-left of the chapter's last character.
        bv.BibToolTip(bib, "Mat", end.X + 1, end.Y + 1);
        bv.Close();
        // After the view closes, the next tick enables the maximise button again.
        Call(f, "ParBibTimer_Tick", f, EventArgs.Empty);
        Assert.True(max.Enabled);
    }

    [Fact]
    public void ToolsSettingsAreSavedOnClosingAndReadBackAtTheNextStart()
    {
        var f = Open();
        // The items tick the second choice of three settings; the speed is 3 and the hot key "~"
        // is saved as its character code, 126.
        Click(f, "Tools_WA_I2");
        Click(f, "Tools_Bib_I2");
        Click(f, "Tools_Lng_I2");
        Get<ToolStripComboBox>(f, "TTSSpeed_Box").SelectedItem = "3";
        Get<ToolStripTextBox>(f, "HotKey_Txt").Text = "~";
        Assert.False(Form1.EngL);
        // The menu caption switches to Chinese at once, and EngL is already false.
        Assert.Equal("工具(&T)", Get<ToolStripMenuItem>(f, "Tools_ToolStripI").Text);
        f.Close();
        var ini = Ini();
        Assert.Equal(new[] { "False", "True", "False", "3", "126" }, new[] { ini[35], ini[36], ini[37], ini[40], ini[43] });

        f = Open();
        Assert.Null(Get<ToolStripMenuItem>(f, "Tools_WA_I1").Image);
        // The second start reads the settings back: the WA item has no image, BibTE is off, HKey
        // is 126 and the tab captions are Chinese.
        Assert.False(Get<bool>(f, "BibTE"));
        Assert.Equal(126, Form1.HKey);
        Assert.Equal("笔记", Get<TabPage>(f, "tabPage1").Text);
        // English is ticked now and takes effect at the next start.
        Click(f, "Tools_Lng_I1");
        Click(f, "Tools_Bib_I1");
        Assert.True(Get<bool>(f, "BibTE"));
        f.Close();
        Assert.Equal(new[] { "False", "True" }, Ini().Skip(36).Take(2));
        Open();
        Assert.True(Form1.EngL);
    }

    [Fact]
    public void BibleFontDialogIsSavedWhereTheNextStartReadsIt()
    {
        var f = Open();
        WhenShown<Form15>(d => { d.Font_Size.Value = 15; d.DialogResult = DialogResult.OK; });
        Click(f, "bibleToolStripMenuItem");
        Assert.Equal("30", Ini()[14]);
        // The parallel panes' splitter ratio is saved as a fraction, not cut to 0 (issue 17).
        var sc7 = Get<SplitContainer>(f, "splitContainer7");
        Assert.Equal((decimal)sc7.SplitterDistance / sc7.Width, decimal.Parse(Ini()[32]));
        f.Close();
        Open();
        Assert.Equal(30, Form1.BibleFontS);
    }

    [Fact]
    public void HelpMenuOpensHelpTutorialAndAbout()
    {
        var f = Open();
        // Help and Tutorial open as ordinary windows and stay open. About is modal and is closed
        // by the timer, and exactly one window of each kind must remain.
        Click(f, "Help_Hlp_I");
        Click(f, "downloadsToolStripMenuItem1");
        bool about = false;
        WhenShown<Aboutbox1>(d => { about = true; d.Close(); });
        Click(f, "Help_Abt_I");
        Assert.True(about);
        Assert.Single(Application.OpenForms.OfType<MainForm.Help>());
        Assert.Single(Application.OpenForms.OfType<Tutorial>());
    }

    [Fact]
    public void LeftoverButtonsDoWhatTheirSiblingsShow()
    {
        var f = Open();
        // Ticking WordN_I6 enables PreNo, ticks WordN_I4 and disables WordN_I5; unticking it
        // disables PostNo; ticking WordN_I7 clears and disables WordN_I5.
        Get<RadioButton>(f, "WS_Radio").Checked = true;
        Get<CheckBox>(f, "WordN_I6").Checked = true;
        Assert.True(Get<NumericUpDown>(f, "PreNo").Enabled);
        Assert.True(Get<CheckBox>(f, "WordN_I4").Checked);
        Assert.False(Get<CheckBox>(f, "WordN_I5").Enabled);
        Get<CheckBox>(f, "WordN_I6").Checked = false;
        Assert.False(Get<NumericUpDown>(f, "PostNo").Enabled);
        var partial = Get<CheckBox>(f, "WordN_I5");
        partial.Enabled = partial.Checked = true;
        Get<CheckBox>(f, "WordN_I7").Checked = true;
        Assert.False(partial.Checked || partial.Enabled);

        var tree = Get<TreeView>(f, "Com_Tree");
        // A two-level tree is built; Disp_Check_But turns its check boxes on, and deleting the
        // selected top node leaves the tree empty.
        tree.Nodes.Add("G976").Nodes.Add("G1078");
        Click(f, "Disp_Check_But");
        Assert.True(tree.CheckBoxes);
        tree.SelectedNode = tree.Nodes[0];
        Click(f, "Del_Tree_But");
        Assert.Empty(tree.Nodes);

        var ws = Get<DataGridView>(f, "WS_Tab");
        // The "Mat RC" column starts hidden, and RC_But2 shows it.
        Assert.False(ws.Columns["Mat RC"].Visible);
        Click(f, "RC_But2");
        Assert.True(ws.Columns["Mat RC"].Visible);
    }

    [Fact]
    public void NotesExportAfterACancelledImportAsksForAFile()
    {
        var f = Open();
        // An empty FileName is what a cancelled import leaves. Exporting then opens a dialog
        // captioned "Save As", which is found by its caption and closed.
        Get<OpenFileDialog>(f, "openFileDialog1").FileName = "";
        bool asked = false;
        WhenShown<Form>(d => { asked = true; d.Close(); }, "Save As");
        Click(f, "Notes_I3");
        Assert.True(asked);
    }

    [Fact]
    public void AClickBelowTheNotesTextLooksNothingUp()
    {
        var f = Open();
        var notes = Get<RichTextBox>(f, "StudyNotesRTF");
        // Both clicks land 5 pixels above the bottom of a text box, below its text, and must
        // return without error.
        Call(f, "StudyNotesRTF_MouseClick", notes, new MouseEventArgs(MouseButtons.Left, 1, 5, notes.Height - 5, 0));
        var st = new StudyNotes();
        st.StudyRTF.Text = "see Mat_1:2";
        st.Show();
        Call(st, "StudyRTF_MouseClick", st.StudyRTF, new MouseEventArgs(MouseButtons.Left, 1, 5, st.StudyRTF.Height - 5, 0));
    }
}
