using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 成本报表
    /// </summary>
    public partial class CMS_Reportfcp : Form
    {
        AutoTimeClose mb1 = new AutoTimeClose();

        public CMS_Reportfcp()
        {
            InitializeComponent();
        }

        private void CMS_Reportfcp_Load(object sender, EventArgs e)
        {
            dtp_Productionperiod.Value = CMS_Initialiseinstall.PNotCosingDate;
        }

        private void cmd_Find_Click(object sender, EventArgs e)
        {
            string sql = "select ProductName as 产品名称, Unit as 单位, OutputN as 产量, RealityCost as 总成本, round(RealityCost/OutputN,2) as 单位成本 " +
                         "from TBRealityCost where DATEDIFF('m',Productionperiod,@dt1)=0";
            DataTable dt = DbHelperOleDb.ExecuteDataTable(sql, new OleDbParameter("@dt1", dtp_Productionperiod.Value));
            if (dt.Rows.Count == 0)
            {
                dgv_Report.DataSource = null;
                mb1.autoTimeCloseMessageBox(3000, "没有查找到数据!");
                return;
            }
            dt.Rows.Add("合计", null, null, dt.Compute("sum(总成本)", ""), null);
            dgv_Report.DataSource = dt;
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
