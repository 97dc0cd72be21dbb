namespace 成本核算系统
{
    partial class CMS_Reportfcp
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_Productionperiod = new System.Windows.Forms.DateTimePicker();
            this.cmd_Find = new System.Windows.Forms.Button();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.dgv_Report = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Report)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtp_Productionperiod);
            this.panel1.Controls.Add(this.cmd_Find);
            this.panel1.Controls.Add(this.cmd_Cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 50);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Text = "生产期间：";
            // 
            // dtp_Productionperiod
            // 
            this.dtp_Productionperiod.CustomFormat = "yyyy年M月";
            this.dtp_Productionperiod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Productionperiod.Location = new System.Drawing.Point(110, 14);
            this.dtp_Productionperiod.Name = "dtp_Productionperiod";
            this.dtp_Productionperiod.ShowUpDown = true;
            this.dtp_Productionperiod.Size = new System.Drawing.Size(140, 21);
            this.dtp_Productionperiod.TabIndex = 0;
            // 
            // cmd_Find
            // 
            this.cmd_Find.Location = new System.Drawing.Point(280, 10);
            this.cmd_Find.Name = "cmd_Find";
            this.cmd_Find.Size = new System.Drawing.Size(90, 30);
            this.cmd_Find.TabIndex = 1;
            this.cmd_Find.Text = "查询(&Q)";
            this.cmd_Find.UseVisualStyleBackColor = true;
            this.cmd_Find.Click += new System.EventHandler(this.cmd_Find_Click);
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Location = new System.Drawing.Point(390, 10);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(90, 30);
            this.cmd_Cancel.TabIndex = 2;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // dgv_Report
            // 
            this.dgv_Report.AllowUserToAddRows = false;
            this.dgv_Report.AllowUserToDeleteRows = false;
            this.dgv_Report.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Report.Name = "dgv_Report";
            this.dgv_Report.ReadOnly = true;
            this.dgv_Report.RowHeadersVisible = false;
            this.dgv_Report.TabIndex = 3;
            // 
            // CMS_Reportfcp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgv_Report);
            this.Controls.Add(this.panel1);
            this.Name = "CMS_Reportfcp";
            this.Text = "成本报表";
            this.Load += new System.EventHandler(this.CMS_Reportfcp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Report)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_Productionperiod;
        private System.Windows.Forms.Button cmd_Find;
        private System.Windows.Forms.Button cmd_Cancel;
        private System.Windows.Forms.DataGridView dgv_Report;
    }
}
