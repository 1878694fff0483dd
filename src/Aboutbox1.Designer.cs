namespace MainForm
{
    partial class Aboutbox1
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
            this.Product_Lab = new System.Windows.Forms.Label();
            this.Version_Lab = new System.Windows.Forms.Label();
            this.OK_But = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Product_Lab
            // 
            this.Product_Lab.AutoSize = true;
            this.Product_Lab.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Product_Lab.Location = new System.Drawing.Point(12, 15);
            this.Product_Lab.Name = "Product_Lab";
            this.Product_Lab.Size = new System.Drawing.Size(90, 20);
            this.Product_Lab.TabIndex = 0;
            // 
            // Version_Lab
            // 
            this.Version_Lab.AutoSize = true;
            this.Version_Lab.Location = new System.Drawing.Point(13, 48);
            this.Version_Lab.Name = "Version_Lab";
            this.Version_Lab.Size = new System.Drawing.Size(45, 13);
            this.Version_Lab.TabIndex = 1;
            // 
            // OK_But
            // 
            this.OK_But.Location = new System.Drawing.Point(211, 78);
            this.OK_But.Name = "OK_But";
            this.OK_But.Size = new System.Drawing.Size(75, 23);
            this.OK_But.TabIndex = 2;
            this.OK_But.Text = "OK";
            this.OK_But.UseVisualStyleBackColor = true;
            this.OK_But.Click += new System.EventHandler(this.OK_But_Click);
            // 
            // Aboutbox1
            // 
            this.AcceptButton = this.OK_But;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 113);
            this.Controls.Add(this.OK_But);
            this.Controls.Add(this.Version_Lab);
            this.Controls.Add(this.Product_Lab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Aboutbox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Product_Lab;
        private System.Windows.Forms.Label Version_Lab;
        private System.Windows.Forms.Button OK_But;
    }
}
