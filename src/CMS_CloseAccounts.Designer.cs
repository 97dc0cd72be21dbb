namespace 成本核算系统
{
    partial class CMS_CloseAccounts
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
            this.txt_Productionperiod = new System.Windows.Forms.TextBox();
            this.cmd_OK = new System.Windows.Forms.Button();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 34);
            this.label1.Name = "label1";
            this.label1.Text = "当前期间：";
            // 
            // txt_Productionperiod
            // 
            this.txt_Productionperiod.Location = new System.Drawing.Point(130, 30);
            this.txt_Productionperiod.Name = "txt_Productionperiod";
            this.txt_Productionperiod.ReadOnly = true;
            this.txt_Productionperiod.Size = new System.Drawing.Size(140, 21);
            this.txt_Productionperiod.TabStop = false;
            // 
            // cmd_OK
            // 
            this.cmd_OK.Location = new System.Drawing.Point(300, 26);
            this.cmd_OK.Name = "cmd_OK";
            this.cmd_OK.Size = new System.Drawing.Size(90, 30);
            this.cmd_OK.TabIndex = 0;
            this.cmd_OK.Text = "结账(&P)";
            this.cmd_OK.UseVisualStyleBackColor = true;
            this.cmd_OK.Click += new System.EventHandler(this.cmd_OK_Click);
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Location = new System.Drawing.Point(410, 26);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(90, 30);
            this.cmd_Cancel.TabIndex = 1;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // CMS_CloseAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Productionperiod);
            this.Controls.Add(this.cmd_OK);
            this.Controls.Add(this.cmd_Cancel);
            this.Name = "CMS_CloseAccounts";
            this.Text = "结账";
            this.Load += new System.EventHandler(this.CMS_CloseAccounts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Productionperiod;
        private System.Windows.Forms.Button cmd_OK;
        private System.Windows.Forms.Button cmd_Cancel;
    }
}
