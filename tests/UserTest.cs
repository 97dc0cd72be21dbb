/*
 * Tests adding, deleting and logging in users, and changing passwords, by driving the forms and
 * then checking login results, table rows and the prompts shown. Each test starts the main form
 * and passes dialog handlers to OnDialogs before calling Menu, which opens the dialog those
 * handlers fill in. The LogIn helper then checks the outcome with a fresh login form.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    [TestFixture]
    public class UserTest : UiTest
    {
        /// <summary>
        /// Returns the logged-in role from CAFLoginj.SysType when the dialog ends with OK, and null
        /// otherwise, so tests can assert a failed login with IsNull.
        /// </summary>
        static string LogIn(string user, string pwd)
        {
            using (CAFLoginj login = new CAFLoginj())
            {
                login.Show();
                SetText(login, "txt_UserName", user);
                SetText(login, "txt_UserPwd", pwd);
                Click(login, "cmd_OK");
                return login.DialogResult == DialogResult.OK ? CAFLoginj.SysType : null;
            }
        }

        static void AddUser(Form dlg, string user, string pwd, string type)
        {
            SetText(dlg, "txt_UserName", user);
            SetText(dlg, "txt_UserPwd", pwd);
            Find<ComboBox>(dlg, "cbo_SysType").SelectedItem = type;
            Click(dlg, "btn_Add");
        }

        [Test]
        public void AnAddedUserLogsInWithItsRoleAndADeletedOneCannot()
        {
            MainForm main = StartMain();
            OnDialogs(dlg =>
            {
                AddUser(dlg, "wang", "123", "操作员");
                DataGridView grid = Find<DataGridView>(dlg, "dgv_User");
                // Two rows are expected: the starting user plus "wang".
                Assert.AreEqual(2, grid.Rows.Count);
                dlg.Close();
            });
            Menu(main, "mnuSysUser");
            Assert.AreEqual("操作员", LogIn("wang", "123"));
            // No stored row may hold the typed password as plain text, so a count of zero shows it
            // is not saved as typed.
            Assert.AreEqual(0, Scalar("select count(*) from TBUser where UserPwd='123'"));

            OnDialogs(dlg =>
            {
                DataGridView grid = Find<DataGridView>(dlg, "dgv_User");
                // Row 1 is the second row, the user just added.
                ClickRow(grid, 1);
                Click(dlg, "cmd_Delete");
                Assert.AreEqual(1, grid.Rows.Count);
                Click(dlg, "cmd_Cancel");
            });
            Menu(main, "mnuSysUser");
            Assert.IsNull(LogIn("wang", "123"));
            Assert.AreEqual(new[] { "增加用户成功!", "确定要删除选中的用户吗？", "删除用户成功!", "用户名或密码错误!" }, Prompts);
        }

        [Test]
        public void UserManagementRefusesEmptyFieldsAndARepeatedName()
        {
            MainForm main = StartMain();
            OnDialogs(dlg =>
            {
                AddUser(dlg, "", "123", "操作员");
                AddUser(dlg, "wang", "", "操作员");
                // "admin" already exists, so this add must fail as a repeated name.
                AddUser(dlg, "admin", "123", "操作员");
                dlg.Close();
            });
            Menu(main, "mnuSysUser");
            Assert.AreEqual(new[] { "请输入用户名:", "请输入密码:", "用户名不能重复!" }, Prompts);
            // All three adds were refused, so only the starting user remains.
            Assert.AreEqual(1, Scalar("select count(*) from TBUser"));
        }

        static Action<Form> ChangePassword(string oldPwd, string newPwd, string again)
        {
            return dlg =>
            {
                SetText(dlg, "txt_OldPwd", oldPwd);
                SetText(dlg, "txt_NewPwd", newPwd);
                SetText(dlg, "txt_NewPwd2", again);
                Click(dlg, "cmd_OK");
                // A refused change leaves the dialog open, so it is closed here to let the next
                // menu call open a new one.
                if (dlg.Visible) dlg.Close();
            };
        }

        [Test]
        public void ChangedPasswordLogsInAndTheOldOneNoLonger()
        {
            MainForm main = StartMain();
            OnDialogs(ChangePassword("admin", "s3cret", "s3cret"));
            Menu(main, "mnuSysPWD");
            Assert.AreEqual("管理员", LogIn("admin", "s3cret"));
            Assert.AreEqual(0, Scalar("select count(*) from TBUser where UserPwd='s3cret'"));
            // The old password "admin" must stop working after the change.
            Assert.IsNull(LogIn("admin", "admin"));
        }

        [Test]
        public void PasswordChangeRefusesAWrongOldAnEmptyOrAMismatchedNewOne()
        {
            MainForm main = StartMain();
            OnDialogs(ChangePassword("wrong", "s3cret", "s3cret"), ChangePassword("admin", "", ""), ChangePassword("admin", "s3cret", "other"));
            Menu(main, "mnuSysPWD");
            Menu(main, "mnuSysPWD");
            Menu(main, "mnuSysPWD");
            Assert.AreEqual(new[] { "原密码错误!", "请输入新密码:", "两次输入的新密码不一致!" }, Prompts);
            // After three refused changes, the original password still logs in.
            Assert.AreEqual("管理员", LogIn("admin", "admin"));
        }
    }
}
