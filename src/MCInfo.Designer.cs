namespace MainForm
{
    partial class MCInfo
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
            this.MCInfo_RTF = new System.Windows.Forms.RichTextBox();
            this.OK_But = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MCInfo_RTF
            // 
            this.MCInfo_RTF.BackColor = System.Drawing.Color.White;
            this.MCInfo_RTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MCInfo_RTF.Location = new System.Drawing.Point(12, 12);
            this.MCInfo_RTF.Name = "MCInfo_RTF";
            this.MCInfo_RTF.ReadOnly = true;
            this.MCInfo_RTF.Size = new System.Drawing.Size(274, 180);
            this.MCInfo_RTF.TabIndex = 0;
            this.MCInfo_RTF.Text = "";
            // 
            // OK_But
            // 
            this.OK_But.Location = new System.Drawing.Point(211, 200);
            this.OK_But.Name = "OK_But";
            this.OK_But.Size = new System.Drawing.Size(75, 23);
            this.OK_But.TabIndex = 1;
            this.OK_But.Text = "OK";
            this.OK_But.UseVisualStyleBackColor = true;
            this.OK_But.Click += new System.EventHandler(this.OK_But_Click);
            // 
            // MCInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 235);
            this.Controls.Add(this.OK_But);
            this.Controls.Add(this.MCInfo_RTF);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MCInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copyright";
            this.Load += new System.EventHandler(this.MCInfo_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox MCInfo_RTF;
        private System.Windows.Forms.Button OK_But;
    }
}
