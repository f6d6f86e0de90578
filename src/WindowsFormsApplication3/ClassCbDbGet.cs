/*
 * Loads lookup tables from two Access databases into DataSets that back combo boxes. GetDB_単価DBデータ
 * opens App.m_DB_単価 and copies the unit-price tables under their own names. GetDB取得_管路内清掃工 opens
 * App.m_Table_CB_inp and copies master tables under many alias names. Both loaders wrap their
 * loads in Connect, try and a finally Disconnect, and share one ClassMdb plus the sql and dt
 * fields, so the two _sub helpers work only while a connection is open. The DataSets are fields,
 * so a repeated call replaces tables by name and returns the same DataSet instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace WindowsFormsApplication3
{
    class ClassCbDbGet
    {
        /// <summary>
        /// One connection wrapper serves both loaders. Connect reuses its OleDbConnection object,
        /// so the loaders must not overlap.
        /// </summary>
        ClassMdb CMdb = new ClassMdb();

        string dsn = "";
        string sql = "";
        /// <summary>
        /// Holds the most recently loaded table. Each load assigns a fresh DataTable from
        /// ExecuteSql, so tables already added to a DataSet are not overwritten.
        /// </summary>
        DataTable dt = new DataTable();

        //単価データ
        private DataSet ds単価 = new DataSet();

        //寄せている
        private DataSet dscb管路内清掃工 = new DataSet();


        public System.Data.DataSet GetDB_単価DBデータ()
        {
            dsn = App.m_DB_単価;

            // Passing -1 adds no Connect Timeout to the connection string.
            CMdb.Connect(dsn, -1);
            try
            {
                Getコンボボックス用DB取得_sub("T01_単価_清掃工土砂", ds単価);
                Getコンボボックス用DB取得_sub("T02_単価_モルタル除去工", ds単価);
                Getコンボボックス用DB取得_sub("T03_単価_ｺﾝｸﾘｰﾄ除去工", ds単価);
                Getコンボボックス用DB取得_sub("T04_単価_管フサ等除去工", ds単価);
                Getコンボボックス用DB取得_sub("T05_単価_清掃工伏越人孔", ds単価);
                Getコンボボックス用DB取得_sub("T06_単価_清掃工人孔人力", ds単価);
                Getコンボボックス用DB取得_sub("T07_単価_管きょ洗浄工", ds単価);
                Getコンボボックス用DB取得_sub("T08_単価_管フサ伏越人孔", ds単価);
                Getコンボボックス用DB取得_sub("T09_単価_共通仮設費", ds単価);
                Getコンボボックス用DB取得_sub("T10_単価_土砂処分工", ds単価);
                Getコンボボックス用DB取得_sub("T11_単価_モルタルｺﾝｸﾘｰﾄ処分工", ds単価);
                Getコンボボックス用DB取得_sub("T12_単価_管フサ処分工", ds単価);
                Getコンボボックス用DB取得_sub("計算_円形管閉塞断面", ds単価);
            }
            finally
            {
                // Runs even when a query throws, so the file is closed. The wrapped exception
                // still reaches the caller.
                CMdb.Disconnect();
            }

            return ds単価;
        }

        public System.Data.DataSet GetDB取得_管路内清掃工()
        {
            dsn = App.m_Table_CB_inp;

            CMdb.Connect(dsn, -1);
            try
            {
                Getコンボボックス用DB取得_sub("M_CB_00_施工地域", dscb管路内清掃工);
                // Each call runs the same SELECT again and stores a separate DataTable under a new
                // name, here T_CB_01_施工区分_1 through _11. Each name therefore owns its own rows.
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_1", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_2", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_3", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_4", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_5", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_6", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_7", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_8", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_9", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_10", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_11", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_1", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_2", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_3", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_4", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_5", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_6", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_7", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_8", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_9", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_10", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_11", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_12", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_13", dscb管路内清掃工);
                Getコンボボックス用DB取得_sub2("M_CB_02_品種", "T_CB_02_品種_14", dscb管路内清掃工);

                // For i from 1 to 100 this issues 300 queries, producing names such as
                // T_CB_04_管種_37 and T_CB_01_施工区分_工事内容_37.
                for (int i = 1; i <= 100; i++)
                {
                    Getコンボボックス用DB取得_sub2("M_CB_03_工事タイプ", "T_CB_03_工事タイプ_" + i.ToString(), dscb管路内清掃工);
                    Getコンボボックス用DB取得_sub2("M_CB_04_管種", "T_CB_04_管種_" + i.ToString(), dscb管路内清掃工);
                    Getコンボボックス用DB取得_sub2("M_CB_01_施工区分", "T_CB_01_施工区分_工事内容_" + i.ToString(), dscb管路内清掃工);
                }
            }
            finally
            {
                CMdb.Disconnect();
            }

            return dscb管路内清掃工;

        }

        /// <summary>
        /// Queries the table, which needs an ID column for the ORDER BY, and stores the result
        /// under the same name. Any table already in ds with that name is replaced.
        /// </summary>
        public void Getコンボボックス用DB取得_sub(string テーブル名, DataSet ds)
        {
            sql = "SELECT * FROM " + テーブル名引用(テーブル名) + " ORDER BY ID";
            dt = CMdb.ExecuteSql(sql, -1);
            dt.TableName = テーブル名;
            // The indexer returns null when the name is missing. The old table must be removed
            // first because Tables.Add throws on a duplicate name.
            if (ds.Tables[テーブル名] != null)
            {
                ds.Tables.Remove(テーブル名);
            }
            ds.Tables.Add(dt);
        }

        public void Getコンボボックス用DB取得_sub2(string MDBテーブル名, string comboテーブル名, DataSet ds)
        {
            sql = "SELECT * FROM " + テーブル名引用(MDBテーブル名) + " ORDER BY ID";
            dt = CMdb.ExecuteSql(sql, -1);
            dt.TableName = comboテーブル名;
            if (ds.Tables[comboテーブル名] != null)
            {
                ds.Tables.Remove(comboテーブル名);
            }
            ds.Tables.Add(dt);
        }

        // テーブル名を角括弧で囲みます
        private static string テーブル名引用(string name)
        {
            // Wraps the name in brackets and strips every "]", so "T01" becomes "[T01]" and "a]b"
            // becomes "[ab]".
            return "[" + (name ?? "").Replace("]", "") + "]";
        }
    }
}
