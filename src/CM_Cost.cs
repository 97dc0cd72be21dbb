/*
 * Edits the three expense totals for the current unclosed month. On load it shows the existing
 * open TBRealityCostSum row for that month, if there is one. OK checks the three numbers, then
 * updates that row or inserts a new one. dt1 is read from the static PNotCosingDate when the form
 * is created, so a month-end close run later does not change the period of a form that is already
 * open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 本期费用录入
    /// </summary>
    public partial class CM_Cost : Form
    {
        DateTime dt1 = CMS_Initialiseinstall.PNotCosingDate;     //当前未结账期间
        /// <summary>
        /// Shared filter for the load, the count and the update: only rows in dt1's calendar month
        /// that are not yet closed.
        /// </summary>
        const string sqlWhere = " where CloseAccounts=0 and DATEDIFF('m',Productionperiod,@dt1)=0";
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();

        public CM_Cost()
        {
            InitializeComponent();
        }

        private void CM_Cost_Load(object sender, EventArgs e)
        {
            txt_Productionperiod.Text = dt1.ToString("yyyy年M月");
            DataTable dt = DbHelperOleDb.ExecuteDataTable("select * from TBRealityCostSum" + sqlWhere, new OleDbParameter("@dt1", dt1));
            if (dt.Rows.Count != 0)
            {
                txt_RealityMaterialSum.Text = dt.Rows[0]["RealityMaterialSum"].ToString();
                txt_RealityWorkSum.Text = dt.Rows[0]["RealityWorkSum"].ToString();
                txt_RealityMakeSum.Text = dt.Rows[0]["RealityMakeSum"].ToString();
            }
        }

        private void cmd_OK_Click(object sender, EventArgs e)
        {
            double material, work, make;
            // Each field must parse as a double; empty text fails too. The first field that fails
            // is named in the notice and given focus, and nothing is saved.
            if (!double.TryParse(txt_RealityMaterialSum.Text.Trim(), out material))
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入直接材料:");
                txt_RealityMaterialSum.Focus();
                return;
            }
            if (!double.TryParse(txt_RealityWorkSum.Text.Trim(), out work))
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入直接人工:");
                txt_RealityWorkSum.Focus();
                return;
            }
            if (!double.TryParse(txt_RealityMakeSum.Text.Trim(), out make))
            {
                mb1.autoTimeCloseMessageBox(3000, "请输入制造费用:");
                txt_RealityMakeSum.Focus();
                return;
            }
            // OleDb binds parameters by position, so this order must fit both statements. The
            // three amounts come first; @dt1 is last in the update's WHERE clause and fourth in
            // the insert's values.
            OleDbParameter[] parameters =
            {
                new OleDbParameter("@RealityMaterialSum", material),
                new OleDbParameter("@RealityWorkSum", work),
                new OleDbParameter("@RealityMakeSum", make),
                new OleDbParameter("@dt1", dt1)
            };
            string sql = "update TBRealityCostSum set RealityMaterialSum=@RealityMaterialSum, RealityWorkSum=@RealityWorkSum, RealityMakeSum=@RealityMakeSum" + sqlWhere;
            // A count of zero means no open row exists for this month, so the statement becomes an
            // insert with CloseAccounts set to false; otherwise the existing row is updated.
            if (Convert.ToInt32(DbHelperOleDb.MYExecuteScalar("select count(*) from TBRealityCostSum" + sqlWhere, new OleDbParameter("@dt1", dt1))) == 0)
            {
                sql = "insert into TBRealityCostSum(RealityMaterialSum,RealityWorkSum,RealityMakeSum,Productionperiod,CloseAccounts) values(@RealityMaterialSum,@RealityWorkSum,@RealityMakeSum,@dt1,false)";
            }
            // If no row is affected, a failure notice is shown and the form stays open so the user
            // can retry.
            if (DbHelperOleDb.MyExecuteNonQuery(sql, parameters) > 0)
            {
                mb1.autoTimeCloseMessageBox(3000, "本期费用保存成功!");
                Close();
            }
            else
            {
                mb2.autoTimeCloseMessageBox(5000, "本期费用保存失败!");
            }
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
