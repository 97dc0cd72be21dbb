/*
 * Drives the backup, restore and compact menu items of MainForm. Each test starts the main form
 * and supplies handlers that fill in and confirm the dialogs a menu item opens. It then checks the
 * messages collected in Prompts and the database or files left behind.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    [TestFixture]
    public class BackDataTest : UiTest
    {
        static string DataFile
        {
            // Everything after "Data Source=" is taken as the path, e.g. "Provider=x;Data
            // Source=/tmp/CAMSW.mdb" gives "/tmp/CAMSW.mdb", so that key must come last in the
            // connection string.
            get { return DbHelperOleDb.connectionString.Substring(DbHelperOleDb.connectionString.IndexOf("Data Source=") + 12); }
        }

        static void CopyTo(Form dlg, string path)
        {
            SetText(dlg, "txt_Path", path);
            Click(dlg, "cmd_OK");
            // A dialog still open after OK is closed here so the menu call does not wait on it.
            if (dlg.Visible) dlg.Close();
        }

        [Test]
        public void BackupCopiesTheDatabase()
        {
            MainForm main = StartMain();
            string backup = Path.Combine(Path.GetDirectoryName(DataFile), "backup.mdb");
            OnDialogs(dlg => { Assert.AreEqual("备份数据库", dlg.Text); CopyTo(dlg, backup); });
            Menu(main, "mnuSysBack");
            Assert.AreEqual(new[] { "备份数据库成功!" }, Prompts);
            CollectionAssert.AreEqual(File.ReadAllBytes(DataFile), File.ReadAllBytes(backup));
        }

        [Test]
        public void RestoreBringsBackTheBackedUpData()
        {
            MainForm main = StartMain();
            string backup = Path.Combine(Path.GetDirectoryName(DataFile), "backup.mdb");
            OnDialogs(dlg => CopyTo(dlg, backup));
            Menu(main, "mnuSysBack");
            // Emptying TBUser before the restore means the admin row can only come back from the
            // backup.
            Sql("delete from TBUser");
            OnDialogs(dlg => { Assert.AreEqual("恢复数据库", dlg.Text); CopyTo(dlg, backup); });
            Menu(main, "mnuSysRest");
            Assert.AreEqual("管理员", Scalar("select SysType from TBUser where UserName='admin'"));
        }

        [Test]
        public void CompactingOverALeftoverTempFileRunsToTheEnginesAnswer()
        {
            MainForm main = StartMain();
            string temp = Path.Combine(Path.GetTempPath(), "sTemp3.mdb");
            File.WriteAllText(temp, "left from an earlier run");
            // the program compacts CAMSW.mdb beside itself; under nunit-console that is nunit's folder
            string data = Path.Combine(Application.StartupPath, "CAMSW.mdb");
            bool placed = !File.Exists(data);
            if (placed) File.Copy(DataFile, data);
            // Confirms the compact question so the run goes on to the compactor.
            Answer = DialogResult.OK;
            try
            {
                Menu(main, "mnuShrinkDB");
            }
            finally
            {
                // The copy is removed only if this test placed it, leaving an existing file
                // untouched.
                if (placed) File.Delete(data);
            }
            // the question, then the error of Jet's COM compactor, which exists only on Windows
            Assert.AreEqual(2, Prompts.Count);
            StringAssert.StartsWith("“压缩修复数据库”", Prompts[0]);
            // The leftover file must be gone even though compaction fails.
            Assert.IsFalse(File.Exists(temp));
        }

        [Test]
        public void AnEmptyPathOrAFailedCopyIsReported()
        {
            MainForm main = StartMain();
            OnDialogs(dlg => CopyTo(dlg, ""), dlg => CopyTo(dlg, Path.Combine(Path.GetDirectoryName(DataFile), "missing.mdb")));
            Menu(main, "mnuSysBack");
            Menu(main, "mnuSysRest");
            Assert.AreEqual(2, Prompts.Count);
            Assert.AreEqual("请选择文件路径:", Prompts[0]);
            StringAssert.Contains("missing.mdb", Prompts[1]);
            // One user left shows that neither failure touched the data.
            Assert.AreEqual(1, Scalar("select count(*) from TBUser"));
        }
    }
}
