namespace 成本核算系统
{
    partial class CMS_Product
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMS_Product));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_EquivalentRatio = new System.Windows.Forms.TextBox();
            this.txt_ProductName = new System.Windows.Forms.TextBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.cmd_find = new System.Windows.Forms.Button();
            this.cmd_Modi = new System.Windows.Forms.Button();
            this.cmd_Delete = new System.Windows.Forms.Button();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.cbo_Unit = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Location = new System.Drawing.Point(50, 298);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "约当量系数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 51);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "产品名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 180);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "单     位";
            // 
            // txt_EquivalentRatio
            // 
            this.txt_EquivalentRatio.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_EquivalentRatio.Location = new System.Drawing.Point(191, 294);
            this.txt_EquivalentRatio.Margin = new System.Windows.Forms.Padding(4);
            this.txt_EquivalentRatio.Name = "txt_EquivalentRatio";
            this.txt_EquivalentRatio.Size = new System.Drawing.Size(267, 24);
            this.txt_EquivalentRatio.TabIndex = 0;
            this.txt_EquivalentRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_EquivalentRatio_KeyPress);
            // 
            // txt_ProductName
            // 
            this.txt_ProductName.Location = new System.Drawing.Point(191, 40);
            this.txt_ProductName.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ProductName.Name = "txt_ProductName";
            this.txt_ProductName.Size = new System.Drawing.Size(267, 24);
            this.txt_ProductName.TabIndex = 1;
            this.txt_ProductName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ProductName_KeyPress);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(31, 371);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(76, 31);
            this.btn_Add.TabIndex = 4;
            this.btn_Add.Text = "增加(&A)";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // cmd_find
            // 
            this.cmd_find.Location = new System.Drawing.Point(131, 371);
            this.cmd_find.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_find.Name = "cmd_find";
            this.cmd_find.Size = new System.Drawing.Size(94, 31);
            this.cmd_find.TabIndex = 5;
            this.cmd_find.Text = "查找(&Q)";
            this.cmd_find.UseVisualStyleBackColor = true;
            this.cmd_find.Visible = false;
            this.cmd_find.Click += new System.EventHandler(this.cmd_find_Click);
            // 
            // cmd_Modi
            // 
            this.cmd_Modi.Location = new System.Drawing.Point(229, 371);
            this.cmd_Modi.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_Modi.Name = "cmd_Modi";
            this.cmd_Modi.Size = new System.Drawing.Size(76, 31);
            this.cmd_Modi.TabIndex = 6;
            this.cmd_Modi.Text = "修改(&U)";
            this.cmd_Modi.UseVisualStyleBackColor = true;
            this.cmd_Modi.Click += new System.EventHandler(this.cmd_Modi_Click);
            // 
            // cmd_Delete
            // 
            this.cmd_Delete.Location = new System.Drawing.Point(331, 371);
            this.cmd_Delete.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_Delete.Name = "cmd_Delete";
            this.cmd_Delete.Size = new System.Drawing.Size(94, 31);
            this.cmd_Delete.TabIndex = 7;
            this.cmd_Delete.Text = "删除(&D)";
            this.cmd_Delete.UseVisualStyleBackColor = true;
            this.cmd_Delete.Visible = false;
            this.cmd_Delete.Click += new System.EventHandler(this.cmd_Delete_Click);
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Location = new System.Drawing.Point(408, 371);
            this.cmd_Cancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(76, 31);
            this.cmd_Cancel.TabIndex = 8;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // cbo_Unit
            // 
            this.cbo_Unit.FormattingEnabled = true;
            this.cbo_Unit.Location = new System.Drawing.Point(191, 170);
            this.cbo_Unit.Margin = new System.Windows.Forms.Padding(4);
            this.cbo_Unit.Name = "cbo_Unit";
            this.cbo_Unit.Size = new System.Drawing.Size(267, 22);
            this.cbo_Unit.TabIndex = 3;
            this.cbo_Unit.TextUpdate += new System.EventHandler(this.cbo_Unit_TextUpdate);
            this.cbo_Unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_Unit_KeyPress);
            this.cbo_Unit.Leave += new System.EventHandler(this.cbo_Unit_Leave);
            // 
            // CMS_Product
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 438);
            this.Controls.Add(this.cbo_Unit);
            this.Controls.Add(this.cmd_Cancel);
            this.Controls.Add(this.cmd_Delete);
            this.Controls.Add(this.cmd_Modi);
            this.Controls.Add(this.cmd_find);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.txt_ProductName);
            this.Controls.Add(this.txt_EquivalentRatio);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CMS_Product";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品基本信息";
            this.Load += new System.EventHandler(this.CMS_Product_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_EquivalentRatio;
        private System.Windows.Forms.TextBox txt_ProductName;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button cmd_find;
        private System.Windows.Forms.Button cmd_Modi;
        private System.Windows.Forms.Button cmd_Delete;
        private System.Windows.Forms.Button cmd_Cancel;
        private System.Windows.Forms.ComboBox cbo_Unit;
    }
}
