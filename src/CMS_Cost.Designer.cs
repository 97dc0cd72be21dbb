namespace 成本核算系统
{
    partial class CMS_Cost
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
            this.dgv_Cost = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Cost)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Cost
            // 
            this.dgv_Cost.AllowUserToAddRows = false;
            this.dgv_Cost.AllowUserToDeleteRows = false;
            this.dgv_Cost.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Cost.Name = "dgv_Cost";
            this.dgv_Cost.ReadOnly = true;
            this.dgv_Cost.RowHeadersVisible = false;
            this.dgv_Cost.TabIndex = 0;
            // 
            // CMS_Cost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.dgv_Cost);
            this.Name = "CMS_Cost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "费用查询";
            this.Load += new System.EventHandler(this.CMS_Cost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Cost)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgv_Cost;
    }
}
