namespace MainForm
{
    partial class Outline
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outline));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Book_Des = new System.Windows.Forms.TextBox();
            this.Outline_Box = new System.Windows.Forms.ListBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Book_Des);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Outline_Box);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // Book_Des
            // 
            this.Book_Des.BackColor = System.Drawing.SystemColors.MenuBar;
            this.Book_Des.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Book_Des, "Book_Des");
            this.Book_Des.Name = "Book_Des";
            this.Book_Des.ReadOnly = true;
            this.Book_Des.TabStop = false;
            // 
            // Outline_Box
            // 
            this.Outline_Box.BackColor = System.Drawing.Color.White;
            this.Outline_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Outline_Box.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Outline_Box, "Outline_Box");
            this.Outline_Box.FormattingEnabled = true;
            this.Outline_Box.Name = "Outline_Box";
            this.Outline_Box.SelectedIndexChanged += new System.EventHandler(this.Outline_Box_SelectedIndexChanged);
            // 
            // Outline
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Outline";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Outline_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox Outline_Box;
        private System.Windows.Forms.TextBox Book_Des;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
