/*
 * Wraps one OleDbConnection to an Access .mdb file through the Jet 4.0 OLE DB provider, plus an
 * optional current transaction in _trn. The expected order is Connect, then optionally
 * BeginTransaction, then ExecuteSql or ExecuteNonQuery, then CommitTransaction or
 * RollbackTransaction (both clear _trn), then Disconnect. The _con_trn要 variants take a connection
 * and transaction from the caller instead of the fields. Every failure is rethrown as a plain
 * Exception with a short message and the original as InnerException. The finalizer closes the
 * connection as a last resort.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApplication3
{
    class ClassMdb
    {
        /// <summary>
        /// Public, so callers can hand this connection and transaction to the _con_trn要 methods.
        /// </summary>
        public OleDbConnection _con;
        public OleDbTransaction _trn;

        // データベースに接続します
        public void Connect(string dsn, int tot)
        {
            try
            {
                // Reuses an existing connection object. ConnectionString can be set only while the
                // connection is closed, so a second Connect without Disconnect throws and surfaces
                // as "Connect Error".
                if (_con == null)
                {
                    _con = new OleDbConnection();
                }

                string s = "";
                s += "Provider=Microsoft.Jet.OLEDB.4.0";
                s += ";Data Source=" + dsn;
                s += ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                // A tot of -1 leaves the provider default. A tot of 30, for example, appends
                // ";Connect Timeout=30".
                if (tot > -1)
                {
                    s += ";Connect Timeout=" + tot.ToString();
                }
                _con.ConnectionString = s;

                _con.Open();

            }
            catch (Exception ex)
            {
                throw new Exception("Connect Error", ex);
            }
        }

        // データベースとの接続を閉じます
        public void Disconnect()
        {
            // Returns quietly before any Connect. Closing an OleDbConnection that is already
            // closed does not throw, so repeated calls are harmless.
            if (_con == null)
            {
                return;
            }
            try
            {
                _con.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("Disconnect Error", ex);
            }
        }

        // SELECT文を実行します
        public System.Data.DataTable ExecuteSql(string sql, int tot)
        {
            DataTable ret = new DataTable();

            // DataTableに結果を入れる
            try
            {
                // _trn is attached because OleDb rejects a command on a connection with a pending
                // local transaction unless it carries that transaction. When no transaction is
                // open, _trn is null.
                using (OleDbCommand cmd = new OleDbCommand(sql, _con, _trn))
                {
                    if (tot > -1)
                    {
                        // With -1 the command keeps its default timeout.
                        cmd.CommandTimeout = tot;
                    }

                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        // When the query matches no rows, the table still gets its columns but
                        // holds zero rows.
                        da.Fill(ret);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("ExecuteSql Error", e);
            }

            // 結果を返す
            return ret;
        }

        // 指定の接続とトランザクションでSELECT文を実行します
        public System.Data.DataTable ExecuteSql_con_trn要(string sql, int tot, OleDbConnection con, OleDbTransaction trn)
        {
            DataTable ret = new DataTable();

            // DataTableに結果を入れる
            try
            {
                using (OleDbCommand cmd = new OleDbCommand(sql, con, trn))
                {
                    if (tot > -1)
                    {
                        cmd.CommandTimeout = tot;
                    }

                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        da.Fill(ret);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("ExecuteSql Error", e);
            }

            // 結果を返す
            return ret;
        }

        // トランザクションを開始します
        public void BeginTransaction()
        {
            try
            {

                // Needs an open _con. Before Connect, _con is null, and the resulting error is
                // wrapped as "BeginTransaction Error".
                _trn = _con.BeginTransaction();

            }
            catch (Exception ex)
            {
                throw new Exception("BeginTransaction Error", ex);
            }
        }

        // トランザクションを確定します
        public void CommitTransaction()
        {
            try
            {

                if (_trn != null)
                {
                    _trn.Commit();
                }

            }
            catch (Exception ex)
            {
                throw new Exception("CommitTransaction Error", ex);
            }
            finally
            {
                // _trn is cleared even when Commit throws, so later commands run outside any
                // transaction.
                _trn = null;
            }
        }

        // トランザクションを中止します
        public void RollbackTransaction()
        {
            try
            {

                if (_trn != null)
                {
                    _trn.Rollback();
                }

            }
            catch (Exception ex)
            {
                throw new Exception("RollbackTransaction Error", ex);
            }
            finally
            {
                _trn = null;
            }
        }

        // SQLを実行します
        // UPDATE,INSERT,DELETE文などを出来栄えの確認無しで実行したい場合用
        public void ExecuteNonQuery(string sql)
        {
            try
            {

                using (OleDbCommand cmd = new OleDbCommand(sql, _con, _trn))
                {
                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception e)
            {
                throw new Exception("ExecuteNonQuery Error", e);
            }
        }

        // 指定の接続とトランザクションでSQLを実行します
        // UPDATE,INSERT,DELETE文などを出来栄えの確認無しで実行したい場合用
        public void ExecuteNonQuery_con_trn要(string sql, OleDbConnection con, OleDbTransaction trn)
        {
            try
            {

                using (OleDbCommand cmd = new OleDbCommand(sql, con, trn))
                {
                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception e)
            {
                throw new Exception("ExecuteNonQuery Error", e);
            }
        }

        // SQLを実行し、追加されたIDを返します
        // UPDATE,INSERT,DELETE文などを出来栄えの確認無しで実行したい場合用
        public long ExecuteNonQueryID(string sql)
        {
            long devId = 0;
            try
            {
                using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, _con, _trn))
                {
                    cmd.ExecuteNonQuery();
                    // Reuses the same command, and with it the same connection and transaction, so
                    // @@Identity reports the identity value generated by the insert just executed.
                    cmd.CommandText = "SELECT @@Identity";
                    int dd = (int)cmd.ExecuteScalar();
                    devId = Convert.ToInt64(dd);
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception("ExecuteNonQuery Error", e);
            }
            return devId;
        }

        /// <summary>
        /// Closes the connection if the object is collected while still open.
        /// </summary>
        ~ClassMdb()
        {
            try
            {
                Disconnect();
            }
            catch (Exception)
            {
                // An error on the finalizer thread would end the program.
            }
        }
    }
}
