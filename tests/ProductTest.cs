/*
 * Tests maintenance of product equivalent ratios from two places: the embedded list screen, whose
 * add and modify buttons open dialogs, and the standalone product dialog opened from its own menu
 * entry. Dialog steps reuse Fill to type a name, unit and ratio and press the add or OK button.
 * Results are checked both on screen through Rows and in TBProductList. One test runs the main
 * window under Application.Run, so the dialogs open while the main window is active.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    [TestFixture]
    public class ProductTest : UiTest
    {
        /// <summary>
        /// Fill leaves the dialog open, so one step can make several attempts in a row.
        /// </summary>
        static void Fill(Form dlg, string name, string unit, string ratio)
        {
            SetText(dlg, "cbo_ProductName", name);
            SetText(dlg, "cbo_Unit", unit);
            SetText(dlg, "txt_EquivalentRatio", ratio);
            Click(dlg, "btn_Addok");
        }

        static string[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgv_ProductName"].Value + "/" + r.Cells["dgv_Unit"].Value + "/" + r.Cells["dgv_EquivalentRatio"].Value).ToArray();
        }

        [Test]
        public void EquivalentRatiosAreAddedChangedAndDeleted()
        {
            MainForm main = StartMain();
            Menu(main, "设置产品约当量系数UToolStripMenuItem");
            CM_ProductEqu equ = Embedded<CM_ProductEqu>(main);
            DataGridView grid = Find<DataGridView>(equ, "dgv_ProductEqu");

            // One add dialog takes four attempts: two new products are saved, a repeated name is
            // refused and a non-numeric ratio is refused. Only the two saved rows reach the grid.
            OnDialogs(add =>
            {
                Assert.AreEqual("产品增加", add.Text);
                Fill(add, "甲产品", "件", "1.5");
                Fill(add, "乙产品", "台", "2");
                Fill(add, "甲产品", "件", "3");
                Fill(add, "丁产品", "件", "-");
                add.Close();
            });
            Click(equ, "btn_Add");
            Assert.AreEqual(new[] { "增加记录成功!", "增加记录成功!", "产品名称不能重复!", "请输入产品约当量系数:" }, Prompts);
            Assert.AreEqual(new[] { "甲产品/件/1.5", "乙产品/台/2" }, Rows(grid));

            OnDialogs(modi =>
            {
                // The modify dialog opens with the row reached by the keyboard, the second one,
                // not the row that was clicked.
                Assert.AreEqual("乙产品", Find<ComboBox>(modi, "cbo_ProductName").Text);
                // The step does not close the dialog, so the modify dialog must end itself after
                // saving for the click on cmd_Modi to return.
                Fill(modi, "丙产品", "吨", "2.5");
            });
            ClickRow(grid, 0);
            Raise(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Down));     // the row changed with the keyboard
            Click(equ, "cmd_Modi");
            Assert.AreEqual(new[] { "甲产品/件/1.5", "丙产品/吨/2.5" }, Rows(grid));

            // Clicking the second row and then moving up selects the first row, so 甲产品 is the
            // product deleted.
            ClickRow(grid, 1);
            Raise(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Up));
            Click(equ, "cmd_Delete");
            Assert.AreEqual(new[] { "丙产品/吨/2.5" }, Rows(grid));
            Assert.AreEqual(1, Scalar("select count(*) from TBProductList"));
        }

        /// <summary>
        /// Run as Program.Main runs the main window. Under a window manager (.ci/run starts openbox) the main window is
        /// the active one, and Mono's ShowDialog then makes it the product dialog's Owner in place of the calling screen.
        /// </summary>
        [Test]
        public void ProductDialogsRefreshTheirScreenWhenTheMainWindowIsActive()
        {
            SetUpUnit();
            // The first step receives the main window itself, because it was not started through
            // StartMain and so has not been seen yet. It opens the screens whose add button and
            // leave event show the two product dialogs, which the next two steps handle.
            OnDialogs(form =>
            {
                MainForm main = (MainForm)form;
                Menu(main, "设置产品约当量系数UToolStripMenuItem");
                CM_ProductEqu equ = Embedded<CM_ProductEqu>(main);
                Click(equ, "btn_Add");
                Assert.AreEqual(new[] { "甲产品/件/1.5" }, Rows(Find<DataGridView>(equ, "dgv_ProductEqu")));
                Menu(main, "产品产量NToolStripMenuItem");
                ComboBox product = Find<ComboBox>(Embedded<CM_Productnum>(main), "cbo_ProductName");
                product.Text = "乙产品";
                Raise(product, "OnLeave", System.EventArgs.Empty);
                CollectionAssert.Contains(product.Items, "乙产品");
                // OK answers the quit confirmation, so closing the main window ends
                // Application.Run.
                Answer = DialogResult.OK;
                main.Close();
            },
            add => { Fill(add, "甲产品", "件", "1.5"); add.Close(); },
            add => Fill(add, "乙产品", "台", "2"));
            Application.Run(new MainForm());
        }

        [Test]
        public void ProductDialogReadsTheUnitListAndFindsAProduct()
        {
            Sql("insert into TBProductList(ProductName,Unit,EquivalentRatio) values('甲产品','件',1.5)");
            MainForm main = StartMain();
            OnDialogs(dlg =>
            {
                // The unit list must hold at least these units, which the dialog reads from 1.txt.
                CollectionAssert.IsSubsetOf(new[] { "件", "台", "吨", "千克" }, Find<ComboBox>(dlg, "cbo_Unit").Items);
                SetText(dlg, "txt_ProductName", "甲产品");
                // Find locates the seeded product and fills in its ratio and unit. A modify with a
                // bad ratio is then refused, and a modify with 2.5 is saved.
                Raise(Find<Button>(dlg, "cmd_find"), "OnClick", System.EventArgs.Empty);
                Assert.AreEqual("1.5", Find<TextBox>(dlg, "txt_EquivalentRatio").Text);
                Assert.AreEqual("件", Find<ComboBox>(dlg, "cbo_Unit").Text);
                SetText(dlg, "cbo_Unit", "台");
                SetText(dlg, "txt_EquivalentRatio", "-");
                Click(dlg, "cmd_Modi");
                SetText(dlg, "txt_EquivalentRatio", "2.5");
                Click(dlg, "cmd_Modi");
                SetText(dlg, "txt_ProductName", "乙产品");
                // Two additions then fail, one with the placeholder unit and one with a bad ratio,
                // so only the modified product is left.
                Find<ComboBox>(dlg, "cbo_Unit").SelectedIndex = 0;      // 请选择
                SetText(dlg, "txt_EquivalentRatio", "1");
                Click(dlg, "btn_Add");
                SetText(dlg, "cbo_Unit", "件");
                SetText(dlg, "txt_EquivalentRatio", "-");
                Click(dlg, "btn_Add");
                dlg.Close();
            });
            // the dialog reads 1.txt beside the program; under nunit-console the program's folder is nunit's own
            string units = Path.Combine(Application.StartupPath, "1.txt");
            // The file is copied only when it is absent and is removed afterwards in finally, so
            // an existing file is never replaced or deleted.
            bool placed = !File.Exists(units);
            if (placed) File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "1.txt"), units);
            try
            {
                Menu(main, "产品约当量系数PToolStripMenuItem");
            }
            finally
            {
                if (placed) File.Delete(units);
            }
            Assert.AreEqual(new[] { "请输入产品约当量系数:", "修改记录成功!", "请选择单位:", "请输入产品约当量系数:" }, Prompts);
            Assert.AreEqual("甲产品/台/2.5", Scalar("select ProductName||'/'||Unit||'/'||EquivalentRatio from TBProductList"));
        }
    }
}
