/*
 * Shows the About window and puts the executing assembly's version number into lbl_Version after
 * the designer controls are built.
 */
using System.Reflection;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            lbl_Version.Text = "版本 " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
