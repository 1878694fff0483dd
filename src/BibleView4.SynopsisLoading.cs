/*
 * Two loaders switch the four-pane form into a synopsis mode, one per synopsis database whose file
 * name comes from Form1, plus the form's Dispose. Each loader sets its own mode flag and clears
 * the other, so FFG_Pr and OT_Pr are never both set by this code. Each then resets the sync and
 * view toggles, reopens the split panels, picks the starting book and chapter, and fills the flat
 * list Synp_Box and the tree Synp_List from the database's Synopsis table. Last, each shows the
 * synopsis panel by expanding splitContainer13.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using RichTextBoxLinks;
using System.Windows.Forms.VisualStyles;

namespace MainForm
{
  public partial class BibleView4 : Form
  {
    /// <summary>
    /// Puts the form into the first synopsis mode, with the four book selectors fixed and locked so
    /// that only the version and chapter pickers stay usable.
    /// </summary>
    void Disp_4G()
    {
      if (Form1.EngL)
      {
        Synp_Text.Text = "The Fourfold Gospel by J. W. McGarvey and Philip Y. Pendleton (" + Form1.B4_FFG + ").";
      }
      else
      {
        Synp_Text.Text = "平行四福音 J. W. McGarvey 与 Philip Y. Pendleton 合著 (" + Form1.B4_FFG + ").";
      }

      FFG_Pr = true;

      // Item 9 of each pane's context menu is enabled here and in Disp_OT alike.
      Bib1.ContextMenuStrip.Items[9].Enabled = true;
      Bib2.ContextMenuStrip.Items[9].Enabled = true;
      Bib3.ContextMenuStrip.Items[9].Enabled = true;
      Bib4.ContextMenuStrip.Items[9].Enabled = true;

      OT_Pr = false;

      this.WindowState = FormWindowState.Maximized;

      this.Sync2_But.Checked = false;
      this.Sync3_But.Checked = false;
      this.Sync4_But.Checked = false;

      this.BV2_But.Checked = true;
      this.BV3_But.Checked = true;
      this.BV4_But.Checked = true;

      splitContainer2.Panel1Collapsed = false;
      splitContainer2.Panel2Collapsed = false;
      splitContainer3.Panel2Collapsed = false;
      splitContainer4.Panel1Collapsed = false;
      splitContainer4.Panel2Collapsed = false;

      // Runs after the panels are uncollapsed, so it sees all four panes visible.
      Adjust_Split();

      Bib1_Book.SelectedIndex = 39;
      Bib2_Book.SelectedIndex = 40;
      Bib3_Book.SelectedIndex = 41;
      Bib4_Book.SelectedIndex = 42;

      Bib1_Chap.SelectedIndex = 0;
      Bib2_Chap.SelectedIndex = 0;
      Bib3_Chap.SelectedIndex = 0;
      Bib4_Chap.SelectedIndex = 0;

      // The other three panes copy pane 1's version selection.
      Bib2_Box.SelectedIndex = Bib1_Box.SelectedIndex;
      Bib3_Box.SelectedIndex = Bib1_Box.SelectedIndex;
      Bib4_Box.SelectedIndex = Bib1_Box.SelectedIndex;

      Bib1_Book.Enabled = false;
      Bib2_Book.Enabled = false;
      Bib3_Book.Enabled = false;
      Bib4_Book.Enabled = false;
      Bib2_Box.Enabled = true;
      Bib3_Box.Enabled = true;
      Bib4_Box.Enabled = true;
      Bib2_Chap.Enabled = true;
      Bib3_Chap.Enabled = true;
      Bib4_Chap.Enabled = true;

      // Syncing stays off in synopsis mode, so each pane scrolls on its own.
      Sync2_But.Enabled = false;
      Sync3_But.Enabled = false;
      Sync4_But.Enabled = false;

      Bib1.Enabled = true;
      Bib2.Enabled = true;
      Bib3.Enabled = true;
      Bib4.Enabled = true;

      Synp_Box.Items.Clear();
      Synp_List.Nodes.Clear();

      String connString1 = "Provider=Microsoft.Jet.OLEDB.4.0; "
                          + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; "
                          + "Data Source=" + Form1.cur_dir + "\\" + Form1.B4_FFG;
      // Reading Desc and Address from the Synopsis table fills dt1, a field that outlives this
      // call.
      System.Data.OleDb.OleDbDataAdapter myCommand1 = new System.Data.OleDb.OleDbDataAdapter("SELECT Desc, Address FROM [Synopsis]", connString1);
      dt1 = new System.Data.DataTable();
      myCommand1.Fill(dt1);

      // A row with an empty Address is a heading and becomes a top-level tree node. Any other row
      // is a child of the most recent heading, so the table must begin with a heading row. For
      // example, rows (Intro, ""), (Birth, "Mt 1:1") give the list "", "Intro ", "", "Birth Mt
      // 1:1" and a tree node "Intro " with the child "Birth Mt 1:1". The trailing space comes from
      // joining the empty Address.
      for (int j = 0; j < dt1.Rows.Count; j++)
      {
        if (dt1.Rows[j]["Address"].ToString() == "")
        {
          Synp_Box.Items.Add("");
          Synp_Box.Items.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
          Synp_Box.Items.Add("");

          Synp_List.Nodes.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
        }
        else
        {
          Synp_Box.Items.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
          Synp_List.Nodes[Synp_List.Nodes.Count - 1].Nodes.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
        }
      }

      // Removes the blank line the first heading put above itself, so the list starts with a
      // heading. This needs at least one row.
      Synp_Box.Items.RemoveAt(0);

      splitContainer13.Panel2Collapsed = false;
    }

    /// <summary>
    /// Same sequence as Disp_4G, but all four book selectors stay enabled and start at index 0, and
    /// the tree is expanded after filling.
    /// </summary>
    void Disp_OT()
    {
      if (Form1.EngL)
      {
        Synp_Text.Text = "The Old Testament Synopsis by Jeff Jackson (" + Form1.B4_OT + ").";
      }
      else
      {
        Synp_Text.Text = "旧约提要 Jeff Jackson 著 (" + Form1.B4_OT + ").";
      }

      // Set before the controls change, while FFG_Pr is cleared right after, so the two modes
      // swap.
      OT_Pr = true;

      Bib1.ContextMenuStrip.Items[9].Enabled = true;
      Bib2.ContextMenuStrip.Items[9].Enabled = true;
      Bib3.ContextMenuStrip.Items[9].Enabled = true;
      Bib4.ContextMenuStrip.Items[9].Enabled = true;

      FFG_Pr = false;

      this.WindowState = FormWindowState.Maximized;

      this.Sync2_But.Checked = false;
      this.Sync3_But.Checked = false;
      this.Sync4_But.Checked = false;

      this.BV2_But.Checked = true;
      this.BV3_But.Checked = true;
      this.BV4_But.Checked = true;

      splitContainer2.Panel1Collapsed = false;
      splitContainer2.Panel2Collapsed = false;
      splitContainer3.Panel2Collapsed = false;
      splitContainer4.Panel1Collapsed = false;
      splitContainer4.Panel2Collapsed = false;

      Adjust_Split();

      Bib1_Book.SelectedIndex = 0;
      Bib2_Book.SelectedIndex = 0;
      Bib3_Book.SelectedIndex = 0;
      Bib4_Book.SelectedIndex = 0;

      Bib1_Chap.SelectedIndex = 0;
      Bib2_Chap.SelectedIndex = 0;
      Bib3_Chap.SelectedIndex = 0;
      Bib4_Chap.SelectedIndex = 0;

      Bib2_Box.SelectedIndex = Bib1_Box.SelectedIndex;
      Bib3_Box.SelectedIndex = Bib1_Box.SelectedIndex;
      Bib4_Box.SelectedIndex = Bib1_Box.SelectedIndex;

      Bib1_Book.Enabled = true;
      Bib2_Book.Enabled = true;
      Bib3_Book.Enabled = true;
      Bib4_Book.Enabled = true;
      Bib2_Box.Enabled = true;
      Bib3_Box.Enabled = true;
      Bib4_Box.Enabled = true;
      Bib2_Chap.Enabled = true;
      Bib3_Chap.Enabled = true;
      Bib4_Chap.Enabled = true;

      Sync2_But.Enabled = false;
      Sync3_But.Enabled = false;
      Sync4_But.Enabled = false;

      Bib1.Enabled = true;
      Bib2.Enabled = true;
      Bib3.Enabled = true;
      Bib4.Enabled = true;

      String connString1 = "Provider=Microsoft.Jet.OLEDB.4.0; "
                          + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; "
                          + "Data Source=" + Form1.cur_dir + "\\" + Form1.B4_OT;
      System.Data.OleDb.OleDbDataAdapter myCommand1 = new System.Data.OleDb.OleDbDataAdapter("SELECT Desc, Address FROM [Synopsis]", connString1);
      dt1 = new System.Data.DataTable();

      // Cleared before Fill, so stale items from an earlier mode never mix with the new rows.
      Synp_Box.Items.Clear();
      Synp_List.Nodes.Clear();

      myCommand1.Fill(dt1);

      for (int j = 0; j < dt1.Rows.Count; j++)
      {
        if (dt1.Rows[j]["Address"].ToString() == "")
        {
          Synp_Box.Items.Add("");
          Synp_Box.Items.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
          Synp_Box.Items.Add("");

          Synp_List.Nodes.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
        }
        else
        {
          Synp_Box.Items.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
          Synp_List.Nodes[Synp_List.Nodes.Count - 1].Nodes.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
        }
      }

      Synp_Box.Items.RemoveAt(0);

      // Unlike Disp_4G, which leaves the headings collapsed, this shows every child entry at once.
      Synp_List.ExpandAll();

      splitContainer13.Panel2Collapsed = false;
    }

    /// <summary>
    /// Disposes the designer's component container only on an explicit dispose, not from a
    /// finalizer, then lets the base Form release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
