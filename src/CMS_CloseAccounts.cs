/*
 * Closes the current unclosed month. It refuses unless TBRealityCost has an open row for that
 * month. It then marks that month's open rows as closed in three tables and moves both the stored
 * and the in-memory unclosed date forward one month.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 月末结账
    /// </summary>
    public partial class CMS_CloseAccounts : Form
    {
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();

        public CMS_CloseAccounts()
        {
            InitializeComponent();
        }

        private void CMS_CloseAccounts_Load(object sender, EventArgs e)
        {
            txt_Productionperiod.Text = CMS_Initialiseinstall.PNotCosingDate.ToString("yyyy年M月");
        }

        private void cmd_OK_Click(object sender, EventArgs e)
        {
            DateTime dt1 = CMS_Initialiseinstall.PNotCosingDate;
            // DATEDIFF('m',...)=0 matches any date in the same calendar month as dt1, so the day
            // part does not matter.
            string sqlWhere = " where CloseAccounts=0 and DATEDIFF('m',Productionperiod,@dt1)=0";
            //本期成本是否已经计算
            if (Convert.ToInt32(DbHelperOleDb.MYExecuteScalar("select count(*) from TBRealityCost" + sqlWhere, new OleDbParameter("@dt1", dt1))) == 0)
            {
                mb2.autoTimeCloseMessageBox(5000, "本期成本尚未计算，不能结账!");
                return;
            }
            // All three tables use the same filter, so only this month's rows that are still open
            // change.
            foreach (string table in new string[] { "TBOutput", "TBRealityCost", "TBRealityCostSum" })
            {
                DbHelperOleDb.MyExecuteNonQuery("update " + table + " set CloseAccounts=true" + sqlWhere, new OleDbParameter("@dt1", dt1));
            }
            //未结账日期改为下一期
            dt1 = dt1.AddMonths(1);
            DbHelperOleDb.MyExecuteNonQuery("update TBUnitInfo set NotCosingDate=@dt1", new OleDbParameter("@dt1", dt1));
            CMS_Initialiseinstall.PNotCosingDate = dt1;
            mb1.autoTimeCloseMessageBox(3000, "结账成功!");
            txt_Productionperiod.Text = dt1.ToString("yyyy年M月");
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
