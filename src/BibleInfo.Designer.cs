namespace MainForm
{
    partial class BibleInfo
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
            this.label1 = new System.Windows.Forms.Label();
            this.BibInfo_Box = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BibInfo = new System.Windows.Forms.RichTextBox();
            this.OK_But = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bible version:";
            // 
            // BibInfo_Box
            // 
            this.BibInfo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BibInfo_Box.FormattingEnabled = true;
            this.BibInfo_Box.Location = new System.Drawing.Point(12, 25);
            this.BibInfo_Box.Name = "BibInfo_Box";
            this.BibInfo_Box.Size = new System.Drawing.Size(171, 21);
            this.BibInfo_Box.TabIndex = 1;
            this.BibInfo_Box.SelectedIndexChanged += new System.EventHandler(this.BibInfo_Box_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Description:";
            // 
            // BibInfo
            // 
            this.BibInfo.BackColor = System.Drawing.Color.White;
            this.BibInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BibInfo.Location = new System.Drawing.Point(12, 74);
            this.BibInfo.Name = "BibInfo";
            this.BibInfo.ReadOnly = true;
            this.BibInfo.Size = new System.Drawing.Size(274, 132);
            this.BibInfo.TabIndex = 3;
            this.BibInfo.Text = "";
            // 
            // OK_But
            // 
            this.OK_But.Location = new System.Drawing.Point(211, 212);
            this.OK_But.Name = "OK_But";
            this.OK_But.Size = new System.Drawing.Size(75, 23);
            this.OK_But.TabIndex = 4;
            this.OK_But.Text = "OK";
            this.OK_But.UseVisualStyleBackColor = true;
            this.OK_But.Click += new System.EventHandler(this.OK_But_Click);
            // 
            // BibleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 247);
            this.Controls.Add(this.OK_But);
            this.Controls.Add(this.BibInfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BibInfo_Box);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BibleInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bible Information";
            this.Load += new System.EventHandler(this.BibleInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox BibInfo_Box;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox BibInfo;
        private System.Windows.Forms.Button OK_But;
    }
}
