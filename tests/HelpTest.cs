/*
 * Opens the three help entries of the main menu and checks their text. The usage screen is
 * embedded in the main window. The about and disclaimer dialogs have their labels read inside a
 * dialog step before OK closes them.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    [TestFixture]
    public class HelpTest : UiTest
    {
        [Test]
        public void UsageExplainsTheStepsInOrder()
        {
            MainForm main = StartMain();
            Menu(main, "使用说明uToolStripMenuItem");
            string text = Find<TextBox>(Embedded<CMS_UseExplain>(main), "txt_Explain").Text;
            string[] steps = { "初始设置", "设置产品约当量系数", "产品生产月报表", "本期费用录入", "成本计算", "结账", "查询", "成本报表", "备份", "恢复" };
            // Each step name must appear before the next one in the text; the failure message
            // names the later step of the failing pair.
            for (int i = 1; i < steps.Length; i++)
                Assert.Less(text.IndexOf(steps[i - 1]), text.IndexOf(steps[i]), steps[i]);
        }

        [Test]
        public void AboutShowsNameAndVersion()
        {
            MainForm main = StartMain();
            string name = null, version = null;
            OnDialogs(dlg => { name = Find<Label>(dlg, "lbl_ProductName").Text; version = Find<Label>(dlg, "lbl_Version").Text; Click(dlg, "cmd_OK"); });
            Menu(main, "关于AToolStripMenuItem");
            Assert.AreEqual("成本核算系统", name);
            Assert.AreEqual("版本 1.0.0.0", version);
        }

        [Test]
        public void DisclaimerShowsItsText()
        {
            MainForm main = StartMain();
            string text = null;
            OnDialogs(dlg => { text = Find<Label>(dlg, "lbl_Relief").Text; Click(dlg, "cmd_OK"); });
            Menu(main, "免责申明qToolStripMenuItem");
            StringAssert.Contains("不承担责任", text);
        }
    }
}
