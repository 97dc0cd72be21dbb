/*
 * Shows the login dialog first and runs the main form only when login returns OK; any other result
 * ends the program without opening it.
 */
using System;
using System.Windows.Forms;

namespace 成本核算系统
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录，登录成功后打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CAFLoginj login = new CAFLoginj();
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new MainForm());
            }
        }
    }
}
