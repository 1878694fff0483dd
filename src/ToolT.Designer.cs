namespace MainForm {
    partial class ToolT {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public RichTextBoxLinks.RichTextBoxEx TTRTF;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolT));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Move_But = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Resource_Box = new System.Windows.Forms.ToolStripComboBox();
            this.Opac = new System.Windows.Forms.ToolStripButton();
            this.TTRTF = new RichTextBoxLinks.RichTextBoxEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1MinSize = 20;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.TTRTF);
            this.splitContainer1.Size = new System.Drawing.Size(338, 288);
            this.splitContainer1.SplitterDistance = 26;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Move_But,
            this.toolStripSeparator1,
            this.Resource_Box,
            this.Opac});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(338, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Move_But
            // 
            this.Move_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Move_But.Image = ((System.Drawing.Image)(resources.GetObject("Move_But.Image")));
            this.Move_But.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Move_But.Name = "Move_But";
            this.Move_But.Size = new System.Drawing.Size(23, 22);
            this.Move_But.Text = "Stay on top";
            this.Move_But.Click += new System.EventHandler(this.Move_But_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Resource_Box
            // 
            this.Resource_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Resource_Box.DropDownWidth = 200;
            this.Resource_Box.Name = "Resource_Box";
            this.Resource_Box.Size = new System.Drawing.Size(200, 25);
            this.Resource_Box.SelectedIndexChanged += new System.EventHandler(this.Resource_Box_SelectedIndexChanged);
            // 
            // Opac
            // 
            this.Opac.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Opac.CheckOnClick = true;
            this.Opac.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Opac.Image = ((System.Drawing.Image)(resources.GetObject("Opac.Image")));
            this.Opac.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Opac.Name = "Opac";
            this.Opac.Size = new System.Drawing.Size(23, 22);
            this.Opac.Text = "Opacity";
            this.Opac.Click += new System.EventHandler(this.Opac_Click);
            // 
            // TTRTF
            // 
            this.TTRTF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TTRTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TTRTF.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.TTRTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TTRTF.Location = new System.Drawing.Point(0, 0);
            this.TTRTF.Name = "TTRTF";
            this.TTRTF.ReadOnly = true;
            this.TTRTF.Size = new System.Drawing.Size(338, 258);
            this.TTRTF.TabIndex = 0;
            this.TTRTF.TabStop = false;
            this.TTRTF.Text = "";
            // 
            // ToolT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 298);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToolT";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tool-Tip";
            this.Load += new System.EventHandler(this.ToolT_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton Move_But;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox Resource_Box;
        private System.Windows.Forms.ToolStripButton Opac;
    }
}
