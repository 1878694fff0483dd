namespace MainForm
{
    partial class ParallelView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParallelView));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsStayOnTop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BV2_But = new System.Windows.Forms.ToolStripButton();
            this.BV3_But = new System.Windows.Forms.ToolStripButton();
            this.BV4_But = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Array_But = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.tsBibleView1 = new System.Windows.Forms.ToolStrip();
            this.tsTitle1 = new System.Windows.Forms.ToolStripLabel();
            this.cbbBible1 = new System.Windows.Forms.ComboBox();
            this.rtbBibleView1 = new System.Windows.Forms.RichTextBox();
            this.cmsBibleView1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MarkBib1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SchRefBib1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAllBib1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopySchBib1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyBib1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.NoteBib1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ParPass1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.tsBibleView2 = new System.Windows.Forms.ToolStrip();
            this.tsTitle2 = new System.Windows.Forms.ToolStripLabel();
            this.Sync2_But = new System.Windows.Forms.ToolStripButton();
            this.cbbBible2 = new System.Windows.Forms.ComboBox();
            this.cmsBibleView2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MarkBib2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.SchRefBib2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAllBib2 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopySchBib2 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyBib2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.NoteBib2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ParPass2 = new System.Windows.Forms.ToolStripMenuItem();
            this.rtbBibleView2 = new System.Windows.Forms.RichTextBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.tsBibleView3 = new System.Windows.Forms.ToolStrip();
            this.tsTitle3 = new System.Windows.Forms.ToolStripLabel();
            this.Sync3_But = new System.Windows.Forms.ToolStripButton();
            this.cbbBible3 = new System.Windows.Forms.ComboBox();
            this.rtbBibleView3 = new System.Windows.Forms.RichTextBox();
            this.cmsBibleView3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MarkBib3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.SchRefBib3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAllBib3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopySchBib3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyBib3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.NoteBib3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.ParPass3 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.tsBibleView4 = new System.Windows.Forms.ToolStrip();
            this.tsTitle4 = new System.Windows.Forms.ToolStripLabel();
            this.Sync4_But = new System.Windows.Forms.ToolStripButton();
            this.cbbBible4 = new System.Windows.Forms.ComboBox();
            this.rtbBibleView4 = new System.Windows.Forms.RichTextBox();
            this.cmsBibleView4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MarkBib4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.SchRefBib4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAllBib4 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopySchBib4 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyBib4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.NoteBib4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.ParPass4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ssBibleView = new System.Windows.Forms.StatusStrip();
            this.tsslBibleView = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ArrayTimer = new System.Windows.Forms.Timer(this.components);
            this.BibleLinkTimerP = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.tsBibleView1.SuspendLayout();
            this.cmsBibleView1.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.tsBibleView2.SuspendLayout();
            this.cmsBibleView2.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.tsBibleView3.SuspendLayout();
            this.cmsBibleView3.SuspendLayout();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.tsBibleView4.SuspendLayout();
            this.cmsBibleView4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Lavender;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.ssBibleView);
            this.splitContainer1.Size = new System.Drawing.Size(1120, 754);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStayOnTop,
            this.toolStripSeparator2,
            this.BV2_But,
            this.BV3_But,
            this.BV4_But,
            this.toolStripSeparator4,
            this.Array_But});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1120, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsStayOnTop
            // 
            this.tsStayOnTop.Checked = true;
            this.tsStayOnTop.CheckOnClick = true;
            this.tsStayOnTop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsStayOnTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStayOnTop.Image = ((System.Drawing.Image)(resources.GetObject("tsStayOnTop.Image")));
            this.tsStayOnTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStayOnTop.Name = "tsStayOnTop";
            this.tsStayOnTop.Size = new System.Drawing.Size(23, 22);
            this.tsStayOnTop.Text = "Stay on top";
            this.tsStayOnTop.ToolTipText = "Stay on top";
            this.tsStayOnTop.Click += new System.EventHandler(this.tsStayOnTop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // BV2_But
            // 
            this.BV2_But.CheckOnClick = true;
            this.BV2_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BV2_But.Image = ((System.Drawing.Image)(resources.GetObject("BV2_But.Image")));
            this.BV2_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BV2_But.Name = "BV2_But";
            this.BV2_But.Size = new System.Drawing.Size(23, 22);
            this.BV2_But.Text = "Bible View 2";
            this.BV2_But.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // BV3_But
            // 
            this.BV3_But.CheckOnClick = true;
            this.BV3_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BV3_But.Image = ((System.Drawing.Image)(resources.GetObject("BV3_But.Image")));
            this.BV3_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BV3_But.Name = "BV3_But";
            this.BV3_But.Size = new System.Drawing.Size(23, 22);
            this.BV3_But.Text = "Bible View 3";
            this.BV3_But.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // BV4_But
            // 
            this.BV4_But.CheckOnClick = true;
            this.BV4_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BV4_But.Image = ((System.Drawing.Image)(resources.GetObject("BV4_But.Image")));
            this.BV4_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BV4_But.Name = "BV4_But";
            this.BV4_But.Size = new System.Drawing.Size(23, 22);
            this.BV4_But.Text = "Bible View 4";
            this.BV4_But.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // Array_But
            // 
            this.Array_But.CheckOnClick = true;
            this.Array_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Array_But.Image = ((System.Drawing.Image)(resources.GetObject("Array_But.Image")));
            this.Array_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Array_But.Name = "Array_But";
            this.Array_But.Size = new System.Drawing.Size(23, 22);
            this.Array_But.ToolTipText = "Display array map";
            this.Array_But.Click += new System.EventHandler(this.Array_But_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(1120, 705);
            this.splitContainer2.SplitterDistance = 560;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer5);
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer3.Size = new System.Drawing.Size(560, 705);
            this.splitContainer3.SplitterDistance = 280;
            this.splitContainer3.SplitterWidth = 2;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.tsBibleView1);
            this.splitContainer5.Panel1.Controls.Add(this.cbbBible1);
            this.splitContainer5.Panel2.Controls.Add(this.rtbBibleView1);
            this.splitContainer5.Size = new System.Drawing.Size(280, 705);
            this.splitContainer5.SplitterDistance = 53;
            this.splitContainer5.SplitterWidth = 2;
            this.splitContainer5.TabIndex = 0;
            // 
            // tsBibleView1
            // 
            this.tsBibleView1.BackColor = System.Drawing.Color.Lavender;
            this.tsBibleView1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBibleView1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTitle1});
            this.tsBibleView1.Location = new System.Drawing.Point(0, 0);
            this.tsBibleView1.Name = "tsBibleView1";
            this.tsBibleView1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsBibleView1.Size = new System.Drawing.Size(280, 25);
            this.tsBibleView1.TabIndex = 13;
            this.tsBibleView1.Text = "toolStrip2";
            // 
            // tsTitle1
            // 
            this.tsTitle1.Image = ((System.Drawing.Image)(resources.GetObject("tsTitle1.Image")));
            this.tsTitle1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTitle1.Margin = new System.Windows.Forms.Padding(4);
            this.tsTitle1.Name = "tsTitle1";
            this.tsTitle1.Size = new System.Drawing.Size(88, 17);
            this.tsTitle1.Text = "  Bible View 1";
            // 
            // cbbBible1
            // 
            this.cbbBible1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBible1.FormattingEnabled = true;
            this.cbbBible1.Location = new System.Drawing.Point(3, 29);
            this.cbbBible1.Name = "cbbBible1";
            this.cbbBible1.Size = new System.Drawing.Size(121, 20);
            this.cbbBible1.TabIndex = 15;
            this.cbbBible1.SelectedIndexChanged += new System.EventHandler(this.cbbBible1_SelectedIndexChanged);
            // 
            // rtbBibleView1
            // 
            this.rtbBibleView1.BackColor = System.Drawing.Color.White;
            this.rtbBibleView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBibleView1.ContextMenuStrip = this.cmsBibleView1;
            this.rtbBibleView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtbBibleView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbBibleView1.HideSelection = false;
            this.rtbBibleView1.Location = new System.Drawing.Point(0, 0);
            this.rtbBibleView1.Name = "rtbBibleView1";
            this.rtbBibleView1.ReadOnly = true;
            this.rtbBibleView1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbBibleView1.Size = new System.Drawing.Size(280, 650);
            this.rtbBibleView1.TabIndex = 0;
            this.rtbBibleView1.Text = "";
            this.rtbBibleView1.VScroll += new System.EventHandler(this.rtbBibleView1_VScroll);
            // 
            // cmsBibleView1
            // 
            this.cmsBibleView1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkBib1,
            this.toolStripSeparator5,
            this.SchRefBib1,
            this.toolStripSeparator6,
            this.SelectAllBib1,
            this.CopySchBib1,
            this.CopyBib1,
            this.toolStripSeparator7,
            this.NoteBib1,
            this.toolStripSeparator8,
            this.ParPass1});
            this.cmsBibleView1.Name = "cmsBibleView1";
            this.cmsBibleView1.Size = new System.Drawing.Size(189, 182);
            // 
            // MarkBib1
            // 
            this.MarkBib1.Image = global::MainForm.Properties.Resources.tag_blue;
            this.MarkBib1.Name = "MarkBib1";
            this.MarkBib1.Size = new System.Drawing.Size(188, 22);
            this.MarkBib1.Text = "Add Bookmark";
            this.MarkBib1.Visible = false;
            this.MarkBib1.Click += new System.EventHandler(this.Men_MarkBib1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator5.Visible = false;
            // 
            // SchRefBib1
            // 
            this.SchRefBib1.Image = global::MainForm.Properties.Resources.search_ref;
            this.SchRefBib1.Name = "SchRefBib1";
            this.SchRefBib1.Size = new System.Drawing.Size(188, 22);
            this.SchRefBib1.Text = "Search References";
            this.SchRefBib1.Visible = false;
            this.SchRefBib1.Click += new System.EventHandler(this.Men_SchRefBib1);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator6.Visible = false;
            // 
            // SelectAllBib1
            // 
            this.SelectAllBib1.Image = global::MainForm.Properties.Resources.select_all;
            this.SelectAllBib1.Name = "SelectAllBib1";
            this.SelectAllBib1.Size = new System.Drawing.Size(188, 22);
            this.SelectAllBib1.Text = "Select All";
            this.SelectAllBib1.Click += new System.EventHandler(this.Men_SelectAllBib1);
            // 
            // CopySchBib1
            // 
            this.CopySchBib1.Image = global::MainForm.Properties.Resources.search_box;
            this.CopySchBib1.Name = "CopySchBib1";
            this.CopySchBib1.Size = new System.Drawing.Size(188, 22);
            this.CopySchBib1.Text = "Copy to Search Box";
            this.CopySchBib1.Visible = false;
            this.CopySchBib1.Click += new System.EventHandler(this.Men_CopySchBib1);
            // 
            // CopyBib1
            // 
            this.CopyBib1.Image = global::MainForm.Properties.Resources.page_paste;
            this.CopyBib1.Name = "CopyBib1";
            this.CopyBib1.Size = new System.Drawing.Size(188, 22);
            this.CopyBib1.Text = "Copy Verse(s)";
            this.CopyBib1.Click += new System.EventHandler(this.Men_CopyBib1);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator7.Visible = false;
            // 
            // NoteBib1
            // 
            this.NoteBib1.Image = global::MainForm.Properties.Resources.script_edit;
            this.NoteBib1.Name = "NoteBib1";
            this.NoteBib1.Size = new System.Drawing.Size(188, 22);
            this.NoteBib1.Text = "Go to Study Notes";
            this.NoteBib1.Visible = false;
            this.NoteBib1.Click += new System.EventHandler(this.Men_NoteBib1);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // ParPass1
            // 
            this.ParPass1.Image = global::MainForm.Properties.Resources.arrow_refresh;
            this.ParPass1.Name = "ParPass1";
            this.ParPass1.Size = new System.Drawing.Size(188, 22);
            this.ParPass1.Text = "Search parallel passage(s)";
            this.ParPass1.Visible = false;
            this.ParPass1.Click += new System.EventHandler(this.Men_ParPass1);
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Panel1.Controls.Add(this.tsBibleView2);
            this.splitContainer6.Panel1.Controls.Add(this.cbbBible2);
            this.splitContainer6.Panel2.Controls.Add(this.rtbBibleView2);
            this.splitContainer6.Size = new System.Drawing.Size(278, 705);
            this.splitContainer6.SplitterDistance = 53;
            this.splitContainer6.SplitterWidth = 2;
            this.splitContainer6.TabIndex = 0;
            // 
            // tsBibleView2
            // 
            this.tsBibleView2.BackColor = System.Drawing.Color.Lavender;
            this.tsBibleView2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBibleView2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTitle2,
            this.Sync2_But});
            this.tsBibleView2.Location = new System.Drawing.Point(0, 0);
            this.tsBibleView2.Name = "tsBibleView2";
            this.tsBibleView2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsBibleView2.Size = new System.Drawing.Size(278, 25);
            this.tsBibleView2.TabIndex = 15;
            this.tsBibleView2.Text = "toolStrip3";
            // 
            // tsTitle2
            // 
            this.tsTitle2.Image = ((System.Drawing.Image)(resources.GetObject("tsTitle2.Image")));
            this.tsTitle2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTitle2.Margin = new System.Windows.Forms.Padding(4);
            this.tsTitle2.Name = "tsTitle2";
            this.tsTitle2.Size = new System.Drawing.Size(88, 17);
            this.tsTitle2.Text = "  Bible View 2";
            // 
            // Sync2_But
            // 
            this.Sync2_But.Checked = true;
            this.Sync2_But.CheckOnClick = true;
            this.Sync2_But.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Sync2_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Sync2_But.Image = ((System.Drawing.Image)(resources.GetObject("Sync2_But.Image")));
            this.Sync2_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Sync2_But.Name = "Sync2_But";
            this.Sync2_But.Size = new System.Drawing.Size(23, 22);
            this.Sync2_But.Text = "Sync";
            this.Sync2_But.Visible = false;
            // 
            // cbbBible2
            // 
            this.cbbBible2.ContextMenuStrip = this.cmsBibleView2;
            this.cbbBible2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBible2.FormattingEnabled = true;
            this.cbbBible2.Location = new System.Drawing.Point(3, 29);
            this.cbbBible2.Name = "cbbBible2";
            this.cbbBible2.Size = new System.Drawing.Size(121, 20);
            this.cbbBible2.TabIndex = 15;
            this.cbbBible2.SelectedIndexChanged += new System.EventHandler(this.cbbBible2_SelectedIndexChanged);
            // 
            // cmsBibleView2
            // 
            this.cmsBibleView2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkBib2,
            this.toolStripSeparator9,
            this.SchRefBib2,
            this.toolStripSeparator10,
            this.SelectAllBib2,
            this.CopySchBib2,
            this.CopyBib2,
            this.toolStripSeparator11,
            this.NoteBib2,
            this.toolStripSeparator12,
            this.ParPass2});
            this.cmsBibleView2.Name = "cmsBibleView2";
            this.cmsBibleView2.Size = new System.Drawing.Size(189, 182);
            // 
            // MarkBib2
            // 
            this.MarkBib2.Image = global::MainForm.Properties.Resources.tag_blue;
            this.MarkBib2.Name = "MarkBib2";
            this.MarkBib2.Size = new System.Drawing.Size(188, 22);
            this.MarkBib2.Text = "Add Bookmark";
            this.MarkBib2.Visible = false;
            this.MarkBib2.Click += new System.EventHandler(this.Men_MarkBib2);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator9.Visible = false;
            // 
            // SchRefBib2
            // 
            this.SchRefBib2.Image = global::MainForm.Properties.Resources.search_ref;
            this.SchRefBib2.Name = "SchRefBib2";
            this.SchRefBib2.Size = new System.Drawing.Size(188, 22);
            this.SchRefBib2.Text = "Search References";
            this.SchRefBib2.Visible = false;
            this.SchRefBib2.Click += new System.EventHandler(this.Men_SchRefBib2);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator10.Visible = false;
            // 
            // SelectAllBib2
            // 
            this.SelectAllBib2.Image = global::MainForm.Properties.Resources.select_all;
            this.SelectAllBib2.Name = "SelectAllBib2";
            this.SelectAllBib2.Size = new System.Drawing.Size(188, 22);
            this.SelectAllBib2.Text = "Select All";
            this.SelectAllBib2.Click += new System.EventHandler(this.Men_SelectAllBib2);
            // 
            // CopySchBib2
            // 
            this.CopySchBib2.Image = global::MainForm.Properties.Resources.search_box;
            this.CopySchBib2.Name = "CopySchBib2";
            this.CopySchBib2.Size = new System.Drawing.Size(188, 22);
            this.CopySchBib2.Text = "Copy to Search Box";
            this.CopySchBib2.Visible = false;
            this.CopySchBib2.Click += new System.EventHandler(this.Men_CopySchBib2);
            // 
            // CopyBib2
            // 
            this.CopyBib2.Image = global::MainForm.Properties.Resources.page_paste;
            this.CopyBib2.Name = "CopyBib2";
            this.CopyBib2.Size = new System.Drawing.Size(188, 22);
            this.CopyBib2.Text = "Copy Verse(s)";
            this.CopyBib2.Click += new System.EventHandler(this.Men_CopyBib2);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator11.Visible = false;
            // 
            // NoteBib2
            // 
            this.NoteBib2.Image = global::MainForm.Properties.Resources.script_edit;
            this.NoteBib2.Name = "NoteBib2";
            this.NoteBib2.Size = new System.Drawing.Size(188, 22);
            this.NoteBib2.Text = "Go to Study Notes";
            this.NoteBib2.Visible = false;
            this.NoteBib2.Click += new System.EventHandler(this.Men_NoteBib2);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator12.Visible = false;
            // 
            // ParPass2
            // 
            this.ParPass2.Image = global::MainForm.Properties.Resources.arrow_refresh;
            this.ParPass2.Name = "ParPass2";
            this.ParPass2.Size = new System.Drawing.Size(188, 22);
            this.ParPass2.Text = "Search parallel passage(s)";
            this.ParPass2.Visible = false;
            this.ParPass2.Click += new System.EventHandler(this.Men_ParPass2);
            // 
            // rtbBibleView2
            // 
            this.rtbBibleView2.BackColor = System.Drawing.Color.White;
            this.rtbBibleView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBibleView2.ContextMenuStrip = this.cmsBibleView2;
            this.rtbBibleView2.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtbBibleView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbBibleView2.HideSelection = false;
            this.rtbBibleView2.Location = new System.Drawing.Point(0, 0);
            this.rtbBibleView2.Name = "rtbBibleView2";
            this.rtbBibleView2.ReadOnly = true;
            this.rtbBibleView2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbBibleView2.Size = new System.Drawing.Size(278, 650);
            this.rtbBibleView2.TabIndex = 0;
            this.rtbBibleView2.Text = "";
            this.rtbBibleView2.VScroll += new System.EventHandler(this.rtbBibleView2_VScroll);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer7);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer4.Size = new System.Drawing.Size(558, 705);
            this.splitContainer4.SplitterDistance = 278;
            this.splitContainer4.SplitterWidth = 2;
            this.splitContainer4.TabIndex = 0;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer7.Panel1.Controls.Add(this.tsBibleView3);
            this.splitContainer7.Panel1.Controls.Add(this.cbbBible3);
            this.splitContainer7.Panel2.Controls.Add(this.rtbBibleView3);
            this.splitContainer7.Size = new System.Drawing.Size(278, 705);
            this.splitContainer7.SplitterDistance = 53;
            this.splitContainer7.SplitterWidth = 2;
            this.splitContainer7.TabIndex = 0;
            // 
            // tsBibleView3
            // 
            this.tsBibleView3.BackColor = System.Drawing.Color.Lavender;
            this.tsBibleView3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBibleView3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTitle3,
            this.Sync3_But});
            this.tsBibleView3.Location = new System.Drawing.Point(0, 0);
            this.tsBibleView3.Name = "tsBibleView3";
            this.tsBibleView3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsBibleView3.Size = new System.Drawing.Size(278, 25);
            this.tsBibleView3.TabIndex = 17;
            this.tsBibleView3.Text = "toolStrip4";
            // 
            // tsTitle3
            // 
            this.tsTitle3.Image = ((System.Drawing.Image)(resources.GetObject("tsTitle3.Image")));
            this.tsTitle3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTitle3.Margin = new System.Windows.Forms.Padding(4);
            this.tsTitle3.Name = "tsTitle3";
            this.tsTitle3.Size = new System.Drawing.Size(88, 17);
            this.tsTitle3.Text = "  Bible View 3";
            // 
            // Sync3_But
            // 
            this.Sync3_But.Checked = true;
            this.Sync3_But.CheckOnClick = true;
            this.Sync3_But.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Sync3_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Sync3_But.Image = ((System.Drawing.Image)(resources.GetObject("Sync3_But.Image")));
            this.Sync3_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Sync3_But.Name = "Sync3_But";
            this.Sync3_But.Size = new System.Drawing.Size(23, 22);
            this.Sync3_But.Text = "Sync";
            this.Sync3_But.Visible = false;
            // 
            // cbbBible3
            // 
            this.cbbBible3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBible3.FormattingEnabled = true;
            this.cbbBible3.Location = new System.Drawing.Point(3, 29);
            this.cbbBible3.Name = "cbbBible3";
            this.cbbBible3.Size = new System.Drawing.Size(121, 20);
            this.cbbBible3.TabIndex = 15;
            this.cbbBible3.SelectedIndexChanged += new System.EventHandler(this.cbbBible3_SelectedIndexChanged);
            // 
            // rtbBibleView3
            // 
            this.rtbBibleView3.BackColor = System.Drawing.Color.White;
            this.rtbBibleView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBibleView3.ContextMenuStrip = this.cmsBibleView3;
            this.rtbBibleView3.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtbBibleView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbBibleView3.HideSelection = false;
            this.rtbBibleView3.Location = new System.Drawing.Point(0, 0);
            this.rtbBibleView3.Name = "rtbBibleView3";
            this.rtbBibleView3.ReadOnly = true;
            this.rtbBibleView3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbBibleView3.Size = new System.Drawing.Size(278, 650);
            this.rtbBibleView3.TabIndex = 0;
            this.rtbBibleView3.Text = "";
            this.rtbBibleView3.VScroll += new System.EventHandler(this.rtbBibleView3_VScroll);
            // 
            // cmsBibleView3
            // 
            this.cmsBibleView3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkBib3,
            this.toolStripSeparator13,
            this.SchRefBib3,
            this.toolStripSeparator14,
            this.SelectAllBib3,
            this.CopySchBib3,
            this.CopyBib3,
            this.toolStripSeparator15,
            this.NoteBib3,
            this.toolStripSeparator16,
            this.ParPass3});
            this.cmsBibleView3.Name = "cmsBibleView3";
            this.cmsBibleView3.Size = new System.Drawing.Size(189, 182);
            // 
            // MarkBib3
            // 
            this.MarkBib3.Image = global::MainForm.Properties.Resources.tag_blue;
            this.MarkBib3.Name = "MarkBib3";
            this.MarkBib3.Size = new System.Drawing.Size(188, 22);
            this.MarkBib3.Text = "Add Bookmark";
            this.MarkBib3.Visible = false;
            this.MarkBib3.Click += new System.EventHandler(this.Men_MarkBib3);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator13.Visible = false;
            // 
            // SchRefBib3
            // 
            this.SchRefBib3.Image = global::MainForm.Properties.Resources.search_ref;
            this.SchRefBib3.Name = "SchRefBib3";
            this.SchRefBib3.Size = new System.Drawing.Size(188, 22);
            this.SchRefBib3.Text = "Search References";
            this.SchRefBib3.Visible = false;
            this.SchRefBib3.Click += new System.EventHandler(this.Men_SchRefBib3);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator14.Visible = false;
            // 
            // SelectAllBib3
            // 
            this.SelectAllBib3.Image = global::MainForm.Properties.Resources.select_all;
            this.SelectAllBib3.Name = "SelectAllBib3";
            this.SelectAllBib3.Size = new System.Drawing.Size(188, 22);
            this.SelectAllBib3.Text = "Select All";
            this.SelectAllBib3.Click += new System.EventHandler(this.Men_SelectAllBib3);
            // 
            // CopySchBib3
            // 
            this.CopySchBib3.Image = global::MainForm.Properties.Resources.search_box;
            this.CopySchBib3.Name = "CopySchBib3";
            this.CopySchBib3.Size = new System.Drawing.Size(188, 22);
            this.CopySchBib3.Text = "Copy to Search Box";
            this.CopySchBib3.Visible = false;
            this.CopySchBib3.Click += new System.EventHandler(this.Men_CopySchBib3);
            // 
            // CopyBib3
            // 
            this.CopyBib3.Image = global::MainForm.Properties.Resources.page_paste;
            this.CopyBib3.Name = "CopyBib3";
            this.CopyBib3.Size = new System.Drawing.Size(188, 22);
            this.CopyBib3.Text = "Copy Verse(s)";
            this.CopyBib3.Click += new System.EventHandler(this.Men_CopyBib3);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator15.Visible = false;
            // 
            // NoteBib3
            // 
            this.NoteBib3.Image = global::MainForm.Properties.Resources.script_edit;
            this.NoteBib3.Name = "NoteBib3";
            this.NoteBib3.Size = new System.Drawing.Size(188, 22);
            this.NoteBib3.Text = "Go to Study Notes";
            this.NoteBib3.Visible = false;
            this.NoteBib3.Click += new System.EventHandler(this.Men_NoteBib3);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator16.Visible = false;
            // 
            // ParPass3
            // 
            this.ParPass3.Image = global::MainForm.Properties.Resources.arrow_refresh;
            this.ParPass3.Name = "ParPass3";
            this.ParPass3.Size = new System.Drawing.Size(188, 22);
            this.ParPass3.Text = "Search parallel passage(s)";
            this.ParPass3.Visible = false;
            this.ParPass3.Click += new System.EventHandler(this.Men_ParPass3);
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.Panel1.Controls.Add(this.tsBibleView4);
            this.splitContainer8.Panel1.Controls.Add(this.cbbBible4);
            this.splitContainer8.Panel2.Controls.Add(this.rtbBibleView4);
            this.splitContainer8.Size = new System.Drawing.Size(278, 705);
            this.splitContainer8.SplitterDistance = 53;
            this.splitContainer8.SplitterWidth = 2;
            this.splitContainer8.TabIndex = 0;
            // 
            // tsBibleView4
            // 
            this.tsBibleView4.BackColor = System.Drawing.Color.Lavender;
            this.tsBibleView4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBibleView4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTitle4,
            this.Sync4_But});
            this.tsBibleView4.Location = new System.Drawing.Point(0, 0);
            this.tsBibleView4.Name = "tsBibleView4";
            this.tsBibleView4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsBibleView4.Size = new System.Drawing.Size(278, 25);
            this.tsBibleView4.TabIndex = 19;
            this.tsBibleView4.Text = "toolStrip5";
            // 
            // tsTitle4
            // 
            this.tsTitle4.Image = ((System.Drawing.Image)(resources.GetObject("tsTitle4.Image")));
            this.tsTitle4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTitle4.Margin = new System.Windows.Forms.Padding(4);
            this.tsTitle4.Name = "tsTitle4";
            this.tsTitle4.Size = new System.Drawing.Size(88, 17);
            this.tsTitle4.Text = "  Bible View 4";
            // 
            // Sync4_But
            // 
            this.Sync4_But.Checked = true;
            this.Sync4_But.CheckOnClick = true;
            this.Sync4_But.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Sync4_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Sync4_But.Image = ((System.Drawing.Image)(resources.GetObject("Sync4_But.Image")));
            this.Sync4_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Sync4_But.Name = "Sync4_But";
            this.Sync4_But.Size = new System.Drawing.Size(23, 22);
            this.Sync4_But.Text = "Sync";
            this.Sync4_But.Visible = false;
            // 
            // cbbBible4
            // 
            this.cbbBible4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBible4.FormattingEnabled = true;
            this.cbbBible4.Location = new System.Drawing.Point(3, 29);
            this.cbbBible4.Name = "cbbBible4";
            this.cbbBible4.Size = new System.Drawing.Size(121, 20);
            this.cbbBible4.TabIndex = 15;
            this.cbbBible4.SelectedIndexChanged += new System.EventHandler(this.cbbBible4_SelectedIndexChanged);
            // 
            // rtbBibleView4
            // 
            this.rtbBibleView4.BackColor = System.Drawing.Color.White;
            this.rtbBibleView4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBibleView4.ContextMenuStrip = this.cmsBibleView4;
            this.rtbBibleView4.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtbBibleView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbBibleView4.HideSelection = false;
            this.rtbBibleView4.Location = new System.Drawing.Point(0, 0);
            this.rtbBibleView4.Name = "rtbBibleView4";
            this.rtbBibleView4.ReadOnly = true;
            this.rtbBibleView4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbBibleView4.Size = new System.Drawing.Size(278, 650);
            this.rtbBibleView4.TabIndex = 0;
            this.rtbBibleView4.Text = "";
            this.rtbBibleView4.VScroll += new System.EventHandler(this.rtbBibleView4_VScroll);
            // 
            // cmsBibleView4
            // 
            this.cmsBibleView4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkBib4,
            this.toolStripSeparator17,
            this.SchRefBib4,
            this.toolStripSeparator18,
            this.SelectAllBib4,
            this.CopySchBib4,
            this.CopyBib4,
            this.toolStripSeparator19,
            this.NoteBib4,
            this.toolStripSeparator20,
            this.ParPass4});
            this.cmsBibleView4.Name = "cmsBibleView4";
            this.cmsBibleView4.Size = new System.Drawing.Size(189, 182);
            // 
            // MarkBib4
            // 
            this.MarkBib4.Image = global::MainForm.Properties.Resources.tag_blue;
            this.MarkBib4.Name = "MarkBib4";
            this.MarkBib4.Size = new System.Drawing.Size(188, 22);
            this.MarkBib4.Text = "Add Bookmark";
            this.MarkBib4.Visible = false;
            this.MarkBib4.Click += new System.EventHandler(this.Men_MarkBib4);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator17.Visible = false;
            // 
            // SchRefBib4
            // 
            this.SchRefBib4.Image = global::MainForm.Properties.Resources.search_ref;
            this.SchRefBib4.Name = "SchRefBib4";
            this.SchRefBib4.Size = new System.Drawing.Size(188, 22);
            this.SchRefBib4.Text = "Search References";
            this.SchRefBib4.Visible = false;
            this.SchRefBib4.Click += new System.EventHandler(this.Men_SchRefBib4);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator18.Visible = false;
            // 
            // SelectAllBib4
            // 
            this.SelectAllBib4.Image = global::MainForm.Properties.Resources.select_all;
            this.SelectAllBib4.Name = "SelectAllBib4";
            this.SelectAllBib4.Size = new System.Drawing.Size(188, 22);
            this.SelectAllBib4.Text = "Select All";
            this.SelectAllBib4.Click += new System.EventHandler(this.Men_SelectAllBib4);
            // 
            // CopySchBib4
            // 
            this.CopySchBib4.Image = global::MainForm.Properties.Resources.search_box;
            this.CopySchBib4.Name = "CopySchBib4";
            this.CopySchBib4.Size = new System.Drawing.Size(188, 22);
            this.CopySchBib4.Text = "Copy to Search Box";
            this.CopySchBib4.Visible = false;
            this.CopySchBib4.Click += new System.EventHandler(this.Men_CopySchBib4);
            // 
            // CopyBib4
            // 
            this.CopyBib4.Image = global::MainForm.Properties.Resources.page_paste;
            this.CopyBib4.Name = "CopyBib4";
            this.CopyBib4.Size = new System.Drawing.Size(188, 22);
            this.CopyBib4.Text = "Copy Verse(s)";
            this.CopyBib4.Click += new System.EventHandler(this.Men_CopyBib4);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator19.Visible = false;
            // 
            // NoteBib4
            // 
            this.NoteBib4.Image = global::MainForm.Properties.Resources.script_edit;
            this.NoteBib4.Name = "NoteBib4";
            this.NoteBib4.Size = new System.Drawing.Size(188, 22);
            this.NoteBib4.Text = "Go to Study Notes";
            this.NoteBib4.Visible = false;
            this.NoteBib4.Click += new System.EventHandler(this.Men_NoteBib4);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(185, 6);
            this.toolStripSeparator20.Visible = false;
            // 
            // ParPass4
            // 
            this.ParPass4.Image = global::MainForm.Properties.Resources.arrow_refresh;
            this.ParPass4.Name = "ParPass4";
            this.ParPass4.Size = new System.Drawing.Size(188, 22);
            this.ParPass4.Text = "Search parallel passage(s)";
            this.ParPass4.Visible = false;
            this.ParPass4.Click += new System.EventHandler(this.Men_ParPass4);
            // 
            // ssBibleView
            // 
            this.ssBibleView.Location = new System.Drawing.Point(0, 705);
            this.ssBibleView.Name = "ssBibleView";
            this.ssBibleView.Size = new System.Drawing.Size(1120, 22);
            this.ssBibleView.TabIndex = 1;
            this.ssBibleView.Text = "statusStrip1";
            // 
            // tsslBibleView
            // 
            this.tsslBibleView.Name = "tsslBibleView";
            this.tsslBibleView.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ArrayTimer
            // 
            this.ArrayTimer.Tick += new System.EventHandler(this.ArrayTimer_Tick);
            // 
            // BibleLinkTimerP
            // 
            this.BibleLinkTimerP.Interval = 30;
            this.BibleLinkTimerP.Tick += new System.EventHandler(this.BibleLinkTimerP_Tick);
            // 
            // ParallelView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 754);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ParallelView";
            this.Text = "Parallel View";
            this.Load += new System.EventHandler(this.ParallelView_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.tsBibleView1.ResumeLayout(false);
            this.tsBibleView1.PerformLayout();
            this.cmsBibleView1.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel1.PerformLayout();
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            this.tsBibleView2.ResumeLayout(false);
            this.tsBibleView2.PerformLayout();
            this.cmsBibleView2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.ResumeLayout(false);
            this.tsBibleView3.ResumeLayout(false);
            this.tsBibleView3.PerformLayout();
            this.cmsBibleView3.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel1.PerformLayout();
            this.splitContainer8.Panel2.ResumeLayout(false);
            this.splitContainer8.ResumeLayout(false);
            this.tsBibleView4.ResumeLayout(false);
            this.tsBibleView4.PerformLayout();
            this.cmsBibleView4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsStayOnTop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton BV2_But;
        private System.Windows.Forms.ToolStripButton BV3_But;
        private System.Windows.Forms.ToolStripButton BV4_But;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton Array_But;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ToolStrip tsBibleView2;
        private System.Windows.Forms.ToolStripButton Sync2_But;
        private System.Windows.Forms.ToolStrip tsBibleView3;
        private System.Windows.Forms.ToolStripButton Sync3_But;
        private System.Windows.Forms.ToolStrip tsBibleView4;
        private System.Windows.Forms.ToolStripButton Sync4_But;
        public System.Windows.Forms.ComboBox cbbBible2;
        public System.Windows.Forms.ComboBox cbbBible3;
        public System.Windows.Forms.ComboBox cbbBible4;
        private System.Windows.Forms.ToolStripLabel tsTitle2;
        private System.Windows.Forms.ToolStripLabel tsTitle3;
        private System.Windows.Forms.ToolStripLabel tsTitle4;
        private System.Windows.Forms.ToolStrip tsBibleView1;
        private System.Windows.Forms.ToolStripLabel tsTitle1;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.SplitContainer splitContainer8;
        public System.Windows.Forms.ComboBox cbbBible1;
        public System.Windows.Forms.RichTextBox rtbBibleView1;
        public System.Windows.Forms.RichTextBox rtbBibleView2;
        public System.Windows.Forms.RichTextBox rtbBibleView3;
        public System.Windows.Forms.RichTextBox rtbBibleView4;
        public System.Windows.Forms.StatusStrip ssBibleView;
        public System.Windows.Forms.ToolStripStatusLabel tsslBibleView;
        private System.Windows.Forms.Timer ArrayTimer;
        private System.Windows.Forms.ContextMenuStrip cmsBibleView1;
        private System.Windows.Forms.ToolStripMenuItem MarkBib1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem SchRefBib1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem CopySchBib1;
        private System.Windows.Forms.ToolStripMenuItem CopyBib1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem NoteBib1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem ParPass1;
        private System.Windows.Forms.ContextMenuStrip cmsBibleView2;
        private System.Windows.Forms.ContextMenuStrip cmsBibleView3;
        private System.Windows.Forms.ContextMenuStrip cmsBibleView4;
        private System.Windows.Forms.ToolStripMenuItem MarkBib2;
        private System.Windows.Forms.ToolStripMenuItem SchRefBib2;
        private System.Windows.Forms.ToolStripMenuItem CopySchBib2;
        private System.Windows.Forms.ToolStripMenuItem CopyBib2;
        private System.Windows.Forms.ToolStripMenuItem NoteBib2;
        private System.Windows.Forms.ToolStripMenuItem ParPass2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem MarkBib3;
        private System.Windows.Forms.ToolStripMenuItem SchRefBib3;
        private System.Windows.Forms.ToolStripMenuItem CopySchBib3;
        private System.Windows.Forms.ToolStripMenuItem CopyBib3;
        private System.Windows.Forms.ToolStripMenuItem NoteBib3;
        private System.Windows.Forms.ToolStripMenuItem ParPass3;
        private System.Windows.Forms.ToolStripMenuItem MarkBib4;
        private System.Windows.Forms.ToolStripMenuItem SchRefBib4;
        private System.Windows.Forms.ToolStripMenuItem CopySchBib4;
        private System.Windows.Forms.ToolStripMenuItem CopyBib4;
        private System.Windows.Forms.ToolStripMenuItem NoteBib4;
        private System.Windows.Forms.ToolStripMenuItem ParPass4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem SelectAllBib1;
        private System.Windows.Forms.ToolStripMenuItem SelectAllBib2;
        private System.Windows.Forms.ToolStripMenuItem SelectAllBib3;
        private System.Windows.Forms.ToolStripMenuItem SelectAllBib4;
        private System.Windows.Forms.Timer BibleLinkTimerP;
    }
}
