/*
 * Drives the period-cost entry dialog and the cost-calculation screen through the main menu, and
 * checks what reaches TBRealityCostSum. Each test queues its dialog steps with OnDialogs before
 * the menu click that opens the modal dialog, because that click returns only after the step has
 * closed the dialog.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    [TestFixture]
    public class CostTest : UiTest
    {
        /// <summary>
        /// Builds a step for the cost dialog. It checks that the dialog shows the seeded open
        /// period, types the three amounts and presses OK. When OK is refused, as with an empty
        /// amount, the dialog stays visible, so the step closes it to let the menu click return.
        /// </summary>
        static Action<Form> Enter(string material, string work, string make)
        {
            return dlg =>
            {
                Assert.AreEqual("2026年3月", Find<TextBox>(dlg, "txt_Productionperiod").Text);
                SetText(dlg, "txt_RealityMaterialSum", material);
                SetText(dlg, "txt_RealityWorkSum", work);
                SetText(dlg, "txt_RealityMakeSum", make);
                Click(dlg, "cmd_OK");
                if (dlg.Visible) dlg.Close();
            };
        }

        [Test]
        public void PeriodCostsAreStoredShownAgainAndUpdatedInPlace()
        {
            MainForm main = StartMain();
            OnDialogs(Enter("1000", "500", "300"));
            Menu(main, "mnucost");
            string shown = null;
            // On the second opening the step reads the material amount the dialog loaded, which
            // must be the stored 1000, and then saves 1200 over it.
            OnDialogs(dlg => { shown = Find<TextBox>(dlg, "txt_RealityMaterialSum").Text; Enter("1200", "500", "300")(dlg); });
            Menu(main, "mnucost");
            Assert.AreEqual("1000", shown);
            // One row after two saves means the second save updated the open period's row in place
            // instead of adding a new one.
            Assert.AreEqual(1, Scalar("select count(*) from TBRealityCostSum"));
            Assert.AreEqual(1200.0, Scalar("select RealityMaterialSum from TBRealityCostSum where CloseAccounts=0 and DATEDIFF('m',Productionperiod,'2026-03-01')=0"));
            Assert.AreEqual(new[] { "本期费用保存成功!", "本期费用保存成功!" }, Prompts);
        }

        [Test]
        public void AnEmptyAmountIsRefused()
        {
            MainForm main = StartMain();
            OnDialogs(Enter("1000", "", "300"));
            Menu(main, "mnucost");
            Assert.AreEqual(new[] { "请输入直接人工:" }, Prompts);
            Assert.AreEqual(0, Scalar("select count(*) from TBRealityCostSum"));
        }

        [Test]
        public void CostCalculationOpensOnTheOpenPeriod()
        {
            MainForm main = StartMain();
            Menu(main, "成本计算ToolStripMenuItem");
            CMS_CostQuery query = Embedded<CMS_CostQuery>(main);
            Assert.AreEqual(new DateTime(2026, 3, 1), Find<DateTimePicker>(query, "dtp1").Value.Date);
            Assert.AreEqual("开始(&S)", Find<Button>(query, "cmd_startAsyncButton").Text);
        }
    }
}
