// Stand-in for the Access database engine (Jet OLEDB 4.0), which can't be had here and which
// Mono's System.Data.OleDb can't reach: the System.Data.OleDb members that ClassMdb calls,
// handing on to SQLite through Mono.Data.Sqlite. The .mdb files are SQLite database files; the
// SQL is run as written. As with Jet, a missing database file fails instead of being created.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public string ConnectionString { get; set; }

        public void Open()
        {
            Close();
            string path = "";
            foreach (string part in ConnectionString.Split(';'))
            {
                string[] kv = part.Split(new[] { '=' }, 2);
                if (kv.Length == 2 && kv[0].Trim() == "Data Source") path = kv[1].Trim().Replace('\\', '/');
            }
            if (!File.Exists(path)) throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            sqlite = new SqliteConnection("Data Source=" + path);
            sqlite.Open();
        }

        public void Close()
        {
            if (sqlite != null) sqlite.Close();
            sqlite = null;
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(sqlite.BeginTransaction());
        }
    }

    public class OleDbTransaction
    {
        internal SqliteTransaction sqlite;

        internal OleDbTransaction(SqliteTransaction transaction) { sqlite = transaction; }

        public void Commit() { sqlite.Commit(); }

        public void Rollback() { sqlite.Rollback(); }
    }

    public class OleDbCommand : IDisposable
    {
        internal SqliteCommand sqlite;

        public OleDbCommand(string sql, OleDbConnection con, OleDbTransaction trn)
        {
            sqlite = new SqliteCommand(sql, con.sqlite, trn == null ? null : trn.sqlite);
        }

        public int CommandTimeout { get { return sqlite.CommandTimeout; } set { sqlite.CommandTimeout = value; } }

        public string CommandText { get { return sqlite.CommandText; } set { sqlite.CommandText = value; } }

        public int ExecuteNonQuery() { return sqlite.ExecuteNonQuery(); }

        public object ExecuteScalar() { return sqlite.ExecuteScalar(); }

        public void Dispose() { sqlite.Dispose(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private SqliteDataAdapter sqlite;

        public OleDbDataAdapter(OleDbCommand cmd) { sqlite = new SqliteDataAdapter(cmd.sqlite); }

        public int Fill(DataTable table) { return sqlite.Fill(table); }

        public void Dispose() { sqlite.Dispose(); }
    }
}
