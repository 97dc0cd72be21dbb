/*
 * Static helpers that each open a new connection to CAMSW.mdb in the application folder, run one
 * statement with the given parameters and return its result. PrepareCommand builds the command and
 * opens the connection. The non-query, scalar and table helpers release the connection through
 * using blocks. The reader helper leaves it open until the caller closes the returned reader.
 */
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// Access数据库访问类
    /// </summary>
    public static class DbHelperOleDb
    {
        //数据库连接字符串
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Application.StartupPath, "CAMSW.mdb");

        /// <summary>
        /// Opens the connection itself, so callers must pass an unopened one. Parameters are added
        /// in array order, which is the order OleDb binds to the placeholders.
        /// </summary>
        private static OleDbCommand PrepareCommand(string sql, OleDbConnection conn, OleDbParameter[] parameters)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            foreach (OleDbParameter parameter in parameters)
            {
                cmd.Parameters.Add(parameter);
            }
            conn.Open();
            return cmd;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int MyExecuteNonQuery(string sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(sql, conn, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询语句，返回OleDbDataReader（关闭Reader时关闭连接）
        /// </summary>
        public static OleDbDataReader MyExecuteReader(string sql, params OleDbParameter[] parameters)
        {
            OleDbConnection conn = new OleDbConnection(connectionString);
            OleDbCommand cmd = PrepareCommand(sql, conn, parameters);
            // CloseConnection ties the connection's lifetime to the reader: the caller must close
            // or dispose the reader, or the connection stays open.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 执行SQL语句，返回第一行第一列
        /// </summary>
        public static object MYExecuteScalar(string sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(sql, conn, parameters))
            {
                // Gives the first column of the first row; the count queries in the forms return a
                // single row, which callers pass to Convert.ToInt32.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        public static DataTable ExecuteDataTable(string sql, params OleDbParameter[] parameters)
        {
            // The table is created outside the using blocks so it still holds the rows after the
            // connection is disposed.
            DataTable dt = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(sql, conn, parameters))
            {
                new OleDbDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }
}
