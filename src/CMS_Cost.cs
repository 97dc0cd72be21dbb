/*
 * On load, fills the grid with every TBRealityCostSum row, showing the period, the three cost
 * totals and the closed flag under Chinese column headings.
 */
using System;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 费用查询
    /// </summary>
    public partial class CMS_Cost : Form
    {
        public CMS_Cost()
        {
            InitializeComponent();
        }

        private void CMS_Cost_Load(object sender, EventArgs e)
        {
            dgv_Cost.DataSource = DbHelperOleDb.ExecuteDataTable("select Productionperiod as 期间, RealityMaterialSum as 直接材料, RealityWorkSum as 直接人工, RealityMakeSum as 制造费用, CloseAccounts as 是否结账 from TBRealityCostSum");
        }
    }
}
