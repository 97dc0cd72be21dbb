namespace 成本核算系统
{
    partial class CM_Cost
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Productionperiod = new System.Windows.Forms.TextBox();
            this.txt_RealityMaterialSum = new System.Windows.Forms.TextBox();
            this.txt_RealityWorkSum = new System.Windows.Forms.TextBox();
            this.txt_RealityMakeSum = new System.Windows.Forms.TextBox();
            this.cmd_OK = new System.Windows.Forms.Button();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 28);
            this.label1.Name = "label1";
            this.label1.Text = "生产期间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 68);
            this.label2.Name = "label2";
            this.label2.Text = "直接材料";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 108);
            this.label3.Name = "label3";
            this.label3.Text = "直接人工";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 148);
            this.label4.Name = "label4";
            this.label4.Text = "制造费用";
            // 
            // txt_Productionperiod
            // 
            this.txt_Productionperiod.Location = new System.Drawing.Point(110, 24);
            this.txt_Productionperiod.Name = "txt_Productionperiod";
            this.txt_Productionperiod.ReadOnly = true;
            this.txt_Productionperiod.Size = new System.Drawing.Size(160, 21);
            this.txt_Productionperiod.TabStop = false;
            // 
            // txt_RealityMaterialSum
            // 
            this.txt_RealityMaterialSum.Location = new System.Drawing.Point(110, 64);
            this.txt_RealityMaterialSum.Name = "txt_RealityMaterialSum";
            this.txt_RealityMaterialSum.Size = new System.Drawing.Size(160, 21);
            this.txt_RealityMaterialSum.TabIndex = 0;
            // 
            // txt_RealityWorkSum
            // 
            this.txt_RealityWorkSum.Location = new System.Drawing.Point(110, 104);
            this.txt_RealityWorkSum.Name = "txt_RealityWorkSum";
            this.txt_RealityWorkSum.Size = new System.Drawing.Size(160, 21);
            this.txt_RealityWorkSum.TabIndex = 1;
            // 
            // txt_RealityMakeSum
            // 
            this.txt_RealityMakeSum.Location = new System.Drawing.Point(110, 144);
            this.txt_RealityMakeSum.Name = "txt_RealityMakeSum";
            this.txt_RealityMakeSum.Size = new System.Drawing.Size(160, 21);
            this.txt_RealityMakeSum.TabIndex = 2;
            // 
            // cmd_OK
            // 
            this.cmd_OK.Location = new System.Drawing.Point(50, 190);
            this.cmd_OK.Name = "cmd_OK";
            this.cmd_OK.Size = new System.Drawing.Size(80, 28);
            this.cmd_OK.TabIndex = 3;
            this.cmd_OK.Text = "确定(&N)";
            this.cmd_OK.UseVisualStyleBackColor = true;
            this.cmd_OK.Click += new System.EventHandler(this.cmd_OK_Click);
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Location = new System.Drawing.Point(180, 190);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(80, 28);
            this.cmd_Cancel.TabIndex = 4;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // CM_Cost
            // 
            this.AcceptButton = this.cmd_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Productionperiod);
            this.Controls.Add(this.txt_RealityMaterialSum);
            this.Controls.Add(this.txt_RealityWorkSum);
            this.Controls.Add(this.txt_RealityMakeSum);
            this.Controls.Add(this.cmd_OK);
            this.Controls.Add(this.cmd_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM_Cost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "本期费用录入";
            this.Load += new System.EventHandler(this.CM_Cost_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Productionperiod;
        private System.Windows.Forms.TextBox txt_RealityMaterialSum;
        private System.Windows.Forms.TextBox txt_RealityWorkSum;
        private System.Windows.Forms.TextBox txt_RealityMakeSum;
        private System.Windows.Forms.Button cmd_OK;
        private System.Windows.Forms.Button cmd_Cancel;
    }
}
