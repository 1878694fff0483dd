namespace MainForm
{
    partial class Places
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
            this.Places_RTF = new System.Windows.Forms.RichTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Status_Lab = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Places_RTF
            // 
            this.Places_RTF.BackColor = System.Drawing.Color.White;
            this.Places_RTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Places_RTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Places_RTF.Location = new System.Drawing.Point(0, 0);
            this.Places_RTF.Name = "Places_RTF";
            this.Places_RTF.ReadOnly = true;
            this.Places_RTF.Size = new System.Drawing.Size(480, 298);
            this.Places_RTF.TabIndex = 0;
            this.Places_RTF.Text = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status_Lab});
            this.statusStrip1.Location = new System.Drawing.Point(0, 298);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(480, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // Status_Lab
            // 
            this.Status_Lab.Name = "Status_Lab";
            this.Status_Lab.Size = new System.Drawing.Size(0, 17);
            // 
            // Places
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.Places_RTF);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Places";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Places";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Places_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox Places_RTF;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel Status_Lab;
    }
}
