/*
 * Checks that each small window shows what its caller feeds it: place searches, Bible and MC
 * descriptions, the font choice per Bible, the SumStat table, the splash screen closing itself,
 * and the about box. Each test sets the static Form1 fields that window reads before building it,
 * and reads its private controls through Field.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MainForm;
using Xunit;

// The windows Form1 opens from its menus and toolbars (issue 4): each is built and driven as
// Form1's calling code does, on the sample data in the working directory.
public class SmallWindowsTests
{
    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    [Fact]
    public void Places_lists_the_verses_that_name_the_place_and_none_for_an_unknown_one()
    {
        Form1.BibVerName = "NASB";
        Places BibPl = new Places("");
        BibPl.Search_Place("Jacob");
        string text = Field<RichTextBox>(BibPl, "Places_RTF").Text;
        // Mat 1:2 names Jacob. The trailing space stops a reference such as Mat 1:15 from counting
        // as Mat 1:1.
        Assert.Contains("Mat 1:2", text);
        Assert.DoesNotContain("Mat 1:1 ", text);

        BibPl.Search_Place("Nineveh");
        Assert.Equal("", Field<RichTextBox>(BibPl, "Places_RTF").Text.Trim());
        // An unknown place yields no text and a status count of 0.
        Assert.EndsWith(":0", Field<ToolStripStatusLabel>(BibPl, "Status_Lab").Text);
    }

    [Fact]
    public void BibleInfo_shows_the_chosen_Bibles_description()
    {
        BibleInfo BInfo = new BibleInfo();
        BInfo.BibInfo_Box.Items.Add("NASB");
        BInfo.BibInfo_Box.Items.Add("CUV");
        // Selecting an entry loads that Bible's description.
        BInfo.BibInfo_Box.SelectedIndex = 1;
        Assert.StartsWith("Sample Chinese Union Version", Field<RichTextBox>(BInfo, "BibInfo").Text);
    }

    [Fact]
    public void MCInfo_shows_the_MC_data_description()
    {
        MCInfo mf = new MCInfo();
        mf.Show();
        Assert.Equal("MC topic statistics (sample)", Field<RichTextBox>(mf, "MCInfo_RTF").Text.Trim());
        mf.Close();
    }

    [Fact]
    public void Form15_changes_the_font_slot_of_the_chosen_Bible()
    {
        Form1.BibleFontS = 22;
        Form15 Fp = new Form15();
        Fp.BibEnc = "In th";
        Fp.Bible_Box.Items.Add("CUV");
        Fp.Bible_Box.Items.Add("NASB");
        Fp.Bible_Box.SelectedIndex = 1;
        Fp.Font_Box.Items.Add("Times New Roman");
        Fp.Font_Box.Items.Add("DejaVu Sans");
        // NASB starts on the font already in its slot 0, so only its size changes.
        Fp.Font_Box.SelectedItem = Fp.BibleFont[0];
        Fp.Font_Size.Value = 11;
        Fp.Display_Sample();

        // CUV's verses open with \f7, so its font is slot 7; NASB's slot 0 keeps its face.
        Fp.Bible_Box.SelectedIndex = 0;
        Fp.Font_Box.SelectedItem = "DejaVu Sans";
        Fp.Font_Size.Value = 12;
        Assert.Equal("DejaVu Sans", Fp.BibleFont[7]);
        Assert.Equal("Times New Roman", Fp.BibleFont[0]);
        // Sizes are stored doubled: 12 in the box gives 24, just as 11 matched the starting 22.
        Assert.Equal(24, Fp.BibleFontS);
        Assert.Contains("DejaVu Sans", Field<RichTextBox>(Fp, "Sample_RTF").Rtf);
    }

    [Fact]
    public void SumStat_shows_the_SumStat_table_of_the_current_core()
    {
        Form1.CoreDb = "Default.cdb";
        SumStat ss = new SumStat();
        ss.Show();
        DataGridView grid = Field<DataGridView>(ss, "SumStat_Grid");
        // 27 rows, the number of New Testament books, with Mat first and 22 words in the sample
        // core.
        Assert.Equal(27, grid.Rows.Count);
        Assert.Equal("Mat", grid.Rows[0].Cells["Book name"].Value.ToString());
        Assert.Equal(22, Convert.ToInt32(grid.Rows[0].Cells["Total words"].Value));
        ss.Close();
    }

    [Fact]
    public void SplashScreen_closes_itself_once_Form1_is_loaded()
    {
        Form1.timesup = false;
        SplashScreen Welcome = null;
        // ShowDialog blocks, so the splash runs on its own thread. It must stay open while timesup
        // is false and close within 5 seconds once it is set.
        Thread thSplash = new Thread(() => { Welcome = new SplashScreen(); Welcome.ShowDialog(); });
        thSplash.Start();
        Thread.Sleep(1000);
        Assert.True(thSplash.IsAlive);
        Form1.timesup = true;
        Assert.True(thSplash.Join(5000));
    }

    [Fact]
    public void Aboutbox1_shows_the_assemblys_name_and_version()
    {
        Aboutbox1 ab = new Aboutbox1();
        Assert.Equal("MainForm", Field<Label>(ab, "Product_Lab").Text);
        // Only the ending is checked: the label must end with the assembly's version, whatever
        // text comes before it.
        Assert.EndsWith(typeof(Form1).Assembly.GetName().Version.ToString(), Field<Label>(ab, "Version_Lab").Text);
    }
}
