namespace MainForm
{
    partial class WIndex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WIndex));
            this.List_Box = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // List_Box
            // 
            this.List_Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.List_Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Box.FormattingEnabled = true;
            this.List_Box.Location = new System.Drawing.Point(0, 0);
            this.List_Box.Name = "List_Box";
            this.List_Box.Size = new System.Drawing.Size(190, 145);
            this.List_Box.TabIndex = 0;
            this.List_Box.SelectedIndexChanged += new System.EventHandler(this.List_Box_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(166, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 23);
            this.label1.TabIndex = 1;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // WIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(190, 146);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.List_Box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WIndex";
            this.Opacity = 0.9;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Index";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ListBox List_Box;
        private System.Windows.Forms.Label label1;
    }
}
