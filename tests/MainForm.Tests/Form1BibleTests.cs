/*
 * Drives Form1's Bible panes end to end by opening the real window in this process and reaching
 * its private handlers and fields through reflection. The tests then assert on the controls and on
 * the files the form writes. Every test starts with Open, which parks the pointer, creates and
 * shows the form, and waits for the splash window to go. Every test ends with Close, which puts
 * back the kept files from bytes captured once when the class loads. Message boxes raised inside
 * an action are read and dismissed by a timer in Msg, so a modal prompt cannot stall the test
 * thread. Form1 statics that a test changes (font size, search word, version, language) are set
 * back before it ends, because they outlive the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MainForm;
using Xunit;

// The main window's Bible panes, opened as Program opens it (sample init.ini: NASB on Mat 1, CUV
// beside it, synced): reading and moving, history, bookmarks, finding, look-ups, context menus.
public class Form1BibleTests
{
    /// <summary>
    /// Takes private and public, instance and static members together, so F and Call reach any
    /// field or handler whatever its access; for a static field the instance passed to GetValue is
    /// ignored.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
    /// <summary>
    /// Closing the form rewrites init.ini and Bookmarks.ini, and a highlight from the context menu
    /// writes a row into Overlay.mdb, so all three are restored after each test.
    /// </summary>
    static readonly string[] Kept = { "init.ini", "Bookmarks.ini", "Overlay.mdb" };
    /// <summary>
    /// Field initializers run before the static constructor, so the bytes are taken once before any
    /// test opens the form; a missing file throws here and fails every test in the class.
    /// </summary>
    static readonly Dictionary<string, byte[]> Saved = Kept.ToDictionary(n => n, File.ReadAllBytes);

    /// <summary>
    /// Runs once before the first test, after Saved has already been filled.
    /// </summary>
    static Form1BibleTests()
    {
        MonoFix.Apply();
    }

    /// <summary>
    /// Reads a field of any access by name. A misspelt name makes GetField return null and the call
    /// throw NullReferenceException, and a wrong T throws InvalidCastException.
    /// </summary>
    static T F<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Any).GetValue(o);
    }

    /// <summary>
    /// Invokes a method of any access by name; an exception thrown inside the handler reaches the
    /// test wrapped in TargetInvocationException, and an overloaded name makes GetMethod throw
    /// AmbiguousMatchException.
    /// </summary>
    static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, Any).Invoke(o, args);
    }

    static Form1 Open()
    {
        // Off the window: a button hint under the pointer makes Mono's DoEvents loop for ever.
        Cursor.Position = Point.Empty;
        OtherThread.Collect();
        Form1 f = new Form1("");
        f.Show();
        // The splash closes itself on its own thread.
        OtherThread.Wait(() => OtherThread.Window<SplashScreen>() == null);
        // Once the splash is gone, pending layout and paint messages are run, so that character
        // positions read from the panes (as At does) are current.
        Application.DoEvents();
        return f;
    }

    // Closing saves init.ini and Bookmarks.ini; the files the tests changed are put back.
    static void Close(Form1 f)
    {
        // Closing runs the form's own saving first; the files are overwritten only afterwards, so
        // the saved bytes always win over what closing wrote.
        f.Close();
        foreach (string n in Kept) File.WriteAllBytes(n, Saved[n]);
    }

    // Runs act; the text of every message box it shows is returned and the box closed.
    static string Msg(Action act)
    {
        // Each box adds its text and a "|", so one box gives "text|" and two give "first|second|";
        // a result of "" therefore means no box appeared at all.
        string text = "";
        // A WinForms timer ticks on this thread only while messages are pumped, which a modal
        // box's own loop does; leaving the using block disposes the timer and stops it.
        using (Timer t = new Timer { Interval = 100 })
        {
            t.Tick += delegate
            {
                // Each tick handles at most one box, so a second box is caught on a later tick,
                // 100 ms after the first.
                Form m = OtherThread.Window<Form>(OtherThread.IsMessageBox);
                if (m == null) return;
                text += OtherThread.TextOf(m) + "|";
                m.Close();
            };
            t.Start();
            act();
        }
        return text;
    }

    /// <summary>
    /// Points into the first occurrence of word: one character in, so the point lands inside the
    /// word rather than on its left edge, and 3 pixels below the line top. A pressed button gives a
    /// click count of 1 and a plain move gives 0; an absent word makes IndexOf return -1, and the
    /// point is then that of index 0.
    /// </summary>
    static MouseEventArgs At(RichTextBox rtf, string word, MouseButtons b = MouseButtons.None)
    {
        Point p = rtf.GetPositionFromCharIndex(rtf.Text.IndexOf(word) + 1);
        return new MouseEventArgs(b, b == MouseButtons.None ? 0 : 1, p.X, p.Y + 3, 0);
    }

    [Fact]
    public void Reading_moves_both_panes_by_book_version_and_scroll()
    {
        Form1 f = Open();
        RichTextBox b1 = f.BibleRTF, b2 = F<RichTextBox>(f, "BibleRTFPar");
        ComboBox book1 = F<ComboBox>(f, "Book_Box1"), book2 = F<ComboBox>(f, "Book_Box2");
        // The sample text of NASB Mat 1 carries the number 976 beside its words; the hover test
        // later looks that number up as G976.
        Assert.StartsWith("1:1 The book 976", b1.Text);
        Assert.Equal(new[] { "Mat", "1", "NASB", "CUV" }, new[] { book1.Text, F<ComboBox>(f, "Chap_Box1").Text, F<ComboBox>(f, "BiblePar1").Text, F<ComboBox>(f, "BiblePar2").Text });

        // Scrolled to verse 2 (large type), pane 1 makes it the current verse and pane 2 follows.
        Form1.BibleFontS = 80;
        Call(f, "Chap_Box1_SelectedIndexChanged", f, EventArgs.Empty);
        Call(f, "Chap_Box2_SelectedIndexChanged", f, EventArgs.Empty);
        // Entry 1 of the comma-separated Bib1Index is used as the character offset of verse 2 in
        // pane 1; putting the caret there and scrolling it into view brings verse 2 to the top.
        b1.Select(Convert.ToInt32(Form1.Bib1Index.Split(',')[1]), 0);
        b1.ScrollToCaret();
        Application.DoEvents();
        Assert.Equal(2, f.CurVerse);
        // An index above 0 at pane 2's top-left corner shows that pane 2 has scrolled as well,
        // rather than staying at its first character.
        Assert.True(b2.GetCharIndexFromPosition(new Point(0, 3)) > 0);
        // Set back because the static outlives this form and would enlarge the text of later
        // tests.
        Form1.BibleFontS = 22;

        // Setting SelectedItem fires the book handler; with sync on, pane 2 follows to Gen.
        book1.SelectedItem = "Gen";
        Assert.StartsWith("1:1 In the beginning 7225", b1.Text);
        Assert.Equal("Gen", book2.Text);
        // Swapping moves CUV into pane 1 and NASB's text into pane 2; the second swap returns the
        // panes to how they began.
        Call(f, "Swap_Bible_Click", f, EventArgs.Empty);
        Assert.Equal("CUV", F<ComboBox>(f, "BiblePar1").Text);
        Assert.StartsWith("1:1 In the beginning", b2.Text);
        Call(f, "Swap_Bible_Click", f, EventArgs.Empty);

        // Checked is cleared before the handler is called, because calling Click directly does not
        // toggle the button; the handler then acts on the new state, freeing pane 2's book box
        // and, for Par_Bib, collapsing pane 2.
        F<ToolStripButton>(f, "Sync_Bib").Checked = false;
        Call(f, "Sync_Bib_Click", f, EventArgs.Empty);
        Assert.True(book2.Enabled);
        F<ToolStripButton>(f, "Par_Bib").Checked = false;
        Call(f, "Par_Bib_Click", f, EventArgs.Empty);
        Assert.True(F<SplitContainer>(f, "splitContainer7").Panel2Collapsed);
        Close(f);
    }

    [Fact]
    public void History_goes_back_and_forward_and_stops_at_its_ends()
    {
        Form1 f = Open();
        ComboBox book1 = F<ComboBox>(f, "Book_Box1");
        book1.SelectedItem = "Gen";
        book1.SelectedItem = "Mar";
        // Each book change appends its chapter's first verse after the opening entry, in order.
        Assert.Equal(new[] { "Mat 1:1", "Gen 1:1", "Mar 1:1" }, F<List<string>>(f, "HisBox"));

        // From Mar, Back gives Gen and then Mat, and a third Back at the first entry stays on Mat;
        // Forward below stops at Mar in the same way.
        foreach (string b in new[] { "Gen", "Mat", "Mat" })
        {
            Call(f, "His_Back_ButtonClick", f, EventArgs.Empty);
            Assert.Equal(b, book1.Text);
        }
        foreach (string b in new[] { "Gen", "Mar", "Mar" })
        {
            Call(f, "His_For_ButtonClick", f, EventArgs.Empty);
            Assert.Equal(b, book1.Text);
        }
        // Walking back and forward moves through the list without adding to it.
        Assert.Equal(3, F<List<string>>(f, "HisBox").Count);
        // Forward from a verse scrolled to off the history keeps the forward entries (issue 17).
        Call(f, "His_Back_ButtonClick", f, EventArgs.Empty);
        Call(f, "His_Back_ButtonClick", f, EventArgs.Empty);
        // At Mat 1:1, making verse 2 current leaves a place that no entry records. Forward then
        // inserts Mat 1:2 after the current entry and moves on to Gen, which gives four entries
        // with the forward ones kept.
        f.CurVerse = 2;
        Call(f, "His_For_ButtonClick", f, EventArgs.Empty);
        Assert.Equal("Gen", book1.Text);
        Assert.Equal(new[] { "Mat 1:1", "Mat 1:2", "Gen 1:1", "Mar 1:1" }, F<List<string>>(f, "HisBox"));
        Close(f);
    }

    [Fact]
    public void Bookmarks_open_the_verse_a_new_one_is_added_and_saved()
    {
        Form1 f = Open();
        ToolStripDropDownButton marks = F<ToolStripDropDownButton>(f, "BookMark");
        // The sample Bookmarks.ini lists Gen 1:1 and then Mat 1:1, and the drop-down shows them in
        // file order.
        Assert.Equal(new[] { "Gen 1:1", "Mat 1:1" }, marks.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
        // The drop-down itself is the sender, and the first item is the one clicked, so Gen opens.
        Call(f, "BookMark_DropDownItemClicked", marks, new ToolStripItemClickedEventArgs(marks.DropDownItems[0]));
        Assert.Equal("Gen", F<ComboBox>(f, "Book_Box1").Text);

        // The caret on the last line of verse 2 (its first line gives verse 1 under Mono).
        f.BibleRTF.Select(f.BibleRTF.Text.IndexOf("waters"), 0);
        // The context menu's first item bookmarks the caret's verse and appends it after the
        // existing items.
        f.BibleRTF.ContextMenuStrip.Items[0].PerformClick();
        Assert.Equal("Gen 1:2", marks.DropDownItems[2].Text);
        // Closing here writes Bookmarks.ini so that its text can be checked; Close(f) afterwards
        // only puts the kept files back.
        f.Close();
        // The file is a single comma-separated line in list order, with the new bookmark last.
        Assert.Equal("Gen 1:1,Mat 1:1,Gen 1:2", File.ReadAllText("Bookmarks.ini"));
        Close(f);
    }

    [Fact]
    public void Find_selects_the_next_match_and_search_results_open_their_verses()
    {
        Form1 f = Open();
        F<ToolStripTextBox>(f, "SchBible_Box").Text = "begat";
        // The first Find selects the first "begat"; each later Find or Enter starts after the
        // current selection, so the start index grows each time.
        Call(f, "Sch_Bib_But_Click", f, EventArgs.Empty);
        int first = f.BibleRTF.SelectionStart;
        Call(f, "Sch_Bib_But_Click", f, EventArgs.Empty);
        Assert.Equal("begat", f.BibleRTF.SelectedText);
        Assert.True(f.BibleRTF.SelectionStart > first);
        // A key pressed again in the find box moves on from the selected match too (issue 17).
        int second = f.BibleRTF.SelectionStart;
        Call(f, "SchBible_Box_KeyDown", f, new KeyEventArgs(Keys.Enter));
        Assert.True(f.BibleRTF.SelectionStart > second);

        // A finished word search lists its verses in the results box.
        typeof(Form1).GetField("Foundlist", Any).SetValue(f, Db.Query("NASB.bbl", "SELECT [Book ID], Chapter, Verse FROM Bible WHERE Scripture LIKE '%beginning%' AND [Book ID] IN (41, 43)"));
        Form1.WS_Sch = "beginning";
        // An empty encod takes the spaced-text path; the CUV case below sets "NoSpaceNonE".
        typeof(Form1).GetField("encod", Any).SetValue(f, "");
        Call(f, "WSTimer_Tick", f, EventArgs.Empty);
        ToolStripComboBox res = F<ToolStripComboBox>(f, "Sch_Res_Box");
        Assert.Equal(new object[] { "Mar 1:1", "Joh 1:1" }, res.Items.Cast<object>());
        // Two steps forward and one back end on the Mar entry, which opens Mark.
        Call(f, "Sch_For_Click", f, EventArgs.Empty);
        Call(f, "Sch_For_Click", f, EventArgs.Empty);
        Call(f, "Sch_Back_Click", f, EventArgs.Empty);
        Assert.Equal("Mar", F<ComboBox>(f, "Book_Box1").Text);
        // Selecting the first character of the found word reads back its colour, and the colour
        // shows that the match is marked red.
        f.BibleRTF.Select(f.BibleRTF.Text.IndexOf("beginning"), 1);
        Assert.Equal(Color.Red.ToArgb(), f.BibleRTF.SelectionColor.ToArgb());

        // In a version written without spaces (CUV) the searched characters (Isaac) are marked too.
        F<ComboBox>(f, "BiblePar1").SelectedItem = "CUV";
        typeof(Form1).GetField("Foundlist", Any).SetValue(f, Db.Query("CUV.bbl", "SELECT [Book ID], Chapter, Verse FROM Bible WHERE [Book ID] = 40 AND Verse = 2"));
        // The search text is given in RTF's \'hh escape form, in which the CUV text is matched.
        Form1.WS_Sch = @"\'d2\'d4\'c8\'f6";
        Form1.BibVerName = "CUV";
        typeof(Form1).GetField("encod", Any).SetValue(f, "NoSpaceNonE");
        Call(f, "WSTimer_Tick", f, EventArgs.Empty);
        Call(f, "Sch_For_Click", f, EventArgs.Empty);
        int v2 = Convert.ToInt32(Form1.Bib1Index.Split(',')[1]);
        // Every character from verse 2's offset to the end is tested by selecting it alone and
        // reading SelectionColor; the test passes once any one of them is red.
        Assert.Contains(Enumerable.Range(v2, f.BibleRTF.TextLength - v2), i => { f.BibleRTF.Select(i, 1); return f.BibleRTF.SelectionColor.ToArgb() == Color.Red.ToArgb(); });
        Close(f);
    }

    [Fact]
    public void Hover_shows_the_tip_the_hot_key_the_dictionary_and_the_search_box_the_word_index()
    {
        Form1 f = Open();
        // The splash leaves the window the keys, so a click in a pane gives them to it (issue 10).
        RichTextBox par = F<RichTextBox>(f, "BibleRTFPar");
        // Control.Select(bool, bool) is protected, so it is reached through reflection with its
        // exact parameter types, which picks it over the public Select() overload.
        typeof(Control).GetMethod("Select", Any, null, new[] { typeof(bool), typeof(bool) }, null).Invoke(par, new object[] { true, true });
        Assert.True(par.Focused);

        // A move over 976 followed by a hand-fired link timer tick looks the number up: TTcontent
        // becomes G976 and the tooltip opens.
        Call(f, "BibleRTF_MouseMove", f.BibleRTF, At(f.BibleRTF, "976"));
        Call(f, "BibleLinkTimer_Tick", f, EventArgs.Empty);
        Assert.Equal("G976", Form1.TTcontent);
        Assert.True(Form1.TT.Visible);
        Form1.TT.Close();

        // Below the text (Mono's index there is past the end) nothing is looked up.
        Form1.TTcontent = "";
        // A point 5 pixels above the pane's bottom lies below the text, so neither the timer nor
        // the '`' hot key sets any content.
        Call(f, "BibleRTF_MouseMove", f.BibleRTF, new MouseEventArgs(MouseButtons.None, 0, 5, f.BibleRTF.Height - 5, 0));
        Call(f, "BibleLinkTimer_Tick", f, EventArgs.Empty);
        Call(f, "Form1_KeyPress", f, new KeyPressEventArgs('`'));
        Assert.Equal("", Form1.TTcontent);

        // Pressing '`' over Abraham shows the DicLU window with the entry, and releasing
        // Keys.Oemtilde hides it again.
        Dictionary dict = F<Dictionary>(f, "DicLU");
        Call(f, "BibleRTF_MouseMove", f.BibleRTF, At(f.BibleRTF, "Abraham"));
        Call(f, "Form1_KeyPress", f, new KeyPressEventArgs('`'));
        Assert.True(dict.Visible);
        Assert.Contains("patriarch", dict.DictRTF.Text);
        Call(f, "Form1_KeyUp", f, new KeyEventArgs(Keys.Oemtilde));
        Assert.False(dict.Visible);

        // Closed by the user, the dictionary is made again and shown by the next look-up.
        Call(f, "Form1_KeyPress", f, new KeyPressEventArgs('`'));
        // Closing disposes the window, so DicLU is read again after the next key press, which
        // makes the window anew.
        dict.Close();
        Call(f, "Form1_KeyPress", f, new KeyPressEventArgs('`'));
        dict = F<Dictionary>(f, "DicLU");
        Assert.True(dict.Visible);
        Assert.Contains("patriarch", dict.DictRTF.Text);
        Call(f, "Form1_KeyUp", f, new KeyEventArgs(Keys.Oemtilde));

        WIndex w = F<WIndex>(f, "WInd");
        // Typing into Word_SchBox shows the word index at once. Choosing an item, setting IndexOn
        // and firing the index timer by hand then copy that item back into the box.
        F<ComboBox>(f, "Word_SchBox").Text = "be";
        Assert.True(w.Visible);
        w.List_Box.SelectedItem = "beginning";
        w.IndexOn = true;
        Call(f, "IndexTimer_Tick", f, EventArgs.Empty);
        Assert.Equal("beginning", F<ComboBox>(f, "Word_SchBox").Text);
        Close(f);
    }

    [Fact]
    public void Context_menu_copies_highlights_and_goes_to_the_notes_of_the_verse()
    {
        Form1 f = Open();
        ToolStripItemCollection menu = f.BibleRTF.ContextMenuStrip.Items;
        // A right-button mouse-down on a word selects the whole word, and its start is kept for
        // the highlight and the notes below.
        Call(f, "BibleRTF_MouseDown", f.BibleRTF, At(f.BibleRTF, "brethren", MouseButtons.Right));
        Assert.Equal("brethren", f.BibleRTF.SelectedText);
        int at = f.BibleRTF.SelectionStart;

        string shown = null;
        // CopyVerse opens modally from menu[8], so a timer on this thread reads its book, chapter
        // and verse range and closes it, which lets PerformClick return. shown stays null if no
        // dialog appears.
        using (Timer t = new Timer { Interval = 300 })
        {
            t.Tick += delegate
            {
                t.Stop();
                CopyVerse cv = Application.OpenForms.OfType<CopyVerse>().First();
                shown = cv.Book.Text + " " + cv.Chap.Text + ":" + cv.BV.Text + "-" + cv.EV.Text;
                cv.Close();
            };
            t.Start();
            menu[8].PerformClick();
        }
        // The dialog opens on the clicked verse, with verse 2 as both its first and its last
        // verse.
        Assert.Equal("Mat 1:2-2", shown);

        menu[14].PerformClick();
        // menu[14] stores an Overlay row for NASB book 40 whose Details end with the selection's
        // start, its length 8 (the length of "brethren") and 1, for example "|120 8 1" when the
        // word starts at 120.
        Assert.EndsWith("|" + at + " 8 1", Db.Query("Overlay.mdb", "SELECT Details FROM Overlay WHERE Version='NASB' AND [Book ID]=40").Rows[0][0].ToString());

        f.BibleRTF.Select(at, 0);
        // With the caret back in verse 2, menu[10] switches Search_Tab to its second page and
        // picks verse 2 in the notes box.
        menu[10].PerformClick();
        Assert.Equal(1, F<TabControl>(f, "Search_Tab").SelectedIndex);
        Assert.Equal("2", F<ComboBox>(f, "Verse_Notes_Box").Text);
        Close(f);
    }

    [Fact]
    public void Context_menu_looks_up_references_places_and_reads_aloud()
    {
        Form1 f = Open();
        ToolStripItemCollection menu = f.BibleRTF.ContextMenuStrip.Items;
        Call(f, "BibleRTF_MouseDown", f.BibleRTF, At(f.BibleRTF, "2464", MouseButtons.Right));
        // menu[3] opens the lower panel of splitContainer3 and fills ComRTF with the entry for the
        // number under the pointer.
        menu[3].PerformClick();
        Assert.False(F<SplitContainer>(f, "splitContainer3").Panel2Collapsed);
        Assert.Contains("Isaac, the patriarch", F<RichTextBox>(f, "ComRTF").Text);

        Call(f, "BibleRTF_MouseDown", f.BibleRTF, At(f.BibleRTF, "David", MouseButtons.Right));
        // menu[5] opens the Places window for the clicked word, with the word and the version in
        // its caption.
        menu[5].PerformClick();
        Places pl = F<Places>(f, "BibPl");
        Assert.True(pl.Visible);
        Assert.Equal("Places: David in NASB", pl.Text);

        f.SpeakFin = false;
        // Reading aloud must raise no message box; SpeakFin is then polled up to 100 times at 20
        // ms, about 2 s, for the speech to finish.
        Assert.Equal("", Msg(() => menu[12].PerformClick()));
        for (int i = 0; i < 100 && !f.SpeakFin; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        Assert.True(f.SpeakFin);

        // The chapter's audio is for CUV, read in pane 1.
        F<ComboBox>(f, "BiblePar1").SelectedItem = "CUV";
        // With CUV in pane 1, reading loads that book's chapter audio from the version's Audio
        // folder and starts AudioTimer.
        Assert.Equal("", Msg(() => Call(f, "Bib_ReadBib", f, EventArgs.Empty)));
        Assert.EndsWith("Audio\\CUV\\Mat.mp3", F<AxWMPLib.AxWindowsMediaPlayer>(f, "BibPlayer").URL);
        Assert.True(F<Timer>(f, "AudioTimer").Enabled);

        // In large type the verses wrap: from a later line of verse 1 the audio starts at verse 1
        // (0 s), from the last line of the last verse at verse 2 (6.9 s).
        Form1.BibleFontS = 80;
        Call(f, "Chap_Box1_SelectedIndexChanged", f, EventArgs.Empty);
        int v2 = Convert.ToInt32(Form1.Bib1Index.Split(',')[1]);
        // Three carets are tried: two characters before verse 2, which is still on a later,
        // wrapped line of verse 1; the end of the text, on the last line of verse 2; and 0.
        foreach (int at in new[] { v2 - 2, f.BibleRTF.TextLength, 0 })
        {
            f.BibleRTF.Select(at, 0);
            // Confirms that each non-zero caret really sits past the first line of its verse, so
            // the wrapped-line case is exercised.
            Assert.True(at == 0 || f.BibleRTF.GetFirstCharIndexOfCurrentLine() > (at < v2 ? 0 : v2));
            Call(f, "Bib_ReadBib", f, EventArgs.Empty);
            // The player's position must fall in 0 to 0.5 s for verse 1 and in 6.9 to 7.4 s for
            // verse 2.
            Assert.InRange(F<AxWMPLib.AxWindowsMediaPlayer>(f, "BibPlayer").Ctlcontrols.currentPosition, at < v2 ? 0 : 6.9, at < v2 ? 0.5 : 7.4);
        }
        Form1.BibleFontS = 22;
        Call(f, "Bib_StopBib", f, EventArgs.Empty);
        Close(f);
    }

    [Fact]
    public void A_short_init_ini_falls_into_the_defaults_and_opens_Mat_1()
    {
        // Only the first 20 lines of init.ini are kept; the form must fall back to its defaults
        // without showing a message box.
        File.WriteAllLines("init.ini", File.ReadLines("init.ini").Take(20).ToArray());
        Form1 f = null;
        Assert.Equal("", Msg(() => f = Open()));
        Assert.Equal(new[] { "Mat", "1" }, new[] { F<ComboBox>(f, "Book_Box1").Text, F<ComboBox>(f, "Chap_Box1").Text });
        Assert.Contains("1:1", f.BibleRTF.Text);
        Assert.Equal("Mat 1:1", F<List<string>>(f, "HisBox")[0]);
        Close(f);
        // EngL is static and is set back to true so that later tests start in English.
        Form1.EngL = true;
    }

    [Fact]
    public void A_missing_init_ini_opens_with_the_defaults_and_a_missing_BibleVer_ini_keeps_the_settings()
    {
        byte[] ver = File.ReadAllBytes("BibleVer.ini");
        // With BibleVer.ini gone, the versions chosen in init.ini stay, parallel view stays on,
        // and a new BibleVer.ini is written listing both versions with CRLF endings; the finally
        // block puts the old file back.
        File.Delete("BibleVer.ini");
        Form1 f = Open();
        try
        {
            Assert.Equal(new[] { "NASB", "CUV" }, new[] { F<ComboBox>(f, "BiblePar1").Text, F<ComboBox>(f, "BiblePar2").Text });
            Assert.True(F<ToolStripButton>(f, "Par_Bib").Checked);
            Assert.Equal("NASB\r\nCUV\r\n", File.ReadAllText("BibleVer.ini"));
        }
        finally { Close(f); File.WriteAllBytes("BibleVer.ini", ver); }

        // With init.ini deleted the defaults open Mat 1; Close(f) then writes the kept init.ini
        // back.
        File.Delete("init.ini");
        Assert.Equal("", Msg(() => f = Open()));
        Assert.Equal(new[] { "Mat", "1" }, new[] { F<ComboBox>(f, "Book_Box1").Text, F<ComboBox>(f, "Chap_Box1").Text });
        Close(f);
        Form1.EngL = true;
    }

    [Fact]
    public void A_chapter_missing_from_the_Bible_shows_the_notice_and_a_blank_pane()
    {
        Form1 f = Open();
        // PostChap1 steps to chapter 2, which the sample Bible lacks, so a notice is shown and the
        // pane is left holding a single space.
        Assert.StartsWith("Unable to display Bible passages. Please try another Bible version.|", Msg(() => Call(f, "PostChap1_Click", f, EventArgs.Empty)));
        Assert.Equal("2", F<ComboBox>(f, "Chap_Box1").Text);
        Assert.Equal(" ", f.BibleRTF.Text.TrimEnd('\n'));
        Close(f);
    }
}
