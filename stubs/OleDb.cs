// Stand-in for System.Data.OleDb and Jet's OLE DB provider, which Mono does not implement
// (its OleDb classes only throw) and which exist only on Windows. Only the members that
// DbHelperOleDb and the forms call are here; they hand the work on to SQLite (Mono.Data.Sqlite).
// The file named by "Data Source=" is an SQLite database; when it does not exist it is created
// from the .sql file of the same name beside it. Jet's SQL dialect is translated where SQLite differs.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;
        readonly string file;

        public OleDbConnection(string connectionString)
        {
            // Provider and Jet OLEDB keys are ignored: only the database file counts
            file = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
        }

        public void Open()
        {
            bool create = !File.Exists(file);
            Inner = new SqliteConnection("Data Source=" + file);
            Inner.Open();
            if (create)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.ChangeExtension(file, ".sql")), Inner))
                    cmd.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameter
    {
        internal object Value;

        public OleDbParameter(string name, object value)
        {
            Value = value;
        }
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> Items = new List<OleDbParameter>();

        public void Add(OleDbParameter parameter)
        {
            Items.Add(parameter);
        }
    }

    public class OleDbCommand : IDisposable
    {
        readonly string sql;
        readonly OleDbConnection connection;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }

        // Jet binds parameters by position: the n-th @name in the text takes the n-th parameter added
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(connection.Inner);
            int n = 0;
            cmd.CommandText = Regex.Replace(Translate(sql), @"@\w+", m =>
            {
                string name = "@p" + n;
                cmd.Parameters.AddWithValue(name, n < Parameters.Items.Count ? Parameters.Items[n].Value : null);
                n++;
                return name;
            });
            return cmd;
        }

        static string Translate(string text)
        {
            text = Regex.Replace(text, @"\s*WITH\s+OWNERACCESS\s+OPTION\s*;?\s*$", "", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"^\s*delete\s+\*\s+from", "delete from", RegexOptions.IgnoreCase);
            // UPDATE a INNER JOIN b ON cond SET a.x=b.x ...  ->  UPDATE a SET x=b.x ... FROM b WHERE cond
            Match join = Regex.Match(text, @"^\s*update\s+(\w+)\s+inner\s+join\s+(\w+)\s+on\s+(.+?)\s+set\s+(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (join.Success)
            {
                string table = join.Groups[1].Value;
                string set = Regex.Replace(join.Groups[4].Value, @"(^|,)\s*" + table + @"\.", "$1", RegexOptions.IgnoreCase);
                text = "UPDATE " + table + " SET " + set + " FROM " + join.Groups[2].Value + " WHERE " + join.Groups[3].Value;
            }
            return text;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteScalar();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader(), connection);   // DbHelperOleDb asks for CloseConnection
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader reader;
        readonly OleDbConnection connection;

        internal OleDbDataReader(SqliteDataReader reader, OleDbConnection connection)
        {
            this.reader = reader;
            this.connection = connection;
        }

        public bool HasRows
        {
            get { return reader.HasRows; }
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
            connection.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public int Fill(DataTable table)
        {
            using (SqliteCommand cmd = command.ToSqlite())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                return adapter.Fill(table);
        }
    }

    // Jet's DATEDIFF('m', d1, d2): the whole months from d1 to d2 (Mono.Data.Sqlite registers it by its attribute)
    [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime d1 = Convert.ToDateTime(args[1]), d2 = Convert.ToDateTime(args[2]);
            return (d2.Year - d1.Year) * 12 + d2.Month - d1.Month;
        }
    }
}
