using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public partial class CAFLoginj : Form
    {
        public static string SysAdmin = "";     //当前操作员
        public static string SysType = "";      //当前操作员类型
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();

        public CAFLoginj()
        {
            InitializeComponent();
        }

        private void cmd_OK_Click(object sender, EventArgs e)
        {
            if (txt_UserName.Text.Trim() == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入用户名:");
                txt_UserName.Focus();
                return;
            }
            string sql = "select UserName,SysType from TBUser where UserName=@UserName and UserPwd=@UserPwd";
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@UserName", txt_UserName.Text.Trim()),
                new OleDbParameter("@UserPwd", txt_UserPwd.Text)
            };
            DataTable dt = DbHelperOleDb.ExecuteDataTable(sql, parameters);
            if (dt.Rows.Count == 0)
            {
                mb2.autoTimeCloseMessageBox(3000, "用户名或密码错误!");
                txt_UserPwd.Text = "";
                txt_UserPwd.Focus();
                return;
            }
            SysAdmin = dt.Rows[0]["UserName"].ToString();
            SysType = dt.Rows[0]["SysType"].ToString();
            DialogResult = DialogResult.OK;
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
