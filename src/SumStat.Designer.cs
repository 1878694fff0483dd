namespace MainForm
{
    partial class SumStat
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
            this.SumStat_Grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.SumStat_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // SumStat_Grid
            // 
            this.SumStat_Grid.AllowUserToAddRows = false;
            this.SumStat_Grid.AllowUserToDeleteRows = false;
            this.SumStat_Grid.BackgroundColor = System.Drawing.Color.White;
            this.SumStat_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SumStat_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SumStat_Grid.Location = new System.Drawing.Point(0, 0);
            this.SumStat_Grid.Name = "SumStat_Grid";
            this.SumStat_Grid.ReadOnly = true;
            this.SumStat_Grid.RowHeadersVisible = false;
            this.SumStat_Grid.Size = new System.Drawing.Size(760, 420);
            this.SumStat_Grid.TabIndex = 0;
            // 
            // SumStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.SumStat_Grid);
            this.Name = "SumStat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Summary Statistics";
            this.Load += new System.EventHandler(this.SumStat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SumStat_Grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView SumStat_Grid;
    }
}
