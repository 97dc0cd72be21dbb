/*
 * Tests start-up and sign-in: the program's entry point with the login and main window, menu
 * rights for an ordinary user, refused logins, first-start unit set-up and quitting. LogIn types a
 * name and password and presses OK on the login form. Status reads a status-strip label by its
 * name.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    [TestFixture]
    public class StartTest : UiTest
    {
        static void LogIn(Form login, string user, string pwd)
        {
            SetText(login, "txt_UserName", user);
            SetText(login, "txt_UserPwd", pwd);
            Click(login, "cmd_OK");
        }

        static string Status(Form main, string label)
        {
            return ((StatusStrip)main.Controls["statusStrip1"]).Items[label].Text;
        }

        [Test]
        public void AdminLogsInToTheMainWindowShowingUnitAndOperator()
        {
            SetUpUnit();
            string title = null, unit = null, op = null;
            OnDialogs(login => LogIn(login, "admin", "admin"),
                      main =>
                      {
                          title = main.Text;
                          unit = Status(main, "toolStripStatusLabel1");
                          op = Status(main, "toolStripStatusLabel2");
                          Answer = DialogResult.OK;
                          main.Close();
                      });
            // Runs the program's Main. The first step signs in on the login form, and the second
            // reads the main window and closes it, with OK answering the quit confirmation.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.AreEqual("ACME成本核算系统", title);
            Assert.AreEqual("ACME", unit);
            Assert.AreEqual("当前操作员：admin", op);
            // No user row may keep the password as typed.
            Assert.AreEqual(0, Scalar("select count(*) from TBUser where UserPwd='admin'"));
        }

        [Test]
        public void OrdinaryUserGetsTheQueryMenusOnly()
        {
            // The stored password is made with the login form's own HashPwd, so the login can
            // match it.
            Sql("insert into TBUser(UserName,UserPwd,SysType) values('li','" + CAFLoginj.HashPwd("123", null) + "','普通用户')");
            CAFLoginj login = new CAFLoginj();
            login.Show();
            LogIn(login, "li", "123");
            Assert.AreEqual(DialogResult.OK, login.DialogResult);
            // The new main window must show the rights of the user just signed in, not the
            // administrator rights that each test starts with.
            MainForm main = StartMain();
            Assert.IsFalse(MenuItem(main, "mnuSysUser").Enabled);
            Assert.IsFalse(MenuItem(main, "mnuintercalate").Enabled);
            Assert.IsFalse(MenuItem(main, "成本核算CToolStripMenuItem").Enabled);
            Assert.IsTrue(MenuItem(main, "mnuQuery").Enabled);
            Assert.IsTrue(MenuItem(main, "mnuSysPWD").Enabled);
        }

        [Test]
        public void LoginRefusesAnEmptyNameAndAWrongPassword()
        {
            CAFLoginj login = new CAFLoginj();
            login.Show();
            LogIn(login, "", "admin");
            LogIn(login, "admin", "wrong");
            Assert.AreEqual(new[] { "请输入用户名:", "用户名或密码错误!" }, Prompts);
            // Refused logins leave the form open with no dialog result.
            Assert.AreEqual(DialogResult.None, login.DialogResult);
            Assert.IsTrue(login.Visible);
        }

        [Test]
        public void FirstStartAsksForTheUnitAndStoresIt()
        {
            OnDialogs(setup =>
            {
                // OK with an empty unit name is refused and stores nothing; the step then fills in
                // the name and saves.
                Click(setup, "cmd_OK");
                Assert.AreEqual(0, Scalar("select count(*) from TBUnitInfo"));
                SetText(setup, "txt_UnitName", "ACME");
                Click(setup, "cmd_OK");
            });
            // No unit row is seeded, so the set-up dialog appears on start.
            MainForm main = StartMain(false);
            Assert.AreEqual(new[] { "请输入单位名称:", "成功完成初始设置!" }, Prompts);
            Assert.AreEqual("ACME成本核算系统", main.Text);
            Assert.AreEqual("ACME", Scalar("select UnitName from TBUnitInfo"));
            // The open period starts at the current month.
            Assert.AreEqual(System.DateTime.Today.ToString("yyyyMM"), CMS_Initialiseinstall.PNotCosingDate.ToString("yyyyMM"));
            string opened = null;
            OnDialogs(setup => { opened = setup.Name; setup.Close(); });
            Menu(main, "mnuinitialise");
            Assert.AreEqual("CMS_Initialiseinstall", opened);
        }

        [Test]
        public void QuitAsksAndClosesOnOk()
        {
            SetUpUnit();
            MainForm main = new MainForm();
            // The main window does not go through StartMain, so Tick hands it to this step once it
            // shows. Cancel keeps it open, and OK closes it, which ends Application.Run.
            OnDialogs(shown =>
            {
                Answer = DialogResult.Cancel;
                Menu(main, "mnuSysQuit");
                Assert.IsFalse(main.IsDisposed);
                Answer = DialogResult.OK;
                Menu(main, "mnuSysQuit");
            });
            Application.Run(main);
            Assert.IsTrue(main.IsDisposed);
            Assert.AreEqual(new[] { "确认是否退出(Y/N)", "确认是否退出(Y/N)" }, Prompts);
        }
    }
}
