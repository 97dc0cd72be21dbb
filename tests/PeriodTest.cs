/*
 * Tests closing the period, the cost inquiry and the cost report on months whose cost rows
 * SeedCost inserts directly rather than the cost calculation. Rows are seeded before StartMain so
 * that the screens read them when they open. The embedded screens are then driven by setting their
 * date pickers and clicking their buttons. Rows flattens a grid into slash-joined strings, so a
 * whole result can be compared in one assertion.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    /// <summary>
    /// 结账, 查询 and 成本报表 on months whose costs are seeded as 成本计算 writes them
    /// (成本计算 itself ends at the program's expiry check).
    /// </summary>
    [TestFixture]
    public class PeriodTest : UiTest
    {
        /// <summary>
        /// Adds a TBOutput row and a matching TBRealityCost row for product 1 in the given period.
        /// The equivalent conversion is output × ratio and the total cost is the sum of the three
        /// parts; for example 100, 1, 1000, 500, 300 gives a conversion of 100 and a total of 1800.
        /// </summary>
        static void SeedCost(string period, string product, double output, double ratio, double material, double work, double make)
        {
            Sql(string.Format("insert into TBOutput(ProductId,Productionperiod,OutputN) values(1,'{0}',{1})", period, output));
            Sql(string.Format("insert into TBRealityCost(Productionperiod,ProductId,YieldTableId,ProductName,Unit,OutputN,EquivalentRatio,EquivalentConversion,RealityMaterial,RealityWork,RealityMake,RealityCost) " +
                "values('{0}',1,1,'{1}','件',{2},{3},{4},{5},{6},{7},{8})", period, product, output, ratio, output * ratio, material, work, make, material + work + make));
        }

        [Test]
        public void ClosingMovesTheOpenPeriodOn()
        {
            SeedCost("2026-03-01 00:00:00", "甲产品", 100, 1, 1000, 500, 300);
            // Closing also needs the period's entered cost sum, in the form the cost dialog stores
            // it.
            Sql("insert into TBRealityCostSum(Productionperiod,RealityMaterialSum,RealityWorkSum,RealityMakeSum) values('2026-03-01 00:00:00',1000,500,300)");
            MainForm main = StartMain();
            Menu(main, "mnucloseaccm");
            CMS_CloseAccounts close = Embedded<CMS_CloseAccounts>(main);
            Assert.AreEqual("2026年3月", Find<TextBox>(close, "txt_Productionperiod").Text);
            Click(close, "cmd_OK");
            Assert.AreEqual(new[] { "结账成功!" }, Prompts);
            // After a successful close, the screen, the static open date and TBUnitInfo all move
            // to the first day of the following month, and every row of the closed month is marked
            // closed.
            Assert.AreEqual("2026年4月", Find<TextBox>(close, "txt_Productionperiod").Text);
            Assert.AreEqual(new DateTime(2026, 4, 1), CMS_Initialiseinstall.PNotCosingDate);
            Assert.AreEqual(new DateTime(2026, 4, 1), Convert.ToDateTime(Scalar("select NotCosingDate from TBUnitInfo")));
            foreach (string table in new[] { "TBOutput", "TBRealityCost", "TBRealityCostSum" })
                Assert.AreEqual(0, Scalar("select count(*) from " + table + " where CloseAccounts=0"), table);

            // The cost dialog and the quantity screen must both open on the new period.
            OnDialogs(dlg => { Assert.AreEqual("2026年4月", Find<TextBox>(dlg, "txt_Productionperiod").Text); dlg.Close(); });
            Menu(main, "mnucost");
            Menu(main, "产品产量NToolStripMenuItem");
            Assert.AreEqual(new DateTime(2026, 4, 1), Find<DateTimePicker>(Embedded<CM_Productnum>(main), "dtp_Productionperiod").Value.Date);
        }

        [Test]
        public void ClosingIsRefusedBeforeTheCostIsCalculated()
        {
            Sql("insert into TBOutput(ProductId,Productionperiod,OutputN) values(1,'2026-03-01 00:00:00',100)");
            MainForm main = StartMain();
            Menu(main, "mnucloseaccm");
            Click(Embedded<CMS_CloseAccounts>(main), "cmd_OK");
            // Output with no calculated cost is refused and nothing changes: the open date stays
            // the same and the output row stays open.
            Assert.AreEqual(new[] { "本期成本尚未计算，不能结账!" }, Prompts);
            Assert.AreEqual(new DateTime(2026, 3, 1), CMS_Initialiseinstall.PNotCosingDate);
            Assert.AreEqual(1, Scalar("select count(*) from TBOutput where CloseAccounts=0"));
        }

        /// <summary>
        /// Joins the named cells of each row with "/". Convert.ToString turns an empty cell into an
        /// empty string, as seen in the report's total row.
        /// </summary>
        static string[] Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("/", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        [Test]
        public void InquiryListsTheChosenMonthsCosts()
        {
            // the period column typed as a date, as Jet's Date/Time column comes back
            string create = (string)Scalar("select sql from sqlite_master where name='TBRealityCost'");
            Sql("drop table TBRealityCost");
            // The table is re-created from its own stored create statement with only the period
            // column's type changed. It is still empty at this point, because seeding comes
            // afterwards.
            Sql(create.Replace("Productionperiod text", "Productionperiod datetime"));
            SeedCost("2026-02-01 00:00:00", "甲产品", 100, 1, 1000, 500, 300);
            SeedCost("2026-03-01 00:00:00", "乙产品", 50, 2, 800, 400, 200);
            MainForm main = StartMain();
            Menu(main, "mnuaccostqu");
            CMS_Inquiry inquiry = Embedded<CMS_Inquiry>(main);
            // Two months are seeded, and choosing the earlier one must list only its row, with a
            // total of 1000+500+300=1800.
            Find<DateTimePicker>(inquiry, "dtp_Productionperiod").Value = new DateTime(2026, 2, 1);
            Click(inquiry, "cmd_Find");
            Assert.AreEqual(new[] { "2026年2月/甲产品/100/1800" }, Rows(Find<DataGridView>(inquiry, "dgv_Inquiry"), "期间", "产品名称", "产量", "合计"));
        }

        [Test]
        public void ReportGivesUnitCostsAndTheMonthsTotal()
        {
            SeedCost("2026-03-01 00:00:00", "甲产品", 100, 1, 1000, 500, 300);
            SeedCost("2026-03-01 00:00:00", "乙产品", 30, 2, 800, 400, 200);
            MainForm main = StartMain();
            Menu(main, "mnuReportcpm");
            CMS_Reportfcp report = Embedded<CMS_Reportfcp>(main);
            Click(report, "cmd_Find");
            // Unit cost is total cost divided by output, shown to two decimals: 1800/100=18 and
            // 1400/30≈46.67. The total row sums the costs, 1800+1400=3200, and leaves output and
            // unit cost empty.
            Assert.AreEqual(new[] { "甲产品/100/1800/18", "乙产品/30/1400/46.67", "合计//3200/" },
                Rows(Find<DataGridView>(report, "dgv_Inquiry"), "产品名称", "产量", "总成本", "单位成本"));
        }

        [Test]
        public void InquiryOpenedAgainFromTheMenuShowsAndWorks()
        {
            SeedCost("2026-03-01 00:00:00", "甲产品", 100, 1, 1000, 500, 300);
            MainForm main = StartMain();
            Menu(main, "mnuaccostqu");
            // After another screen is opened and then the inquiry again, exactly one inquiry must
            // sit in the panel (Embedded uses Single), and it must be visible and still work.
            Menu(main, "mnuReportcpm");
            Menu(main, "mnuaccostqu");
            CMS_Inquiry inquiry = Embedded<CMS_Inquiry>(main);
            Assert.AreEqual("CMS_Inquiry", inquiry.Name);
            Assert.IsTrue(inquiry.Visible);
            Click(inquiry, "cmd_Find");
            // The picker was not set, so the query runs on the open period.
            Assert.AreEqual(new[] { "2026年3月/甲产品/100/1800" }, Rows(Find<DataGridView>(inquiry, "dgv_Inquiry"), "期间", "产品名称", "产量", "合计"));
        }

        [Test]
        public void AMonthWithoutCostsGivesThePrompt()
        {
            SeedCost("2026-03-01 00:00:00", "甲产品", 100, 1, 1000, 500, 300);
            MainForm main = StartMain();
            Menu(main, "mnuaccostqu");
            CMS_Inquiry inquiry = Embedded<CMS_Inquiry>(main);
            // Neither the inquiry nor the report finds rows for a month other than the seeded one,
            // and each shows the same prompt once.
            Find<DateTimePicker>(inquiry, "dtp_Productionperiod").Value = new DateTime(2026, 1, 1);
            Click(inquiry, "cmd_Find");
            Menu(main, "mnuReportcpm");
            CMS_Reportfcp report = Embedded<CMS_Reportfcp>(main);
            Find<DateTimePicker>(report, "dtp_Productionperiod").Value = new DateTime(2026, 4, 1);
            Click(report, "cmd_Find");
            Assert.AreEqual(new[] { "没有查找到数据!", "没有查找到数据!" }, Prompts);
            Assert.AreEqual(0, Find<DataGridView>(report, "dgv_Inquiry").Rows.Count);
        }
    }
}
