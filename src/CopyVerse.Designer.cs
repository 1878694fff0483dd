namespace MainForm
{
    partial class CopyVerse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyVerse));
            this.CopyVRTF = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.S2 = new System.Windows.Forms.RadioButton();
            this.S1 = new System.Windows.Forms.RadioButton();
            this.Cancel_But = new System.Windows.Forms.Button();
            this.Unformat_But = new System.Windows.Forms.Button();
            this.Chap = new System.Windows.Forms.ComboBox();
            this.BV = new System.Windows.Forms.ComboBox();
            this.EV = new System.Windows.Forms.ComboBox();
            this.Book = new System.Windows.Forms.ComboBox();
            this.Format_But = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CopyVRTF
            // 
            this.CopyVRTF.BackColor = System.Drawing.Color.White;
            this.CopyVRTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CopyVRTF.Location = new System.Drawing.Point(12, 11);
            this.CopyVRTF.Name = "CopyVRTF";
            this.CopyVRTF.ReadOnly = true;
            this.CopyVRTF.Size = new System.Drawing.Size(417, 242);
            this.CopyVRTF.TabIndex = 0;
            this.CopyVRTF.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.S2);
            this.groupBox1.Controls.Add(this.S1);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 258);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(139, 40);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Book Name Style";
            this.groupBox1.Visible = false;
            // 
            // S2
            // 
            this.S2.AutoSize = true;
            this.S2.Location = new System.Drawing.Point(53, 18);
            this.S2.Name = "S2";
            this.S2.Size = new System.Drawing.Size(32, 16);
            this.S2.TabIndex = 1;
            this.S2.TabStop = true;
            this.S2.Text = "2.";
            this.S2.UseVisualStyleBackColor = true;
            // 
            // S1
            // 
            this.S1.AutoSize = true;
            this.S1.Location = new System.Drawing.Point(13, 18);
            this.S1.Name = "S1";
            this.S1.Size = new System.Drawing.Size(32, 16);
            this.S1.TabIndex = 0;
            this.S1.TabStop = true;
            this.S1.Text = "1.";
            this.S1.UseVisualStyleBackColor = true;
            // 
            // Cancel_But
            // 
            this.Cancel_But.Location = new System.Drawing.Point(149, 309);
            this.Cancel_But.Name = "Cancel_But";
            this.Cancel_But.Size = new System.Drawing.Size(75, 21);
            this.Cancel_But.TabIndex = 2;
            this.Cancel_But.Text = "Cancel";
            this.Cancel_But.UseVisualStyleBackColor = true;
            this.Cancel_But.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Unformat_But
            // 
            this.Unformat_But.Location = new System.Drawing.Point(326, 309);
            this.Unformat_But.Name = "Unformat_But";
            this.Unformat_But.Size = new System.Drawing.Size(103, 21);
            this.Unformat_But.TabIndex = 3;
            this.Unformat_But.Text = "Copy unformatted";
            this.Unformat_But.UseVisualStyleBackColor = true;
            this.Unformat_But.Click += new System.EventHandler(this.Unformat_But_Click);
            // 
            // Chap
            // 
            this.Chap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Chap.Enabled = false;
            this.Chap.FormattingEnabled = true;
            this.Chap.Location = new System.Drawing.Point(290, 272);
            this.Chap.Name = "Chap";
            this.Chap.Size = new System.Drawing.Size(45, 20);
            this.Chap.TabIndex = 4;
            this.Chap.SelectedIndexChanged += new System.EventHandler(this.Chap_SelectedIndexChanged);
            // 
            // BV
            // 
            this.BV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BV.FormattingEnabled = true;
            this.BV.Location = new System.Drawing.Point(340, 272);
            this.BV.Name = "BV";
            this.BV.Size = new System.Drawing.Size(45, 20);
            this.BV.TabIndex = 5;
            this.BV.SelectedIndexChanged += new System.EventHandler(this.BV_SelectedIndexChanged);
            // 
            // EV
            // 
            this.EV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EV.FormattingEnabled = true;
            this.EV.Location = new System.Drawing.Point(390, 272);
            this.EV.Name = "EV";
            this.EV.Size = new System.Drawing.Size(45, 20);
            this.EV.TabIndex = 6;
            this.EV.SelectedIndexChanged += new System.EventHandler(this.EV_SelectedIndexChanged);
            // 
            // Book
            // 
            this.Book.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Book.Enabled = false;
            this.Book.FormattingEnabled = true;
            this.Book.Location = new System.Drawing.Point(185, 272);
            this.Book.Name = "Book";
            this.Book.Size = new System.Drawing.Size(100, 20);
            this.Book.TabIndex = 7;
            this.Book.SelectedIndexChanged += new System.EventHandler(this.Book_SelectedIndexChanged);
            // 
            // Format_But
            // 
            this.Format_But.Location = new System.Drawing.Point(230, 309);
            this.Format_But.Name = "Format_But";
            this.Format_But.Size = new System.Drawing.Size(90, 21);
            this.Format_But.TabIndex = 8;
            this.Format_But.Text = "Copy formatted";
            this.Format_But.UseVisualStyleBackColor = true;
            this.Format_But.Click += new System.EventHandler(this.Format_But_Click);
            // 
            // CopyVerse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 342);
            this.Controls.Add(this.Format_But);
            this.Controls.Add(this.Book);
            this.Controls.Add(this.EV);
            this.Controls.Add(this.BV);
            this.Controls.Add(this.Chap);
            this.Controls.Add(this.Unformat_But);
            this.Controls.Add(this.Cancel_But);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CopyVRTF);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CopyVerse";
            this.Text = "Copy Verse(s)";
            this.Load += new System.EventHandler(this.CopyVerse_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox CopyVRTF;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton S2;
        private System.Windows.Forms.RadioButton S1;
        private System.Windows.Forms.Button Cancel_But;
        private System.Windows.Forms.Button Unformat_But;
        public System.Windows.Forms.ComboBox Chap;
        public System.Windows.Forms.ComboBox BV;
        public System.Windows.Forms.ComboBox EV;
        public System.Windows.Forms.ComboBox Book;
        private System.Windows.Forms.Button Format_But;
    }
}
