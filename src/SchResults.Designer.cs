namespace MainForm
{
    partial class SchResults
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Strong_But = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Array_But = new System.Windows.Forms.ToolStripButton();
            this.Parallel_But = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.VerseTree = new System.Windows.Forms.TreeView();
            this.Res_RTF = new System.Windows.Forms.RichTextBox();
            this.StrongRTF = new System.Windows.Forms.RichTextBox();
            this.NoStrongRTF = new System.Windows.Forms.RichTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Status_Lab = new System.Windows.Forms.ToolStripStatusLabel();
            this.ArrayTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strong_But,
            this.toolStripSeparator1,
            this.Array_But,
            this.Parallel_But});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Strong_But
            // 
            this.Strong_But.Checked = true;
            this.Strong_But.CheckOnClick = true;
            this.Strong_But.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Strong_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Strong_But.Name = "Strong_But";
            this.Strong_But.Size = new System.Drawing.Size(61, 22);
            this.Strong_But.Text = "Strong\'s";
            this.Strong_But.ToolTipText = "Show Strong\'s numbers";
            this.Strong_But.Click += new System.EventHandler(this.Strong_But_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Array_But
            // 
            this.Array_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Array_But.Name = "Array_But";
            this.Array_But.Size = new System.Drawing.Size(72, 22);
            this.Array_But.Text = "Array Map";
            this.Array_But.ToolTipText = "Display array map";
            this.Array_But.Click += new System.EventHandler(this.Array_But_Click);
            // 
            // Parallel_But
            // 
            this.Parallel_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Parallel_But.Name = "Parallel_But";
            this.Parallel_But.Size = new System.Drawing.Size(84, 22);
            this.Parallel_But.Text = "Parallel View";
            this.Parallel_But.ToolTipText = "Show the verses in parallel Bibles";
            this.Parallel_But.Click += new System.EventHandler(this.Parallel_But_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.VerseTree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Res_RTF);
            this.splitContainer1.Panel2.Controls.Add(this.StrongRTF);
            this.splitContainer1.Panel2.Controls.Add(this.NoStrongRTF);
            this.splitContainer1.Size = new System.Drawing.Size(800, 553);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 1;
            // 
            // VerseTree
            // 
            this.VerseTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VerseTree.HideSelection = false;
            this.VerseTree.Location = new System.Drawing.Point(0, 0);
            this.VerseTree.Name = "VerseTree";
            this.VerseTree.Size = new System.Drawing.Size(160, 553);
            this.VerseTree.TabIndex = 0;
            this.VerseTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.VerseTree_AfterSelect);
            // 
            // Res_RTF
            // 
            this.Res_RTF.BackColor = System.Drawing.Color.White;
            this.Res_RTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Res_RTF.HideSelection = false;
            this.Res_RTF.Location = new System.Drawing.Point(0, 0);
            this.Res_RTF.Name = "Res_RTF";
            this.Res_RTF.ReadOnly = true;
            this.Res_RTF.Size = new System.Drawing.Size(636, 553);
            this.Res_RTF.TabIndex = 0;
            this.Res_RTF.Text = "";
            // 
            // StrongRTF
            // 
            this.StrongRTF.Location = new System.Drawing.Point(0, 0);
            this.StrongRTF.Name = "StrongRTF";
            this.StrongRTF.Size = new System.Drawing.Size(100, 96);
            this.StrongRTF.TabIndex = 1;
            this.StrongRTF.Text = "";
            this.StrongRTF.Visible = false;
            // 
            // NoStrongRTF
            // 
            this.NoStrongRTF.Location = new System.Drawing.Point(0, 0);
            this.NoStrongRTF.Name = "NoStrongRTF";
            this.NoStrongRTF.Size = new System.Drawing.Size(100, 96);
            this.NoStrongRTF.TabIndex = 2;
            this.NoStrongRTF.Text = "";
            this.NoStrongRTF.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status_Lab});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Status_Lab
            // 
            this.Status_Lab.Name = "Status_Lab";
            this.Status_Lab.Size = new System.Drawing.Size(0, 17);
            // 
            // ArrayTimer
            // 
            this.ArrayTimer.Tick += new System.EventHandler(this.ArrayTimer_Tick);
            // 
            // SchResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SchResults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Results";
            this.Load += new System.EventHandler(this.SchResults_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Strong_But;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Array_But;
        private System.Windows.Forms.ToolStripButton Parallel_But;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.TreeView VerseTree;
        public System.Windows.Forms.RichTextBox Res_RTF;
        public System.Windows.Forms.RichTextBox StrongRTF;
        public System.Windows.Forms.RichTextBox NoStrongRTF;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel Status_Lab;
        private System.Windows.Forms.Timer ArrayTimer;
    }
}
