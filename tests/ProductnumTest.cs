/*
 * Tests the product-quantity screen embedded in the main window: entering, changing and deleting
 * output for the open period, filtering the product combo as text is typed, and setting up an
 * unknown product from it. OpenReport seeds one product and opens the screen. The combo's
 * protected handlers are raised directly, because setting Text alone does not run them.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    [TestFixture]
    public class ProductnumTest : UiTest
    {
        CM_Productnum OpenReport()
        {
            Sql("insert into TBProductList(ProductName,Unit,EquivalentRatio) values('甲产品','件',1.5)");
            MainForm main = StartMain();
            Menu(main, "产品产量NToolStripMenuItem");
            return Embedded<CM_Productnum>(main);
        }

        /// <summary>
        /// Sets the name and raises Leave, which is where the screen looks the product up.
        /// </summary>
        static void ChooseProduct(CM_Productnum report, string name)
        {
            ComboBox product = Find<ComboBox>(report, "cbo_ProductName");
            product.Text = name;
            Raise(product, "OnLeave", System.EventArgs.Empty);
        }

        [Test]
        public void QuantitiesAreAddedChangedAndDeletedInTheOpenPeriod()
        {
            CM_Productnum report = OpenReport();
            DataGridView grid = Find<DataGridView>(report, "DGV");
            ChooseProduct(report, "甲产品");
            Assert.AreEqual("件", Find<ComboBox>(report, "cbo_Unit").Text);
            SetText(report, "txt_Output", "100");
            Click(report, "cmd_Add");
            Assert.AreEqual(1, grid.Rows.Count);
            Assert.AreEqual(100.0, grid.Rows[0].Cells["DGV_Output"].Value);
            // The new row must land in the open period, not yet closed.
            Assert.AreEqual(1, Scalar("select count(*) from TBOutput where DATEDIFF('m',Productionperiod,'2026-03-01')=0 and CloseAccounts=0"));

            // Modify and delete act on the row clicked in the grid, and the default Answer of Yes
            // confirms the deletion.
            ClickRow(grid, 0);
            SetText(report, "txt_Output", "150");
            Click(report, "cmd_Modi");
            Assert.AreEqual(150.0, Scalar("select OutputN from TBOutput"));

            ClickRow(grid, 0);
            Click(report, "cmd_Delete");
            Assert.AreEqual(0, grid.Rows.Count);
            Assert.AreEqual(0, Scalar("select count(*) from TBOutput"));
            Assert.AreEqual(new[] { "增加记录成功！", "修改记录成功！", "确定要删除选中行数据码？", "删除记录成功！" }, Prompts);
        }

        [Test]
        public void TypingPartOfANameOffersTheProductsThatContainIt()
        {
            Sql("insert into TBProductList(ProductName,Unit,EquivalentRatio) values('乙产品','台',2)");
            Sql("insert into TBProductList(ProductName,Unit,EquivalentRatio) values('丙产品','吨',3)");
            ComboBox product = Find<ComboBox>(OpenReport(), "cbo_ProductName");
            product.Text = "乙";
            Raise(product, "OnTextUpdate", System.EventArgs.Empty);
            // Only names containing the typed text remain; with no match, the list holds just the
            // "新增" entry.
            Assert.AreEqual(new[] { "乙产品" }, product.Items);
            product.Text = "丁";
            Raise(product, "OnTextUpdate", System.EventArgs.Empty);
            Assert.AreEqual(new[] { "新增" }, product.Items);
        }

        [Test]
        public void AnUnknownProductIsSetUpAndBecomesSelectable()
        {
            CM_Productnum report = OpenReport();
            OnDialogs(dlg =>
            {
                Assert.AreEqual("新增产品设置", dlg.Text);
                SetText(dlg, "cbo_ProductName", "乙产品");
                SetText(dlg, "cbo_Unit", "台");
                SetText(dlg, "txt_EquivalentRatio", "2");
                Click(dlg, "btn_Addok");
            });
            // Leaving with an unknown name opens the set-up dialog handled above. Once it is
            // saved, the name is in the list, and choosing it again fills in its unit.
            ChooseProduct(report, "乙产品");
            CollectionAssert.Contains(Find<ComboBox>(report, "cbo_ProductName").Items, "乙产品");
            ChooseProduct(report, "乙产品");
            Assert.AreEqual("台", Find<ComboBox>(report, "cbo_Unit").Text);
        }
    }
}
