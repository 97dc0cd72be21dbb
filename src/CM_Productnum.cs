/*
 * Maintains monthly production quantities. A WinForms form lists unclosed output records from
 * TBOutput, joined to TBProductList, in a grid and lets the user add, modify, delete and search
 * them through parameterized OleDb commands. When the product-name box loses focus, the product's
 * id and unit are looked up, and the hidden txt_ProductId carries that id into inserts. Clicking a
 * grid row copies the record into the edit controls and snapshots them, so that modify can skip
 * unchanged data. After a successful write DGV_Cellload reloads the grid and resets the buttons to
 * add mode, and the picker's month is compared with CMS_Initialiseinstall.PNotCosingDate to lock
 * editing for earlier months.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace 成本核算系统
{
    public class CM_Productnum : Form
    {
        /// <summary>
        /// Public and static, so every instance of this form and any other class share one copy.
        /// The handlers below overwrite these as working values right before building SQL
        /// parameters, so each holds whatever the last add, modify, delete, save, find, grid load
        /// or name lookup used.
        /// </summary>
        public static string ProductName1 = "";
        public static int ProductId1;
        public static int YieldTableId1;
        public static DateTime Productionperiod1;
        public static double OutputN1;

        /// <summary>
        /// Value written to TBOutput.CloseAccounts by cmd_Save_Click; it is set to false for every
        /// saved row.
        /// </summary>
        bool CloseAccounts1;
        /// <summary>
        /// Index of the last grid row clicked, set in DGV_CellClick; it is -1 when a column header
        /// is clicked.
        /// </summary>
        int rowindex;
        /// <summary>
        /// Win32 input-method functions that OnActivated uses to read and change the IME conversion
        /// mode of this window.
        /// </summary>
        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);

        [DllImport("imm32.dll")]
        public static extern Boolean ImmGetOpenStatus(IntPtr himc);

        [DllImport("imm32.dll")]
        public static extern Boolean ImmSetOpenStatus(IntPtr himc, bool b);

        [DllImport("imm32.dll")]
        public static extern Boolean ImmGetConversionStatus(IntPtr himc, ref Int32 lpdw, ref Int32 lpdw2);

        [DllImport("imm32.dll")]
        public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);
        private const int IME_CMODE_FULLSHAPE = 0x0008;  //Constant to Full Letter Half Letter
        private const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;  //Constant to Toggle Full Shape and Half Shape
        /// <summary>
        /// Each time the form is activated, checks whether an IME is open with the full-width bit
        /// set in its conversion mode, and if so simulates the shape-toggle hotkey so characters
        /// arrive half-width. txt_Output_KeyPress accepts only ASCII digits, '-', '.' and
        /// backspace, so full-width digits would be rejected there. When the IME is closed or the
        /// status call fails, nothing changes.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            IntPtr pHandle = ImmGetContext(this.Handle);
            if (ImmGetOpenStatus(pHandle))
            {
                int iMode = 0;
                int iSentence = 0;
                bool bSuccess = ImmGetConversionStatus(pHandle, ref iMode, ref iSentence);
                if (bSuccess)
                {
                    // 检查当前是否为全角输入  
                    if ((iMode & IME_CMODE_FULLSHAPE) > 0)
                        //切换到半角输入  
                        ImmSimulateHotKey(this.Handle, IME_CHOTKEY_SHAPE_TOGGLE);
                }

            }
        }
        /// <summary>
        /// Full distinct product-name list loaded by BindComboBox. It stays unfiltered and is the
        /// source that cbo_ProductName_TextUpdate filters on each keystroke.
        /// </summary>
        private List<string> Na = new List<string>();
        /// <summary>
        /// Full distinct unit list loaded by BindComboBox; cbo_Unit_TextUpdate filters from it, so
        /// Items can shrink while this list stays whole.
        /// </summary>
        private List<string> Un = new List<string>();
        /// <summary>
        /// Scratch list shared by both TextUpdate handlers. Each handler clears it before
        /// refilling, so its contents are only valid until the next keystroke in either box.
        /// </summary>
        private List<string> listNew = new List<string>();
        /// <summary>
        /// mb1 is used for prompts and success notices with 3000, mb2 for failure notices with
        /// 5000.
        /// </summary>
        readonly AutoTimeClose mb1 = new AutoTimeClose();
        readonly AutoTimeClose2 mb2 = new AutoTimeClose2();
        readonly AutoTimeClose3 mb3 = new AutoTimeClose3();
        /// <summary>
        /// Snapshot of the edit controls taken when a grid row is clicked. cmd_Modi_Click compares
        /// the current control texts with these five values and skips the update when all match;
        /// DGV_CellContentClick does not refresh them.
        /// </summary>
        string dtp_ProductionperiodM = "";
        string cbo_ProductNameM = "";
        string cbo_UnitM = "";
        string txt_OutputM = "";
        string txt_ProductIdM = "";

        public CM_Productnum()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lets other code read or prefill the product-name box. The product id and unit are filled
        /// only when the box later loses focus.
        /// </summary>
        public string cbo_ProductNameValue
        {
            get { return cbo_ProductName.Text; }
            set { cbo_ProductName.Text = value; }
        }
        /// <summary>
        /// Closes and then disposes the form. Close does not dispose a form shown with ShowDialog,
        /// so the explicit Dispose covers that case.
        /// </summary>
        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// The first click only focuses the box, raising GotFocus; a click while it already has
        /// focus opens the drop-down list.
        /// </summary>
        private void cbo_ProductName_MouseClick(object sender, MouseEventArgs e)
        {
            // 手动键盘更改
            if (this.cbo_ProductName.Focused == true)
            {
                //显示下拉
                cbo_ProductName.DroppedDown = true;
            }
            //触发GotFocus
            else cbo_ProductName.Focus();
        }
        /// <summary>
        /// Same two-step click behaviour as the product-name box: focus first, drop-down on the
        /// next click.
        /// </summary>
        private void cbo_Unit_MouseClick(object sender, MouseEventArgs e)
        {
            // 手动键盘更改
            if (this.cbo_Unit.Focused == true)
            {
                //显示下拉
                cbo_Unit.DroppedDown = true;
            }
            //触发GotFocus
            else cbo_Unit.Focus();
        }
        /// <summary>
        /// Reloads both combo boxes from the distinct names and units in TBProductList. Items and
        /// the backing lists are cleared first, so repeated calls do not duplicate entries, and
        /// each reader is closed before the next query opens. The method is public, so other code
        /// can call it to refresh the lists.
        /// </summary>
        public void BindComboBox()
        {
            // Clear = 清除
            this.cbo_ProductName.Items.Clear();
            this.cbo_Unit.Items.Clear();

            this.Na.Clear();
            this.Un.Clear();

            string sql1 = "select distinct ProductName from TBProductList";
            OleDbDataReader sdr1 = DbHelperOleDb.MyExecuteReader(sql1);
            while (sdr1.Read())
            {
                this.Na.Add(sdr1["ProductName"].ToString());
            }
            sdr1.Close();
            string sql2 = "select distinct Unit from TBProductList";
            OleDbDataReader sdr2 = DbHelperOleDb.MyExecuteReader(sql2);
            while (sdr2.Read())
            {
                this.Un.Add(sdr2["Unit"].ToString());
            }
            sdr2.Close();
            this.cbo_ProductName.Items.AddRange(this.Na.ToArray());
            this.cbo_Unit.Items.AddRange(this.Un.ToArray());
        }
        /// <summary>
        /// Filters the unit list by substring. Each entry of Un that contains the typed text is
        /// shown, the caret is kept at the end, and the list is dropped down so the matches are
        /// visible at once.
        /// </summary>
        private void cbo_Unit_TextUpdate(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.ShowAlways = true;
            tip.SetToolTip(this.DGV, "删除、修改请先选择用户！");
            tip.SetToolTip(this.cmd_Modi, "修改请先选择用户！");
            tip.SetToolTip(this.cmd_Delete, "删除请先选择用户！");

            this.cbo_Unit.Items.Clear();
            this.listNew.Clear();
            foreach (string temp in this.Un)
            {
                // string.Contains is an ordinal, case-sensitive match. An empty text matches every
                // entry, so clearing the box restores the full list.
                if (temp.Contains(this.cbo_Unit.Text))
                {
                    this.listNew.Add(temp);
                }
            }

            this.cbo_Unit.Items.AddRange(this.listNew.ToArray());

            // 鼠标移动到最后
            this.cbo_Unit.SelectionStart = this.cbo_Unit.Text.Length;

            this.Cursor = Cursors.Default;

            //显示出来
            cbo_Unit.DroppedDown = true;
        }

        /// <summary>
        /// Load order matters here. The picker is first set to the first unclosed period, which
        /// raises ValueChanged and runs yearmo when the value changes. The combo lists are then
        /// filled, and DGV_Cellload parses the picker text, so the picker must already hold its
        /// value.
        /// </summary>
        private void CM_Productnum_Load(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.ShowAlways = true;
            tip.SetToolTip(this.DGV, "删除、修改请先选择用户！");
            tip.SetToolTip(this.cmd_Modi, "修改请先选择用户！");
            tip.SetToolTip(this.cmd_Delete, "删除请先选择用户！");

            this.dtp_Productionperiod.Value = CMS_Initialiseinstall.PNotCosingDate;
            //数据更新

            this.BindComboBox();

            this.DGV_Cellload();

            this.DGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Enter moves focus on to the quantity box. Control characters below 32, such as backspace
        /// and Enter, pass through; every printable key is marked handled, so the unit can only
        /// come from the list or from the product lookup.
        /// </summary>
        private void cbo_Unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txt_Output.Focus();
            }

            // 屏蔽所有非控制字符
            if (e.KeyChar < 32)
            {
                return;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Limits quantity input to digits, '-', '.' and backspace. Enter moves focus to the Add
        /// button and, because '\r' is not in the accepted set, is itself swallowed.
        /// </summary>
        private void txt_Output_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.cmd_Add.Focus();
            }
            if (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3')
                || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7')
                || e.KeyChar.Equals('8') || e.KeyChar.Equals('9') || e.KeyChar.Equals('-')
                || e.KeyChar.Equals('.') || e.KeyChar.Equals('\b'))
            {

            }
            else
            {
                e.Handled = true;
            }



            //// 负号判定  如果有负号 ：过滤负号
            if (e.KeyChar.Equals('-'))
            {
                //字符在键盘上的ACSII 码为45，所以用intb获取相应的输入字符对应的ACSII码，如果是45，那么用handled = true禁止输入
                //文本框长度大于0    “-“符号有效
                if (txt_Output.Text.Length > 0)
                {
                    //如果是以“-“开头
                    if (txt_Output.Text.StartsWith("-"))
                    {
                        //说明已经存在负号
                        e.Handled = true;
                    }
                    else
                    {
                        //没有负号  把文本赋到一个临时变量t1
                        string t1 = txt_Output.Text;
                        // Setting Text, even to the same string, moves the caret to position 0, so
                        // the '-' that this unhandled key then inserts lands at the front: typing
                        // '-' after "12" yields "-12". If the text already starts with '-', a
                        // second one is blocked; in an empty box the '-' is simply accepted.
                        txt_Output.Text = "";
                        txt_Output.Text = t1;
                    }
                }

            }

            // A dot is blocked in an empty box. Otherwise the current text and the text with the
            // dot appended are both parsed as float. When the appended form does not parse, as
            // when "1.5" would become "1.5.", the dot is blocked, so at most one decimal point
            // gets in.
            if (e.KeyChar.Equals('.'))
            {
                //  对小数点判定

                //文本框中没有数 ：文本框中有了重复的小数点
                if (!(txt_Output.Text.Length > 0))
                {
                    e.Handled = true;
                }

                else if (txt_Output.Text.Length > 0)
                {
                    float value, valueRef;
                    bool vtype = false;
                    bool vRtype = false;

                    //判定文本框中的内容能否转换为浮点型赋值给value
                    //之前的浮点数
                    vtype = float.TryParse(txt_Output.Text, out valueRef);
                    //之后的总浮点数
                    vRtype = float.TryParse(txt_Output.Text + e.KeyChar.ToString(), out value);


                    //总有效浮点数为false：有多个小数点
                    if (!vRtype)
                    {

                        if (vtype || float.TryParse((45 + e.KeyChar).ToString(), out value))
                        {
                            e.Handled = true;
                        }
                        else
                        {//前一个为真  ：负号和小数点同时存在
                            e.Handled = false;
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Filters product names by substring like the unit box, but when nothing matches it offers
        /// a single "新增" entry. Picking that entry raises cbo_ProductName_SelectedIndexChanged,
        /// which opens the new-product dialog. Example: with names "钢板" and "钢管", typing "钢" lists
        /// both, while typing "铝" lists only "新增".
        /// </summary>
        private void cbo_ProductName_TextUpdate(object sender, EventArgs e)
        {
            this.cbo_ProductName.Items.Clear();
            this.listNew.Clear();
            foreach (string temp in this.Na)
            {
                if (temp.Contains(this.cbo_ProductName.Text))
                {
                    this.listNew.Add(temp);
                }
            }
            if (this.listNew.Count == 0) this.listNew.Add("新增");
            this.cbo_ProductName.Items.AddRange(this.listNew.ToArray());
            // 鼠标移动到最后
            this.cbo_ProductName.SelectionStart = this.cbo_ProductName.Text.Length;

            this.Cursor = Cursors.Default;
            //显示出来
            cbo_ProductName.DroppedDown = true;
        }
        /// <summary>
        /// 年月处理
        /// </summary>
        private void yearmo()
        {
            // Compares the picker month with CMS_Initialiseinstall.PNotCosingDate as a whole-month
            // difference, ignoring days. A negative result means the picked month comes before it:
            // Add, Modify, Delete and the quantity box are disabled and label2 ("已结账") is shown,
            // while zero or more re-enables them. Example: the picker in December of year Y and
            // the reference in January of Y+1 give (-1)*12 + (12-1) = -1, so editing is locked.
            DateTime d1 = DateTime.Parse(dtp_Productionperiod.Text);
            DateTime d3 = CMS_Initialiseinstall.PNotCosingDate;

            //是否已经月结账
            int d11 = (d1.Year - d3.Year) * 12 + (d1.Month - d3.Month);
            if (d11 < 0)
            {
                this.cmd_Add.Enabled = false;
                this.cmd_Modi.Enabled = false;
                this.cmd_Delete.Enabled = false;
                this.txt_Output.Enabled = false;
                this.label2.Visible = true;
            }
            else
            {
                this.cmd_Add.Enabled = true;
                this.cmd_Modi.Enabled = true;
                this.cmd_Delete.Enabled = true;
                this.txt_Output.Enabled = true;
                this.label2.Visible = false;
            }
        }
        /// <summary>
        /// Inserts one TBOutput row from the hidden product id, the picker period and the quantity.
        /// The product id comes from txt_ProductId, which only cbo_ProductName_Leave or a grid
        /// click fills. If that box is empty or the quantity is not a number, the conversion throws
        /// and the catch shows the failure notice without inserting anything.
        /// </summary>
        private void cmd_Add_Click(object sender, EventArgs e)
        {
            if (this.cbo_ProductName.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入产品名称");
                cbo_ProductName.Focus();
            }
            else if (this.txt_Output.Text == "")
            {
                MessageBox.Show("请输入数量！");
                mb1.autoTimeCloseMessageBox(3000, "请输入数量");
                this.txt_Output.Focus();
            }

            else
            {
                try
                {
                    ProductId1 = Convert.ToInt32(this.txt_ProductId.Text.Trim());
                    Productionperiod1 = DateTime.Parse(this.dtp_Productionperiod.Text);
                    OutputN1 = Convert.ToDouble(this.txt_Output.Text.Trim());

                    // OleDb binds parameters by position, not by name, so the array order must
                    // follow the placeholder order in the SQL, as it does here.
                    string sql = @"insert into TBOutput(ProductId,Productionperiod,OutputN)values(@ProductId1,@Productionperiod1,@OutputN1)";
                    OleDbParameter[] parameters =
                    {
                        new OleDbParameter("@ProductId1",ProductId1),
                        new OleDbParameter("@Productionperiod1",Productionperiod1),
                        new OleDbParameter("@OutputN1",OutputN1),
                        };

                    // The helper's return is treated as the affected-row count. Only a positive
                    // count clears the inputs and reloads the grid.
                    int row = DbHelperOleDb.MyExecuteNonQuery(sql, parameters);
                    if (row > 0)
                    {

                        mb1.autoTimeCloseMessageBox(3000, "增加记录成功！");
                        this.cbo_ProductName.Text = "";
                        this.txt_Output.Text = "";
                        this.DGV_Cellload();
                    }
                    else
                    {
                        mb2.autoTimeCloseMessageBox(5000, "增加记录失败！");
                    }
                }
                catch (Exception)
                {
                    mb2.autoTimeCloseMessageBox(5000, "增加记录失败！");
                    return;
                }
            }
        }

        /// <summary>
        /// When the name box loses focus holding text, looks up that product's id and unit by exact
        /// name, and only the first matching row is read. A match fills the hidden id box and the
        /// unit. With no match, the name is cleared, the product dialog opens modally with this
        /// form as owner, and focus returns to the name box after the dialog closes.
        /// </summary>
        private void cbo_ProductName_Leave(object sender, EventArgs e)
        {
            if (this.cbo_ProductName.Text != "")
            {
                ProductName1 = this.cbo_ProductName.Text.Trim();
                string sql200 = @"select ProductId,Unit from TBProductList where ProductName=@ProductName1";
                OleDbParameter[] parameters =
                {
                   new OleDbParameter("@ProductName1",ProductName1),
                  };

                OleDbDataReader sdr = DbHelperOleDb.MyExecuteReader(sql200, parameters);
                if (sdr.Read())
                {
                    this.txt_ProductId.Text = sdr["ProductId"].ToString();
                    this.cbo_Unit.Text = sdr["Unit"].ToString();
                }
                else
                {
                    // The reader is closed here before the modal dialog opens; the match path
                    // closes it after copying the fields, so it ends up closed on both paths.
                    sdr.Close();
                    //清空
                    this.cbo_ProductName.Text = "";
                    //产品资料数据
                    CS_ProductAM frm = new CS_ProductAM();
                    frm.Owner = this;
                    frm.Text = "新增产品设置";
                    frm.ShowDialog();
                    this.cbo_ProductName.Focus();
                    return;
                }
                sdr.Close();

            }

        }
        /// <summary>
        /// Copies the clicked row's visible and hidden cells into the edit controls and records the
        /// snapshot that cmd_Modi_Click compares against. It then switches to edit mode, turning
        /// Modify and Delete on and Add off. Setting the picker can raise ValueChanged and so
        /// re-run yearmo for the row's period. A header click gives RowIndex -1, the row indexer
        /// throws, and the catch shows the exception message.
        /// </summary>
        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            rowindex = e.RowIndex;
            try
            {
                this.dtp_Productionperiod.Value = DateTime.Parse(DGV.Rows[rowindex].Cells["DGV_Productionperiod"].Value.ToString());
                this.cbo_ProductName.Text = DGV.Rows[rowindex].Cells["DGV_ProductName"].Value.ToString();
                this.cbo_Unit.Text = DGV.Rows[rowindex].Cells["DGV_Unit"].Value.ToString();
                this.txt_Output.Text = DGV.Rows[rowindex].Cells["DGV_Output"].Value.ToString();
                this.txt_ProductId.Text = DGV.Rows[rowindex].Cells["DGV_ProductId"].Value.ToString();
                this.txt_YieldTableId.Text = DGV.Rows[rowindex].Cells["DGV_YieldTableId"].Value.ToString();
                YieldTableId1 = Convert.ToInt32(DGV.CurrentRow.Cells["DGV_YieldTableId"].Value.ToString());
                this.dtp_ProductionperiodM = this.dtp_Productionperiod.Text;
                cbo_ProductNameM = this.cbo_ProductName.Text;
                this.cbo_UnitM = this.cbo_Unit.Text;
                this.txt_OutputM = this.txt_Output.Text;
                this.txt_ProductIdM = this.txt_ProductId.Text;
                this.cmd_Modi.Enabled = true;
                this.cmd_Delete.Enabled = true;
                this.cmd_Add.Enabled = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Updates the TBOutput row identified by the hidden yield id. If all five control texts
        /// equal the snapshot from the last grid click, it returns without touching the database.
        /// On success the grid is reloaded and the edit controls are cleared; on failure it returns
        /// with the controls unchanged. Conversions are outside any try, so an empty or non-numeric
        /// id or quantity throws out of the handler.
        /// </summary>
        private void cmd_Modi_Click(object sender, EventArgs e)
        {
            if (this.cbo_ProductName.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入产品名称");
                cbo_ProductName.Focus();
            }
            else if (this.txt_Output.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入数量");
                this.txt_Output.Focus();
            }
            else
            {
                if (this.dtp_ProductionperiodM == this.dtp_Productionperiod.Text && this.cbo_ProductNameM == this.cbo_ProductName.Text && this.cbo_UnitM == this.cbo_Unit.Text
                    && this.txt_OutputM == this.txt_Output.Text && this.txt_ProductIdM == this.txt_ProductId.Text)
                {
                    return;
                }

                else
                {
                    Productionperiod1 = Convert.ToDateTime(this.dtp_Productionperiod.Text);
                    ProductId1 = Convert.ToInt32(this.txt_ProductId.Text.Trim());
                    OutputN1 = Convert.ToDouble(this.txt_Output.Text.Trim());
                    YieldTableId1 = Convert.ToInt32(this.txt_YieldTableId.Text.Trim());
                    string sql400 = @"update TBOutput set Productionperiod=@Productionperiod1, ProductId=@ProductId1, OutputN=@OutputN1 where YieldTableId=@YieldTableId1";
                    OleDbParameter[] parameters =
                    {
                        new OleDbParameter("@Productionperiod1",Productionperiod1),
                        new OleDbParameter("@ProductId",ProductId1),
                        new OleDbParameter("@OutputN1",OutputN1),
                        new OleDbParameter("@YieldTableId1",YieldTableId1),
                         new OleDbParameter("@ProductId1",ProductId1)
                        };
                    int row = DbHelperOleDb.MyExecuteNonQuery(sql400, parameters);
                    if (row > 0)
                    {
                        mb1.autoTimeCloseMessageBox(3000, "修改记录成功！");
                        DGV_Cellload();

                    }
                    else
                    {
                        mb2.autoTimeCloseMessageBox(5000, "修改记录失败！");
                        return;
                    }
                    this.cbo_ProductName.Text = "";
                    this.cbo_Unit.Text = "";
                    this.txt_Output.Text = "";
                    this.txt_ProductId.Text = "";
                    this.txt_YieldTableId.Text = "";
                    this.cmd_Modi.Enabled = false;
                    this.cmd_Delete.Enabled = false;
                }

            }
        }

        /// <summary>
        /// After a Yes/No confirmation, deletes the grid's selected row by its hidden yield id. The
        /// grid allows only single selection, so at most one row goes, and the id is taken from the
        /// selection rather than the edit boxes. The two text checks only confirm that something
        /// was loaded into the controls. With no selected row the loop does nothing, result stays 0
        /// and the failure notice appears.
        /// </summary>
        private void cmd_Delete_Click(object sender, EventArgs e)
        {
            if (this.cbo_ProductName.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请选择删除记录！");
                cbo_ProductName.Focus();
            }
            else if (this.txt_Output.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请选择删除记录！");
                this.txt_Output.Focus();
            }
            else
            {
                // 弹出消息提示对话框，
                switch (MessageBox.Show(this, "确定要删除选中行数据码？", "此删除不可恢复", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    // 如果对话框的按钮是“Yes”按钮，
                    case DialogResult.Yes:

                        int result = 0;
                        foreach (DataGridViewRow row in DGV.SelectedRows)
                        {
                            YieldTableId1 = Convert.ToInt32(row.Cells["DGV_YieldTableId"].Value.ToString());

                            string sql = "DELETE FROM TBOutput where YieldTableId = @YieldTableId1";

                            OleDbParameter[] parameters ={
                  new OleDbParameter("@YieldTableId1" ,  YieldTableId1)
                   };

                            result += DbHelperOleDb.MyExecuteNonQuery(sql, parameters);
                        }
                        this.DGV_Cellload();
                        if (result > 0) mb1.autoTimeCloseMessageBox(3000, "删除记录成功！"); else mb2.autoTimeCloseMessageBox(5000, "删除记录失败！");
                        this.cbo_ProductName.Text = "";
                        this.cbo_Unit.Text = "";
                        this.txt_Output.Text = "";
                        this.txt_ProductId.Text = "";

                        break;

                    // 如果对话框的按钮是“No”按钮，
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Bulk-inserts grid rows into TBOutput with CloseAccounts false. This runs only when the
        /// caption has been set to "产品产量管理", which differs from the designer caption, and when the
        /// grid allows user-added rows. The loop stops at Rows.Count - 1 to skip the trailing
        /// new-row placeholder that AllowUserToAddRows adds. Success is reported when j has reached
        /// that count, and the grid is then emptied.
        /// </summary>
        private void cmd_Save_Click(object sender, EventArgs e)
        {
            if (this.Text == "产品产量管理")
            {
                int j = 0;
                if (DGV.AllowUserToAddRows == true)
                {
                    for (int i = 0; i < DGV.Rows.Count - 1; i++)
                    {

                        //载入DGV
                        OutputN1 = Double.Parse(DGV.Rows[j].Cells["DGV_Output"].Value.ToString());
                        Productionperiod1 = DateTime.Parse(DGV.Rows[j].Cells["DGV_Productionperiod"].Value.ToString());
                        ProductId1 = Convert.ToInt32(DGV.Rows[j].Cells["DGV_ProductId"].Value.ToString());
                        CloseAccounts1 = false;
                        string sql = @"insert into TBOutput(Productionperiod, ProductId, OutputN,CloseAccounts)values(@Productionperiod1,@ProductId1, @OutputN1, @CloseAccounts1)";
                        OleDbParameter[] parameters =
                            {
                                    new OleDbParameter("@OutputN1",OutputN1),
                                    new OleDbParameter("@Productionperiod1",Productionperiod1),
                                    new OleDbParameter("@ProductId1",ProductId1),
                                    new OleDbParameter("@CloseAccounts1",CloseAccounts1),
                                    };
                        int row = DbHelperOleDb.MyExecuteNonQuery(sql, parameters);
                        j++;
                    }
                }
                if (j == DGV.Rows.Count - 1)
                {
                    mb1.autoTimeCloseMessageBox(3000, "保存记录成功！");
                    DGV.Rows.Clear();
                    return;
                }
                else
                {
                    MessageBox.Show("操作失败!");
                    mb2.autoTimeCloseMessageBox(5000, "操作失败！");
                }
            }


        }
        /// <summary>
        /// Replaces the grid with every record for the product name in the box, whether closed or
        /// not; the period is not part of the filter. Both boxes must be non-empty for the search
        /// to run. label2 is shown when rows are found. Afterwards Add is disabled, Modify and
        /// Delete are enabled, and the Save button becomes visible.
        /// </summary>
        private void cmd_Find_Click(object sender, EventArgs e)
        {
            if (this.cbo_ProductName.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请选择记录!");
                cbo_ProductName.Focus();
            }
            else if (this.txt_Output.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请选择记录!");
                this.txt_Output.Focus();
            }
            else
            {
                this.DGV.Rows.Clear();
                ProductName1 = this.cbo_ProductName.Text.Trim();
                Productionperiod1 = DateTime.Parse(dtp_Productionperiod.Text);

                string sql0 = @"select TBOutput.YieldTableId as a1,TBOutput.OutputN as a2,TBOutput.Productionperiod as a3,TBOutput.ProductId as a4,TBProductList.ProductName as a6,TBProductList.Unit as a8 from TBOutput inner join TBProductList on TBOutput.ProductId=TBProductList.ProductId where ProductName=@ProductName1 ";
                OleDbParameter[] parameters =
                {
                     new OleDbParameter("@ProductName1",ProductName1),
                    };

                OleDbDataReader sdr0 = DbHelperOleDb.MyExecuteReader(sql0, parameters);
                if (sdr0.HasRows)
                {
                    while (sdr0.Read())
                    {
                        int i = this.DGV.Rows.Add();
                        // Cells here hold DateTime and decimal values, whereas DGV_Cellload stores
                        // a short-date string and a double. The click handlers read every cell
                        // through ToString and re-parse it, so they accept either form.
                        DGV.Rows[i].Cells["DGV_Productionperiod"].Value = DateTime.Parse(sdr0["a3"].ToString());
                        DGV.Rows[i].Cells["DGV_Output"].Value = decimal.Parse(sdr0["a2"].ToString());
                        DGV.Rows[i].Cells["DGV_ProductId"].Value = Convert.ToInt32(sdr0["a4"].ToString());
                        DGV.Rows[i].Cells["DGV_Unit"].Value = sdr0["a8"].ToString();
                        DGV.Rows[i].Cells["DGV_ProductName"].Value = sdr0["a6"].ToString();
                        DGV.Rows[i].Cells["DGV_YieldTableId"].Value = Convert.ToInt32(sdr0["a1"].ToString());
                    }
                    this.label2.Visible = true;
                }
                else
                {
                    mb1.autoTimeCloseMessageBox(3000, "没有查找到数据!");
                    this.label2.Visible = false;
                    sdr0.Close();
                    return;
                }
                sdr0.Close();

                this.cmd_Add.Visible = true;

                this.cmd_Modi.Visible = true;

                this.cmd_Delete.Visible = true;
                this.cmd_Add.Enabled = false;

                this.cmd_Modi.Enabled = true;

                this.cmd_Delete.Enabled = true;
                this.cmd_Find.Enabled = true;
                this.cmd_Save.Visible = true;
            }
        }
        /// <summary>
        /// Attached to FormClosing in InitializeComponent; it does nothing, so closing is never
        /// cancelled.
        /// </summary>
        private void CM_Productnum_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Reloads the grid with every record whose CloseAccounts flag is false, joined to its
        /// product for name and unit. It then returns to add mode, with Add enabled and Modify and
        /// Delete disabled. Rows are rebuilt from scratch on each call, so any earlier selection is
        /// gone.
        /// </summary>
        private void DGV_Cellload()
        {
            this.DGV.Rows.Clear();
            Productionperiod1 = DateTime.Parse(dtp_Productionperiod.Text);

            string sql0 = @"select TBOutput.YieldTableId as a1,TBOutput.OutputN as a2,TBOutput.Productionperiod as a3,TBOutput.ProductId as a4,TBProductList.ProductName as a6,TBProductList.Unit as a8 from TBOutput inner join TBProductList on TBOutput.ProductId=TBProductList.ProductId where TBOutput.CloseAccounts=false";

            OleDbDataReader sdr0 = DbHelperOleDb.MyExecuteReader(sql0);
            if (sdr0.HasRows)
            {
                while (sdr0.Read())
                {
                    int i = this.DGV.Rows.Add();
                    DGV.Rows[i].Cells["DGV_Productionperiod"].Value = Convert.ToDateTime(sdr0["a3"].ToString()).ToShortDateString();
                    DGV.Rows[i].Cells["DGV_Output"].Value = double.Parse(sdr0["a2"].ToString());
                    DGV.Rows[i].Cells["DGV_ProductId"].Value = Convert.ToInt32(sdr0["a4"].ToString());
                    DGV.Rows[i].Cells["DGV_Unit"].Value = sdr0["a8"].ToString();
                    DGV.Rows[i].Cells["DGV_ProductName"].Value = sdr0["a6"].ToString();
                    DGV.Rows[i].Cells["DGV_YieldTableId"].Value = Convert.ToInt32(sdr0["a1"].ToString());

                }
                // Deselects the first row, so DGV.SelectedRows stays empty until the user clicks a
                // row and Delete has nothing to act on before that.
                DGV.Rows[0].Selected = false;
            }
            else
            {
                this.cmd_Delete.Enabled = false;
                this.cmd_Modi.Enabled = false;
                this.cmd_Add.Enabled = true;
                sdr0.Close();
                return;
            }

            sdr0.Close();

            this.cmd_Delete.Enabled = false;

            this.cmd_Modi.Enabled = false;

            this.cmd_Add.Enabled = true;
        }

        /// <summary>
        /// Does the same copy into the edit controls as DGV_CellClick, but through CurrentRow and
        /// without taking the modify snapshot, and any exception is swallowed. Clicking a cell's
        /// content raises both CellClick and CellContentClick.
        /// </summary>
        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.dtp_Productionperiod.Value = DateTime.Parse(DGV.CurrentRow.Cells["DGV_Productionperiod"].Value.ToString());
                this.cbo_ProductName.Text = DGV.CurrentRow.Cells["DGV_ProductName"].Value.ToString();
                this.cbo_Unit.Text = DGV.CurrentRow.Cells["DGV_Unit"].Value.ToString();
                this.txt_Output.Text = DGV.CurrentRow.Cells["DGV_Output"].Value.ToString();
                this.txt_ProductId.Text = DGV.CurrentRow.Cells["DGV_ProductId"].Value.ToString();
                this.txt_YieldTableId.Text = DGV.CurrentRow.Cells["DGV_YieldTableId"].Value.ToString();
                YieldTableId1 = Convert.ToInt32(DGV.CurrentRow.Cells["DGV_YieldTableId"].Value.ToString());
                this.cmd_Delete.Enabled = true;
                this.cmd_Modi.Enabled = true;
                this.cmd_Add.Enabled = false;

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Every picker change re-runs the month lock, including changes made in code by Load and
        /// by grid clicks.
        /// </summary>
        private void dtp_Productionperiod_ValueChanged(object sender, EventArgs e)
        {
            yearmo();
        }

        /// <summary>
        /// Opens CMS_Product modally with its cmd_Modi1 set to false. button1 is hidden in the
        /// designer, so this runs only if other code makes it visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //窗体1（父窗体）
            //窗口2（子窗体）
            CMS_Product frm = new CMS_Product();
            frm.cmd_Modi1 = false;
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the new-product dialog when the "新增" placeholder from cbo_ProductName_TextUpdate
        /// is picked. The name box is cleared first, so cbo_ProductName_Leave skips its lookup and
        /// the placeholder is never searched for as a product.
        /// </summary>
        private void cbo_ProductName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbo_ProductName.SelectedItem != null && this.cbo_ProductName.SelectedItem.ToString() == "新增")
            {
                //清空
                this.cbo_ProductName.Text = "";
                //产品资料数据
                CS_ProductAM frm = new CS_ProductAM();
                frm.Owner = this;
                frm.Text = "新增产品设置";
                frm.ShowDialog();
            }

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components held in components, then the form itself through the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DateTimePicker dtp_Productionperiod;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbo_Unit;
        private System.Windows.Forms.ComboBox cbo_ProductName;
        private System.Windows.Forms.Button cmd_Add;
        private System.Windows.Forms.Button cmd_Cancel;
        private System.Windows.Forms.Button cmd_Delete;
        private System.Windows.Forms.Button cmd_Modi;
        private System.Windows.Forms.Button cmd_Find;
        private System.Windows.Forms.TextBox txt_Output;
        private System.Windows.Forms.Button cmd_Save;
        private System.Windows.Forms.TextBox txt_ProductId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_YieldTableId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The period, product-id and yield-id columns are hidden. They still carry each row's
        /// values and keys, which row clicks copy into the picker and the hidden id boxes, and
        /// which Delete reads from the selection.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DGV_Productionperiod;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGV_ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGV_Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGV_Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGV_ProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGV_YieldTableId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Builds the layout; the code above relies on these settings. cbo_Unit is a disabled
        /// DropDownList, and the period picker is disabled with a year-month custom format.
        /// txt_ProductId and txt_YieldTableId are hidden. The grid is read-only, full-row and
        /// single-select, with no user-added rows, and the Find, Save and button1 buttons start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CM_Productnum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_YieldTableId = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_ProductId = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Output = new System.Windows.Forms.TextBox();
            this.cbo_Unit = new System.Windows.Forms.ComboBox();
            this.cbo_ProductName = new System.Windows.Forms.ComboBox();
            this.dtp_Productionperiod = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.DGV_Productionperiod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_YieldTableId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.cmd_Save = new System.Windows.Forms.Button();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.cmd_Delete = new System.Windows.Forms.Button();
            this.cmd_Modi = new System.Windows.Forms.Button();
            this.cmd_Find = new System.Windows.Forms.Button();
            this.cmd_Add = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.txt_YieldTableId);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.txt_ProductId);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.txt_Output);
            this.splitContainer1.Panel1.Controls.Add(this.cbo_Unit);
            this.splitContainer1.Panel1.Controls.Add(this.cbo_ProductName);
            this.splitContainer1.Panel1.Controls.Add(this.dtp_Productionperiod);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1191, 610);
            this.splitContainer1.SplitterDistance = 85;
            this.splitContainer1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "删除修改请先选择记录";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(1023, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 19);
            this.label2.TabIndex = 16;
            this.label2.Text = "已结账";
            this.label2.Visible = false;
            // 
            // txt_YieldTableId
            // 
            this.txt_YieldTableId.Location = new System.Drawing.Point(924, 44);
            this.txt_YieldTableId.Name = "txt_YieldTableId";
            this.txt_YieldTableId.Size = new System.Drawing.Size(51, 21);
            this.txt_YieldTableId.TabIndex = 15;
            this.txt_YieldTableId.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(921, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "产量id";
            this.label8.Visible = false;
            // 
            // txt_ProductId
            // 
            this.txt_ProductId.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ProductId.Location = new System.Drawing.Point(750, 42);
            this.txt_ProductId.Name = "txt_ProductId";
            this.txt_ProductId.Size = new System.Drawing.Size(100, 21);
            this.txt_ProductId.TabIndex = 13;
            this.txt_ProductId.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(764, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "产品id";
            this.label7.Visible = false;
            // 
            // txt_Output
            // 
            this.txt_Output.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Output.Location = new System.Drawing.Point(573, 42);
            this.txt_Output.Name = "txt_Output";
            this.txt_Output.Size = new System.Drawing.Size(112, 21);
            this.txt_Output.TabIndex = 11;
            this.txt_Output.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Output_KeyPress);
            // 
            // cbo_Unit
            // 
            this.cbo_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Unit.Enabled = false;
            this.cbo_Unit.FormattingEnabled = true;
            this.cbo_Unit.Location = new System.Drawing.Point(405, 44);
            this.cbo_Unit.Name = "cbo_Unit";
            this.cbo_Unit.Size = new System.Drawing.Size(109, 20);
            this.cbo_Unit.TabIndex = 10;
            this.cbo_Unit.TextUpdate += new System.EventHandler(this.cbo_Unit_TextUpdate);
            this.cbo_Unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_Unit_KeyPress);
            this.cbo_Unit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbo_Unit_MouseClick);
            // 
            // cbo_ProductName
            // 
            this.cbo_ProductName.FormattingEnabled = true;
            this.cbo_ProductName.Location = new System.Drawing.Point(193, 44);
            this.cbo_ProductName.Name = "cbo_ProductName";
            this.cbo_ProductName.Size = new System.Drawing.Size(136, 20);
            this.cbo_ProductName.TabIndex = 8;
            this.cbo_ProductName.SelectedIndexChanged += new System.EventHandler(this.cbo_ProductName_SelectedIndexChanged);
            this.cbo_ProductName.TextUpdate += new System.EventHandler(this.cbo_ProductName_TextUpdate);
            this.cbo_ProductName.Leave += new System.EventHandler(this.cbo_ProductName_Leave);
            this.cbo_ProductName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbo_ProductName_MouseClick);
            // 
            // dtp_Productionperiod
            // 
            this.dtp_Productionperiod.CustomFormat = " yyyy年M月";
            this.dtp_Productionperiod.Enabled = false;
            this.dtp_Productionperiod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_Productionperiod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Productionperiod.Location = new System.Drawing.Point(14, 42);
            this.dtp_Productionperiod.Name = "dtp_Productionperiod";
            this.dtp_Productionperiod.ShowUpDown = true;
            this.dtp_Productionperiod.Size = new System.Drawing.Size(115, 21);
            this.dtp_Productionperiod.TabIndex = 6;
            this.dtp_Productionperiod.ValueChanged += new System.EventHandler(this.dtp_Productionperiod_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(597, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "生产数量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(429, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "单位";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(210, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "产品名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(30, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "生产日期";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.DGV);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.button1);
            this.splitContainer2.Panel2.Controls.Add(this.cmd_Save);
            this.splitContainer2.Panel2.Controls.Add(this.cmd_Cancel);
            this.splitContainer2.Panel2.Controls.Add(this.cmd_Delete);
            this.splitContainer2.Panel2.Controls.Add(this.cmd_Modi);
            this.splitContainer2.Panel2.Controls.Add(this.cmd_Find);
            this.splitContainer2.Panel2.Controls.Add(this.cmd_Add);
            this.splitContainer2.Size = new System.Drawing.Size(1191, 521);
            this.splitContainer2.SplitterDistance = 1070;
            this.splitContainer2.TabIndex = 0;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGV_Productionperiod,
            this.DGV_ProductName,
            this.DGV_Unit,
            this.DGV_Output,
            this.DGV_ProductId,
            this.DGV_YieldTableId});
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(0, 0);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowTemplate.Height = 27;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.Size = new System.Drawing.Size(1070, 521);
            this.DGV.TabIndex = 0;
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            this.DGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellContentClick);
            // 
            // DGV_Productionperiod
            // 
            this.DGV_Productionperiod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.DGV_Productionperiod.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Productionperiod.HeaderText = "生产日期";
            this.DGV_Productionperiod.Name = "DGV_Productionperiod";
            this.DGV_Productionperiod.ReadOnly = true;
            this.DGV_Productionperiod.Visible = false;
            // 
            // DGV_ProductName
            // 
            this.DGV_ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGV_ProductName.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_ProductName.HeaderText = "产品名称";
            this.DGV_ProductName.Name = "DGV_ProductName";
            this.DGV_ProductName.ReadOnly = true;
            this.DGV_ProductName.Width = 82;
            // 
            // DGV_Unit
            // 
            this.DGV_Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGV_Unit.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Unit.HeaderText = "单位";
            this.DGV_Unit.Name = "DGV_Unit";
            this.DGV_Unit.ReadOnly = true;
            this.DGV_Unit.Width = 56;
            // 
            // DGV_Output
            // 
            this.DGV_Output.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.DGV_Output.DefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_Output.HeaderText = "生产数量";
            this.DGV_Output.Name = "DGV_Output";
            this.DGV_Output.ReadOnly = true;
            this.DGV_Output.Width = 82;
            // 
            // DGV_ProductId
            // 
            this.DGV_ProductId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DGV_ProductId.HeaderText = "产品id";
            this.DGV_ProductId.Name = "DGV_ProductId";
            this.DGV_ProductId.ReadOnly = true;
            this.DGV_ProductId.Visible = false;
            // 
            // DGV_YieldTableId
            // 
            this.DGV_YieldTableId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DGV_YieldTableId.HeaderText = "产量id";
            this.DGV_YieldTableId.Name = "DGV_YieldTableId";
            this.DGV_YieldTableId.ReadOnly = true;
            this.DGV_YieldTableId.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(21, 102);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "设置产品";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmd_Save
            // 
            this.cmd_Save.Location = new System.Drawing.Point(21, 429);
            this.cmd_Save.Name = "cmd_Save";
            this.cmd_Save.Size = new System.Drawing.Size(81, 26);
            this.cmd_Save.TabIndex = 5;
            this.cmd_Save.Text = "保存(&S)";
            this.cmd_Save.UseVisualStyleBackColor = true;
            this.cmd_Save.Visible = false;
            this.cmd_Save.Click += new System.EventHandler(this.cmd_Save_Click);
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Cancel.Location = new System.Drawing.Point(21, 400);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(84, 23);
            this.cmd_Cancel.TabIndex = 4;
            this.cmd_Cancel.Text = "取消(&E)";
            this.cmd_Cancel.UseVisualStyleBackColor = true;
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // cmd_Delete
            // 
            this.cmd_Delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Delete.Location = new System.Drawing.Point(18, 331);
            this.cmd_Delete.Name = "cmd_Delete";
            this.cmd_Delete.Size = new System.Drawing.Size(84, 23);
            this.cmd_Delete.TabIndex = 3;
            this.cmd_Delete.Text = "删除(&D)";
            this.cmd_Delete.UseVisualStyleBackColor = true;
            this.cmd_Delete.Click += new System.EventHandler(this.cmd_Delete_Click);
            // 
            // cmd_Modi
            // 
            this.cmd_Modi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Modi.Location = new System.Drawing.Point(18, 262);
            this.cmd_Modi.Name = "cmd_Modi";
            this.cmd_Modi.Size = new System.Drawing.Size(84, 23);
            this.cmd_Modi.TabIndex = 2;
            this.cmd_Modi.Text = "修改(&U)";
            this.cmd_Modi.UseVisualStyleBackColor = true;
            this.cmd_Modi.Click += new System.EventHandler(this.cmd_Modi_Click);
            // 
            // cmd_Find
            // 
            this.cmd_Find.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Find.Location = new System.Drawing.Point(21, 73);
            this.cmd_Find.Name = "cmd_Find";
            this.cmd_Find.Size = new System.Drawing.Size(84, 23);
            this.cmd_Find.TabIndex = 1;
            this.cmd_Find.Text = "查找(&Q)";
            this.cmd_Find.UseVisualStyleBackColor = true;
            this.cmd_Find.Visible = false;
            this.cmd_Find.Click += new System.EventHandler(this.cmd_Find_Click);
            // 
            // cmd_Add
            // 
            this.cmd_Add.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Add.Location = new System.Drawing.Point(21, 181);
            this.cmd_Add.Name = "cmd_Add";
            this.cmd_Add.Size = new System.Drawing.Size(84, 23);
            this.cmd_Add.TabIndex = 0;
            this.cmd_Add.Text = "增加(&A)";
            this.cmd_Add.UseVisualStyleBackColor = true;
            this.cmd_Add.Click += new System.EventHandler(this.cmd_Add_Click);
            // 
            // CM_Productnum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1191, 610);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM_Productnum";
            this.Text = "产品生产月报表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CM_Productnum_FormClosing);
            this.Load += new System.EventHandler(this.CM_Productnum_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
