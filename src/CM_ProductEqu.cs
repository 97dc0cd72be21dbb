/*
 * Lists products from TBProductList in a read-only grid and lets the user add, modify or delete
 * them. Bindload1 refills the grid and leaves only Add enabled. Clicking a row copies its values
 * into public static fields and enables Modify and Delete instead. Add and Modify open
 * CS_ProductAM as an owned modal dialog, while Delete confirms, removes the row by its hidden ID
 * and reloads on success. Each time the form is activated, it switches an open input method out of
 * full-width mode.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace 成本核算系统
{
    /// <summary>
    /// 产品基本设置
    /// </summary>
    public partial class CM_ProductEqu : Form
    {
       //IME输入法

        [DllImport("imm32.dll")]

        public static extern IntPtr ImmGetContext(IntPtr hwnd);

        [DllImport("imm32.dll")]

        //获取输入法打开或关闭状态

        public static extern bool ImmGetOpenStatus(IntPtr himc);

        [DllImport("imm32.dll")]

        //设置输入法打开或关闭

        public static extern bool ImmSetOpenStatus(IntPtr himc, bool b);

        [DllImport("imm32.dll")]

        //获取输入法当前模式

        public static extern bool ImmGetConversionStatus(IntPtr himc, ref int lpdw,ref int lpdw2);

        [DllImport("imm32.dll")]

        //将输入法设置为指定模式

        public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);

        [DllImport("imm32.dll")]

        //释放输入法上下文

        public static extern bool ImmReleaseContext(IntPtr hwnd, IntPtr himc);

        private const int IME_CMODE_FULLSHAPE = 0x8;                   //全角

        private const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;      //SHIFT + SPACE 半角／全角

        /// <summary>
        /// Runs on every activation, so the input method is checked each time focus returns to this
        /// form.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            //OnActivated Activated事件    

            //此事件的引发时间：当窗体通过代码激活并获取焦点的时候。    


            //Activated，表示当窗体获取焦点的时候会引发该事件。    


            base.OnActivated(e);
            IntPtr Imc = ImmGetContext(this.Handle);
            if (ImmGetOpenStatus(Imc))
            {
                int iMode = 0, iSentence = 0;
                bool bSuccess = ImmGetConversionStatus(Imc, ref iMode, ref iSentence);
                if (bSuccess)
                {
                    // Full-width is one bit of the conversion mode; for example, iMode 0x9 gives
                    // 0x9 & 0x8 = 8, so the Shift+Space toggle is sent to switch to half-width.
                    if ((iMode & IME_CMODE_FULLSHAPE) > 0)
                        ImmSimulateHotKey(this.Handle, IME_CHOTKEY_SHAPE_TOGGLE);
                }
            }
            // Release sits outside both ifs, so the context is released whether or not the input
            // method was open.
            ImmReleaseContext(this.Handle, Imc);
        }
        /// <summary>
        /// These static fields hold the last selected row's values and outlive any single instance
        /// of this form.
        /// </summary>
        public static double EquivalentRatio2 = 0;     //约当量系数
        public static string ProductName2 = "";       //产品名称
        public static string Unit2 = "";      //单位
        public static int ProductId2 = 0;       //产品ID
        bool b = false;
        int rowindex = 0;
         string ProductId2M = "";       //产品ID
        string ProductName2M = "";       //产品名称
        string Unit2M = "";      //单位
        string EquivalentRatio2M = "";       //约当量系数
        /// <summary>
        /// mb1 shows 3-second notices and mb2 a 5-second failure notice; both close on their own.
        /// </summary>
        private AutoTimeClose mb1 = new AutoTimeClose();
        private AutoTimeClose2 mb2 = new AutoTimeClose2();
        private AutoTimeClose3 mb3 = new AutoTimeClose3();
        public CM_ProductEqu()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Tooltips are set before the grid is filled; the header alignment is applied after
        /// binding.
        /// </summary>
        private void CM_ProductEqu_Load(object sender, EventArgs e)
        {
            ToolTip ToolTipMessage = new ToolTip();
            ToolTipMessage.ShowAlways = true;
            ToolTipMessage.SetToolTip(this.dgv_ProductEqu, "删除、修改请先选择用户！");
            ToolTipMessage.SetToolTip(this.cmd_Modi, "修改请先选择用户！");
            ToolTipMessage.SetToolTip(this.cmd_Delete, "删除请先选择用户！");
            Bindload1();
            dgv_ProductEqu.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void Bindload1()
        {

            // Clearing first keeps a reload, such as the one after a delete, from appending
            // duplicate rows.
            this.dgv_ProductEqu.Rows.Clear();
            string mysql = @"select ProductId , ProductName, Unit,EquivalentRatio from TBProductList";    //产品列表
            OleDbDataReader dr = DbHelperOleDb.MyExecuteReader(mysql);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    int wRowNo = this.dgv_ProductEqu.Rows.Add();
                    this.dgv_ProductEqu.Rows[wRowNo].Cells["dgv_ProductName"].Value = dr["ProductName"].ToString();   //产品名称
                    this.dgv_ProductEqu.Rows[wRowNo].Cells["dgv_Unit"].Value = dr["Unit"].ToString();     //单位
                    // Stored as a decimal so the column's N2 format applies; for example, 1.5
                    // shows as 1.50.
                    this.dgv_ProductEqu.Rows[wRowNo].Cells["dgv_EquivalentRatio"].Value = decimal.Parse(dr["EquivalentRatio"].ToString());     //约当量系数
                    // The ID goes into a hidden column and is read back from the current row by
                    // the click, modify and delete handlers.
                    this.dgv_ProductEqu.Rows[wRowNo].Cells["dgv_ProductId"].Value = Convert.ToInt32(dr["ProductId"].ToString()); 
                }
                // Row 0 exists here because HasRows was true; clearing its selection leaves no row
                // looking chosen while Modify and Delete are disabled.
                dgv_ProductEqu.Rows[0].Selected = false;                                       
            }
            dr.Close();

            // After any reload no row counts as chosen, so only Add is usable until a row is
            // clicked.
            cmd_Delete.Enabled = false;
            cmd_Modi.Enabled = false;
            btn_Add.Enabled = true;
            
        }

    
        


        /// <summary>
        /// Any exception in this handler, such as one from a missing current row, is swallowed and
        /// leaves the button states unchanged.
        /// </summary>
        private void dgv_ProductEqu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.dgv_ProductEqu.Rows[dgv_ProductEqu.CurrentRow.Index].DefaultCellStyle.SelectionBackColor = Color.MediumSeaGreen;//选中行的时候。
                
                    // Values come from CurrentRow, not e.RowIndex, so the row the grid treats as
                    // current is the one captured.
                    ProductId2 = Convert.ToInt32(this.dgv_ProductEqu.CurrentRow.Cells["dgv_ProductId"].Value.ToString()); //产品ID
                    ProductName2 = this.dgv_ProductEqu.CurrentRow.Cells["dgv_ProductName"].Value.ToString();       //产品名称
                    Unit2 = this.dgv_ProductEqu.CurrentRow.Cells["dgv_Unit"].Value.ToString();      //单位
                    // The cell holds a decimal; its string form is parsed back into a double.
                    EquivalentRatio2 = Double.Parse(this.dgv_ProductEqu.CurrentRow.Cells["dgv_EquivalentRatio"].Value.ToString());       //约当量系数                   
                
                // Selecting a row turns the buttons the other way round: Add stays disabled until
                // Bindload1 runs again.
                cmd_Delete.Enabled = true;
                cmd_Modi.Enabled = true;
                btn_Add.Enabled = false;
            }
            catch (Exception)
            {
               
            }
            
        }        

        private void btn_Add_Click(object sender, EventArgs e)
        {
            CS_ProductAM ad = new CS_ProductAM();
            ad.Owner = this;
            ad.Text = "产品增加";
            // The dialog is modal and owned by this form; this handler does not reload the grid
            // after it closes.
            ad.ShowDialog();
        }

     
        private void cmd_Modi_Click(object sender, EventArgs e)
        {
            // The static fields are refreshed from the current row before the dialog opens, so
            // they match the row on screen.
            if (this.dgv_ProductEqu.CurrentCell != null && this.dgv_ProductEqu.CurrentCell.RowIndex != -1)
            {
                ProductId2 = Convert.ToInt32(this.dgv_ProductEqu.CurrentRow.Cells["dgv_ProductId"].Value.ToString()); //产品ID
                ProductName2 = this.dgv_ProductEqu.CurrentRow.Cells["dgv_ProductName"].Value.ToString();       //产品名称
                Unit2 = this.dgv_ProductEqu.CurrentRow.Cells["dgv_Unit"].Value.ToString();      //单位
                EquivalentRatio2 = Double.Parse(this.dgv_ProductEqu.CurrentRow.Cells["dgv_EquivalentRatio"].Value.ToString());       //约当量系数 

                CS_ProductAM uti = new CS_ProductAM();
                uti.Owner = this;
                uti.Text = "产品修改";
                uti.ShowDialog();
              
            }
            else
            {
                mb1.autoTimeCloseMessageBox(3000, "请选中行再操作");
                
            }
        }

      

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //删除
        private void cmd_Delete_Click(object sender, EventArgs e)
        {            
            // Confirmation comes before the selection check, so answering Yes with no current cell
            // does nothing.
            DialogResult dr = MessageBox.Show(this, "你真的要删除吗？", "此删除不可恢复", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dr == DialogResult.Yes && !(this.dgv_ProductEqu.CurrentCell == null ) && this.dgv_ProductEqu.CurrentCell.RowIndex != -1)
            {

                #region
                ProductId2 = Convert.ToInt32(this.dgv_ProductEqu.CurrentRow.Cells["dgv_ProductId"].Value.ToString()); //产品ID
                // OleDb binds parameters by their position in the array, and this command has only
                // one.
                string sql = "Delete from TBProductList where ProductId=@ProductId2";
                OleDbParameter[] opm1 = new OleDbParameter[1]                              //返回影响条数
                {                            
                            new OleDbParameter("@ProductId2",ProductId2)          //产品ID
                        };
                int Mdelete = DbHelperOleDb.MyExecuteNonQuery(sql, opm1);
                // The affected-row count is 0 when no product has this ID, so that case shows the
                // failure message.
                if (Mdelete > 0)
                {
                    mb1.autoTimeCloseMessageBox(3000, "删除记录成功！");
                    // Reloading also disables Modify and Delete again, because the deleted row can
                    // no longer be chosen.
                    Bindload1();  //删除记录成功再加载表格
                }
                else
                {
                    mb2.autoTimeCloseMessageBox(5000, "删除记录失败！");
                }
                #endregion

            }
        }             
    }
}
