/*
 * Provides the dialog that adds or edits a row of TBProductList (product name, unit,
 * equivalent-ratio coefficient), with the operation chosen by the form's Text, which the caller
 * must set to "产品增加", "新增产品设置" or "产品修改" because the designer title "产品设置" matches none of them.
 * Load fills both combo boxes from the table's distinct values and, in edit mode, prefills the
 * fields from static values on CM_ProductEqu and snapshots them. The confirm button validates
 * input, runs a parameterised insert or update, and then refreshes whichever open form started the
 * dialog. Enter in a combo box moves focus name → unit → ratio.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    public partial class CS_ProductAM : Form
    {
        public CS_ProductAM()
        {
            InitializeComponent();
        }
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();
        AutoTimeClose3 mb3 = new AutoTimeClose3();
        //以下是用于绑定变化
        int ProductId1 = 0;
        string txt_EquivalentRatioM = "";
        string cbo_ProductNameM = "";
        string cbo_UnitM = "";
        /// <summary>
        /// Public statics, so the last confirmed values stay readable through the class after this
        /// dialog closes.
        /// </summary>
        public static double EquivalentRatio1 = 0;
        public static string ProductName1 = "";
        public static string Unit1 = "";
        /// <summary>
        /// Each failed check shows a message, focuses the offending control and returns, so nothing
        /// reaches the database. If Text matches none of the three modes, the method only assigns
        /// the static fields.
        /// </summary>
        private void btn_Addok_Click(object sender, EventArgs e)
        {
            if (cbo_ProductName.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入用户名:");
                cbo_ProductName.Focus();
                return;
            }
            if (cbo_Unit.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请选择单位:");
                cbo_Unit.Focus();
                return;
            }
            // TryParse writes straight into the static field, so a failed parse leaves it at 0
            // before returning.
            if (!double.TryParse(this.txt_EquivalentRatio.Text.Trim(), out EquivalentRatio1))
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入产品约当量系数:");
                txt_EquivalentRatio.Focus();
                return;
            }
            ProductName1 = cbo_ProductName.Text.Trim();
            Unit1 = cbo_Unit.Text.Trim();
            EquivalentRatio1 = Convert.ToDouble(txt_EquivalentRatio.Text.Trim());
            //创建可用于查询、添加、删除、新建、修改数据库语句
            if (this.Text == "产品增加")
            {
                // The duplicate check compares against the items BindComboBox loaded, so it is
                // exact-match and case-sensitive, and only as fresh as the last rebind.
                for (int i = 0; i < cbo_ProductName.Items.Count; i++)
                {
                    if (cbo_ProductName.Text.Trim() == cbo_ProductName.Items[i].ToString())
                    {
                        mb1.autoTimeCloseMessageBox(3000, "产品名称不能重复!");
                        cbo_ProductName.Text = "";
                        cbo_ProductName.Focus();
                        return;
                    }
                }
                string sql = "insert into TBProductList(ProductName,Unit,EquivalentRatio)values(@ProductName1,@Unit1,@EquivalentRatio1)";
                // The array order must match the placeholder order, since OLE DB binds parameters
                // by position, not by name.
                OleDbParameter[] parameters = 
                {
                     new OleDbParameter("@ProductName1",ProductName1),
                     new OleDbParameter("@Unit1",Unit1),
                     new OleDbParameter("@EquivalentRatio1",EquivalentRatio1)
                };
                int i3 = DbHelperOleDb.MyExecuteNonQuery(sql, parameters);
                if (i3 > 0)
                {
                    mb1.autoTimeCloseMessageBox(3000, "增加记录成功!");
                    this.cbo_ProductName.Text = "";
                    this.txt_EquivalentRatio.Text = "";
                    // The form named CM_ProductEqu must be open; otherwise f3 is null and the
                    // refresh call throws.
                    CM_ProductEqu f3 = (CM_ProductEqu)Application.OpenForms["CM_ProductEqu"];
                    f3.Bindload1();
                    // Rebinding adds the new name to the list so that adding it again in this same
                    // dialog is caught as a duplicate.
                    BindComboBox();
                }
                else
                {
                    mb2.autoTimeCloseMessageBox(3000, "增加记录失败!");
                    return;
                }
            }
            if (this.Text == "新增产品设置")
            {
                for (int i = 0; i < cbo_ProductName.Items.Count; i++)
                {
                    if (cbo_ProductName.Text.Trim() == cbo_ProductName.Items[i].ToString())
                    {
                        mb1.autoTimeCloseMessageBox(3000, "产品名称不能重复!");
                        cbo_ProductName.Text = "";
                        cbo_ProductName.Focus();
                        return;
                    }
                }
                string sql7 = "insert into TBProductList(ProductName,Unit,EquivalentRatio)values(@ProductName1,@Unit1,@EquivalentRatio1)";
                OleDbParameter[] parameters7 = 
                {
                     new OleDbParameter("@ProductName1",ProductName1),
                     new OleDbParameter("@Unit1",Unit1),
                     new OleDbParameter("@EquivalentRatio1",EquivalentRatio1)
                };
                int i7 = DbHelperOleDb.MyExecuteNonQuery(sql7, parameters7);
                if (i7 > 0)
                {
                    mb1.autoTimeCloseMessageBox(3000, "增加记录成功!");
                    // This mode requires an open CM_Productnum form; its list is refreshed and its
                    // selection set to the new name before this dialog closes.
                    CM_Productnum f7 = (CM_Productnum)Application.OpenForms["CM_Productnum"];
                    f7.BindComboBox();
                    f7.cbo_ProductNameValue = cbo_ProductName.Text;
                    BindComboBox();
                    Close();
                    Dispose();
                }
                else
                {
                    mb2.autoTimeCloseMessageBox(3000, "增加记录失败!");
                    return;
                }
            }
            if (this.Text == "产品修改")
            {
                // All three strings are compared as typed, so changing "1.5" to "1.50" counts as a
                // change and runs the update. This mode has no duplicate-name check.
                if (txt_EquivalentRatioM == txt_EquivalentRatio.Text && cbo_ProductNameM == cbo_ProductName.Text && cbo_UnitM == cbo_Unit.Text)
                {
                    return;
                }
                else
                {
                    EquivalentRatio1 = Convert.ToDouble(txt_EquivalentRatio.Text);
                    ProductName1 = this.cbo_ProductName.Text;
                    Unit1 = this.cbo_Unit.Text;
                    // The row key comes from the static that CM_ProductEqu exposes, not from
                    // anything on this form.
                    ProductId1 = CM_ProductEqu.ProductId2;
                    string sql2 = "update TBProductList set ProductName=@ProductName1, Unit=@Unit1, EquivalentRatio=@EquivalentRatio1 where ProductId=@ProductId1";
                    OleDbParameter[] parameters2 = 
                {
                     new OleDbParameter("@ProductName1",ProductName1),
                     new OleDbParameter("@Unit1",Unit1),
                     new OleDbParameter("@EquivalentRatio1",EquivalentRatio1),
                     new OleDbParameter("@ProductId1",ProductId1)
                };
                    int i4 = DbHelperOleDb.MyExecuteNonQuery(sql2, parameters2);
                    if (i4 > 0)
                    {
                        CM_ProductEqu f6 = (CM_ProductEqu)Application.OpenForms["CM_ProductEqu"];
                        f6.Bindload1();
                        mb1.autoTimeCloseMessageBox(3000, "修改记录成功!");
                        this.Close();
                    }
                    else
                    {
                        mb2.autoTimeCloseMessageBox(3000, "修改记录失败!");
                        return;
                    }
                }
            }
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the ratio box numeric as the user types: only digits, '-', '.' and backspace pass;
        /// anything else is marked handled and dropped.
        /// </summary>
        private void txt_EquivalentRatio_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keychar = e.KeyChar;
            if (!(keychar.Equals('0')) && !(keychar.Equals('1')) && !(keychar.Equals('2')) && !(keychar.Equals('3')) && !(keychar.Equals('4')) &&
            !(keychar.Equals('5')) && !(keychar.Equals('6')) && !(keychar.Equals('7')) && !(keychar.Equals('8')) && !(keychar.Equals('9')) &&
            !(keychar.Equals('-')) && !(keychar.Equals('.')) && !(keychar.Equals('\b')))
            {
                e.Handled = true;      //处理该事件
            }
            // With text "3.5", typing '-' reassigns the same text, which puts the caret at the
            // start, and the unhandled '-' is then inserted there, giving "-3.5". On an empty box
            // '-' is simply accepted.
            if (keychar.Equals('-'))
            {
                if (this.txt_EquivalentRatio.Text.Length > 0)
                {
                    if (this.txt_EquivalentRatio.Text.StartsWith("-"))
                    {  //判断文本框字符串是否是以“-”开头,是的化输入框中就不能再次输入“-”了
                        e.Handled = true;
                    }
                    else
                    {//不是就想把输入的内容往后移动一位，空出第一位来输入
                        string tempI = this.txt_EquivalentRatio.Text;
                        this.txt_EquivalentRatio.Text = "";
                        this.txt_EquivalentRatio.Text = tempI;

                    }
                }
            }
            // The test always appends '.' to the end of the text, whatever the caret position.
            if (keychar.Equals('.'))
            {//判断是否输入的是“.”
                if (!(this.txt_EquivalentRatio.Text.Length > 0))
                { //如果文本框中字符串长度为0，那么就无法输入开头的“.”
                    e.Handled = true;
                }
                else
                {//文本框中有内容时，判断该内容是否是浮点数的值，是的话就可以输入“.”，不是就不可以输入
                    float aa; float bb;
                    bool cc = false; bool dd = false;
                    cc = float.TryParse(this.txt_EquivalentRatio.Text, out bb);
                    // For "12", "12." parses, so the dot is allowed; for "1.2", "1.2." fails.
                    dd = float.TryParse(this.txt_EquivalentRatio.Text + e.KeyChar.ToString(), out aa);
                    if (dd == false)
                    {//把当前输入的值连接起来判断是否为浮点数，不是,true  是,false
                        // Adding an int to the char gives an int whose digit string always parses,
                        // so whenever dd is false the dot is blocked, whether or not cc is true.
                        if (cc == true || float.TryParse((45 + e.KeyChar).ToString(), out aa))
                        {//判断如果当前字符是“-”或者是浮点数中不能识别的字符，那么就不能输入“.”
                            e.Handled = true;//处理该事件（禁止其输入到文本框中）
                        }
                        else
                        {//文本框中是浮点数，判断没有这个“.”，结果是没有
                            e.Handled = false;//不处理该事件（可以其输入到文本框中）
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter (key char 13) moves focus on to the ratio box.
        /// </summary>
        private void cbo_Unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txt_EquivalentRatio.Focus();
            }
        }
        /// <summary>
        /// Clears and refills both combo boxes from distinct table values; the name list doubles as
        /// the set of names the add modes reject as duplicates.
        /// </summary>
        private void BindComboBox()
        {
            //首先清空产品名称
            cbo_ProductName.Items.Clear();
            //用于产品名称
            string strSQL1 = "select distinct ProductName from TBProductList";
            OleDbDataReader sdr1 = DbHelperOleDb.MyExecuteReader(strSQL1);
            while (sdr1.Read())
            {
                cbo_ProductName.Items.Add(sdr1["ProductName"].ToString());
            }
            // Each reader is closed before the next query opens one.
            sdr1.Close();


            cbo_Unit.Items.Clear();
            string strSQL2 = "select distinct Unit from TBProductList";
            OleDbDataReader sdr2 = DbHelperOleDb.MyExecuteReader(strSQL2);
            while (sdr2.Read())
            {
                cbo_Unit.Items.Add(sdr2["Unit"].ToString());
            }
            sdr2.Close();


        }

        /// <summary>
        /// Binding comes first so that, in edit mode, setting the combo box texts happens after the
        /// lists are filled.
        /// </summary>
        private void CS_ProductAM_Load(object sender, EventArgs e)
        {
            //首先绑定内容
            BindComboBox();
            if (this.Text == "产品修改")
            {
                txt_EquivalentRatio.Text = CM_ProductEqu.EquivalentRatio2.ToString();
                cbo_ProductName.Text = CM_ProductEqu.ProductName2;
                cbo_Unit.Text = CM_ProductEqu.Unit2;
                // The snapshot is read back from the controls after assignment, so it matches the
                // text exactly as displayed, including the double's ToString formatting.
                txt_EquivalentRatioM = txt_EquivalentRatio.Text;
                cbo_ProductNameM = cbo_ProductName.Text;
                cbo_UnitM = cbo_Unit.Text;
            }
        }

        /// <summary>
        /// Enter moves focus on to the unit box.
        /// </summary>
        private void cbo_ProductName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cbo_Unit.Focus();
            }
        }

    }
}
