/*
 * Drives the search results window and the parallel view it opens, using a results window filled
 * from the NASB sample verses that carry Strong's number 2424. Build sets the static Form1 and
 * SchResults fields these windows read. It then fills the verse tree and the per-chapter counts,
 * and loads three RTF texts: one with Strong's numbers, one without them, and the one on show.
 * Click presses a private button or menu item by its field name. The parallel test also answers
 * the modal version chooser through a timer, and writes BibleVer.ini back afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MainForm;
using Xunit;

public class SchResultsTests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    /// <summary>
    /// Runs once, before the first test of this class touches any form.
    /// </summary>
    static SchResultsTests()
    {
        MonoFix.Apply();
    }

    /// <summary>
    /// A field that is neither a Button nor a ToolStripItem throws an InvalidCastException in the
    /// cast.
    /// </summary>
    static void Click(Form form, string name)
    {
        object c = form.GetType().GetField(name, Any).GetValue(form);
        if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
    }

    // The window as Form1's Update_schres builds it, from the NASB.bbl verses holding G2424.
    static SchResults Build()
    {
        Form1.EngL = true;
        Form1.BibleFontS = 22;
        // The first 14 lines of init.ini become the font list, one name per font slot.
        Form1.BibleFont = File.ReadLines("init.ini").Take(14).ToList();
        SchResults.Bib1Name = "NASB";
        SchResults.Bib2Name = "CUV";
        SchResults.SchItem = "2424";
        DataTable hits = Common.clsDataTable(new TextBox { Text = "NASB" }, "bbl",
            "SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE Scripture LIKE '%2424%' ORDER BY [Book ID], Chapter, Verse");
        // Sized 67 by 151 so that book IDs 1 to 66 and chapters up to 150 index directly, leaving
        // row and column 0 unused.
        Form1.OL = new double[67, 151];
        Form1.RL = new double[67, 151];
        SchResults res = new SchResults(@"\f0");
        string rtf = "";
        foreach (DataRow row in hits.Rows)
        {
            string book = Common.BookIDtoEng(row["Book ID"].ToString());
            rtf += @"{{\b " + book + " " + row["Chapter"] + ":" + row["Verse"] + @"} " + row["Scripture"] + @"\par}";
            // A new book node starts only when the book differs from the last node's. That
            // grouping holds because the query orders hits by book, chapter and verse.
            if (res.VerseTree.Nodes.Count == 0 || res.VerseTree.Nodes[res.VerseTree.Nodes.Count - 1].Text != book)
                res.VerseTree.Nodes.Add(book);
            res.VerseTree.Nodes[res.VerseTree.Nodes.Count - 1].Nodes.Add(row["Chapter"] + ":" + row["Verse"]);
            // Counts hits per book and chapter; a hit in Mat 1:1 raises OL[40, 1] from 0 to 1.
            Form1.OL[Convert.ToInt16(row["Book ID"]), Convert.ToInt16(row["Chapter"])]++;
        }
        res.ArrayType = "NT";
        Form1.MaxC = 1;
        Form1.TotalC = hits.Rows.Count;
        string head = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}{\fs22 ";
        res.Res_RTF.Rtf = res.StrongRTF.Rtf = head + rtf + "}}";
        // Drops every colour-10 group of digits, so {\cf10 2424} vanishes while the verse words
        // stay; the Strong switch shows this text.
        res.NoStrongRTF.Rtf = head + Regex.Replace(rtf, @"\{\\cf10 \d+\}", "") + "}}";
        res.Status_Lab.Text = "Total number of verses:" + hits.Rows.Count;
        return res;
    }

    [Fact]
    public void ResultsListTheHitsAndTheTreeAndStrongSwitchChangeTheText()
    {
        SchResults res = Build();
        res.Show();
        Assert.Equal("Mat", res.VerseTree.Nodes[0].Text);
        Assert.Equal("1:1", res.VerseTree.Nodes[0].Nodes[0].Text);
        Assert.Contains("Mat 1:1 The book", res.Res_RTF.Text);
        Assert.Contains(@"\b Mat 1:1\b0", res.Res_RTF.Rtf);

        TreeNode last = res.VerseTree.Nodes[res.VerseTree.Nodes.Count - 1];
        // Choosing a verse node should put the caret on that reference in the results; the next
        // assertion rules out a match at the very start.
        res.VerseTree.SelectedNode = last.Nodes[0];
        Assert.Equal(res.Res_RTF.Text.IndexOf(last.Text + " 1:1 "), res.Res_RTF.SelectionStart);
        Assert.True(res.Res_RTF.SelectionStart > 0);

        // After the switch the Strong's numbers are gone, but the references remain.
        Click(res, "Strong_But");
        Assert.Contains("Mat 1:1 The book", res.Res_RTF.Text);
        Assert.DoesNotContain("2424", res.Res_RTF.Text);
        res.Close();
    }

    [Fact]
    public void ParallelViewShowsTheChosenVersionsOnTheHitsAndFollowsTheArrayMap()
    {
        // The version chooser writes BibleVer.ini, so its text is kept here and written back in
        // finally.
        string ini = File.ReadAllText("BibleVer.ini");
        SchResults res = Build();
        res.Show();
        // The user moves every version to the left, all back to the right, and presses OK.
        Timer t = new Timer { Interval = 100 };
        // This Forms timer ticks on the UI thread while the modal chooser pumps messages. It does
        // nothing until the chooser is open, and stops first so it acts only once.
        t.Tick += delegate
        {
            SelectParallelBible spb = Application.OpenForms.OfType<SelectParallelBible>().FirstOrDefault();
            if (spb == null) return;
            t.Stop();
            Click(spb, "btnSelectAllToLeft");
            Click(spb, "btnSelectAllToRight");
            Click(spb, "btnOK");
        };
        t.Start();
        try { Click(res, "Parallel_But"); }
        finally { File.WriteAllText("BibleVer.ini", ini); }

        ParallelView pv = res.OwnedForms.OfType<ParallelView>().Single();
        // The chosen versions are offered in the first box, and the second box shows NASB.
        Assert.Equal(new object[] { "CUV", "NASB" }, pv.cbbBible1.Items.Cast<object>());
        Assert.Equal("NASB", pv.cbbBible2.Text);
        // The first view holds CUV, whose references carry Chinese book names, so 1:1 appears but
        // Mat 1:1 does not.
        Assert.Contains(" 1:1 ", pv.rtbBibleView1.Text);
        Assert.DoesNotContain("Mat 1:1", pv.rtbBibleView1.Text);
        Assert.Contains("Mat 1:1 The book", pv.rtbBibleView2.Text);
        Click(pv, "BV2_But");
        Assert.Contains(@"\b Mat 1:1\b0", pv.rtbBibleView2.Rtf);
        Assert.DoesNotContain("Gen", pv.rtbBibleView2.Text);

        // The map opens and a click on its Mark cell leaves "Mar 1:" for the timer.
        Click(pv, "Array_But");
        ArrayStrong map = (ArrayStrong)typeof(ParallelView).GetField("ARST", Any).GetValue(pv);
        map.ArrayItem = "Mar 1:";
        // Pumps messages for up to about 2 seconds, 100 rounds of 20 ms, until the view's timer
        // takes ArrayItem and empties it.
        for (int i = 0; i < 100 && map.ArrayItem != ""; i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        // Both the second and the fourth view must be scrolled to the first Mark reference.
        Assert.Equal(pv.rtbBibleView2.Text.IndexOf("Mar 1:"), pv.rtbBibleView2.SelectionStart);
        Assert.Equal(pv.rtbBibleView4.Text.IndexOf("Mar 1:"), pv.rtbBibleView4.SelectionStart);
        Assert.True(pv.rtbBibleView2.SelectionStart > 0);
        Assert.Equal("", map.ArrayItem);

        // Copy to search box: Chinese words are joined, English ones keep one space between.
        MethodInfo copy = typeof(ParallelView).GetMethod("Men_CopySchBib1", Any);
        pv.rtbBibleView1.Select(0, pv.rtbBibleView1.TextLength);
        copy.Invoke(pv, new object[] { pv, EventArgs.Empty });
        // Copying the whole Chinese view leaves no spaces in ws.
        Assert.DoesNotContain(" ", ParallelView.ws);
        pv.cbbBible1.SelectedItem = "NASB";
        // The sixteen characters from Mat 1:1 are exactly "Mat 1:1 The book". The copy drops the
        // 1:1 and keeps single spaces, giving "Mat The book".
        pv.rtbBibleView1.Select(pv.rtbBibleView1.Text.IndexOf("Mat 1:1"), 16);
        copy.Invoke(pv, new object[] { pv, EventArgs.Empty });
        Assert.Equal("Mat The book", ParallelView.ws);
        res.Close();
    }
}
