/*
 * Maintains rows of the TBProductList table (product name, unit and equivalent ratio) through
 * parameterised OLE DB commands sent via DbHelperOleDb. On load the unit combo gets a placeholder
 * entry and then the units read line by line from 1.txt in the startup folder; typing in the combo
 * filters that list. Find loads one row by name and stores its ProductId in ProductId1, which
 * Modify and Delete then target, so Find must run first. Add, Modify and Find also copy the
 * entered values into the static fields, which other code can read after the form closes. Enter
 * moves focus from name to unit to ratio.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Text;

namespace 成本核算系统 
{
    public partial class CMS_Product : Form
    {
        public CMS_Product()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so the last value written by any instance of this form is visible to every
        /// caller; a failed TryParse in Add or Modify resets it to 0 through the out argument.
        /// </summary>
        public static Double EquivalentRatio1 = 0;
        public static String ProductName1 = "";
        public static String Unit1 = "";
        /// <summary>
        /// Primary key of the row last loaded by Find; it stays 0 until a Find succeeds, and Delete
        /// and Modify use whatever it holds.
        /// </summary>
        private int ProductId1 = 0;
        private Boolean b = false;
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();
        AutoTimeClose3 mb3 = new AutoTimeClose3();
        #region
        /// <summary>
        /// Lets other forms enable or disable the Modify button without reaching into the control.
        /// </summary>
        public Boolean cmd_Modi1
        {
            get { return cmd_Modi.Enabled; }
            set { cmd_Modi.Enabled = value; }
        }
        #endregion
        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        } 
        private void txt_ProductName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)// 回车键
            {
                cbo_Unit.Focus();
            }
        }
        /// <summary>
        /// Checks run in order name, unit, ratio; the first failure shows a timed message, focuses
        /// the offending control and stops, so nothing is inserted.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (txt_ProductName.Text == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入用户名:");
                txt_ProductName.Focus();
            }
            else if (cbo_Unit.Text == "" || cbo_Unit.Text == "请选择") {
                mb1.autoTimeCloseMessageBox(3000, "请选择单位:");
                cbo_Unit.Focus();
            }else if (!double.TryParse(txt_EquivalentRatio.Text.Trim(), out EquivalentRatio1))
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入产品约当量系数:");
                txt_EquivalentRatio.Focus();
            }
            else
            {
                ProductName1 = txt_ProductName.Text.Trim();
                Unit1 = cbo_Unit.Text.Trim();
                // Parses the same trimmed text that TryParse just accepted, so it cannot throw
                // here.
                EquivalentRatio1 = Convert.ToDouble(txt_EquivalentRatio.Text.Trim());
                // OLE DB binds parameters by position, not name, so the array order must match the
                // order of the placeholders in the VALUES list.
                string sql = "insert into TBProductList(ProductName,Unit,EquivalentRatio)" + "values(@ProductName1,@Unit1,@EquivalentRatio1)";
                OleDbParameter[] parameters = {
                                         new OleDbParameter("@ProductName1",ProductName1), 
                                         new OleDbParameter("@Unit1",Unit1),
                                         new OleDbParameter("@EquivalentRatio1",EquivalentRatio1)
                                               };
                int rows = DbHelperOleDb.MyExecuteNonQuery(sql, parameters);// effect rows 0 or 1
                if (rows > 0)
                {
                    mb1.autoTimeCloseMessageBox(3000, "增加记录成功!");
                    // The unit is left as it is so several products with the same unit can be
                    // entered one after another.
                    txt_ProductName.Text = "";
                    txt_EquivalentRatio.Text = "";
                }
                else
                {
                    mb2.autoTimeCloseMessageBox(5000, "增加记录失败！");
                }
            }
        }
        /// <summary>
        /// The empty check only warns and does not return; the search itself runs only when the raw
        /// text is not empty, so text of only spaces is searched as an empty trimmed name.
        /// </summary>
        private void cmd_find_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_ProductName.Text))
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入查找产品名称:");
                txt_ProductName.Focus();
            }
            if (txt_ProductName.Text != "")
            {
                ProductName1 = txt_ProductName.Text.Trim();
                string sql = "select * from TBProductList where ProductName=@ProductName1";
                OleDbParameter[] parameters = { new OleDbParameter("@ProductName1", ProductName1) };
                OleDbDataReader reader = DbHelperOleDb.MyExecuteReader(sql, parameters);
                // Only the first matching row is used; if several products share the name, the
                // rest are ignored.
                if (reader.Read())
                {
                    ProductId1 = Convert.ToInt32(reader["ProductId"]);
                    txt_EquivalentRatio.Text = reader["EquivalentRatio"].ToString();
                    txt_ProductName.Text = reader["ProductName"].ToString();
                    cbo_Unit.Text = reader["Unit"].ToString();
                    // A hit switches the form into edit mode: Delete and Modify become usable and
                    // Find is disabled until one of them succeeds.
                    cmd_Delete.Enabled = true;
                    cmd_find.Enabled = false;
                    cmd_Modi.Enabled = true;
                }
                else
                {
                    mb2.autoTimeCloseMessageBox(5000, "没有查找到记录！");
                    txt_EquivalentRatio.Text = "";
                    txt_ProductName.Text = "";
                    cbo_Unit.Text = "";
                    // The reader is closed in both branches because the early return would
                    // otherwise skip the close below.
                    reader.Close();
                    reader.Dispose();
                    return;
                }
                reader.Close();
                reader.Dispose();
            }
        }
        private void CMS_Product_Load(object sender, EventArgs e)
        {
            // The placeholder must be added before BindComboBox appends the file units so that it
            // sits at index 0 and is selected.
            cbo_Unit.Items.Insert(0, "请选择");
            cbo_Unit.SelectedIndex = 0;
            BindComboBox();
        }
        List<string> listUnit = new List<string>();
        List<string> listNew = new List<string>();
        List<string> Na = new List<String>();
        List<string> listNew1 = new List<string>();
        /// <summary>
        /// FileMode.Create empties any existing file, so the list replaces the file contents; each
        /// item is written as one gb2312 line.
        /// </summary>
        public void WriteListToTextFile(List<string> List, string myFileName)
        {
            FileStream fs = new FileStream(myFileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
            sw.Flush();
            sw.BaseStream.Seek(0, SeekOrigin.Begin);
            for (int i = 0; i < List.Count; i++)
            {
                sw.WriteLine(List[i]);
            }
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// FileMode.Open throws when the file does not exist, and the load handler does not catch
        /// it; a byte order mark in the file takes precedence over gb2312 because detection is
        /// enabled.
        /// </summary>
        public List<string> ReadTextFileToList(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            List<string> List = new List<string>();
            StreamReader sw = new StreamReader(fs, Encoding.GetEncoding("gb2312"), true);
            sw.BaseStream.Seek(0, SeekOrigin.Begin);
            string line = sw.ReadLine();
            while (line != null)
            {
                List.Add(line);
                line = sw.ReadLine();
            }
            sw.Close();
            return List;
        }
        private void BindComboBox()
        {
            // listUnit keeps the full unit list; the combo items are rebuilt from it by the text
            // filter.
            listUnit = ReadTextFileToList(Path.Combine(Application.StartupPath, "1.txt"));
            cbo_Unit.Items.AddRange(listUnit.ToArray());
        }
        private void cbo_Unit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbo_Unit.Text.Trim()))
                return;
            // FindString matches items that begin with the text, ignoring case, and returns -1
            // when none does.
            int index = cbo_Unit.FindString(cbo_Unit.Text);
            if (index > -1)
            {
                b = true;
            }
            else
                b = false;
        }
        /// <summary>
        /// Opens or creates the file and seeks to its end, so the value is appended as one new line
        /// without touching existing lines.
        /// </summary>
        public void WriteListToTextFileadd(string fileName, string cbo)
        {
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
            sw.Flush();
            sw.BaseStream.Seek(0, SeekOrigin.End);
            sw.WriteLine(cbo);
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// Runs on every edit the user makes. For example, with units {kg, g, box}, typing g leaves
        /// {kg, g}; clearing the text matches every unit because every string contains the empty
        /// string, but the placeholder is not restored.
        /// </summary>
        private void cbo_Unit_TextUpdate(object sender, EventArgs e)
        {
            cbo_Unit.Items.Clear();
            listNew.Clear();
            foreach (string item in listUnit)
            {
                if (item.Contains(cbo_Unit.Text))
                {
                    listNew.Add(item);
                }
            }
            cbo_Unit.Items.AddRange(listNew.ToArray());
            // Rebuilding the items can move the caret, so it is put back at the end of the typed
            // text before the list is dropped down.
            cbo_Unit.SelectionStart = cbo_Unit.Text.Length;
            this.Cursor = Cursors.Default;
            cbo_Unit.DroppedDown = true;
        }
        private void cmd_Delete_Click(object sender, EventArgs e)
        {
            string sql = "Delete from TBProductList where ProductId=@ProductId1";
            OleDbParameter[] parameters = { new OleDbParameter("@ProductId1", ProductId1) };
            // Deletes by the id stored by Find; on success the form returns to search mode with
            // all fields cleared.
            int rows = DbHelperOleDb.MyExecuteNonQuery(sql, parameters);// effect rows 0 or 1
            if (rows > 0)
            {
                mb1.autoTimeCloseMessageBox(3000, "删除记录成功!");
                cmd_Delete.Enabled = false;
                cmd_find.Enabled = true;
                cmd_Modi.Enabled = false;
                txt_EquivalentRatio.Text = "";
                txt_ProductName.Text = "";
                cbo_Unit.Text = "";
            }
            else
            {
                mb2.autoTimeCloseMessageBox(5000, "删除记录失败！");
            }
        }
        private void cmd_Modi_Click(object sender, EventArgs e)
        {
            // Only the ratio is validated here; the name and unit are written as they are, after
            // trimming.
            if (!double.TryParse(txt_EquivalentRatio.Text.Trim(), out EquivalentRatio1))
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入产品约当量系数:");
                txt_EquivalentRatio.Focus();
                return;
            }
            ProductName1 = txt_ProductName.Text.Trim();
            Unit1 = cbo_Unit.Text.Trim();
            // The parameter array below must keep this order, with ProductId last for the WHERE
            // clause, because OLE DB binds by position.
            string sql = "update TBProductList set ProductName=@ProductName1, Unit=@Unit1, EquivalentRatio=@EquivalentRatio1 where ProductId=@ProductId1";
            OleDbParameter[] parameters ={ 
                                           new OleDbParameter("@ProductName1",ProductName1), 
                                           new OleDbParameter("@Unit1",Unit1),
                                           new OleDbParameter("@EquivalentRatio1",EquivalentRatio1),
                                           new OleDbParameter("@ProductId1",ProductId1)
                                           };
            int rows = DbHelperOleDb.MyExecuteNonQuery(sql, parameters);// effect rows 0 or 1
            if (rows > 0)
            {
                mb1.autoTimeCloseMessageBox(3000, "修改记录成功!");
                cmd_Delete.Enabled = false;
                cmd_find.Enabled = true;
                cmd_Modi.Enabled = false;
                txt_ProductName.Text = "";
                cbo_Unit.Text = "";
                txt_EquivalentRatio.Text = "";
            }
            else
            {
                mb2.autoTimeCloseMessageBox(5000, "修改记录失败！");
            }
        }
        private void cbo_Unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)// 回车键
            {
                txt_EquivalentRatio.Focus();
            }
        }
        /// <summary>
        /// Filters keystrokes: anything other than digits, minus, dot and backspace is refused by
        /// setting Handled.
        /// </summary>
        private void txt_EquivalentRatio_KeyPress(object sender, KeyPressEventArgs e)
        {

            char kc = e.KeyChar;
            //只允许输入数字、负号、小数点和退格键
            if ((kc.Equals('0') || kc.Equals('1') || kc.Equals('2') || kc.Equals('3') || kc.Equals('4') || kc.Equals('5') || kc.Equals('6') || kc.Equals('7') || kc.Equals('8') || kc.Equals('9') || kc.Equals('-') || kc.Equals('.') || kc.Equals('\b')))
                e.Handled = false;
            else e.Handled = true;

            if (kc.Equals('-'))
            {
                // A minus typed into empty text is accepted as the first character; a second minus
                // is refused if the text already starts with one.
                if (this.txt_EquivalentRatio.Text.Length > 0)
                {
                    if (this.txt_EquivalentRatio.Text.StartsWith("-"))
                        e.Handled = true;
                    else
                    {
                        String k = this.txt_EquivalentRatio.Text;
                        // Reassigning Text moves the caret to the start, so the accepted minus is
                        // inserted in front; for example, 12 followed by minus becomes -12.
                        this.txt_EquivalentRatio.Text = "";
                        this.txt_EquivalentRatio.Text = k;
                    }
                }
            }
            if (kc.Equals('.'))
            {
                // A dot cannot be the first character.
                if (this.txt_EquivalentRatio.Text.Length == 0)
                    e.Handled = true;
                else
                {
                    float j;
                    bool t = false, s = true;
                    t = float.TryParse(this.txt_EquivalentRatio.Text, out j);
                    // The dot is accepted when the text with the dot added still parses: 12
                    // becomes 12. and is allowed. For 12.5 the result 12.5. does not parse, so the
                    // dot is refused.
                    s = float.TryParse(this.txt_EquivalentRatio.Text + e.KeyChar.ToString(), out j);
                    if (!s)
                    {
                        if (t || float.TryParse((45 + e.KeyChar).ToString(), out j))
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                }
            }

        }
    }
}
