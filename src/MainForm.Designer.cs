namespace 成本核算系统
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuSys = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuinitialise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysPWD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSysBack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysRest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShrinkDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImportDB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportPN = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportUP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeriveDB = new System.Windows.Forms.ToolStripMenuItem();
            this.导出产量表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出单位计划成本表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSysQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuintercalate = new System.Windows.Forms.ToolStripMenuItem();
            this.产品约当量系数PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置产品约当量系数UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.成本核算CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品产量NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucost = new System.Windows.Forms.ToolStripMenuItem();
            this.成本计算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucloseaccm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuaccostqu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportcpm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明uToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.免责申明qToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSys,
            this.mnuintercalate,
            this.成本核算CToolStripMenuItem,
            this.mnuQuery,
            this.mnuRepor,
            this.mnuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1284, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuSys
            // 
            this.mnuSys.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuinitialise,
            this.mnuSysUser,
            this.mnuSysPWD,
            this.toolStripMenuItem1,
            this.mnuSysBack,
            this.mnuSysRest,
            this.mnuShrinkDB,
            this.toolStripMenuItem2,
            this.mnuImportDB,
            this.mnuDeriveDB,
            this.toolStripSeparator1,
            this.mnuSysQuit});
            this.mnuSys.Name = "mnuSys";
            this.mnuSys.Size = new System.Drawing.Size(83, 21);
            this.mnuSys.Text = "系统管理(&Z)";
            // 
            // mnuinitialise
            // 
            this.mnuinitialise.Name = "mnuinitialise";
            this.mnuinitialise.Size = new System.Drawing.Size(161, 22);
            this.mnuinitialise.Text = "初始设置(&C)";
            this.mnuinitialise.Visible = false;
            this.mnuinitialise.Click += new System.EventHandler(this.mnuinitialise_Click);
            // 
            // mnuSysUser
            // 
            this.mnuSysUser.Name = "mnuSysUser";
            this.mnuSysUser.Size = new System.Drawing.Size(161, 22);
            this.mnuSysUser.Text = "用户管理(&U)...";
            this.mnuSysUser.Click += new System.EventHandler(this.mnuSysUser_Click);
            // 
            // mnuSysPWD
            // 
            this.mnuSysPWD.Name = "mnuSysPWD";
            this.mnuSysPWD.Size = new System.Drawing.Size(161, 22);
            this.mnuSysPWD.Text = "修改密码(&P)...";
            this.mnuSysPWD.Click += new System.EventHandler(this.mnuSysPWD_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 6);
            // 
            // mnuSysBack
            // 
            this.mnuSysBack.Name = "mnuSysBack";
            this.mnuSysBack.Size = new System.Drawing.Size(161, 22);
            this.mnuSysBack.Text = "备份数据库(&B)...";
            this.mnuSysBack.Click += new System.EventHandler(this.mnuSysBack_Click);
            // 
            // mnuSysRest
            // 
            this.mnuSysRest.Name = "mnuSysRest";
            this.mnuSysRest.Size = new System.Drawing.Size(161, 22);
            this.mnuSysRest.Text = "恢复数据库(&R)...";
            this.mnuSysRest.Click += new System.EventHandler(this.mnuSysRest_Click);
            // 
            // mnuShrinkDB
            // 
            this.mnuShrinkDB.Name = "mnuShrinkDB";
            this.mnuShrinkDB.Size = new System.Drawing.Size(161, 22);
            this.mnuShrinkDB.Text = "压缩数据库(S)";
            this.mnuShrinkDB.Click += new System.EventHandler(this.mnuShrinkDB_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(158, 6);
            // 
            // mnuImportDB
            // 
            this.mnuImportDB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportPN,
            this.mnuImportUP});
            this.mnuImportDB.Name = "mnuImportDB";
            this.mnuImportDB.Size = new System.Drawing.Size(161, 22);
            this.mnuImportDB.Text = "导入数据(&I)";
            this.mnuImportDB.Visible = false;
            // 
            // mnuImportPN
            // 
            this.mnuImportPN.Name = "mnuImportPN";
            this.mnuImportPN.Size = new System.Drawing.Size(154, 22);
            this.mnuImportPN.Text = "导入产量表(&N)";
            // 
            // mnuImportUP
            // 
            this.mnuImportUP.Name = "mnuImportUP";
            this.mnuImportUP.Size = new System.Drawing.Size(154, 22);
            this.mnuImportUP.Text = "导入成本表(&C)";
            // 
            // mnuDeriveDB
            // 
            this.mnuDeriveDB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出产量表ToolStripMenuItem,
            this.导出单位计划成本表ToolStripMenuItem});
            this.mnuDeriveDB.Name = "mnuDeriveDB";
            this.mnuDeriveDB.Size = new System.Drawing.Size(161, 22);
            this.mnuDeriveDB.Text = "导出数据(&D)";
            this.mnuDeriveDB.Visible = false;
            // 
            // 导出产量表ToolStripMenuItem
            // 
            this.导出产量表ToolStripMenuItem.Name = "导出产量表ToolStripMenuItem";
            this.导出产量表ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.导出产量表ToolStripMenuItem.Text = "导出产量表(&)";
            // 
            // 导出单位计划成本表ToolStripMenuItem
            // 
            this.导出单位计划成本表ToolStripMenuItem.Name = "导出单位计划成本表ToolStripMenuItem";
            this.导出单位计划成本表ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.导出单位计划成本表ToolStripMenuItem.Text = "导出成本表(&)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // mnuSysQuit
            // 
            this.mnuSysQuit.Name = "mnuSysQuit";
            this.mnuSysQuit.Size = new System.Drawing.Size(161, 22);
            this.mnuSysQuit.Text = "退出(&X)";
            this.mnuSysQuit.Click += new System.EventHandler(this.mnuSysQuit_Click);
            // 
            // mnuintercalate
            // 
            this.mnuintercalate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.产品约当量系数PToolStripMenuItem,
            this.设置产品约当量系数UToolStripMenuItem});
            this.mnuintercalate.Name = "mnuintercalate";
            this.mnuintercalate.Size = new System.Drawing.Size(81, 21);
            this.mnuintercalate.Text = "基础信息(&J)";
            // 
            // 产品约当量系数PToolStripMenuItem
            // 
            this.产品约当量系数PToolStripMenuItem.Name = "产品约当量系数PToolStripMenuItem";
            this.产品约当量系数PToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.产品约当量系数PToolStripMenuItem.Text = "产品约当量系数(&P)";
            this.产品约当量系数PToolStripMenuItem.Visible = false;
            this.产品约当量系数PToolStripMenuItem.Click += new System.EventHandler(this.产品约当量系数PToolStripMenuItem_Click);
            // 
            // 设置产品约当量系数UToolStripMenuItem
            // 
            this.设置产品约当量系数UToolStripMenuItem.Name = "设置产品约当量系数UToolStripMenuItem";
            this.设置产品约当量系数UToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.设置产品约当量系数UToolStripMenuItem.Text = "设置产品约当量系数(&U)";
            this.设置产品约当量系数UToolStripMenuItem.Click += new System.EventHandler(this.设置产品约当量系数UToolStripMenuItem_Click);
            // 
            // 成本核算CToolStripMenuItem
            // 
            this.成本核算CToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.产品产量NToolStripMenuItem,
            this.mnucost,
            this.成本计算ToolStripMenuItem,
            this.mnucloseaccm});
            this.成本核算CToolStripMenuItem.Name = "成本核算CToolStripMenuItem";
            this.成本核算CToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.成本核算CToolStripMenuItem.Text = "成本核算(&C)";
            // 
            // 产品产量NToolStripMenuItem
            // 
            this.产品产量NToolStripMenuItem.Name = "产品产量NToolStripMenuItem";
            this.产品产量NToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.产品产量NToolStripMenuItem.Text = "产品生产月报表(&N)";
            this.产品产量NToolStripMenuItem.Click += new System.EventHandler(this.产品产量NToolStripMenuItem_Click);
            // 
            // mnucost
            // 
            this.mnucost.Name = "mnucost";
            this.mnucost.Size = new System.Drawing.Size(178, 22);
            this.mnucost.Text = "本期费用录入(&C)";
            this.mnucost.Click += new System.EventHandler(this.mnucost_Click);
            // 
            // 成本计算ToolStripMenuItem
            // 
            this.成本计算ToolStripMenuItem.Name = "成本计算ToolStripMenuItem";
            this.成本计算ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.成本计算ToolStripMenuItem.Text = "成本计算(&R)";
            this.成本计算ToolStripMenuItem.Click += new System.EventHandler(this.成本计算ToolStripMenuItem_Click);
            // 
            // mnucloseaccm
            // 
            this.mnucloseaccm.Name = "mnucloseaccm";
            this.mnucloseaccm.Size = new System.Drawing.Size(178, 22);
            this.mnucloseaccm.Text = "结账(&P)";
            this.mnucloseaccm.Click += new System.EventHandler(this.mnucloseaccm_Click);
            // 
            // mnuQuery
            // 
            this.mnuQuery.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuaccostqu});
            this.mnuQuery.Name = "mnuQuery";
            this.mnuQuery.Size = new System.Drawing.Size(62, 21);
            this.mnuQuery.Text = "查询(&Q)";
            // 
            // mnuaccostqu
            // 
            this.mnuaccostqu.Name = "mnuaccostqu";
            this.mnuaccostqu.Size = new System.Drawing.Size(115, 22);
            this.mnuaccostqu.Text = "查询(&S)";
            this.mnuaccostqu.Click += new System.EventHandler(this.mnuaccostqu_Click);
            // 
            // mnuRepor
            // 
            this.mnuRepor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportcpm,
            this.mnuPrint});
            this.mnuRepor.Name = "mnuRepor";
            this.mnuRepor.Size = new System.Drawing.Size(60, 21);
            this.mnuRepor.Text = "报表(&R)";
            // 
            // mnuReportcpm
            // 
            this.mnuReportcpm.Name = "mnuReportcpm";
            this.mnuReportcpm.Size = new System.Drawing.Size(152, 22);
            this.mnuReportcpm.Text = "成本报表(&S)";
            this.mnuReportcpm.Click += new System.EventHandler(this.mnuReportcpm_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(152, 22);
            this.mnuPrint.Text = "打印报表(&P)";
            this.mnuPrint.Visible = false;
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用说明uToolStripMenuItem,
            this.关于AToolStripMenuItem,
            this.免责申明qToolStripMenuItem});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(61, 21);
            this.mnuHelp.Text = "帮助(&H)";
            // 
            // 使用说明uToolStripMenuItem
            // 
            this.使用说明uToolStripMenuItem.Name = "使用说明uToolStripMenuItem";
            this.使用说明uToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.使用说明uToolStripMenuItem.Text = "使用说明(&U)";
            this.使用说明uToolStripMenuItem.Click += new System.EventHandler(this.使用说明uToolStripMenuItem_Click);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // 免责申明qToolStripMenuItem
            // 
            this.免责申明qToolStripMenuItem.Name = "免责申明qToolStripMenuItem";
            this.免责申明qToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.免责申明qToolStripMenuItem.Text = "免责申明(&R)";
            this.免责申明qToolStripMenuItem.Click += new System.EventHandler(this.免责申明qToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 693);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 17, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1284, 37);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(138, 31);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(36, 32);
            this.toolStripStatusLabel4.Text = "就绪";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(926, 32);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "当前账套：";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(84, 32);
            this.toolStripStatusLabel2.Text = "当前操作员：";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(72, 32);
            this.toolStripStatusLabel3.Text = "当前期间：";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1284, 666);
            this.panel1.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 730);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "成本管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuSys;
        private System.Windows.Forms.ToolStripMenuItem mnuinitialise;
        private System.Windows.Forms.ToolStripMenuItem mnuSysUser;
        private System.Windows.Forms.ToolStripMenuItem mnuSysPWD;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuSysBack;
        private System.Windows.Forms.ToolStripMenuItem mnuSysRest;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuSysQuit;
        private System.Windows.Forms.ToolStripMenuItem mnuintercalate;
        private System.Windows.Forms.ToolStripMenuItem 成本核算CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnucost;
        private System.Windows.Forms.ToolStripMenuItem mnucloseaccm;
        private System.Windows.Forms.ToolStripMenuItem mnuQuery;
        private System.Windows.Forms.ToolStripMenuItem mnuaccostqu;
        private System.Windows.Forms.ToolStripMenuItem mnuRepor;
        private System.Windows.Forms.ToolStripMenuItem mnuReportcpm;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem mnuShrinkDB;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem mnuImportDB;
        private System.Windows.Forms.ToolStripMenuItem mnuDeriveDB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuImportPN;
        private System.Windows.Forms.ToolStripMenuItem mnuImportUP;
        private System.Windows.Forms.ToolStripMenuItem 导出产量表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出单位计划成本表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem 使用说明uToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品约当量系数PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品产量NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 成本计算ToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem 设置产品约当量系数UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 免责申明qToolStripMenuItem;
    }
}
