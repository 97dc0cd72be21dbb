/*
 * Copies the database file in one direction or the other depending on the form's caption. Under
 * the backup caption it copies the current database to the path in txt_Path; under any other
 * caption it copies that file over the current database. The browse button uses the same caption
 * test to choose between a save dialog and an open dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 备份数据库、恢复数据库（窗体标题决定操作）
    /// </summary>
    public partial class CMS_BackData : Form
    {
        AutoTimeClose mb1 = new AutoTimeClose();
        AutoTimeClose2 mb2 = new AutoTimeClose2();

        public CMS_BackData()
        {
            InitializeComponent();
        }

        //当前数据库文件
        private string DataFile
        {
            // Takes everything after "Data Source=" (12 characters) as the path, so "...;Data
            // Source=C:\app\CAMSW.mdb" yields "C:\app\CAMSW.mdb".
            get { return DbHelperOleDb.connectionString.Substring(DbHelperOleDb.connectionString.IndexOf("Data Source=") + 12); }
        }

        private void cmd_Browse_Click(object sender, EventArgs e)
        {
            FileDialog dlg = Text == "备份数据库" ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            dlg.Filter = "数据库文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt_Path.Text = dlg.FileName;
            }
        }

        private void cmd_OK_Click(object sender, EventArgs e)
        {
            if (txt_Path.Text.Trim() == "")
            {
                mb1.autoTimeCloseMessageBox(3000, "请选择文件路径:");
                txt_Path.Focus();
                return;
            }
            try
            {
                if (Text == "备份数据库")
                {
                    // The true argument overwrites an existing target. Any copy error goes to the
                    // catch and is shown for 5 seconds with the error icon, and the form stays
                    // open.
                    File.Copy(DataFile, txt_Path.Text.Trim(), true);
                }
                else
                {
                    File.Copy(txt_Path.Text.Trim(), DataFile, true);
                }
                mb1.autoTimeCloseMessageBox(3000, Text + "成功!");
                Close();
            }
            catch (Exception err)
            {
                mb2.autoTimeCloseMessageBox(5000, err.Message);
            }
        }

        private void cmd_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
