namespace 成本核算系统
{
    partial class AboutBox1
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
            this.lbl_ProductName = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.cmd_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ProductName
            // 
            this.lbl_ProductName.AutoSize = true;
            this.lbl_ProductName.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ProductName.Location = new System.Drawing.Point(30, 24);
            this.lbl_ProductName.Name = "lbl_ProductName";
            this.lbl_ProductName.Text = "成本核算系统";
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.Location = new System.Drawing.Point(32, 64);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Text = "版本";
            // 
            // lbl_Description
            // 
            this.lbl_Description.Location = new System.Drawing.Point(32, 94);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(300, 40);
            this.lbl_Description.Text = "按约当量系数把每月的生产费用分配到各产品，计算产品成本。";
            // 
            // cmd_OK
            // 
            this.cmd_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_OK.Location = new System.Drawing.Point(250, 144);
            this.cmd_OK.Name = "cmd_OK";
            this.cmd_OK.Size = new System.Drawing.Size(80, 28);
            this.cmd_OK.TabIndex = 0;
            this.cmd_OK.Text = "确定(&N)";
            this.cmd_OK.UseVisualStyleBackColor = true;
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.cmd_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 190);
            this.Controls.Add(this.lbl_ProductName);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.cmd_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于 成本核算系统";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_ProductName;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_Description;
        private System.Windows.Forms.Button cmd_OK;
    }
}
