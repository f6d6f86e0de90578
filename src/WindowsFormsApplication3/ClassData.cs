/*
 * Rebuilds the job data held in the shared App.ds工事 DataSet from a job database file. Read first
 * drops the 15 known tables, then adds 11 input tables read from dsn and 4 person tables, and only
 * then calls ks.read. Read_sk, Read_gj, Read_gk and Read_si each refresh one person table and then
 * call the matching read on ks. Removal must come before each Add, because DataTableCollection.Add
 * throws when the name is already present.
 */
using System.Collections.Generic;
using System.Data;

namespace WindowsFormsApplication3
{
    class ClassData
    {
        private System.Data.DataSet ds工事一覧 = new System.Data.DataSet();
        C管路内清掃工DB CDb管路内清掃工 = new C管路内清掃工DB();

        /// <summary>
        /// Public so that callers can reach the parsed results after a Read call.
        /// </summary>
        public C管路内清掃工 ks = new C管路内清掃工();

        /// <summary>
        /// Returns true whenever it completes. Any failure from the table loads or ks.read surfaces
        /// as an exception instead.
        /// </summary>
        public bool Read(string dsn)
        {
            RemoveTable();
            AddTable(dsn);

            ks.read();
            return true;
        }

        /// <summary>
        /// Each name is checked first because DataTableCollection.Remove(string) throws
        /// ArgumentException for a name that is not present.
        /// </summary>
        public void RemoveTable()
        {
            if (App.ds工事.Tables["DB01_共通情報"] != null)
            {
                App.ds工事.Tables.Remove("DB01_共通情報");
            }
            if (App.ds工事.Tables["DB02_共通仮設費"] != null)
            {
                App.ds工事.Tables.Remove("DB02_共通仮設費");
            }
            if (App.ds工事.Tables["DB03_個別情報"] != null)
            {
                App.ds工事.Tables.Remove("DB03_個別情報");
            }
            if (App.ds工事.Tables["DB04_個別情報_異常個所状況報告書"] != null)
            {
                App.ds工事.Tables.Remove("DB04_個別情報_異常個所状況報告書");
            }
            if (App.ds工事.Tables["DB05_個別情報_清掃土砂等発生量報告書"] != null)
            {
                App.ds工事.Tables.Remove("DB05_個別情報_清掃土砂等発生量報告書");
            }
            if (App.ds工事.Tables["DB06_個別情報_発生量報告書"] != null)
            {
                App.ds工事.Tables.Remove("DB06_個別情報_発生量報告書");
            }
            if (App.ds工事.Tables["DB07_工事内容_入力値"] != null)
            {
                App.ds工事.Tables.Remove("DB07_工事内容_入力値");
            }
            if (App.ds工事.Tables["DB08_作業情報"] != null)
            {
                App.ds工事.Tables.Remove("DB08_作業情報");
            }
            if (App.ds工事.Tables["DB09_処分工"] != null)
            {
                App.ds工事.Tables.Remove("DB09_処分工");
            }
            if (App.ds工事.Tables["DB10_デフォルト設定"] != null)
            {
                App.ds工事.Tables.Remove("DB10_デフォルト設定");
            }
            if (App.ds工事.Tables["DB11_工事内容_計算詳細"] != null)
            {
                App.ds工事.Tables.Remove("DB11_工事内容_計算詳細");
            }
            if (App.ds工事.Tables["DBF3_お客様サービス課長"] != null)
            {
                App.ds工事.Tables.Remove("DBF3_お客様サービス課長");
            }
            if (App.ds工事.Tables["DBF4_下水道事務所長"] != null)
            {
                App.ds工事.Tables.Remove("DBF4_下水道事務所長");
            }
            if (App.ds工事.Tables["DBF5_現場管理者"] != null)
            {
                App.ds工事.Tables.Remove("DBF5_現場管理者");
            }
            if (App.ds工事.Tables["DBF6_委託管理者"] != null)
            {
                App.ds工事.Tables.Remove("DBF6_委託管理者");
            }
        }

                /// <summary>
                /// Expects none of these names to be present yet, so RemoveTable has to run first.
                /// The four DBF tables are loaded without the dsn.
                /// </summary>
                public void AddTable(string dsn)
        {
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB01_共通情報", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB02_共通仮設費", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB03_個別情報", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB04_個別情報_異常個所状況報告書", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB05_個別情報_清掃土砂等発生量報告書", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB06_個別情報_発生量報告書", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB07_工事内容_入力値", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB08_作業情報", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB09_処分工", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB10_デフォルト設定", dsn));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工入力データ("DB11_工事内容_計算詳細", dsn));

            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF3_お客様サービス課長"));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF4_下水道事務所長"));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF5_現場管理者"));
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF6_委託管理者"));
        }

        /// <summary>
        /// Replaces only the DBF3 table and then lets ks re-read it. The other three Read_ methods
        /// follow the same pattern for DBF4, DBF5 and DBF6.
        /// </summary>
        public bool Read_sk()
        {
            if (App.ds工事.Tables["DBF3_お客様サービス課長"] != null)
            {
                App.ds工事.Tables.Remove("DBF3_お客様サービス課長");
            }
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF3_お客様サービス課長"));
            ks.read_sk();

            return true;
        }

        public bool Read_gj()
        {
            if (App.ds工事.Tables["DBF4_下水道事務所長"] != null)
            {
                App.ds工事.Tables.Remove("DBF4_下水道事務所長");
            }
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF4_下水道事務所長"));
            ks.read_gj();

            return true;
        }

        public bool Read_gk()
        {
            if (App.ds工事.Tables["DBF5_現場管理者"] != null)
            {
                App.ds工事.Tables.Remove("DBF5_現場管理者");
            }
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF5_現場管理者"));
            ks.read_gk();

            return true;
        }

        public bool Read_si()
        {
            if (App.ds工事.Tables["DBF6_委託管理者"] != null)
            {
                App.ds工事.Tables.Remove("DBF6_委託管理者");
            }
            App.ds工事.Tables.Add(CDb管路内清掃工.Get管路内清掃工呼出データ("DBF6_委託管理者"));
            ks.read_si();

            return true;
        }

    }
}
