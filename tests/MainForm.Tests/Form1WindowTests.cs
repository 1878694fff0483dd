using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MainForm;
using Xunit;

// The joins between Form1 and the windows it opens, driven through Form1's own handlers as a user
// reaches them (the windows' own jobs are tested in WindowTests and SmallWindowsTests).
public class Form1WindowTests : IDisposable
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    readonly string init = File.ReadAllText("init.ini");
    readonly string marks = File.ReadAllText("Bookmarks.ini");
    readonly Form1 f;

    static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, Any).Invoke(o, args);
    }

    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Any).GetValue(o);
    }

    // Form1 as Program starts it; its closing writes init.ini and Bookmarks.ini, put back after.
    public Form1WindowTests()
    {
        OtherThread.Collect();
        f = new Form1("");
        f.Show();
        // The splash (on its own thread) closes once Form1 has loaded; Form1 is then the active window.
        OtherThread.Wait(() => OtherThread.Window<SplashScreen>() == null);
        for (int i = 0; i < 250 && Form.ActiveForm != f; i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }

    public void Dispose()
    {
        f.Close();
        File.WriteAllText("init.ini", init);
        File.WriteAllText("Bookmarks.ini", marks);
    }

    [Fact]
    public void Word_assist_lists_the_words_and_the_search_box_keeps_the_focus()
    {
        ComboBox box = Field<ComboBox>(f, "Word_SchBox");
        Field<TabControl>(f, "Search_Tab").SelectedIndex = 0;
        Field<RadioButton>(f, "WS_Radio").Checked = true;
        box.Focus();
        Application.DoEvents();
        Assert.True(box.Focused);
        box.Text = "Ab";
        Application.DoEvents();
        WIndex wind = Field<WIndex>(f, "WInd");
        Assert.True(wind.Visible);
        Assert.Equal(new object[] { "Abraham" }, wind.List_Box.Items.Cast<object>());
        // The next letter typed must still reach the box.
        Assert.True(box.Focused);
        wind.Hide();
    }

    [Fact]
    public void A_click_on_the_word_study_array_map_opens_that_chapter_in_the_Bible_pane()
    {
        DataGridView ws = Field<DataGridView>(f, "WS_Tab");
        DataGridViewRow row = ws.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == "2424");
        ws.CurrentCell = row.Cells[1];
        Call(f, "Tab_ArrayStg", ws, EventArgs.Empty);
        ArrayStrong map = Application.OpenForms.OfType<ArrayStrong>().Last();
        Assert.Equal("Array Map for G2424", map.Text);

        // Mark 1 (the second NT row, first cell) has a hit: the pointer shows the hand there.
        System.Drawing.Bitmap bm = Field<System.Drawing.Bitmap>(map, "BM");
        MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, 31, 50 + bm.Height / 27 + 2, 0);
        Call(map, "ArrayPanel_MouseMove", map, at);
        Call(map, "ArrayPanel_MouseClick", map, at);
        Assert.Equal(6, Form1.ParBibChoice);

        Call(f, "ParBibTimer_Tick", f, EventArgs.Empty);
        Assert.Equal("Mar", Field<ComboBox>(f, "Book_Box1").Text);
        Assert.Contains("The beginning", Field<RichTextBox>(f, "BibleRTF").Text);
        map.Close();
    }
}
