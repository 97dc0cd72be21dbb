/*
 * A Windows Forms dialog that records one set of unit settings: unit name, base currency, start
 * date and contact details. Load sets the date picker to the current date. OK checks that unit
 * name and base currency are filled in, inserts a single TBUnitInfo row through
 * DbHelperOleDb.MyExecuteNonQuery, and on success returns DialogResult.OK and closes. The public
 * static fields carry the name, currency and dates for other code to read. Cancel ends the whole
 * process.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 账套初始设置类
    /// </summary>
    public class CMS_Initialiseinstall : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared program-wide and assigned on every OK click before validation, so they keep the
        /// last entered values even when validation fails or the insert adds no row.
        /// </summary>
        public static string PUnitName;                          //公共变量--单位名称
        public static string PStandardMoney;                     //公共变量--本位币
        public static DateTime PDInitialiseDate;                 //公共变量--期初日期
        /// <summary>
        /// Always set equal to PDInitialiseDate when OK is clicked.
        /// </summary>
        public static DateTime PNotCosingDate;                   //公共变量--期初日期未结账日期
        private System.Windows.Forms.Label lbl_UnitName;
        private System.Windows.Forms.Label lbl_InitialiseDate;
        private System.Windows.Forms.Label lbl_StandardMoney;
        private System.Windows.Forms.TextBox txt_UnitName;
        private System.Windows.Forms.TextBox txt_StandardMoney;
        private System.Windows.Forms.DateTimePicker DTP_InitialiseDate;
        private System.Windows.Forms.Button cmd_OK;
        private System.Windows.Forms.Button cmd_Cancel;
        private System.Windows.Forms.Label lbl_UnitTel;
        private System.Windows.Forms.TextBox txt_UnitTel;
        private System.Windows.Forms.Label lbl_UnitAdd;
        private System.Windows.Forms.TextBox txt_UnitAdd;
        private System.Windows.Forms.Label lbl_PostCode;
        private System.Windows.Forms.Label lbl_Email;
        private System.Windows.Forms.Label lbl_Enterpriseweb;
        private System.Windows.Forms.TextBox txt_PostCode;
        private System.Windows.Forms.TextBox txt_Email;
        private System.Windows.Forms.TextBox txt_Enterpriseweb;
        private System.Windows.Forms.Button cmd_Modi;
        /// <summary>
        /// Every message on this form goes through this box with a 3000 ms timeout.
        /// </summary>
        private AutoTimeClose mb1 = new AutoTimeClose();  //自动消失提示框
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CMS_Initialiseinstall()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        //退出应用程序
        private void cmd_Cancel_Click(object sender, System.EventArgs e)
        {
            // Ends the whole application with exit code 0, not only this dialog.
            Environment.Exit(0);
            this.Dispose();
        }
        //创建账套
        private void cmd_OK_Click(object sender, System.EventArgs e)
        {
            PUnitName = txt_UnitName.Text.Trim();     //单位名称  
            PStandardMoney = txt_StandardMoney.Text.Trim(); //账本位币
            // The value still carries the time of day that Load set; the parameters below send
            // only ToShortDateString(), so the time is dropped.
            PDInitialiseDate =Convert.ToDateTime(DTP_InitialiseDate.Value);   //账套启始日期         
            PNotCosingDate = PDInitialiseDate;                 //账套启用日期未结账的日期

            string  pEmail = txt_Email.Text.Trim();  //邮箱
            string  pUnitTel = txt_UnitTel.Text.Trim();  //单位电话
            string  pUnitAdd = txt_UnitAdd.Text.Trim();  //单位地址
            string  pPostCode = txt_PostCode.Text.Trim();  //单位邮编
            string  pEnterpriseweb = txt_Enterpriseweb.Text.Trim();  //单位网站
            // Whitespace-only input counts as empty. The name is checked first, so only the first
            // missing field is reported and given focus.
            if (txt_UnitName.Text.Trim() == string.Empty)
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入单位名称:");                               //自动消失提示框
                txt_UnitName.Focus();
            }
            else if (txt_StandardMoney.Text.Trim() == string.Empty)
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入记账本位币:");                               //自动消失提示框
                txt_StandardMoney.Focus();
            }
            else
            {
            // OLE DB binds parameters by position rather than by name, so the myPara array must
            // list values in the same order as the VALUES clause.
            string mySql = @"insert into TBUnitInfo(UnitName,InitialiseDate,NotCosingDate,StandardMoney,UnitTel,Email,UnitAdd,PostCode,Enterpriseweb) " 
                                                        + " values(@PUnitName, @PInitialiseDate,@PNotCosingDate, @PStandardMoney,@unitTel,@email,@unitAdd,@postCode,@enterpriseweb)";

            //参数化SQL的设置
            OleDbParameter[] myPara = {new OleDbParameter("@PUnitName",PUnitName),
                                              new OleDbParameter("@PInitialiseDate",PDInitialiseDate.ToShortDateString()),  
                                              new OleDbParameter("@PNotCosingDate",PNotCosingDate.ToShortDateString()),
                                              new OleDbParameter("@PStandardMoney",PStandardMoney),  new OleDbParameter("@unitTel", pUnitTel),

                                              new OleDbParameter("@email", pEmail), new OleDbParameter("@unitAdd", pUnitAdd),
                                              new OleDbParameter("@postCode", pPostCode), new OleDbParameter("@enterpriseweb", pEnterpriseweb)
                                          };
            // Only a positive result counts as success; on zero the form stays open with no
            // message.
            int iCount = DbHelperOleDb.MyExecuteNonQuery(mySql, myPara);
            if (iCount > 0)
            {
                mb1.autoTimeCloseMessageBox(3000, "成功完成初始设置!");                               //自动消失提示框
                // Lets a caller that opened the form with ShowDialog know that setup finished.
                DialogResult = DialogResult.OK;

                // Clears the inputs before closing. txt_PostCode is cleared twice, which has no
                // extra effect.
                txt_UnitName.Text = "";
                txt_PostCode.Text = "";
                txt_StandardMoney.Text = "";
                txt_UnitTel.Text="";
                txt_UnitAdd.Text="";
                txt_PostCode.Text="";
                txt_Email.Text="";
                txt_Enterpriseweb.Text="";
                this.Close();
            }
          }          

        }

        private void CMS_Initialiseinstall_Load(object sender, EventArgs e)
        {
            // Replaces the fixed date set in the designer with the current date and time.
            DTP_InitialiseDate.Value = DateTime.Now;                        //加载日期和时间
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is null unless the designer added non-control
            // components, so the null check is needed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMS_Initialiseinstall));
            this.lbl_UnitName = new System.Windows.Forms.Label();
            this.lbl_InitialiseDate = new System.Windows.Forms.Label();
            this.lbl_StandardMoney = new System.Windows.Forms.Label();
            this.txt_UnitName = new System.Windows.Forms.TextBox();
            this.txt_StandardMoney = new System.Windows.Forms.TextBox();
            this.DTP_InitialiseDate = new System.Windows.Forms.DateTimePicker();
            this.cmd_OK = new System.Windows.Forms.Button();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.lbl_UnitTel = new System.Windows.Forms.Label();
            this.txt_UnitTel = new System.Windows.Forms.TextBox();
            this.lbl_UnitAdd = new System.Windows.Forms.Label();
            this.txt_UnitAdd = new System.Windows.Forms.TextBox();
            this.lbl_PostCode = new System.Windows.Forms.Label();
            this.lbl_Email = new System.Windows.Forms.Label();
            this.lbl_Enterpriseweb = new System.Windows.Forms.Label();
            this.txt_PostCode = new System.Windows.Forms.TextBox();
            this.txt_Email = new System.Windows.Forms.TextBox();
            this.txt_Enterpriseweb = new System.Windows.Forms.TextBox();
            this.cmd_Modi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_UnitName
            // 
            this.lbl_UnitName.AutoSize = true;
            this.lbl_UnitName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_UnitName.Location = new System.Drawing.Point(9, 26);
            this.lbl_UnitName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_UnitName.Name = "lbl_UnitName";
            this.lbl_UnitName.Size = new System.Drawing.Size(70, 12);
            this.lbl_UnitName.TabIndex = 5;
            this.lbl_UnitName.Text = "单位名称：";
            // 
            // lbl_InitialiseDate
            // 
            this.lbl_InitialiseDate.AutoSize = true;
            this.lbl_InitialiseDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_InitialiseDate.Location = new System.Drawing.Point(9, 64);
            this.lbl_InitialiseDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_InitialiseDate.Name = "lbl_InitialiseDate";
            this.lbl_InitialiseDate.Size = new System.Drawing.Size(96, 12);
            this.lbl_InitialiseDate.TabIndex = 6;
            this.lbl_InitialiseDate.Text = "账套启用日期：";
            // 
            // lbl_StandardMoney
            // 
            this.lbl_StandardMoney.AutoSize = true;
            this.lbl_StandardMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_StandardMoney.Location = new System.Drawing.Point(9, 102);
            this.lbl_StandardMoney.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_StandardMoney.Name = "lbl_StandardMoney";
            this.lbl_StandardMoney.Size = new System.Drawing.Size(83, 12);
            this.lbl_StandardMoney.TabIndex = 7;
            this.lbl_StandardMoney.Text = "记账本位币：";
            // 
            // txt_UnitName
            // 
            this.txt_UnitName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UnitName.Location = new System.Drawing.Point(88, 18);
            this.txt_UnitName.Margin = new System.Windows.Forms.Padding(2);
            this.txt_UnitName.Name = "txt_UnitName";
            this.txt_UnitName.Size = new System.Drawing.Size(211, 21);
            this.txt_UnitName.TabIndex = 0;
            // 
            // txt_StandardMoney
            // 
            this.txt_StandardMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_StandardMoney.Location = new System.Drawing.Point(88, 95);
            this.txt_StandardMoney.Margin = new System.Windows.Forms.Padding(2);
            this.txt_StandardMoney.Name = "txt_StandardMoney";
            this.txt_StandardMoney.Size = new System.Drawing.Size(211, 21);
            this.txt_StandardMoney.TabIndex = 2;
            this.txt_StandardMoney.Text = "元";
            // 
            // DTP_InitialiseDate
            // 
            this.DTP_InitialiseDate.CustomFormat = "";
            this.DTP_InitialiseDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DTP_InitialiseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_InitialiseDate.Location = new System.Drawing.Point(88, 57);
            this.DTP_InitialiseDate.Margin = new System.Windows.Forms.Padding(2);
            this.DTP_InitialiseDate.Name = "DTP_InitialiseDate";
            this.DTP_InitialiseDate.Size = new System.Drawing.Size(211, 21);
            this.DTP_InitialiseDate.TabIndex = 1;
            this.DTP_InitialiseDate.Value = new System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            // 
            // cmd_OK
            // 
            this.cmd_OK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_OK.Location = new System.Drawing.Point(11, 338);
            this.cmd_OK.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_OK.Name = "cmd_OK";
            this.cmd_OK.Size = new System.Drawing.Size(68, 26);
            this.cmd_OK.TabIndex = 3;
            this.cmd_OK.Text = "确定(&N)";
            this.cmd_OK.UseVisualStyleBackColor = true;
            this.cmd_OK.Click += new System.EventHandler(this.cmd_OK_Click);
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Cancel.Location = new System.Drawing.Point(229, 338);
            this.cmd_Cancel.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(70, 26);
            this.cmd_Cancel.TabIndex = 4;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // lbl_UnitTel
            // 
            this.lbl_UnitTel.AutoSize = true;
            this.lbl_UnitTel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_UnitTel.Location = new System.Drawing.Point(9, 139);
            this.lbl_UnitTel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_UnitTel.Name = "lbl_UnitTel";
            this.lbl_UnitTel.Size = new System.Drawing.Size(70, 12);
            this.lbl_UnitTel.TabIndex = 8;
            this.lbl_UnitTel.Text = "电话号码：";
            // 
            // txt_UnitTel
            // 
            this.txt_UnitTel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UnitTel.Location = new System.Drawing.Point(88, 134);
            this.txt_UnitTel.Margin = new System.Windows.Forms.Padding(2);
            this.txt_UnitTel.Name = "txt_UnitTel";
            this.txt_UnitTel.Size = new System.Drawing.Size(211, 21);
            this.txt_UnitTel.TabIndex = 9;
            // 
            // lbl_UnitAdd
            // 
            this.lbl_UnitAdd.AutoSize = true;
            this.lbl_UnitAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_UnitAdd.Location = new System.Drawing.Point(9, 177);
            this.lbl_UnitAdd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_UnitAdd.Name = "lbl_UnitAdd";
            this.lbl_UnitAdd.Size = new System.Drawing.Size(70, 12);
            this.lbl_UnitAdd.TabIndex = 10;
            this.lbl_UnitAdd.Text = "单位地址：";
            // 
            // txt_UnitAdd
            // 
            this.txt_UnitAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UnitAdd.Location = new System.Drawing.Point(88, 172);
            this.txt_UnitAdd.Margin = new System.Windows.Forms.Padding(2);
            this.txt_UnitAdd.Name = "txt_UnitAdd";
            this.txt_UnitAdd.Size = new System.Drawing.Size(211, 21);
            this.txt_UnitAdd.TabIndex = 11;
            // 
            // lbl_PostCode
            // 
            this.lbl_PostCode.AutoSize = true;
            this.lbl_PostCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_PostCode.Location = new System.Drawing.Point(9, 214);
            this.lbl_PostCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_PostCode.Name = "lbl_PostCode";
            this.lbl_PostCode.Size = new System.Drawing.Size(70, 12);
            this.lbl_PostCode.TabIndex = 12;
            this.lbl_PostCode.Text = "邮政编码：";
            // 
            // lbl_Email
            // 
            this.lbl_Email.AutoSize = true;
            this.lbl_Email.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Email.Location = new System.Drawing.Point(9, 252);
            this.lbl_Email.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.Size = new System.Drawing.Size(70, 12);
            this.lbl_Email.TabIndex = 13;
            this.lbl_Email.Text = "电子邮箱：";
            // 
            // lbl_Enterpriseweb
            // 
            this.lbl_Enterpriseweb.AutoSize = true;
            this.lbl_Enterpriseweb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Enterpriseweb.Location = new System.Drawing.Point(9, 290);
            this.lbl_Enterpriseweb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Enterpriseweb.Name = "lbl_Enterpriseweb";
            this.lbl_Enterpriseweb.Size = new System.Drawing.Size(70, 12);
            this.lbl_Enterpriseweb.TabIndex = 14;
            this.lbl_Enterpriseweb.Text = "单位网站：";
            // 
            // txt_PostCode
            // 
            this.txt_PostCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_PostCode.Location = new System.Drawing.Point(88, 210);
            this.txt_PostCode.Margin = new System.Windows.Forms.Padding(2);
            this.txt_PostCode.Name = "txt_PostCode";
            this.txt_PostCode.Size = new System.Drawing.Size(211, 21);
            this.txt_PostCode.TabIndex = 15;
            // 
            // txt_Email
            // 
            this.txt_Email.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Email.Location = new System.Drawing.Point(85, 249);
            this.txt_Email.Margin = new System.Windows.Forms.Padding(2);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(214, 21);
            this.txt_Email.TabIndex = 16;
            // 
            // txt_Enterpriseweb
            // 
            this.txt_Enterpriseweb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Enterpriseweb.Location = new System.Drawing.Point(83, 287);
            this.txt_Enterpriseweb.Margin = new System.Windows.Forms.Padding(2);
            this.txt_Enterpriseweb.Name = "txt_Enterpriseweb";
            this.txt_Enterpriseweb.Size = new System.Drawing.Size(216, 21);
            this.txt_Enterpriseweb.TabIndex = 17;
            // 
            // cmd_Modi
            // 
            this.cmd_Modi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Modi.Location = new System.Drawing.Point(122, 338);
            this.cmd_Modi.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_Modi.Name = "cmd_Modi";
            this.cmd_Modi.Size = new System.Drawing.Size(62, 26);
            this.cmd_Modi.TabIndex = 18;
            this.cmd_Modi.Text = "修改(&U)";
            this.cmd_Modi.UseVisualStyleBackColor = true;
            this.cmd_Modi.Visible = false;
            // 
            // CMS_Initialiseinstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 375);
            this.Controls.Add(this.cmd_Modi);
            this.Controls.Add(this.txt_Enterpriseweb);
            this.Controls.Add(this.txt_Email);
            this.Controls.Add(this.txt_PostCode);
            this.Controls.Add(this.lbl_Enterpriseweb);
            this.Controls.Add(this.lbl_Email);
            this.Controls.Add(this.lbl_PostCode);
            this.Controls.Add(this.txt_UnitAdd);
            this.Controls.Add(this.lbl_UnitAdd);
            this.Controls.Add(this.txt_UnitTel);
            this.Controls.Add(this.lbl_UnitTel);
            this.Controls.Add(this.cmd_Cancel);
            this.Controls.Add(this.cmd_OK);
            this.Controls.Add(this.DTP_InitialiseDate);
            this.Controls.Add(this.txt_StandardMoney);
            this.Controls.Add(this.txt_UnitName);
            this.Controls.Add(this.lbl_StandardMoney);
            this.Controls.Add(this.lbl_InitialiseDate);
            this.Controls.Add(this.lbl_UnitName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CMS_Initialiseinstall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初始设置";
            this.Load += new System.EventHandler(this.CMS_Initialiseinstall_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
