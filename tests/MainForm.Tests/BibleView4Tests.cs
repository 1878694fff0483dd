/*
 * xUnit tests that drive a BibleView4 window through its own controls and handlers. Each test
 * opens a window with Open, reaches private fields and handlers by reflection through F and Call,
 * and acts as a user would. It then checks pane text, selections, combo boxes and the Form1
 * statics the window leaves behind (ws, ParBibChoice, TTcontent, BibVerName) before closing the
 * window. These statics are shared by every test, so Open rewrites the inputs each time and each
 * assertion reads an output right after the action that set it. Reactions that come later or in
 * another window are waited for by pumping messages or with a Timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MainForm.Tests
{
    public class BibleView4Tests
    {
        /// <summary>
        /// Gets an instance field, public or not, by name from the object's runtime type and casts
        /// it to T. A wrong name gives a null FieldInfo and a wrong T fails the cast, so either one
        /// throws instead of returning.
        /// </summary>
        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a non-public instance method by name, so the tests can fire event handlers with
        /// a chosen sender and arguments. An overloaded name makes GetMethod throw, and anything
        /// the handler throws arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        // Opens the view as Form1.MaxBib_But_Click does, with the statics Form1_Load sets: NASB
        // in pane 1 and CUV in pane 2, both at Matthew 1, current verse 2. The pointer is parked
        // off the window so no hover moves the selection.
        static BibleView4 Open()
        {
            // BibleFont is static and keeps its entries across tests, so it is filled from the
            // first 14 lines of init.ini in the working directory only while it is empty.
            if (Form1.BibleFont.Count == 0) Form1.BibleFont.AddRange(File.ReadLines("init.ini").Take(14));
            Form1.BibleFontS = 22;
            Form1.EngL = true;
            // The book indexes start at 0 with Genesis (Bib1_Book index 0 later shows "Gen"), so
            // 39 is Matthew, and chapter index 0 is chapter 1.
            Form1.BP1 = 0; Form1.BP2 = 1; Form1.BP1Book = 39; Form1.BP2Book = 39; Form1.BP1Chap = 0; Form1.BP2Chap = 0;
            // The names are files in the working directory. HKey 96 is the code of the backtick
            // that the hot-key test sends.
            Form1.B4_FFG = "FFG.4G"; Form1.B4_OT = "OT Synopsis.OT"; Form1.GenDict = "Strong Eng.dct"; Form1.HKey = 96;
            Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Width - 1, Screen.PrimaryScreen.Bounds.Height - 1);
            BibleView4 bv4 = new BibleView4();
            // CurrV is set before Show, so the first load selects verse 2; the first test expects
            // the caret at "1:2".
            bv4.CurrV = 2;
            // All four version lists get the same names in the same order, so index 0 is NASB and
            // index 1 is CUV, which matches BP1 and BP2.
            foreach (string b in new[] { "NASB", "CUV" })
            {
                bv4.Bib1_Box.Items.Add(b); bv4.Bib2_Box.Items.Add(b); bv4.Bib3_Box.Items.Add(b); bv4.Bib4_Box.Items.Add(b);
            }
            // Show rather than ShowDialog lets Open return, so the test goes on driving the window
            // on the same thread.
            bv4.Show();
            return bv4;
        }

        /// <summary>
        /// Returns a client point in the pane just inside the second character of the first match,
        /// 1 pixel right and 5 down, so the point falls on the glyph and not on its edge. If the
        /// word is missing, IndexOf gives -1 and the point is at character 0.
        /// </summary>
        static Point At(RichTextBox r, string word)
        {
            Point p = r.GetPositionFromCharIndex(r.Text.IndexOf(word) + 1);
            p.Offset(1, 5);
            return p;
        }

        [Fact]
        public void Opens_at_the_versions_and_passage_Form1_hands_over()
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1"), b2 = F<RichTextBox>(bv4, "Bib2");
            Assert.StartsWith("1:1 The book", b1.Text);
            Assert.Equal(b1.Text.IndexOf("1:2"), b1.SelectionStart);
            Assert.Equal("CUV", bv4.Bib2_Box.Text);
            Assert.StartsWith("1:1", b2.Text);
            Assert.NotEqual(b1.Text, b2.Text);
            Assert.Equal(28, F<ComboBox>(bv4, "Bib1_Chap").Items.Count);
            // At first only two panes show, so splitContainer2's second panel starts collapsed.
            Assert.True(F<SplitContainer>(bv4, "splitContainer2").Panel2Collapsed);
            bv4.Close();
        }

        [Fact]
        public void View_buttons_show_and_hide_panes()
        {
            BibleView4 bv4 = Open();
            F<ToolStripButton>(bv4, "BV3_But").PerformClick();
            Assert.False(F<SplitContainer>(bv4, "splitContainer2").Panel2Collapsed);
            Assert.False(F<SplitContainer>(bv4, "splitContainer4").Panel1Collapsed);
            Assert.True(F<SplitContainer>(bv4, "splitContainer4").Panel2Collapsed);
            F<ToolStripButton>(bv4, "BV2_But").PerformClick();
            Assert.True(F<SplitContainer>(bv4, "splitContainer3").Panel2Collapsed);
            bv4.Close();
        }

        [Fact]
        public void A_book_change_moves_the_synced_panes()
        {
            BibleView4 bv4 = Open();
            string cuvMat = F<RichTextBox>(bv4, "Bib2").Text;
            // Choosing Genesis in pane 1 is expected to move the other panes too. Pane 2 stays in
            // CUV but changes text, and its chapter list grows from Matthew's 28 to Genesis's 50.
            F<ComboBox>(bv4, "Bib1_Book").SelectedIndex = 0;
            Assert.StartsWith("1:1 In the beginning", F<RichTextBox>(bv4, "Bib1").Text);
            Assert.StartsWith("1:1 In the beginning", F<RichTextBox>(bv4, "Bib3").Text);
            Assert.NotEqual(cuvMat, F<RichTextBox>(bv4, "Bib2").Text);
            Assert.Equal("Gen", F<ComboBox>(bv4, "Bib4_Book").Text);
            Assert.Equal(50, F<ComboBox>(bv4, "Bib2_Chap").Items.Count);
            bv4.Close();
        }

        [Fact]
        public void FourG_fills_the_synopsis_and_an_entry_moves_the_panes()
        {
            BibleView4 bv4 = Open();
            // Calls the 4G button handler directly with the window as sender. Pane 2 is expected
            // to move to Mark, and pane 1's caret to move off the start.
            Call(bv4, "toolStripSplitButton1_ButtonClick", bv4, EventArgs.Empty);
            TreeView list = F<TreeView>(bv4, "Synp_List");
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            Assert.False(F<SplitContainer>(bv4, "splitContainer13").Panel2Collapsed);
            Assert.Equal("Mar", F<ComboBox>(bv4, "Bib2_Book").Text);
            Assert.NotEqual(0, b1.SelectionStart);
            // The second entry under the first group is Matthew 1:1–2. The test expects the panes
            // to jump to 1:1 and those verses to be highlighted; "begat" lies in 1:2. The colours
            // are compared by ToArgb because Color equality also compares names.
            list.SelectedNode = list.Nodes[0].Nodes[1];
            Assert.Equal("The genealogy of Jesus Mat 1:1–2", F<ComboBox>(bv4, "Synp_Box").Text);
            Assert.Equal(0, b1.SelectionStart);
            b1.Select(b1.Text.IndexOf("begat"), 1);
            Assert.Equal(Color.LightBlue.ToArgb(), b1.SelectionBackColor.ToArgb());
            bv4.Close();
        }

        [Fact]
        public void OT_fills_the_synopsis_and_an_entry_moves_the_panes()
        {
            BibleView4 bv4 = Open();
            Call(bv4, "toolStripSplitButton2_ButtonClick", bv4, EventArgs.Empty);
            TreeView list = F<TreeView>(bv4, "Synp_List");
            ComboBox book = F<ComboBox>(bv4, "Bib1_Book");
            // Pane 1 is put at Matthew first, so the Genesis asserts prove that the OT entry moved
            // it.
            book.SelectedIndex = 39;
            list.SelectedNode = list.Nodes[0].Nodes[0];
            Assert.Equal("Gen", book.Text);
            Assert.StartsWith("1:1 In the beginning", F<RichTextBox>(bv4, "Bib1").Text);
            Assert.Equal("The creation Gen 1:1-2 (OT Synopsis.OT).", F<Label>(bv4, "Synp_Text").Text);
            bv4.Close();
        }

        [Fact]
        public void No_book_loads_nothing_and_a_chapter_without_verses_shows_the_notice()
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            // A book list with no selection hands over SelectedIndex + 1 = 0.
            typeof(BibleView4).GetMethod("Display_BibPar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bv4, new object[] { "NASB", 0, "1", b1, 0, true, 1 });
            // A book number of 0 is expected to leave the pane as it was.
            Assert.StartsWith("1:1 The book", b1.Text);
            F<ComboBox>(bv4, "Bib1_Chap").SelectedIndex = 1;
            // Chapter index 1 is chapter 2, which has no verses in the sample text, so the pane
            // shows the notice.
            Assert.Contains("NOT AVAILABLE", b1.Text);
            bv4.Close();
        }

        [Fact]
        public void Clearing_the_synopsis_choice_leaves_the_panes()
        {
            BibleView4 bv4 = Open();
            TreeView list = F<TreeView>(bv4, "Synp_List");
            ComboBox box = F<ComboBox>(bv4, "Synp_Box");
            Call(bv4, "toolStripSplitButton1_ButtonClick", bv4, EventArgs.Empty);
            list.SelectedNode = list.Nodes[0].Nodes[1];
            // Index -1 clears the choice. After each clear the panes should stay where the last
            // entry put them and stay enabled.
            box.SelectedIndex = -1;
            Call(bv4, "toolStripSplitButton2_ButtonClick", bv4, EventArgs.Empty);
            list.SelectedNode = list.Nodes[0].Nodes[0];
            box.SelectedIndex = -1;
            Assert.StartsWith("1:1 In the beginning", F<RichTextBox>(bv4, "Bib1").Text);
            Assert.True(F<RichTextBox>(bv4, "Bib1").Enabled);
            bv4.Close();
        }

        [Fact]
        public void Typing_in_the_synopsis_search_selects_the_entry_after_a_pause()
        {
            BibleView4 bv4 = Open();
            Call(bv4, "toolStripSplitButton1_ButtonClick", bv4, EventArgs.Empty);
            TreeView list = F<TreeView>(bv4, "Synp_List");
            F<TextBox>(bv4, "Sch_Tree").Text = "genealogy";
            // The search runs after a pause, so messages are pumped every 20 ms for up to five
            // seconds until a node is selected.
            for (DateTime end = DateTime.Now.AddSeconds(5); list.SelectedNode == null && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
            Assert.Equal("The genealogy of Jesus Mat 1:1–2", list.SelectedNode.Text);
            bv4.Close();
        }

        [Theory]
        [InlineData(0, 1)] // Add Bookmark
        [InlineData(2, 3)] // Search References
        [InlineData(7, 5)] // Go to Study Notes
        public void Verse_items_hand_the_verse_at_the_caret_to_Form1(int item, int choice)
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            // An empty selection inside "begat" puts the caret in verse 1:2.
            b1.Select(b1.Text.IndexOf("begat"), 0);
            b1.ContextMenuStrip.Items[item].PerformClick();
            Assert.Equal("Mat 1:2", BibleView4.ws);
            Assert.Equal(choice, Form1.ParBibChoice);
            bv4.Close();
        }

        [Fact]
        public void Copy_to_search_box_hands_the_selected_number_as_a_Strong_number()
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            // The selection is the digits alone, and the "G" prefix is expected to be added when
            // they are handed over.
            b1.Select(b1.Text.IndexOf("976"), 3);
            b1.ContextMenuStrip.Items[4].PerformClick();
            Assert.Equal("G976", BibleView4.ws);
            Assert.Equal(7, Form1.ParBibChoice);
            bv4.Close();
        }

        [Fact]
        public void Copy_verses_opens_CopyVerse_at_the_verse_of_the_caret()
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            b1.Select(b1.Text.IndexOf("begat"), 0);
            Assert.Equal("Mat 1:2", FromCopyVerse(b1, cv => cv.Book.Text + " " + cv.Chap.Text + ":" + cv.BV.Text));
            Assert.Equal("NASB", Form1.BibVerName);
            bv4.Close();
        }

        [Fact]
        public void Copy_verses_lists_the_chapters_of_the_copied_pane()
        {
            BibleView4 bv4 = Open();
            Call(bv4, "toolStripSplitButton1_ButtonClick", bv4, EventArgs.Empty);
            RichTextBox b2 = F<RichTextBox>(bv4, "Bib2");
            b2.Select(b2.Text.IndexOf("gospel"), 0);
            // After 4G, pane 2 is at Mark, so CopyVerse should list Mark's 16 chapters and not
            // pane 1's 28.
            Assert.Equal(16, FromCopyVerse(b2, cv => cv.Chap.Items.Count));
            bv4.Close();
        }

        // Copy Verse(s) from the pane's context menu; what read takes from the window it shows.
        static T FromCopyVerse<T>(RichTextBox pane, Func<CopyVerse, T> read)
        {
            // The click on item 5 does not return while the CopyVerse window is open. A 300 ms
            // Timer, ticking on the UI thread while that window runs, therefore reads the window
            // and closes it, which lets the click return. If the Tick never runs, value stays
            // default(T).
            T value = default(T);
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    t.Stop();
                    CopyVerse cv = Application.OpenForms.OfType<CopyVerse>().First();
                    value = read(cv);
                    cv.Close();
                };
                t.Start();
                pane.ContextMenuStrip.Items[5].PerformClick();
            }
            return value;
        }

        [Fact]
        public void Search_parallel_passage_selects_the_entry_listing_the_verse()
        {
            BibleView4 bv4 = Open();
            Call(bv4, "toolStripSplitButton1_ButtonClick", bv4, EventArgs.Empty);
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            b1.Select(b1.Text.IndexOf("begat"), 0);
            // Item 9 searches the loaded synopsis for an entry that lists the caret's verse, Mat
            // 1:2, and selects it.
            b1.ContextMenuStrip.Items[9].PerformClick();
            Assert.Equal("The genealogy of Jesus Mat 1:1–2", F<ComboBox>(bv4, "Synp_Box").Text);
            bv4.Close();
        }

        [Fact]
        public void Hovering_a_Strong_number_opens_its_tip()
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            Point p = At(b1, "976");
            // The handler gets the point from At as if the pointer moved there, and is expected to
            // open the window's own tip (TT) for the Strong number under it.
            Call(bv4, "Bib1_MouseMove", b1, new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
            Assert.Equal("G976", Form1.TTcontent);
            Assert.True(F<ToolT>(bv4, "TT").Visible);
            F<ToolT>(bv4, "TT").Close();
            bv4.Close();
        }

        [Fact]
        public void Clicking_a_Strong_number_looks_it_up()
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            Point p = At(b1, "1080");
            // A left click is expected to use Form1's static TT and not the window's own.
            Call(bv4, "Bib1_MouseDown", b1, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            Assert.Equal("G1080", Form1.TTcontent);
            Assert.True(Form1.TT.Visible);
            Form1.TT.Close();
            bv4.Close();
        }

        [Fact]
        public void The_hot_key_opens_the_dictionary_for_the_word_under_the_pointer()
        {
            BibleView4 bv4 = Open();
            RichTextBox b1 = F<RichTextBox>(bv4, "Bib1");
            // The key handler finds the word from the real pointer position, so the point is
            // turned into screen coordinates before the backtick, matching HKey 96, is sent.
            Cursor.Position = b1.PointToScreen(At(b1, "Abraham"));
            Call(bv4, "Bib1_KeyPress", b1, new KeyPressEventArgs('`'));
            Dictionary dict = F<Dictionary>(bv4, "DicLU");
            Assert.True(dict.Visible);
            Assert.Equal("Abraham", dict.DicTitle.Text.Trim());
            dict.Close();
            bv4.Close();
        }

        [Fact]
        public void Closing_gives_control_back_to_Form1()
        {
            BibleView4 bv4 = Open();
            // The reset to 0 shows that the 8 comes from closing the window.
            Form1.ParBibChoice = 0;
            bv4.Close();
            Assert.Equal(8, Form1.ParBibChoice);
            Assert.True(Form1.ParBibOn);
        }
    }
}
