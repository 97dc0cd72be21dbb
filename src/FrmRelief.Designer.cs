namespace 成本核算系统
{
    partial class FrmRelief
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
            this.lbl_Relief = new System.Windows.Forms.Label();
            this.cmd_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Relief
            // 
            this.lbl_Relief.Location = new System.Drawing.Point(24, 20);
            this.lbl_Relief.Name = "lbl_Relief";
            this.lbl_Relief.Size = new System.Drawing.Size(340, 100);
            this.lbl_Relief.Text = "本软件按现状提供，计算结果仅供参考。使用者应自行核对数据并做好备份，" +
                "因使用本软件造成的任何数据丢失或损失，开发者不承担责任。";
            // 
            // cmd_OK
            // 
            this.cmd_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_OK.Location = new System.Drawing.Point(284, 130);
            this.cmd_OK.Name = "cmd_OK";
            this.cmd_OK.Size = new System.Drawing.Size(80, 28);
            this.cmd_OK.TabIndex = 0;
            this.cmd_OK.Text = "确定(&N)";
            this.cmd_OK.UseVisualStyleBackColor = true;
            // 
            // FrmRelief
            // 
            this.AcceptButton = this.cmd_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 176);
            this.Controls.Add(this.lbl_Relief);
            this.Controls.Add(this.cmd_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRelief";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "免责申明";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Relief;
        private System.Windows.Forms.Button cmd_OK;
    }
}
