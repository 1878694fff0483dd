using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MainForm;
using Xunit;

public class FoundationTests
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
    public void VerseListShowsEachHitWithItsReferenceInHitOrder()
    {
        var hits = new DataTable();
        hits.Columns.Add("Book ID");
        hits.Columns.Add("Chapter");
        hits.Columns.Add("Verse");
        hits.Rows.Add("40", "1", "2");
        hits.Rows.Add("1", "1", "1");
        hits.Rows.Add("66", "150", "9");

        string rtf = Common.clsBibleVersionScripture(new TextBox { Text = "NASB" }, "bbl", hits);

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
        File.Delete(Path.Combine(Form1.cur_dir, name + ".cdb"));
        var cc = new CreateCore();
        cc.Bib_Trans.Items.Add("NASB");
        cc.Bib_Trans.SelectedIndex = 0;
        Field<TextBox>(cc, "Name_Trans").Text = name;
        Call(cc, "Create_But_Click", cc, EventArgs.Empty);
        for (int i = 0; i < 600 && (cc.working || cc.DialogResult != DialogResult.OK); i++)
        {
            Application.DoEvents();
            Thread.Sleep(100);
        }
        Assert.Equal(DialogResult.OK, cc.DialogResult);

        string file = name + ".cdb";
        var data = Db.Query(file, "SELECT Strong_Gk, NT, Mat FROM Data WHERE Strong_Gk = '1080'");
        Assert.Equal(3, Convert.ToInt32(data.Rows[0]["NT"]));
        Assert.Equal(3, Convert.ToInt32(data.Rows[0]["Mat"]));
        Assert.Equal(14, Db.Query(file, "SELECT * FROM [Main Search] WHERE [Book ID] = 40 AND Chapter = 1 AND Verse = 2").Rows.Count);
        var sum = Db.Query(file, "SELECT * FROM [SumStat]");
        Assert.Equal(27, sum.Rows.Count);
    }

    [Fact]
    public void DictionaryWindowShowsTheTopicFound()
    {
        var dt = Db.Query("Strong Eng.dct", "SELECT Definition, Topic FROM [Dictionary] WHERE Topic LIKE 'g10%' LIMIT 20");

        var dic = new Dictionary();
        dic.dt = dt;
        foreach (DataRow row in dt.Rows) dic.DictTree.Nodes.Add(row["Topic"].ToString());
        dic.Show();
        dic.DictTree.SelectedNode = dic.DictTree.Nodes[dic.DictTree.Nodes.Count - 1];

        Assert.Equal(new[] { "G1078", "G1080" }, new[] { dic.DictTree.Nodes[0].Text, dic.DictTree.Nodes[1].Text });
        Assert.Equal("G1080", dic.DicTitle.Text.Trim());
        Assert.Contains("to beget", dic.DictRTF.Text);
        dic.Close();
    }
}
