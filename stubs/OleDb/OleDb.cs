// Stand-in for the Jet OLE DB provider. Mono's System.Data.OleDb throws NotImplementedException
// and no Jet engine exists off Windows, so each .mdb file here is an SQLite file and these classes
// hand on to SQLite through Mono.Data.Sqlite. Only the members the program calls are here. The
// csproj compiles this folder only when $(OS) is not Windows_NT, where the real provider stays.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            string file = source.Groups[1].Value.Trim().Replace('\\', '/');
            sqlite = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }

        /// <summary>
        /// Tables only: the user tables sorted by name, with TABLE_NAME in column 2 as in the OLE
        /// DB Tables rowset.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable("Tables");
            foreach (string column in new string[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
            {
                table.Columns.Add(column);
            }
            SqliteCommand cmd = new SqliteCommand("Select name From sqlite_master Where type = 'table' and name not like 'sqlite[_]%' escape '[' order by name", sqlite);
            using (SqliteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    table.Rows.Add(null, null, dr.GetString(0), "TABLE");
                }
            }
            return table;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        /// <summary>
        /// OLE DB binds ? markers by position, so the name is ignored.
        /// </summary>
        public void AddWithValue(string name, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.sql = cmdText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(make_command().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return make_command().ExecuteNonQuery();
        }

        private SqliteCommand make_command()
        {
            // Jet takes table names that begin with a digit (3과학, 3과_1); SQLite needs them quoted.
            string text = Regex.Replace(sql, @"\b(from|update|into)(\s+)(\d[^\s,;()]*)", "$1$2\"$3\"", RegexOptions.IgnoreCase);
            SqliteCommand cmd = new SqliteCommand(text, connection.sqlite);
            foreach (object value in parameters.values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[int i]
        {
            get { return reader[i]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
