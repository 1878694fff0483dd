/*
 * A Windows Forms dialog for choosing which Bible versions are shown in parallel. On load it lists
 * every .bbl file in Form1.cur_dir in the left box, then reads BibleVer.ini and, for each name in
 * it, adds that name to the right box and removes it from the left. The arrow buttons and
 * double-clicks move names between the boxes, re-sorting the receiving box and resetting which
 * arrow buttons are enabled. OK writes the right box back to BibleVer.ini and closes the form;
 * Cancel closes it without writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MainForm
{
  public class SelectParallelBible : Form
  {
    /// <summary>
    /// Holds the last name built by the load loop and is used only there.
    /// </summary>
    string BibVer;

    private IContainer components = null;
    private ListBox lbLeftBibleVer;
    private ListBox lbRightBibleVer;
    private Button btnSelectOneToRight;
    private Button btnSelectAllToRight;
    private Button btnSelectOneToLeft;
    private Button btnSelectAllToLeft;
    private Button btnOK;
    private Button btnCancel;

    public SelectParallelBible()
    {
      InitializeComponent();
    }

    private void SelectParallelBible_Load(object sender, EventArgs e)
    {
      foreach (string s in Directory.GetFiles(Form1.cur_dir, "*.bbl"))
      {
        // A file whose path contains either substring is never offered for selection.
        if (!s.Contains("gnt-wh+") && !s.Contains("LXX Transliteration"))
        {
          // Strips the folder and the extension, so "<cur_dir>\KJV.bbl" becomes "KJV".
          BibVer = Path.GetFileName(s).Replace(".bbl", "").Trim();
          lbLeftBibleVer.Items.Add(BibVer);
        }
      }
      StreamReader objSReader = new StreamReader(Form1.cur_dir + "\\BibleVer.ini");
      string AllBibVer = objSReader.ReadToEnd();
      objSReader.Close();
      objSReader.Dispose();
      // Splitting on both CR and LF with RemoveEmptyEntries yields only the names, whether the
      // file uses CRLF, bare LF or has blank lines. A name that matches no file is still added on
      // the right, and removing it from the left then does nothing.
      string[] SelBibVer = AllBibVer.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
      for (int i = 0; i < SelBibVer.Length; i++)
      {
        lbRightBibleVer.Items.Add(SelBibVer[i]);
        lbLeftBibleVer.Items.Remove(SelBibVer[i]);
      }
    }

    private void lbLeftBibleVer_DoubleClick(object sender, EventArgs e)
    {
      SelectOneToRight();
    }

    private void lbRightBibleVer_DoubleClick(object sender, EventArgs e)
    {
      SelectOneToLeft();
    }

    private void btnSelectOneToRight_Click(object sender, EventArgs e)
    {
      SelectOneToRight();
    }

    private void btnSelectAllToRight_Click(object sender, EventArgs e)
    {
      // Every left item is copied before the left box is cleared, so the button states below treat
      // the left side as empty.
      for (int i = 0; i < lbLeftBibleVer.Items.Count; i++)
      {
        lbRightBibleVer.Items.Add(lbLeftBibleVer.Items[i]);
      }
      lbLeftBibleVer.Items.Clear();
      // Setting Sorted sorts the existing items and keeps later additions in order.
      lbRightBibleVer.Sorted = true;
      btnSelectOneToRight.Enabled = false;
      btnSelectAllToRight.Enabled = false;
      btnSelectOneToLeft.Enabled = true;
      btnSelectAllToLeft.Enabled = true;
    }

    private void btnSelectOneToLeft_Click(object sender, EventArgs e)
    {
      SelectOneToLeft();
    }

    private void btnSelectAllToLeft_Click(object sender, EventArgs e)
    {
      for (int i = 0; i < lbRightBibleVer.Items.Count; i++)
      {
        lbLeftBibleVer.Items.Add(lbRightBibleVer.Items[i]);
      }
      lbRightBibleVer.Items.Clear();
      lbLeftBibleVer.Sorted = true;
      btnSelectOneToRight.Enabled = true;
      btnSelectAllToRight.Enabled = true;
      btnSelectOneToLeft.Enabled = false;
      btnSelectAllToLeft.Enabled = false;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      string newBibVer = "";
      // If nothing is chosen, the names in SchResults.Bib1Name and Bib2Name are written instead,
      // so the file always gets two lines.
      if (lbRightBibleVer.Items.Count == 0)
      {
        newBibVer += SchResults.Bib1Name + "\r\n";
        newBibVer += SchResults.Bib2Name + "\r\n";
      }
      else
      {
        for (int i = 0; i < lbRightBibleVer.Items.Count; i++)
        {
          // Each name ends with CRLF, which the split in the load handler accepts.
          newBibVer += lbRightBibleVer.Items[i] + "\r\n";
        }
      }
      // The file is overwritten, not appended to.
      StreamWriter objSWriter = new StreamWriter(Form1.cur_dir + "\\BibleVer.ini");
      objSWriter.Write(newBibVer);
      objSWriter.Close();
      objSWriter.Dispose();
      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }


    private void SelectOneToRight()
    {
      // SelectedIndex is -1 when nothing is selected, so the move is skipped but the button states
      // are still refreshed. The item is added before RemoveAt because removing it clears the
      // selection.
      if (lbLeftBibleVer.SelectedIndex != -1)
      {
        lbRightBibleVer.Items.Add(lbLeftBibleVer.SelectedItem);
        lbLeftBibleVer.Items.RemoveAt(lbLeftBibleVer.SelectedIndex);
        lbRightBibleVer.Sorted = true;
      }
      // Only the count in the source box decides the states. While it still has items, all four
      // buttons stay enabled; once it is empty, only the buttons moving names into it are
      // disabled.
      if (lbLeftBibleVer.Items.Count > 0)
      {
        btnSelectOneToRight.Enabled = true;
        btnSelectAllToRight.Enabled = true;
        btnSelectOneToLeft.Enabled = true;
        btnSelectAllToLeft.Enabled = true;
      }
      else
      {
        btnSelectOneToRight.Enabled = false;
        btnSelectAllToRight.Enabled = false;
        btnSelectOneToLeft.Enabled = true;
        btnSelectAllToLeft.Enabled = true;
      }
    }

    private void SelectOneToLeft()
    {
      if (lbRightBibleVer.SelectedIndex != -1)
      {
        lbLeftBibleVer.Items.Add(lbRightBibleVer.SelectedItem);
        lbRightBibleVer.Items.RemoveAt(lbRightBibleVer.SelectedIndex);
        lbLeftBibleVer.Sorted = true;
      }
      // Mirror of the rule in SelectOneToRight, with the right box as the source.
      if (lbRightBibleVer.Items.Count > 0)
      {
        btnSelectOneToRight.Enabled = true;
        btnSelectAllToRight.Enabled = true;
        btnSelectOneToLeft.Enabled = true;
        btnSelectAllToLeft.Enabled = true;
      }
      else
      {
        btnSelectOneToRight.Enabled = true;
        btnSelectAllToRight.Enabled = true;
        btnSelectOneToLeft.Enabled = false;
        btnSelectAllToLeft.Enabled = false;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Tab order runs: left list, the two right-arrow buttons, right list, the two left-arrow
    /// buttons, OK, Cancel.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectParallelBible));
      this.lbLeftBibleVer = new ListBox();
      this.lbRightBibleVer = new ListBox();
      this.btnSelectOneToRight = new Button();
      this.btnSelectAllToRight = new Button();
      this.btnSelectOneToLeft = new Button();
      this.btnSelectAllToLeft = new Button();
      this.btnOK = new Button();
      this.btnCancel = new Button();
      this.SuspendLayout();
      // 
      // lbLeftBibleVer
      // 
      this.lbLeftBibleVer.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lbLeftBibleVer.FormattingEnabled = true;
      this.lbLeftBibleVer.ItemHeight = 15;
      this.lbLeftBibleVer.Location = new Point(17, 15);
      this.lbLeftBibleVer.Name = "lbLeftBibleVer";
      this.lbLeftBibleVer.Size = new Size(155, 304);
      this.lbLeftBibleVer.TabIndex = 0;
      this.lbLeftBibleVer.DoubleClick += new EventHandler(this.lbLeftBibleVer_DoubleClick);
      // 
      // lbRightBibleVer
      // 
      this.lbRightBibleVer.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lbRightBibleVer.FormattingEnabled = true;
      this.lbRightBibleVer.ItemHeight = 15;
      this.lbRightBibleVer.Location = new Point(307, 15);
      this.lbRightBibleVer.Name = "lbRightBibleVer";
      this.lbRightBibleVer.Size = new Size(155, 304);
      this.lbRightBibleVer.TabIndex = 3;
      this.lbRightBibleVer.DoubleClick += new EventHandler(this.lbRightBibleVer_DoubleClick);
      // 
      // btnSelectOneToRight
      // 
      this.btnSelectOneToRight.Location = new Point(201, 60);
      this.btnSelectOneToRight.Name = "btnSelectOneToRight";
      this.btnSelectOneToRight.Size = new Size(75, 25);
      this.btnSelectOneToRight.TabIndex = 1;
      this.btnSelectOneToRight.Text = ">";
      this.btnSelectOneToRight.UseVisualStyleBackColor = true;
      this.btnSelectOneToRight.Click += new EventHandler(this.btnSelectOneToRight_Click);
      // 
      // btnSelectAllToRight
      // 
      this.btnSelectAllToRight.Location = new Point(201, 91);
      this.btnSelectAllToRight.Name = "btnSelectAllToRight";
      this.btnSelectAllToRight.Size = new Size(75, 25);
      this.btnSelectAllToRight.TabIndex = 2;
      this.btnSelectAllToRight.Text = ">>";
      this.btnSelectAllToRight.UseVisualStyleBackColor = true;
      this.btnSelectAllToRight.Click += new EventHandler(this.btnSelectAllToRight_Click);
      // 
      // btnSelectOneToLeft
      // 
      this.btnSelectOneToLeft.Location = new Point(201, 140);
      this.btnSelectOneToLeft.Name = "btnSelectOneToLeft";
      this.btnSelectOneToLeft.Size = new Size(75, 25);
      this.btnSelectOneToLeft.TabIndex = 4;
      this.btnSelectOneToLeft.Text = "<";
      this.btnSelectOneToLeft.UseVisualStyleBackColor = true;
      this.btnSelectOneToLeft.Click += new EventHandler(this.btnSelectOneToLeft_Click);
      // 
      // btnSelectAllToLeft
      // 
      this.btnSelectAllToLeft.Location = new Point(201, 171);
      this.btnSelectAllToLeft.Name = "btnSelectAllToLeft";
      this.btnSelectAllToLeft.Size = new Size(75, 25);
      this.btnSelectAllToLeft.TabIndex = 5;
      this.btnSelectAllToLeft.Text = "<<";
      this.btnSelectAllToLeft.UseVisualStyleBackColor = true;
      this.btnSelectAllToLeft.Click += new EventHandler(this.btnSelectAllToLeft_Click);
      // 
      // btnOK
      // 
      this.btnOK.Location = new Point(201, 220);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(75, 25);
      this.btnOK.TabIndex = 6;
      this.btnOK.Text = "&OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new Point(201, 251);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(75, 25);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.Text = "&Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // SelectParallelBible
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(478, 342);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnSelectAllToLeft);
      this.Controls.Add(this.btnSelectOneToLeft);
      this.Controls.Add(this.btnSelectAllToRight);
      this.Controls.Add(this.btnSelectOneToRight);
      this.Controls.Add(this.lbRightBibleVer);
      this.Controls.Add(this.lbLeftBibleVer);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectParallelBible";
      this.Text = "SelectParallelBible";
      this.Load += new EventHandler(this.SelectParallelBible_Load);
      this.ResumeLayout(false);
    }

  }
}
