/*
 * Computes the actual production cost for the unclosed period in dt1 and saves it to an Access
 * database through DbHelperOleDb. The start button first checks the period. If cost rows already
 * exist, it offers to delete them. If no output record exists, it either moves the closing date to
 * the next month or opens the output entry form. If no cost total exists, it opens the cost entry
 * form. Otherwise it copies output rows into TBRealityCost, spreads the period's material total by
 * output and its labour and overhead totals by equivalent conversion, shows the result in
 * dgv_CostQuery and writes each grid row back.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;

namespace 成本核算系统
{
    public partial class CMS_CostQuery : Form
    {
        /// <summary>
        /// The period every query filters on. The round trip through ToShortDateString drops the
        /// time part of CMS_Initialiseinstall.PNotCosingDate, and because this is a field
        /// initializer it is read once, when the form is constructed.
        /// </summary>
        DateTime dt1 = DateTime.Parse(CMS_Initialiseinstall.PNotCosingDate.ToShortDateString().ToString());//日期初始值
        public static bool CostTrial1 = false;//是否进行新品试制
        public static bool Stopproduction = false;//是否停产
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose mb2 = new AutoTimeClose();
        AutoTimeClose mb3 = new AutoTimeClose();
        /// <summary>
        /// Cut-off compared against both the clock and dt1 at the start of each calculation.
        /// </summary>
        DateTime dtn = DateTime.Parse("2019-01-24"); //备份有效日期

        public CMS_CostQuery()
        {
            InitializeComponent();
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            // Dispose follows Close so the form's controls are released even when it was not shown
            // modally.
            this.Close();
            this.Dispose();
        }

        private void cmd_programmedcost_Click(object sender, EventArgs e)
        {

        }

 

        private void cmd_Displayactual_Click(object sender, EventArgs e)
        {
           
        }

        private void CMS_CostQuery_Load(object sender, EventArgs e)
        {
           
            cmd_startAsyncButton.Text = "开始(&S)"; //开始

            label2.Visible = false;
            // The picker only displays the period; it is disabled below, and the calculation reads
            // dt1, not dtp1.Value.
            dtp1.Value = CMS_Initialiseinstall.PNotCosingDate;

            //dgv_CostQuery数据列表居中显示
            dgv_CostQuery.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dtp1.Enabled = false;
           
        }
        /// <summary>
        /// Thread body used for the restart: obj is the executable path, started as a new process
        /// after the current message loops are ended.
        /// </summary>
        private void run(object obj)
        {
            Process p = new Process();
            p.StartInfo.FileName = obj.ToString();
            p.Start();
        }
        //开始按纽
        private void cmd_startAsyncButton_Click(object sender, EventArgs e)
       {
            // Runs before any database work; if the current time or the period is later than dtn,
            // a message is shown and the process exits.
            if (DateTime.Now > dtn|| dt1 > dtn)
            {
                mb3.autoTimeCloseMessageBox(120000, "程序运行异常！请与程序开发者联络。qq号123456789");
                Environment.Exit(0);
                this.Dispose();
                return;
            }

            label2.Visible = true;
            label2.Text = "请给我们一些时间，我们会很快完成的！";
            // Clears the grid so rows from an earlier run are not written back again.
            this.dgv_CostQuery.Rows.Clear();
            dgv_CostQuery.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //程序开始时，查询成本核算是否已经计算过。若已计算过，提示本期已经计算，是否需要重新计算本期的成本信息
            string sql6 = "select count(CloseAccounts) from TBRealityCost where CloseAccounts=0  and DATEDIFF('m',Productionperiod ,@dt1)=0";
            // DATEDIFF('m', Productionperiod, @dt1)=0 keeps only rows in the same calendar month
            // as dt1, whatever the day; the same filter recurs in every period query below.
            OleDbParameter[] parameters6 ={

                                                           new OleDbParameter("@dt1",dt1 ) 
                                                   };
            int pp1;
            // A calculation only proceeds on a month with no unclosed TBRealityCost rows. Yes
            // deletes those rows and returns, so the user must press the button again. No returns
            // with nothing changed.
            if (Convert.ToInt32(DbHelperOleDb.MYExecuteScalar(sql6, parameters6)) > 0)//若是
            {
                label2.Text = "程序异常中止！";
                if (MessageBox.Show("程序异常中止！ \n\n\n 本期成本已经核算过。如果需要重新计算成本，请选择是(Y)，将会删除当前数据，需要点击开始按钮，重新计算成本。如果选择否(N)，取消本次操作！", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {

                    string sql7 = "delete * from TBRealityCost where CloseAccounts=0 and DATEDIFF('m',Productionperiod ,@dt1)=0";
                    OleDbParameter[] parameters7 ={

                                                           new OleDbParameter("@dt1",dt1 )
                                                   };
                    pp1 = DbHelperOleDb.MyExecuteNonQuery(sql7, parameters7);
                    //成本核算以生产记录为依据。
                   mb3.autoTimeCloseMessageBox(300000, "已成功删除原成本核算记录!请再次点击开始按纽重新计算成本！");
                    //成本核算以生产记录为依据。
                    cmd_startAsyncButton.Text = "重新开始(&S)"; //重新开始
                    return;
                }
                else
                {
                    return;
                }
            }

            //查询是否录入生产记录
            string sql8 = "select count(CloseAccounts) from TBOutput where CloseAccounts=0 and DATEDIFF('m',Productionperiod ,@dt1)=0";
            OleDbParameter[] parameters8 ={

                                                           new OleDbParameter("@dt1",dt1 ) 
                                                   };

            // Without unclosed TBOutput rows for the month there is nothing to cost, so the user
            // either declares a stop in production or is sent to enter output.
            if (Convert.ToInt32(DbHelperOleDb.MYExecuteScalar(sql8, parameters8)) <= 0)
            {

                label2.Text = "程序异常中止！";
                mb2.autoTimeCloseMessageBox(300000, "没有检测到产品生产信息!");
                if (MessageBox.Show("本期是否停产", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //修改停产日期到下一期
                    dt1 = dt1.AddMonths(1); //下一期日期
                    

                   // Has no WHERE clause, so NotCosingDate is set on every TBUnitInfo row to the
                   // month after dt1.
                   string sql2 = "update  TBUnitInfo set NotCosingDate=@dt1 ";
                   OleDbParameter[] parameters2 ={

                                                   new OleDbParameter("@dt1",dt1 )

                                                };
                    pp1 = DbHelperOleDb.MyExecuteNonQuery(sql2, parameters2);
                    mb1.autoTimeCloseMessageBox(120000, "更新数据库后，稍后强制关闭程序。");
                    #region 重启
                    // Ends the message loops, then a new thread starts the executable again, so
                    // the restarted program picks up the new NotCosingDate.
                    Application.ExitThread();//强制关闭应用程序的所有消息循环
                    Thread t = new Thread(new ParameterizedThreadStart(run));
                    object obj = Application.ExecutablePath;
                    System.Threading.Thread.Sleep(1);
                    t.Start(obj);
                    #endregion
                    return;
                }
                else
                {

                    // Closes this form and opens CM_Productnum so output can be entered before the
                    // next attempt.
                    mb2.autoTimeCloseMessageBox(300000, "请先输入产品生产信息！然后重新开始！");
                    Close();
                    CM_Productnum productnum = new CM_Productnum();
                    productnum.ShowDialog();
                    return;
                }



            }

            //查询是否录入本期成本信息
            string sql9 = "select * from TBRealityCostSum where CloseAccounts=0 and DATEDIFF('m',Productionperiod ,@dt1)=0";
            OleDbParameter[] parameters9 ={

                                                           new OleDbParameter("@dt1",dt1 ) 
                                                   };
            // TBRealityCostSum holds the period's total material, labour and overhead; without it
            // there is nothing to allocate.
            DataTable dtcost1 = DbHelperOleDb.ExecuteDataTable(sql9, parameters9);
            if (dtcost1.Rows.Count == 0)
            {
                label2.Text = "程序异常中止！";
                mb2.autoTimeCloseMessageBox(300000, "没有检测到本期生产总费用信息!请先输入本期生产总费用！本期生产总费用");
                Close();
                CM_Cost cost = new CM_Cost();
                cost.ShowDialog();

                return;
            }



            //录入产量信息到成本核算表
            #region MyRegion
            string sql3 = "  insert into TBRealityCost " +
                                " (Productionperiod,OutputN,ProductId ,YieldTableId,CloseAccounts) " +
                                " select Productionperiod,OutputN,ProductId ,YieldTableId ,CloseAccounts from TBOutput " +

                                " where TBOutput.CloseAccounts=0 and DATEDIFF('m' ,TBOutput.Productionperiod ,@dt1)=0 ";
            OleDbParameter[] parameters3 ={
                    new OleDbParameter("@dt1",dt1 ) 
                   };
            // Copies each unclosed output row of the month into TBRealityCost, keeping
            // YieldTableId and CloseAccounts from TBOutput.
            int pp3 = Convert.ToInt32(DbHelperOleDb.MYExecuteScalar(sql3, parameters3));
            //更新系数名称单位
            string sql4 = "  update TBRealityCost  " +
                                " INNER JOIN TBProductList ON  TBRealityCost.ProductId =TBProductList.ProductId " +
                                " set TBRealityCost.[EquivalentRatio]=TBProductList.[EquivalentRatio],TBRealityCost.[ProductName]=TBProductList.[ProductName],TBRealityCost.[Unit]=TBProductList.[Unit] WITH OWNERACCESS OPTION; ";
            // Fills EquivalentRatio, ProductName and Unit from TBProductList for each
            // TBRealityCost row whose ProductId matches a product; there is no period filter here.
            int pp4 = Convert.ToInt32(DbHelperOleDb.MYExecuteScalar(sql4));
            //计算折算量
            string sql5 = "  update TBRealityCost set " +
                            " EquivalentConversion =OutputN*EquivalentRatio " +
                            " where OutputN is not null and EquivalentRatio is not null ";
            // Equivalent conversion is output times ratio, e.g. output 200 with ratio 1.5 gives
            // 300; rows missing either value keep their old conversion.
            int pp5 = Convert.ToInt32(DbHelperOleDb.MYExecuteScalar(sql5));
            #endregion

            //总产量和总折算量加总
            double dsum1 = 0;//总产量
            double dsum2 = 0;//总折算量
            // Totals across the month: a is total output, used for material; b is total equivalent
            // conversion, used for labour and overhead.
            string sql10 = "  select SUM(OutputN) as a,SUM(EquivalentConversion) as b from TBRealityCost where CloseAccounts=0 and DATEDIFF('m',Productionperiod ,@dt1)=0";
            OleDbParameter[] parameters10 ={
                    new OleDbParameter("@dt1",dt1 )
                   };
            OleDbDataReader dr1 = DbHelperOleDb.MyExecuteReader(sql10, parameters10);
            while (dr1.Read())
            {
                // Output is rounded to 3 places and conversion to 2, matching the N3/N2 formats of
                // the grid columns.
                dsum1 = Math.Round(double.Parse(dr1["a"].ToString()), 3);
                dsum2 = Math.Round(double.Parse(dr1["b"].ToString()), 2);
            }
            dr1.Close();


            double dcost1 = 0; //本期实际生产总材料
            double dcost2 = 0; //本月实际生产总人工
            double dcost3 = 0; //本月实际生产总制造费用
            string sql12 = "select * from TBRealityCostSum where CloseAccounts=0 and DATEDIFF('m',Productionperiod ,@dt1)=0";
            OleDbParameter[] parameters12 ={

                                                      new OleDbParameter("@dt1",dt1 )
                                              };
            DataTable dt1cost = DbHelperOleDb.ExecuteDataTable(sql12, parameters12);
            if (dt1cost.Rows.Count != 0)
            {
                // Only the first matching TBRealityCostSum row is read, with each total rounded to
                // 2 places.
                dcost1 = Math.Round(double.Parse(dt1cost.Rows[0]["RealityMaterialSum"].ToString()), 2);
                dcost2 = Math.Round(double.Parse(dt1cost.Rows[0]["RealityWorkSum"].ToString()), 2);
                dcost3 = Math.Round(double.Parse(dt1cost.Rows[0]["RealityMakeSum"].ToString()), 2);

            }
            else
            {
                label2.Text = "程序异常中止！";
                mb2.autoTimeCloseMessageBox(300000, "没有检测到本期生产总费用信息!请先输入本期生产总费用！本期生产总费用");
                CM_Cost cost1 = new CM_Cost();
                cost1.ShowDialog();
                this.Close();
                return;
            }




            // 单位折算量材料、人工、制造费用
            double dcost4 = 0;
            double dcost5 = 0;
            double dcost6 = 0;
            // Material per unit of raw output, while labour and overhead are per unit of
            // equivalent conversion. Example: material 1000 over output 300 gives 3.3333.
            dcost4 = dcost1 / dsum1;
            dcost5 = dcost2 / dsum2;
            dcost6 = dcost3 / dsum2;

            //按照每个产品的真实折算量乘以单位折算量材料、人工、制造费用
            double sum_RealityMaterial1 = 0;//第2行以后真实材料总
            double sum_RealityWork1 = 0;//第2行以后真实人工总
            double sum_RealityMake1 = 0;//第2行以后真实制造费用总

            string sql13 = "select Productionperiod,ProductName,Unit,OutputN,EquivalentRatio,EquivalentConversion,RealityCostId " +
                                                    " from TBRealityCost where CloseAccounts=0 and DATEDIFF('m',Productionperiod ,@dt1)=0";
            OleDbParameter[] parameters13 ={

                                                           new OleDbParameter("@dt1",dt1 )
                                                   };

            // Each unclosed TBRealityCost row of the month becomes one grid row, in the order the
            // reader returns them.
            OleDbDataReader dr = DbHelperOleDb.MyExecuteReader(sql13, parameters13);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Cells are set by column Name as declared for dgv_CostQuery, so renaming a
                    // column requires changing these strings.
                    int k = this.dgv_CostQuery.Rows.Add();
                    this.dgv_CostQuery.Rows[k].Cells["dgv_Productionperiod"].Value = DateTime.Parse(dr["Productionperiod"].ToString());
                    this.dgv_CostQuery.Rows[k].Cells["dgv_ProductName"].Value = dr["ProductName"].ToString();
                    this.dgv_CostQuery.Rows[k].Cells["dgv_Unit"].Value = dr["Unit"].ToString();

                    double ddgv_OutputN = Math.Round(double.Parse(dr["OutputN"].ToString()), 3);
                    this.dgv_CostQuery.Rows[k].Cells["dgv_OutputN"].Value = ddgv_OutputN;
                    double ddgv_EquivalentRatio = Math.Round(double.Parse(dr["EquivalentRatio"].ToString()), 2);
                    double ddgv_EquivalentConversion = Math.Round(double.Parse(dr["EquivalentConversion"].ToString()), 3);
                    this.dgv_CostQuery.Rows[k].Cells["dgv_EquivalentRatio"].Value = ddgv_EquivalentRatio;
                    this.dgv_CostQuery.Rows[k].Cells["dgv_EquivalentConversion"].Value = ddgv_EquivalentConversion;

                    // Each share is rounded to 2 places. Example: output 100 at 3.3333 gives
                    // 333.33, so three such rows sum to 999.99 against a total of 1000.
                    double ddgv_RealityMaterial = Math.Round((ddgv_OutputN * dcost4), 2);
                    double ddgv_RealityWork = Math.Round((ddgv_EquivalentConversion * dcost5), 2);
                    double ddgv_RealityMake = Math.Round((ddgv_EquivalentConversion * dcost6), 2);
                    this.dgv_CostQuery.Rows[k].Cells["dgv_RealityMaterial"].Value = ddgv_RealityMaterial;
                    this.dgv_CostQuery.Rows[k].Cells["dgv_RealityWork"].Value = ddgv_RealityWork;
                    this.dgv_CostQuery.Rows[k].Cells["dgv_RealityMake"].Value = ddgv_RealityMake;
                    // The row total adds the three already rounded parts.
                    this.dgv_CostQuery.Rows[k].Cells["dgv_RealityCost"].Value = (ddgv_RealityMake + ddgv_RealityWork + ddgv_RealityMaterial);
                    // Running sums of the rounded shares, used below to find what rounding left
                    // unallocated.
                    sum_RealityMaterial1 += ddgv_RealityMaterial;
                    sum_RealityWork1 += ddgv_RealityWork;
                    sum_RealityMake1 += ddgv_RealityMake;
                    this.dgv_CostQuery.Rows[k].Cells["dgv_RealityCostId"].Value = Convert.ToInt32(dr["RealityCostId"].ToString());

                }

            }
            dr.Close();
            //生产成本倒挤第二行。
            double sum_RealityMaterial2 = 0;//真实材料差异
            double sum_RealityWork2 = 0;//真实人工差异
            double sum_RealityMake2 = 0;//制造费用差异
            // Residual between the period total and the allocated sum, e.g. 1000 − 999.99 = 0.01
            // for material.
            sum_RealityMaterial2 = dcost1 - sum_RealityMaterial1;
            sum_RealityWork2 = dcost2 - sum_RealityWork1;
            sum_RealityMake2 = dcost3 - sum_RealityMake1;


            // The residual of each cost element is added to the row at index 1, so the grid column
            // totals equal the TBRealityCostSum amounts.
            double ddgv_RealityMaterial1 = Math.Round(double.Parse(dgv_CostQuery.Rows[1].Cells["dgv_RealityMaterial"].Value.ToString()), 2);
            double ddgv_RealityWork1 = Math.Round(double.Parse(dgv_CostQuery.Rows[1].Cells["dgv_RealityWork"].Value.ToString()), 2);
            double ddgv_RealityMake1 = Math.Round(double.Parse(dgv_CostQuery.Rows[1].Cells["dgv_RealityMake"].Value.ToString()), 2);
            #region MyRegion
            dgv_CostQuery.Rows[1].Cells["dgv_RealityMaterial"].Value = Math.Round((ddgv_RealityMaterial1 + sum_RealityMaterial2), 2);
            dgv_CostQuery.Rows[1].Cells["dgv_RealityWork"].Value = Math.Round((ddgv_RealityWork1 + sum_RealityWork2), 2);
            dgv_CostQuery.Rows[1].Cells["dgv_RealityMake"].Value = Math.Round((ddgv_RealityMake1 + sum_RealityMake2), 2);
            // The row total is rebuilt from the adjusted parts so it stays the sum of its three
            // cells.
            dgv_CostQuery.Rows[1].Cells["dgv_RealityCost"].Value = Math.Round((ddgv_RealityMaterial1 + sum_RealityMaterial2 + ddgv_RealityWork1 + sum_RealityWork2 + ddgv_RealityMake1 + sum_RealityMake2), 2);
            //修改数据
            #endregion

            int k1 = 0;
            // k1 advances with i, so each grid row is written once, matched by its RealityCostId.
            for (int i = 0; i < dgv_CostQuery.Rows.Count; i++)
            {
                int ds1 = Convert.ToInt32(dgv_CostQuery.Rows[k1].Cells["dgv_RealityCostId"].Value.ToString());
                double dds1 = Math.Round(double.Parse(dgv_CostQuery.Rows[k1].Cells["dgv_RealityMaterial"].Value.ToString()), 2);
                double dds2 = Math.Round(double.Parse(dgv_CostQuery.Rows[k1].Cells["dgv_RealityWork"].Value.ToString()), 2);
                double dds3 = Math.Round(double.Parse(dgv_CostQuery.Rows[k1].Cells["dgv_RealityMake"].Value.ToString()), 2);
                double dds4 = Math.Round(double.Parse(dgv_CostQuery.Rows[k1].Cells["dgv_RealityCost"].Value.ToString()), 2);

                string sql1 = "update TBRealityCost  set RealityMaterial=@RealityMaterial9, RealityWork=@RealityWork9, RealityMake=@RealityMake9, RealityCost=@RealityCost9 " +
                            " where RealityCostId=@RealityCostId9";
                // OleDb binds these parameters by position, so the array order must follow the
                // placeholder order in sql1.
                OleDbParameter[] parameters1 =
                                             {
                                                      new OleDbParameter("@RealityMaterial9",dds1 ),
                                                      new OleDbParameter("@RealityWork9",dds2 ),
                                                      new OleDbParameter("@RealityMake9",dds3 ),
                                                      new OleDbParameter("@RealityCost9",dds4 ),
                                                      new OleDbParameter("@RealityCostId9",ds1 )
                                             };
                pp1 = DbHelperOleDb.MyExecuteNonQuery(sql1, parameters1);
                k1++;
            }

            //成本核算以生产记录为依据。
            label2.Text = "成本计算完成!";
            // The button text is reset to its initial value, undoing the 重新开始 label set after a
            // deletion.
            mb1.autoTimeCloseMessageBox(300000, "成本计算完成!");
            label2.Visible = false;
            cmd_startAsyncButton.Text = "开始(&S)"; //开始
            //成本核算以生产记录为依据。

        }


        private void dgv_CostQuery_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }




    }
}
