/*
 * Gates the menus by the logged-in role, loads the unit record from TBUnitInfo into static fields
 * on CMS_Initialiseinstall (or runs the setup dialog when that table is empty), and sends each
 * menu command to a child form. Most commands either open a modal dialog or clear panel1 and embed
 * a non-top-level form that fills it, reusing an open form with the same Name when one is found.
 * Database compaction copies CAMSW.mdb to the temp folder, compacts that copy with JRO into a
 * second temp file and copies the result back over CAMSW.mdb. Closing asks for confirmation and
 * then exits the whole application.
 */
using JRO;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace 成本核算系统
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Makes the user32 SetWindowPos window-placement call available to managed code through
        /// P/Invoke.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern void
                SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        #region
        /// <summary>
        /// Kept for the form's lifetime; AccessCompact reports a successful compaction through it
        /// rather than through a plain MessageBox.
        /// </summary>
        AutoTimeClose mb1 = new AutoTimeClose();
 
        #endregion
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads: it restricts menus by role, then fills the status strip
        /// and caption from the unit record.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Administrators keep every menu. A role string that matches none of the three checks
            // also keeps every menu, because only a match disables items.
            if (CAFLoginj.SysType == "管理员")
            {

            }
            // Operators lose only user management.
            if (CAFLoginj.SysType == "操作员")
            {
                mnuSysUser.Enabled = false;
            }
            // Ordinary users also lose the basic-information and cost-accounting menus. The
            // system, query, report and help menus stay available.
            if (CAFLoginj.SysType == "普通用户")
            {
                mnuSysUser.Enabled = false;
                mnuintercalate.Enabled = false;
                成本核算CToolStripMenuItem.Enabled = false;
            }
            // The ready label and the progress bar are swapped and then swapped back within this
            // handler. The handler ends with the label visible and the bar hidden.
            toolStripStatusLabel4.Visible = false;
            toolStripProgressBar1.Visible = true;
            // This shows whatever unit name the static field already holds. The assignment at the
            // end of the handler overwrites it once TBUnitInfo has been read.
            toolStripStatusLabel1.Text = CMS_Initialiseinstall.PUnitName;
            toolStripStatusLabel2.Text = toolStripStatusLabel2.Text + CAFLoginj.SysAdmin;
            toolStripProgressBar1.Visible = false;
            toolStripStatusLabel4.Visible = true;
            toolStripStatusLabel4.Text = "就绪";
            // Only the first row of TBUnitInfo is used; any further rows are ignored.
            string strSQL = "select * from TBUnitInfo ";
            System.Data.DataTable dt = DbHelperOleDb.ExecuteDataTable(strSQL);
            if (dt.Rows.Count != 0)
            {
                CMS_Initialiseinstall.PUnitName = dt.Rows[0]["UnitName"].ToString();
                CMS_Initialiseinstall.PStandardMoney = dt.Rows[0]["StandardMoney"].ToString();
                // Convert.ToDateTime throws FormatException on an empty or unparseable stored
                // value, and that exception ends the rest of this handler.
                CMS_Initialiseinstall.PDInitialiseDate = Convert.ToDateTime(dt.Rows[0]["InitialiseDate"].ToString());
                CMS_Initialiseinstall.PNotCosingDate = Convert.ToDateTime(dt.Rows[0]["NotCosingDate"].ToString());
            }
            else
            {
                // With no unit record, the setup dialog lets the user create one. If the dialog is
                // cancelled, the static name keeps its old value and the caption below is still
                // set from it.
                CMS_Initialiseinstall frmin = new CMS_Initialiseinstall();
                if (frmin.ShowDialog() == DialogResult.OK)
                {
                    this.Text = CMS_Initialiseinstall.PUnitName + "成本核算系统";
                    toolStripStatusLabel1.Text = CMS_Initialiseinstall.PUnitName;
                }
            }
            // Repeats the caption and label update so that both branches, including a cancelled
            // setup, end in the same state.
            this.Text = CMS_Initialiseinstall.PUnitName + "成本核算系统";
            toolStripStatusLabel1.Text = CMS_Initialiseinstall.PUnitName;
        }
        /// <summary>
        /// Every way of closing the form passes through this confirmation, including the quit menu
        /// item.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("确认是否退出(Y/N)", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                // On OK the form disposes itself and Application.Exit closes all forms, which ends
                // the program.
                e.Cancel = false;
                Dispose();
                Application.Exit();
            }
            else
            {
                // Cancelling keeps the main window open.
                e.Cancel = true;
            }
        }
       
        private void mnuUnitplantadd_Click(object sender, EventArgs e)
        {
        }

        private void mnuUnitplantch_Click(object sender, EventArgs e)
        {
        }

        private void mnuEditCut_Click(object sender, EventArgs e)
        {
         
        }

        private void mnuSysPWD_Click(object sender, EventArgs e)
        {
            CMS_Useredit frmuserpwd = new CMS_Useredit();
            frmuserpwd.ShowDialog();
        }

        private void mnuSysQuit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the exit confirmation still appears.
            Close();
        }

        private void mnuinitialise_Click(object sender, EventArgs e)
        {
            CMS_Initialiseinstall frmin = new CMS_Initialiseinstall();
            frmin.ShowDialog();
        }

        private void mnuSysUser_Click(object sender, EventArgs e)
        {
            CMS_User frmin = new CMS_User();
            frmin.ShowDialog();
        }

        //===========================产品===========================
      
        private void mnuproductadd_Click(object sender, EventArgs e)
        {
            // The string indexer looks up direct child controls by Name. Only Add is enabled, so
            // the dialog opens in add mode. If no child has that name, the indexer returns null
            // and the Enabled assignment throws.
            CMS_Product frmUserFit = new CMS_Product();
            frmUserFit.Controls["btn_Add"].Enabled = true;
            frmUserFit.Controls["cmd_Delete"].Enabled = false;
            frmUserFit.Controls["cmd_Modi"].Enabled = false;
            frmUserFit.Controls["cmd_find"].Enabled = false;
            frmUserFit.ShowDialog();
        }

        private void mnuproductch_Click(object sender, EventArgs e)
        {
            // The same product dialog opened for searching: only cmd_find is enabled.
            CMS_Product infrm = new CMS_Product();
            infrm.Controls["btn_Add"].Enabled = false;
            infrm.Controls["cmd_find"].Enabled = true;
            infrm.Controls["cmd_Modi"].Enabled = false;
            infrm.Controls["cmd_Delete"].Enabled = false;
           
            infrm.ShowDialog();
        }

        private void mnuproductnum_Click(object sender, EventArgs e)
        {
            while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            // The loop above disposes any form hosted in panel1, so the panel holds one embedded
            // form at a time.
            CM_Productnum outfrm = new CM_Productnum();
            // TopLevel must be false before a Form can be added as a child control; adding a
            // top-level form throws.
            outfrm.TopLevel = false;
            outfrm.Text = "产品产量增加";
            outfrm.Dock = DockStyle.Fill;
            panel1.Controls.Add(outfrm);
            outfrm.Show();
        }

        private void mnucost_Click(object sender, EventArgs e)
        {
            CM_Cost cost = new CM_Cost();
            cost.ShowDialog();
        }

        private void mnuproductqu_Click(object sender, EventArgs e)
        {
            // Configured exactly like the search entry: only cmd_find is enabled.
            CMS_Product infrm = new CMS_Product();
            infrm.Controls["btn_Add"].Enabled = false;
            infrm.Controls["cmd_find"].Enabled = true;
            infrm.Controls["cmd_Modi"].Enabled = false;
            infrm.Controls["cmd_Delete"].Enabled = false;
            infrm.ShowDialog();
        }
        private void mnuReportcpm_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count > 0)
            {
                while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            }
            // Open forms are searched by Name. A match is made visible, activated and brought
            // forward instead of creating a second instance.
            bool IsExists = false;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "CMS_Reportfcp")
                {
                    f.Visible = true;
                    f.Activate();
                    IsExists = true;
                    f.BringToFront();
                    break;
                }
            }
            if (!IsExists)
            {
                // When no open form matched, a new instance is embedded in the panel that was just
                // cleared.
                CMS_Reportfcp outfrm = new CMS_Reportfcp();
                outfrm.TopLevel = false;
                outfrm.Dock = DockStyle.Fill;
                panel1.Controls.Add(outfrm);
                outfrm.Show();
                outfrm.BringToFront();
            }
        }

        private void 费用查询FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CMS_Cost inout = new CMS_Cost();
            inout.ShowDialog();
        }
        private void mnuViewToolbar_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Follows the same clear, find-or-create sequence for the close-accounts form.
        /// </summary>
        private void mnucloseaccm_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count > 0)
            {
                while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            }
            bool IsExists = false;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "CMS_CloseAccounts")
                {
                    f.Visible = true;
                    f.Activate();
                    IsExists = true;
                    f.BringToFront();
                    break;
                }
            }
            if (!IsExists)
            {
                CMS_CloseAccounts outfrm = new CMS_CloseAccounts();
                outfrm.TopLevel = false;
                outfrm.Dock = DockStyle.Fill;
                panel1.Controls.Add(outfrm);
                outfrm.Show();
                outfrm.BringToFront();
            }
        }

        private void mnucostexp_Click(object sender, EventArgs e)
        {

        }

        private void mnuproductnumqu_Click(object sender, EventArgs e)
        {
            while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            // CMS_Inquiry is hosted here and at the planned-cost query entry; only the Text
            // caption set afterwards differs between the two.
            CMS_Inquiry outfrm = new CMS_Inquiry();
            outfrm.TopLevel = false;
            outfrm.Text = "产品产量查询";
            outfrm.Dock = DockStyle.Fill;
            panel1.Controls.Add(outfrm);
            outfrm.Show();
        }

        private void mnuUnitplantqu_Click(object sender, EventArgs e)
        {
            while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            CMS_Inquiry outfrm = new CMS_Inquiry();
            outfrm.TopLevel = false;
            outfrm.Text = "单位计划成本查询";
            outfrm.Dock = DockStyle.Fill;
            panel1.Controls.Add(outfrm);
            outfrm.Show();
        }

        private void 产品产量变动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            CM_Productnum outfrm = new CM_Productnum();
            outfrm.TopLevel = false;
            outfrm.Text = "产品产量变动";
            outfrm.Dock = DockStyle.Fill;
            panel1.Controls.Add(outfrm);
            outfrm.Show();
        }

        private void mnuSysBack_Click(object sender, EventArgs e)
        {
            // Backup and restore open the same CMS_BackData dialog. Its caption is the only
            // difference these two handlers make.
            CMS_BackData outfrm = new CMS_BackData();
            outfrm.Text = "备份数据库";
            outfrm.ShowDialog();
        }

        private void mnuSysRest_Click(object sender, EventArgs e)
        {
            CMS_BackData outfrm = new CMS_BackData();
            outfrm.Text = "恢复数据库";
            outfrm.ShowDialog();
        }

        private void mnuUnitplantre_Click(object sender, EventArgs e)
        {
          
        }

        private void mnuprocostsqu_Click(object sender, EventArgs e)
        {
            while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            CMS_CostQuery inm = new CMS_CostQuery();
            inm.TopLevel = false;
            inm.Text = "计划成本查询";
            inm.Dock = DockStyle.Fill;
            panel1.Controls.Add(inm);
            inm.Show();
        }

        private void mnuShrinkDB_Click(object sender, EventArgs e)
        {
            // This connection string is never read; only the copy, the compaction and the delete
            // below take effect.
            string destconn = "" +
                              "Provider=Microsoft.Jet.OLEDB.4.0;" +
                              "Data Source=C:\\sTemp3.mdb;" +
                              "Jet OLEDB:Database Password = YOUR_DB_PASSWORD; ";
            // AccessCompact works on a copy in the temp folder, never on CAMSW.mdb itself.
            // Overwrite is true, so a leftover copy from an earlier run is replaced.
            string sTemp3 = Path.Combine(Path.GetTempPath(), "sTemp3.mdb");
            System.IO.File.Copy(Path.Combine(Application.StartupPath, "CAMSW.mdb"), sTemp3, true);
            AccessCompact(sTemp3);
            // Runs whether the user confirmed, cancelled, or the compaction failed, because
            // AccessCompact catches its own exceptions.
            System.IO.File.Delete(sTemp3);
        }
        /// <summary>
        /// After confirmation, this compacts sDB into sTemp.mdb in the temp folder and copies the
        /// result over CAMSW.mdb in the startup folder. Source and destination use the same
        /// password setting.
        /// </summary>
        public void AccessCompact(string sDB)
        {
            string sDBPath, sDestDBPath, sConn, sDestConn;
            if (MessageBox.Show("“压缩修复数据库”能使数据库减肥，加快数据库的读写速度(不会造成数据丢失)" +
                            "\n\n确定要“压缩修复数据库”吗？", "提示信息", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question) == DialogResult.OK)
            {
                sDBPath = sDB;
                sDestDBPath = Path.Combine(Path.GetTempPath(), "sTemp.mdb");
                sConn = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source= " + sDBPath + ";" +
                "Jet OLEDB:Database Password = YOUR_DB_PASSWORD";


                sDestConn = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + sDestDBPath + "; " +
                "Jet OLEDB:Database Password = YOUR_DB_PASSWORD";
                try
                {
                    // Creates the JRO engine from a COM class id and casts it to JetEngine. A
                    // failure to create or cast it lands in the catch below.
                    JetEngine jetEngine = (JetEngine)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("{DE88C160-FF2C-11D1-BB6F-00C04FAE22DA}")));
                    // CompactDatabase needs a destination file that does not yet exist, so any
                    // leftover temp file is removed first. File.Delete does nothing when the file
                    // is missing.
                    System.IO.File.Delete(sDestDBPath);
                    jetEngine.CompactDatabase(sConn, sDestConn);
                    // The compacted file replaces the live database. If an earlier step threw,
                    // this copy never runs and CAMSW.mdb is left untouched.
                    System.IO.File.Copy(sDestDBPath, Application.StartupPath + "\\CAMSW.mdb", true);
                    System.IO.File.Delete(sDestDBPath);
                    mb1.autoTimeCloseMessageBox(3000, "“数据库”压缩成功!");
                }
                catch (Exception error)
                {
                    // Any failure is shown to the user and not rethrown, so the caller continues
                    // to its cleanup.
                    MessageBox.Show(error.Message, "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                }
            }
        }

        private void 使用说明uToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other embedded commands, this one does not clear panel1 first. The help
            // form is added on top of whatever the panel already holds and brought to the front.
            bool IsExists = false;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "CMS_UseExplain")
                {
                    f.Visible = true;
                    f.Activate();
                    IsExists = true;
                    f.BringToFront();
                    break;
                }
            }
            if (!IsExists)
            {
                CMS_UseExplain outfrm = new CMS_UseExplain();
                outfrm.TopLevel = false;
                outfrm.Dock = DockStyle.Fill;
                panel1.Controls.Add(outfrm);
                outfrm.Show();
                outfrm.BringToFront();
            }
        }

        /// <summary>
        /// Hosts the monthly production form using the clear, find-or-create sequence.
        /// </summary>
        private void 产品产量NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count > 0)
            {
                while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            }
            bool IsExists = false;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "CM_Productnum")
                {
                    f.Visible = true;
                    f.Activate();
                    IsExists = true;
                    f.BringToFront();
                    break;
                }
            }
            if (!IsExists)
            {
                CM_Productnum outfrm = new CM_Productnum();
                outfrm.TopLevel = false;
                outfrm.Dock = DockStyle.Fill;
                panel1.Controls.Add(outfrm);
                outfrm.Show();
                outfrm.BringToFront();
            }
        }

        private void 产品约当量系数PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the product dialog without presetting any of its buttons, unlike the add and
            // search entries.
            CMS_Product frmUserFit = new CMS_Product();
            frmUserFit.ShowDialog();
        }

        /// <summary>
        /// The cost-calculation menu entry hosts CMS_CostQuery.
        /// </summary>
        private void 成本计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count > 0)
            {
                while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            }
            bool IsExists = false;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "CMS_CostQuery")
                {
                    f.Visible = true;
                    f.Activate();
                    IsExists = true;
                    f.BringToFront();
                    break;
                }
            }
            if (!IsExists)
            {
                CMS_CostQuery outfrm = new CMS_CostQuery();
                outfrm.TopLevel = false;
                outfrm.Dock = DockStyle.Fill;
                panel1.Controls.Add(outfrm);
                outfrm.Show();
                outfrm.BringToFront();
            }
        }

        private void mnuaccostqu_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count > 0)
            {
                while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            }
            bool IsExists = false;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "CMS_Inquiry")
                {
                    f.Visible = true;
                    f.Activate();
                    IsExists = true;
                    f.BringToFront();
                    break;
                }
            }
            if (!IsExists)
            {
                // Keeps the designer caption of CMS_Inquiry, since no Text is set here.
                CMS_Inquiry outfrm = new CMS_Inquiry();
                outfrm.TopLevel = false;
                outfrm.Dock = DockStyle.Fill;
                panel1.Controls.Add(outfrm);
                outfrm.Show();
                outfrm.BringToFront();
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            CMS_Initialiseinstall frmin = new CMS_Initialiseinstall();
            frmin.ShowDialog();
        }

        private void 设置产品约当量系数UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count > 0)
            {
                while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            }
            bool IsExists = false;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "CM_ProductEqu")
                {
                    f.Visible = true;
                    f.Activate();
                    IsExists = true;
                    f.BringToFront();
                    break;
                }
            }
            if (!IsExists)
            {
                // Embeds the form for setting product equivalent-unit coefficients, found or
                // created by its Name.
                CM_ProductEqu outfrm = new CM_ProductEqu();
                outfrm.TopLevel = false;
                outfrm.Dock = DockStyle.Fill;
                panel1.Controls.Add(outfrm);
                outfrm.Show();
                outfrm.BringToFront();
            }
        }

        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 frm= new AboutBox1();
            frm.ShowDialog();
        }

        private void 免责申明qToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRelief frm = new FrmRelief();
            frm.ShowDialog();
        }
    }
    }
