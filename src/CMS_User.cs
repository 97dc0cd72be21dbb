/*
 * Lists the rows of TBUser in a grid and lets the user add or delete accounts. Add checks the
 * inputs, rejects a name already present by counting matches, inserts the trimmed name, the hashed
 * password and the chosen type, then reloads the grid. Delete asks for confirmation, removes the
 * row named in the current grid line, then reloads. Each reload turns the delete button off, and
 * only a click on a data row turns it back on.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class CMS_User : Form
    {
        /// <summary>
        /// mb1 carries the prompts and success notes with a 3000 value, mb2 the failures with 5000.
        /// </summary>
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();

        public CMS_User()
        {
            InitializeComponent();
        }

        private void CMS_User_Load(object sender, EventArgs e)
        {
            // Starts the type list on its third entry; Add saves that entry's text as SysType.
            cbo_SysType.SelectedIndex = 2;
            Bindload();
        }
        /// <summary>
        /// 绑定用户列表
        /// </summary>
        private void Bindload()
        {
            // Rows are cleared first so each reload shows TBUser once instead of appending to the
            // old rows.
            dgv_User.Rows.Clear();
            OleDbDataReader dr = DbHelperOleDb.MyExecuteReader("select UserName,SysType from TBUser");
            while (dr.Read())
            {
                int i = dgv_User.Rows.Add();
                dgv_User.Rows[i].Cells["dgv_UserName"].Value = dr["UserName"].ToString();
                dgv_User.Rows[i].Cells["dgv_SysType"].Value = dr["SysType"].ToString();
            }
            // Closing the reader also closes the connection that was opened for it.
            dr.Close();
            cmd_Delete.Enabled = false;
        }

        private void dgv_User_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and leaves delete disabled.
            cmd_Delete.Enabled = e.RowIndex >= 0;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (txt_UserName.Text.Trim() == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入用户名:");
                txt_UserName.Focus();
                return;
            }
            // The password is not trimmed, so spaces alone count as input.
            if (txt_UserPwd.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入密码:");
                txt_UserPwd.Focus();
                return;
            }
            // The count query has one placeholder and takes the first parameter by position, so
            // UserName must stay first; the insert takes all three in the order of its column
            // list.
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@UserName", txt_UserName.Text.Trim()),
                new OleDbParameter("@UserPwd", CAFLoginj.HashPwd(txt_UserPwd.Text, null)),
                new OleDbParameter("@SysType", cbo_SysType.Text)
            };
            if (Convert.ToInt32(DbHelperOleDb.MYExecuteScalar("select count(*) from TBUser where UserName=@UserName", parameters)) > 0)
            {
                mb1.autoTimeCloseMessageBox(3000, "用户名不能重复!");
                txt_UserName.Focus();
                return;
            }
            if (DbHelperOleDb.MyExecuteNonQuery("insert into TBUser(UserName,UserPwd,SysType) values(@UserName,@UserPwd,@SysType)", parameters) > 0)
            {
                mb1.autoTimeCloseMessageBox(3000, "增加用户成功!");
                txt_UserName.Text = "";
                txt_UserPwd.Text = "";
                Bindload();
            }
            else
            {
                mb2.autoTimeCloseMessageBox(5000, "增加用户失败!");
            }
        }

        private void cmd_Delete_Click(object sender, EventArgs e)
        {
            if (dgv_User.CurrentRow == null)
            {
                mb1.autoTimeCloseMessageBox(3000, "请先选择用户!");
                return;
            }
            if (MessageBox.Show(this, "确定要删除选中的用户吗？", "此删除不可恢复", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                OleDbParameter[] parameters = { new OleDbParameter("@UserName", dgv_User.CurrentRow.Cells["dgv_UserName"].Value.ToString()) };
                if (DbHelperOleDb.MyExecuteNonQuery("delete from TBUser where UserName=@UserName", parameters) > 0)
                {
                    mb1.autoTimeCloseMessageBox(3000, "删除用户成功!");
                    Bindload();
                }
                else
                {
                    mb2.autoTimeCloseMessageBox(5000, "删除用户失败!");
                }
            }
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
