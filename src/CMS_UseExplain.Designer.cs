namespace 成本核算系统
{
    partial class CMS_UseExplain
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
            this.txt_Explain = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txt_Explain
            // 
            this.txt_Explain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Explain.Multiline = true;
            this.txt_Explain.Name = "txt_Explain";
            this.txt_Explain.ReadOnly = true;
            this.txt_Explain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Explain.TabIndex = 0;
            this.txt_Explain.Text = "成本核算系统使用说明\r\n\r\n" +
                "1. 初始设置：第一次使用时输入单位名称、账套启用日期和记账本位币，启用日期所在的月份为第一个核算期间。\r\n\r\n" +
                "2. 设置产品约当量系数：在“基础信息”中增加、修改或删除产品，输入产品名称、单位和约当量系数。\r\n\r\n" +
                "3. 产品生产月报表：在“成本核算”中录入本期各产品的生产数量，可修改或删除本期记录；输入不存在的产品名称时可新增产品。\r\n\r\n" +
                "4. 本期费用录入：录入本期的直接材料、直接人工和制造费用总额。\r\n\r\n" +
                "5. 成本计算：按产量和约当量系数把本期费用分配到各产品。\r\n\r\n" +
                "6. 结账：本期成本计算完成后结账，结账后进入下一期间，已结账的数据不能再修改。\r\n\r\n" +
                "7. 查询和成本报表：选择年月，查询该期各产品的成本明细，或查看各产品的总成本和单位成本。\r\n\r\n" +
                "8. 备份和恢复：在“系统管理”中把数据库备份到指定文件，或从备份文件恢复数据库。";
            // 
            // CMS_UseExplain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.txt_Explain);
            this.Name = "CMS_UseExplain";
            this.Text = "使用说明";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_Explain;
    }
}
