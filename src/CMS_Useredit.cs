/*
 * Changes the password of the operator named in CAFLoginj.SysAdmin. The stored hash is read first
 * and passed to HashPwd with the typed old password. The update only matches when that result
 * equals the stored value, so a wrong old password changes no row and is reported.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 修改当前操作员密码
    /// </summary>
    public partial class CMS_Useredit : Form
    {
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();

        public CMS_Useredit()
        {
            InitializeComponent();
            txt_UserName.Text = CAFLoginj.SysAdmin;
        }

        private void cmd_OK_Click(object sender, EventArgs e)
        {
            if (txt_NewPwd.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入新密码:");
                txt_NewPwd.Focus();
                return;
            }
            if (txt_NewPwd.Text != txt_NewPwd2.Text)
            {
                mb1.autoTimeCloseMessageBox(3000, "两次输入的新密码不一致!");
                txt_NewPwd2.Focus();
                return;
            }
            // For an unknown user the scalar is null, and Convert.ToString turns it into an empty
            // string.
            object oldPwd = DbHelperOleDb.MYExecuteScalar("select UserPwd from TBUser where UserName=@UserName", new OleDbParameter("@UserName", CAFLoginj.SysAdmin));
            string sql = "update TBUser set UserPwd=@UserPwd where UserName=@UserName and UserPwd=@OldPwd";
            // Placeholders bind by position, so this order must follow @UserPwd, @UserName,
            // @OldPwd as they appear in the statement.
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@UserPwd", CAFLoginj.HashPwd(txt_NewPwd.Text, null)),
                new OleDbParameter("@UserName", CAFLoginj.SysAdmin),
                new OleDbParameter("@OldPwd", CAFLoginj.HashPwd(txt_OldPwd.Text, Convert.ToString(oldPwd)))
            };
            // Zero rows also results when the user no longer exists; both cases show the
            // wrong-old-password message.
            if (DbHelperOleDb.MyExecuteNonQuery(sql, parameters) > 0)
            {
                mb1.autoTimeCloseMessageBox(3000, "修改密码成功!");
                Close();
            }
            else
            {
                mb2.autoTimeCloseMessageBox(5000, "原密码错误!");
                txt_OldPwd.Focus();
            }
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
