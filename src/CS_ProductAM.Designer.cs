namespace 成本核算系统
{
    partial class CS_ProductAM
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
            this.cbo_ProductName = new System.Windows.Forms.ComboBox();
            this.cbo_Unit = new System.Windows.Forms.ComboBox();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.btn_Addok = new System.Windows.Forms.Button();
            this.txt_EquivalentRatio = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbo_ProductName
            // 
            this.cbo_ProductName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbo_ProductName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_ProductName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_ProductName.FormattingEnabled = true;
            this.cbo_ProductName.Location = new System.Drawing.Point(138, 62);
            this.cbo_ProductName.Name = "cbo_ProductName";
            this.cbo_ProductName.Size = new System.Drawing.Size(240, 22);
            this.cbo_ProductName.TabIndex = 1;
            this.cbo_ProductName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_ProductName_KeyPress);
            // 
            // cbo_Unit
            // 
            this.cbo_Unit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbo_Unit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_Unit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_Unit.FormattingEnabled = true;
            this.cbo_Unit.Location = new System.Drawing.Point(138, 174);
            this.cbo_Unit.Margin = new System.Windows.Forms.Padding(5);
            this.cbo_Unit.Name = "cbo_Unit";
            this.cbo_Unit.Size = new System.Drawing.Size(240, 22);
            this.cbo_Unit.TabIndex = 2;
            this.cbo_Unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_Unit_KeyPress);
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Cancel.Location = new System.Drawing.Point(295, 356);
            this.cmd_Cancel.Margin = new System.Windows.Forms.Padding(5);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(83, 37);
            this.cmd_Cancel.TabIndex = 5;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // btn_Addok
            // 
            this.btn_Addok.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Addok.Location = new System.Drawing.Point(57, 356);
            this.btn_Addok.Margin = new System.Windows.Forms.Padding(5);
            this.btn_Addok.Name = "btn_Addok";
            this.btn_Addok.Size = new System.Drawing.Size(82, 37);
            this.btn_Addok.TabIndex = 4;
            this.btn_Addok.Text = "确定(&N)";
            this.btn_Addok.UseVisualStyleBackColor = true;
            this.btn_Addok.Click += new System.EventHandler(this.btn_Addok_Click);
            // 
            // txt_EquivalentRatio
            // 
            this.txt_EquivalentRatio.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_EquivalentRatio.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_EquivalentRatio.Location = new System.Drawing.Point(138, 282);
            this.txt_EquivalentRatio.Margin = new System.Windows.Forms.Padding(5);
            this.txt_EquivalentRatio.Name = "txt_EquivalentRatio";
            this.txt_EquivalentRatio.Size = new System.Drawing.Size(240, 23);
            this.txt_EquivalentRatio.TabIndex = 3;
            this.txt_EquivalentRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_EquivalentRatio_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(54, 179);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 31;
            this.label4.Text = "单     位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(54, 62);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "产品名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Location = new System.Drawing.Point(54, 288);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 14);
            this.label1.TabIndex = 29;
            this.label1.Text = "约当量系数";
            // 
            // CS_ProductAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 425);
            this.Controls.Add(this.cbo_ProductName);
            this.Controls.Add(this.cbo_Unit);
            this.Controls.Add(this.cmd_Cancel);
            this.Controls.Add(this.btn_Addok);
            this.Controls.Add(this.txt_EquivalentRatio);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "CS_ProductAM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品设置";
            this.Load += new System.EventHandler(this.CS_ProductAM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cbo_ProductName;
        private System.Windows.Forms.ComboBox cbo_Unit;
        private System.Windows.Forms.Button cmd_Cancel;
        private System.Windows.Forms.Button btn_Addok;
        private System.Windows.Forms.TextBox txt_EquivalentRatio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
