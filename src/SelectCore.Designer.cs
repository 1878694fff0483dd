namespace MainForm
{
    partial class SelectCore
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectCore));
            this.label1 = new System.Windows.Forms.Label();
            this.CDB_Box = new System.Windows.Forms.ComboBox();
            this.OK_But = new System.Windows.Forms.Button();
            this.Cancel_But = new System.Windows.Forms.Button();
            this.CoreInfo = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Available core database(s):";
            // 
            // CDB_Box
            // 
            this.CDB_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CDB_Box.FormattingEnabled = true;
            this.CDB_Box.Location = new System.Drawing.Point(12, 25);
            this.CDB_Box.Name = "CDB_Box";
            this.CDB_Box.Size = new System.Drawing.Size(171, 21);
            this.CDB_Box.TabIndex = 1;
            this.CDB_Box.SelectedIndexChanged += new System.EventHandler(this.CDB_Box_SelectedIndexChanged);
            // 
            // OK_But
            // 
            this.OK_But.Location = new System.Drawing.Point(211, 212);
            this.OK_But.Name = "OK_But";
            this.OK_But.Size = new System.Drawing.Size(75, 23);
            this.OK_But.TabIndex = 2;
            this.OK_But.Text = "OK";
            this.OK_But.UseVisualStyleBackColor = true;
            this.OK_But.Click += new System.EventHandler(this.OK_But_Click);
            // 
            // Cancel_But
            // 
            this.Cancel_But.Location = new System.Drawing.Point(130, 212);
            this.Cancel_But.Name = "Cancel_But";
            this.Cancel_But.Size = new System.Drawing.Size(75, 23);
            this.Cancel_But.TabIndex = 3;
            this.Cancel_But.Text = "Cancel";
            this.Cancel_But.UseVisualStyleBackColor = true;
            this.Cancel_But.Click += new System.EventHandler(this.Cancel_But_Click);
            // 
            // CoreInfo
            // 
            this.CoreInfo.BackColor = System.Drawing.Color.White;
            this.CoreInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CoreInfo.Location = new System.Drawing.Point(12, 74);
            this.CoreInfo.Name = "CoreInfo";
            this.CoreInfo.ReadOnly = true;
            this.CoreInfo.Size = new System.Drawing.Size(274, 132);
            this.CoreInfo.TabIndex = 4;
            this.CoreInfo.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Description:";
            // 
            // SelectCore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 247);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CoreInfo);
            this.Controls.Add(this.Cancel_But);
            this.Controls.Add(this.OK_But);
            this.Controls.Add(this.CDB_Box);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectCore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Core Database Selection";
            this.Load += new System.EventHandler(this.SelectCore_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CDB_Box;
        private System.Windows.Forms.Button OK_But;
        private System.Windows.Forms.Button Cancel_But;
        private System.Windows.Forms.RichTextBox CoreInfo;
        private System.Windows.Forms.Label label2;
    }
}
