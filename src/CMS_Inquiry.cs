/*
 * Shows product costs for one month. On load, the picker starts at
 * CMS_Initialiseinstall.PNotCosingDate. Find passes the picked date to Query, which selects the
 * TBRealityCost rows in the same calendar month (DATEDIFF 'm' is 0) under Chinese column headings.
 * An empty result clears the grid and shows a self-closing notice.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 成本查询：按年月查询产品成本
    /// </summary>
    public partial class CMS_Inquiry : Form
    {
        AutoTimeClose mb1 = new AutoTimeClose();

        public CMS_Inquiry()
        {
            InitializeComponent();
        }

        private void CMS_Inquiry_Load(object sender, EventArgs e)
        {
            dtp_Productionperiod.Value = CMS_Initialiseinstall.PNotCosingDate;
        }

        /// <summary>
        /// 查询所选年月的成本数据
        /// </summary>
        protected virtual DataTable Query(DateTime dt1)
        {
            string sql = "select Productionperiod as 期间, ProductName as 产品名称, Unit as 单位, OutputN as 产量, EquivalentRatio as 系数, EquivalentConversion as 折算量, " +
                         "RealityMaterial as 直接材料, RealityWork as 直接人工, RealityMake as 制造费用, RealityCost as 合计 from TBRealityCost where DATEDIFF('m',Productionperiod,@dt1)=0";
            DataTable db = DbHelperOleDb.ExecuteDataTable(sql, new OleDbParameter("@dt1", dt1));
            // Clone copies only the schema, so the 期间 column's type can be changed to string while
            // the table is still empty, before the rows are imported.
            DataTable dt = db.Clone();
            dt.Columns["期间"].DataType = typeof(string);      //期间显示为年月文字
            foreach (DataRow row in db.Rows) dt.ImportRow(row);
            foreach (DataRow row in dt.Rows)
            {
                // The period becomes year-and-month text without the day, so every row of the
                // month shows the same text.
                row["期间"] = DateTime.Parse(row["期间"].ToString()).ToString("yyyy年M月");
            }
            return dt;
        }

        private void cmd_Find_Click(object sender, EventArgs e)
        {
            DataTable dt = Query(dtp_Productionperiod.Value);
            if (dt.Rows.Count == 0)
            {
                // Clearing the source keeps the previous query's rows from staying on screen.
                dgv_Inquiry.DataSource = null;
                mb1.autoTimeCloseMessageBox(3000, "没有查找到数据!");
                return;
            }
            dgv_Inquiry.DataSource = dt;
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
