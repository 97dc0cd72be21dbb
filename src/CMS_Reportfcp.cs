/*
 * Cost report that reuses its base inquiry form and supplies only the query: each product's total
 * cost and unit cost for the chosen month, plus a totals row.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace 成本核算系统
{
    /// <summary>
    /// 成本报表：所选年月各产品的总成本、单位成本和合计（界面同成本查询）
    /// </summary>
    public class CMS_Reportfcp : CMS_Inquiry
    {
        public CMS_Reportfcp()
        {
            Name = "CMS_Reportfcp";
            Text = "成本报表";
        }

        protected override DataTable Query(DateTime dt1)
        {
            string sql = "select ProductName as 产品名称, Unit as 单位, OutputN as 产量, RealityCost as 总成本, round(RealityCost/OutputN,2) as 单位成本 " +
                         "from TBRealityCost where DATEDIFF('m',Productionperiod,@dt1)=0";
            DataTable dt = DbHelperOleDb.ExecuteDataTable(sql, new OleDbParameter("@dt1", dt1));
            if (dt.Rows.Count != 0)
            {
                // The totals row sums only 总成本; for example, costs of 100 and 250 give 350. It is
                // added only when rows exist, so an empty month shows no lone 合计 row.
                dt.Rows.Add("合计", null, null, dt.Compute("sum(总成本)", ""), null);
            }
            return dt;
        }
    }
}
