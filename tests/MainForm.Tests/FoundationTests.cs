/*
 * Exercises the program's core paths against the sample files in the working directory: turning a
 * table of verse hits into RTF, building a core database from a Bible, reporting a Bible that
 * lacks Matthew 1:1, and showing a dictionary topic. Call and Field reach private members by
 * reflection, so a renamed or retyped member fails at run time with a NullReferenceException
 * rather than at compile time. Several tests set static fields of Form1 that other tests also
 * read, and CreateCore writes a .cdb file beside the samples.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MainForm;
using Xunit;

public class FoundationTests
{
    /// <summary>
    /// Invokes an instance method by name; anything the method throws arrives wrapped in a
    /// TargetInvocationException.
    /// </summary>
    static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    [Fact]
    public void VerseListShowsEachHitWithItsReferenceInHitOrder()
    {
        var hits = new DataTable();
        hits.Columns.Add("Book ID");
        hits.Columns.Add("Chapter");
        hits.Columns.Add("Verse");
        hits.Rows.Add("40", "1", "2");
        hits.Rows.Add("1", "1", "1");
        // The hits are out of book order, and the last one names chapter 150 of book 66, which the
        // test expects to be left out of the RTF.
        hits.Rows.Add("66", "150", "9");

        string rtf = Common.clsBibleVersionScripture(new TextBox { Text = "NASB" }, "bbl", hits);

        // Matthew must come before Genesis, so the output keeps hit order instead of sorting by
        // book.
        int mat = rtf.IndexOf("{{\\b Mat 1:2} Abraham");
        int gen = rtf.IndexOf("{{\\b Gen 1:1} In the beginning");
        Assert.True(mat >= 0 && gen > mat, rtf);
        Assert.DoesNotContain("150:9", rtf);
    }

    [Fact]
    public void ChineseVersionGetsChineseBookNames()
    {
        var hits = new DataTable();
        hits.Columns.Add("Book ID");
        hits.Columns.Add("Chapter");
        hits.Columns.Add("Verse");
        hits.Rows.Add("40", "1", "1");

        string rtf = Common.clsBibleVersionScripture(new TextBox { Text = "CUV" }, "bbl", hits);

        Assert.StartsWith("{{\\b {" + Common.BookIDtoChn("40") + "} 1:1} {\\f7 ", rtf);
    }

    [Fact]
    public void CreateCoreBuildsACoreDatabaseFromTheSampleBible()
    {
        string name = "Test Core";
        // Removes any core left by an earlier run, so the assertions read a freshly built file.
        File.Delete(Path.Combine(Form1.cur_dir, name + ".cdb"));
        var cc = new CreateCore();
        cc.Bib_Trans.Items.Add("NASB");
        cc.Bib_Trans.SelectedIndex = 0;
        Field<TextBox>(cc, "Name_Trans").Text = name;
        // Shown modally as Form1 shows it, under a culture that writes decimals with a comma; the
        // dialog must close on its own thread. A failed build leaves it open behind a message box,
        // which the watchdog reads and closes.
        int closedOn = 0;
        string failure = null;
        // Starting the build from Shown runs it inside the dialog's own modal loop.
        cc.Shown += (s, e) => Call(cc, "Create_But_Click", cc, EventArgs.Empty);
        cc.FormClosing += (s, e) => closedOn = Thread.CurrentThread.ManagedThreadId;
        // Fires once, after 60 seconds, on a pool thread. It records any open message box's text
        // as the failure, then closes the dialog through BeginInvoke so the close still runs on
        // the dialog's thread.
        var watchdog = new System.Threading.Timer(_ =>
        {
            if (OtherThread.Window<Form>(OtherThread.IsMessageBox) != null) failure = OtherThread.MessageBox();
            cc.BeginInvoke((MethodInvoker)cc.Close);
        }, null, 60000, Timeout.Infinite);
        CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
        // Clearing the default culture in finally keeps de-DE from leaking into later tests, even
        // if ShowDialog throws.
        try { cc.ShowDialog(); } finally { CultureInfo.DefaultThreadCurrentCulture = null; watchdog.Dispose(); }
        Assert.Null(failure);
        Assert.Equal(DialogResult.OK, cc.DialogResult);
        Assert.Equal(Thread.CurrentThread.ManagedThreadId, closedOn);

        string file = name + ".cdb";
        // G1080 occurs three times in the sample New Testament, all of them in Matthew.
        var data = Db.Query(file, "SELECT Strong_Gk, NT, Mat FROM Data WHERE Strong_Gk = '1080'");
        Assert.Equal(3, Convert.ToInt32(data.Rows[0]["NT"]));
        Assert.Equal(3, Convert.ToInt32(data.Rows[0]["Mat"]));
        Assert.Equal(14, Db.Query(file, "SELECT * FROM [Main Search] WHERE [Book ID] = 40 AND Chapter = 1 AND Verse = 2").Rows.Count);
        var sum = Db.Query(file, "SELECT * FROM [SumStat]");
        Assert.Equal(27, sum.Rows.Count);
        // Reading with the invariant culture checks that the mean was stored with a point, not the
        // comma de-DE would write.
        Assert.Equal(1.5, Convert.ToDouble(sum.Rows[0]["Mean word occurrence"], CultureInfo.InvariantCulture));
    }

    [Fact]
    public void CreateCoreTellsWhenTheBibleLacksMatthew1v1()
    {
        // Overwrites any copy left from an earlier run before Matthew 1:1 is removed from it.
        File.Copy(Path.Combine(Form1.cur_dir, "NASB.bbl"), Path.Combine(Form1.cur_dir, "NoMat.bbl"), true);
        Db.Query("NoMat.bbl", "DELETE FROM Bible WHERE [Book ID] = 40 AND Chapter = 1 AND Verse = 1");
        Form1.EngL = true;
        var cc = new CreateCore();
        cc.Bib_Trans.Items.Add("NoMat");
        cc.Bib_Trans.SelectedIndex = 0;
        Exception error = null;
        // The click runs on its own thread because the message box it raises blocks until
        // OtherThread.MessageBox reads it. error catches anything the handler throws, so the test
        // can assert there was none.
        var click = new Thread(() => { try { Call(cc, "Create_But_Click", cc, EventArgs.Empty); } catch (Exception e) { error = e; } });
        click.Start();
        try { Assert.Contains("does not contain any NT texts", OtherThread.MessageBox()); }
        finally { click.Join(); File.Delete(Path.Combine(Form1.cur_dir, "NoMat.bbl")); }
        Assert.Null(error);
    }

    [Fact]
    public void DictionaryWindowShowsTheTopicFound()
    {
        var dt = Db.Query("Strong Eng.dct", "SELECT Definition, Topic FROM [Dictionary] WHERE Topic LIKE 'g10%' LIMIT 20");

        var dic = new Dictionary();
        dic.dt = dt;
        foreach (DataRow row in dt.Rows) dic.DictTree.Nodes.Add(row["Topic"].ToString());
        dic.Show();
        // Selecting the last node loads its definition. The sample holds only G1078 and G1080
        // under this pattern, so that node is G1080.
        dic.DictTree.SelectedNode = dic.DictTree.Nodes[dic.DictTree.Nodes.Count - 1];

        Assert.Equal(new[] { "G1078", "G1080" }, new[] { dic.DictTree.Nodes[0].Text, dic.DictTree.Nodes[1].Text });
        Assert.Equal("G1080", dic.DicTitle.Text.Trim());
        Assert.Contains("to beget", dic.DictRTF.Text);
        dic.Close();
    }
}
