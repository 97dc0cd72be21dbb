/*
 * Logs a user in against the TBUser table. The OK handler looks up the trimmed user name,
 * re-hashes the typed password with the salt stored in that row, and compares the whole salt:hash
 * string with the stored value. On a match it copies the name and type into the static SysAdmin
 * and SysType fields for other forms to read, and closes with OK. Otherwise it shows a
 * self-closing message and clears the password box.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;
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
            string sql = "select UserName,SysType,UserPwd from TBUser where UserName=@UserName";
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@UserName", txt_UserName.Text.Trim())
            };
            DataTable dt = DbHelperOleDb.ExecuteDataTable(sql, parameters);
            // The short-circuit keeps Rows[0] from being read when no user matched; unlike the
            // name, the password is not trimmed.
            if (dt.Rows.Count == 0 || HashPwd(txt_UserPwd.Text, dt.Rows[0]["UserPwd"].ToString()) != dt.Rows[0]["UserPwd"].ToString())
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

        /// <summary>
        /// 密码散列（PBKDF2）："盐:散列"；salted 为 null 时取新盐，否则用 salted 中的盐（用于核对密码）
        /// </summary>
        public static string HashPwd(string pwd, string salted)
        {
            // A stored value without ':' gives the whole string as salt.
            string salt = salted == null ? Guid.NewGuid().ToString("N") : salted.Split(':')[0];
            //盐前加系统名，盐总不短于 8 字节
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(pwd, Encoding.UTF8.GetBytes("成本核算系统" + salt), 100000, HashAlgorithmName.SHA256))
            {
                // A 32-hex GUID salt, ':' and 44 Base64 characters make a 77-character string.
                return salt + ":" + Convert.ToBase64String(kdf.GetBytes(32));
            }
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
