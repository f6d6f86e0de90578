/*
 * Reads and writes the tables behind a C管路内清掃工Inp through ClassMdb, with SQL built by string
 * concatenation in which エスケープ doubles single quotes in text values. The read helpers first set
 * the shared dsn field and then call DB取得, which opens, queries and closes its own connection. The
 * save paths run every statement on an OleDbConnection and OleDbTransaction passed in by the
 * caller. DB更新 rewrites the settings, common, per-slot and result tables, and DB追加 replaces the
 * 使用単価 rows. The SELECT_SQL_T methods each look up one rate row from a T table for one input row
 * and hand the result back through static App fields rather than a return value, so the caller
 * must read those fields before the next lookup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace WindowsFormsApplication3
{
    public class C管路内清掃工DB
    {
        /// <summary>
        /// One ClassMdb instance serves every method, both for DB取得, which connects and disconnects
        /// itself, and for the *_con_trn要 calls, which reuse the caller's connection.
        /// </summary>
        ClassMdb CMdb = new ClassMdb();
        /// <summary>
        /// This is the source DB取得 passes to CMdb.Connect. The Get methods, DB更新 and DB追加 overwrite
        /// it, so a direct call to DB取得 uses whatever value the last of them set.
        /// </summary>
        string dsn = "";
        /// <summary>
        /// Holds the text of the last query built by DB取得 or DB取得_con_trn要. The UPDATE and
        /// SELECT_SQL_T methods declare their own local sql instead.
        /// </summary>
        string sql = "";
        /// <summary>
        /// The Get and DB取得 methods return this field after assigning it. The next such call
        /// reassigns it, while the SELECT_SQL_T methods use a local dt instead.
        /// </summary>
        DataTable dt = new DataTable();
        DataSet ds = new DataSet();
        /// <summary>
        /// 入力データ取得
        /// </summary>
        /// <param name="テーブル名"></param>
        /// <returns></returns>
        public DataTable Get管路内清掃工入力データ(string テーブル名, string dsn引数)
        {

            // Unlike the other two Get methods, the source comes from the caller rather than from
            // an App setting.
            dsn = dsn引数;

            //初期化
            dt = null;

            // An empty Where句 makes DB取得 read the whole table. The table name is passed twice, so
            // the returned DataTable is named after the table it came from.
            string Where句 = "";

            //DB取得メソッド呼び出し
            dt = DB取得(テーブル名, テーブル名, Where句);

            return dt;

        }
        /// <summary>
        /// デフォルトデータ取得
        /// </summary>
        /// <param name="テーブル名"></param>
        /// <returns></returns>
        public DataTable Get管路内清掃工def(string テーブル名)
        {

            // Default rows come from the source named by App.m_Table_Def. As with the other Get
            // methods, dt is cleared and then replaced by DB取得.
            dsn = App.m_Table_Def;

            //初期化
            dt = null;

            // Empty, so the whole default table is returned.
            string Where句 = "";

            //DB取得メソッド呼び出し
            dt = DB取得(テーブル名, テーブル名, Where句);

            return dt;

        }
        /// <summary>
        /// 呼出データ取得
        /// </summary>
        /// <param name="テーブル名"></param>
        /// <returns></returns>
        public DataTable Get管路内清掃工呼出データ(string テーブル名)
        {

            // Reads from the source named by App.m_Table_Def_呼出 and uses the same whole-table read
            // as the other Get methods.
            dsn = App.m_Table_Def_呼出;

            //初期化
            dt = null;

            string Where句 = "";

            //DB取得メソッド呼び出し
            dt = DB取得(テーブル名, テーブル名, Where句);

            return dt;

        }


        /// <summary>
        /// DB取得
        /// </summary>
        /// <param name="検索テーブル名"></param>
        /// <param name="命名テーブル名"></param>
        /// <param name="Where句"></param>
        /// <returns></returns>
        public System.Data.DataTable DB取得(string 検索テーブル名, string 命名テーブル名, string Where句)
        {

            //DB接続
            CMdb.Connect(dsn, -1);

            //Sql作成
            sql = "SELECT * FROM " + 検索テーブル名;
            // Where句 is appended as-is, so a non-empty value must begin with a space and its own
            // WHERE keyword, for example " WHERE [CODE] = 0". An empty value selects every row.
            sql += Where句;



            //テーブル抽出
            dt = CMdb.ExecuteSql(sql, -1);


            //テーブル命名
            dt.TableName = 命名テーブル名;

            //DB切断
            CMdb.Disconnect();

            // Connect and Disconnect bracket every call, so each read uses its own connection. The
            // table handed back is the one just named, and the dt field also refers to it.
            return dt;

        }
        /// <summary>
        /// DB取得
        /// </summary>
        /// <param name="検索テーブル名"></param>
        /// <param name="命名テーブル名"></param>
        /// <param name="Where句"></param>
        /// <returns></returns>
        private System.Data.DataTable DB取得_con_trn要(string 検索テーブル名, string 命名テーブル名, string Where句, OleDbConnection con, OleDbTransaction trn)
        {

            //Sql作成
            sql = "SELECT * FROM " + 検索テーブル名;
            // Builds the same query as DB取得 but runs it through the caller's connection and
            // transaction and neither opens nor closes the connection. Because of this, the read
            // belongs to that transaction.
            sql += Where句;



            //テーブル抽出
            dt = CMdb.ExecuteSql_con_trn要(sql, -1, con, trn);


            //テーブル命名
            dt.TableName = 命名テーブル名;

            return dt;

        }

        /// <summary>
        /// データベース更新
        /// </summary>
        public void DB更新(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            //DB選択
            dsn = App.m_DB_工事;

            // The eleven updates run in this fixed order, from IN10 through IN09 and then IN11,
            // all on one connection and transaction, so the caller can commit or roll them back as
            // one unit. An exception from any update stops the ones after it.
            UPDATE_SQL_IN10(inp, _con, _trn);
            UPDATE_SQL_IN01(inp, _con, _trn);
            UPDATE_SQL_IN02(inp, _con, _trn);
            UPDATE_SQL_IN03(inp, _con, _trn);
            UPDATE_SQL_IN04(inp, _con, _trn);
            UPDATE_SQL_IN05(inp, _con, _trn);
            UPDATE_SQL_IN06(inp, _con, _trn);
            UPDATE_SQL_IN07(inp, _con, _trn);
            UPDATE_SQL_IN08(inp, _con, _trn);
            UPDATE_SQL_IN09(inp, _con, _trn);
            UPDATE_SQL_IN11(inp, _con, _trn);
        }
        /// <summary>
        /// 使用単価 追加
        /// </summary>
        public void DB追加(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            string 削除sql = "";
            string Where句 = "";
            string 比較テーブル名 = "使用単価";
            string 命名テーブル = "使用単価_既存確認";
            int 数 = 0;

            //DB選択
            dsn = App.m_DB_使用単価;
            // Reads all of 使用単価 inside the transaction only to learn whether it already has rows.
            dt = DB取得_con_trn要(比較テーブル名, 命名テーブル, Where句, _con, _trn);
            if (dt.Rows.Count > 0)
            {
                // If any rows exist, every one is deleted, because the DELETE has no WHERE. The
                // insert loop below then writes the full set again.
                削除sql = DELETE_SQL_単価00();
                CMdb.ExecuteNonQuery_con_trn要(削除sql, _con, _trn);
            }


            // The row count comes from the shared App.dt.ks.ku list, not from inp. An empty list
            // leaves 使用単価 empty after the delete.
            数 = App.dt.ks.ku.C完了届list.Count;

            // This call must run before the loop, because INSERT_SQL_単価00 reads App.施工地域名称, which
            // this call sets. A code outside 1–23 keeps whatever name was set earlier.
            東京都区呼出(inp.作業番号_code);
            for (int x = 0; x < 数; x++)
            {
                // x serves as both the list index and the ナンバ value, so the inserted rows are
                // numbered 0 to 数-1 in list order.
                string 追加sql = INSERT_SQL_単価00(App.dt.ks.ku.C完了届list[x], inp, x, _con, _trn);
                CMdb.ExecuteNonQuery_con_trn要(追加sql, _con, _trn);
            }
        }

        /// <summary>
        /// デフォルト設定 削除
        /// </summary>
        /// <returns></returns>
        private string DELETE_SQL_IN00()
        {
            string sql = "";

            sql = "DELETE FROM DB00_デフォルト設定 ";

            return sql;
        }
        /// <summary>
        /// 使用単価削除
        /// </summary>
        /// <returns></returns>
        private string DELETE_SQL_単価00()
        {
            string sql = "";

            // There is no WHERE, so running this text removes every row of the table.
            sql = "DELETE FROM 使用単価 ";

            return sql;
        }
        /// <summary>
        /// Writes the company and vehicle defaults. The statement has no WHERE, so every row of
        /// DB10_デフォルト設定 receives the same values.
        /// </summary>
        public void UPDATE_SQL_IN10(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            sql = "UPDATE DB10_デフォルト設定 SET ";

            // Each text field is escaped and wrapped in quotes. A null value comes back from エスケープ
            // as null, and C# concatenation turns it into an empty '' literal.
            sql += " [施工会社名] = '" + エスケープ(inp.施工会社名_手入力) + "'";
            sql += ",[会社番号] = '" + エスケープ(inp.会社番号_手入力) + "'";
            sql += ",[会社住所1] = '" + エスケープ(inp.会社住所1_手入力) + "'";
            sql += ",[会社住所2] = '" + エスケープ(inp.会社住所2_手入力) + "'";
            sql += ",[代表者名] = '" + エスケープ(inp.代表者名_手入力) + "'";
            sql += ",[電話番号] = '" + エスケープ(inp.電話番号_手入力) + "'";
            sql += ",[現場管理者名] = '" + エスケープ(inp.現場管理者名_手入力) + "'";
            sql += ",[メンテ代表理事] = '" + エスケープ(inp.メンテ代表理事_手入力) + "'";


            // The _code values go in unquoted and unescaped, so their ToString text must be a
            // valid SQL numeric literal.
            sql += ",[運搬車両_土砂_CODE] = " + inp.運搬車両_土砂_code + "";
            sql += ",[運搬車両_管フサ_CODE] = " + inp.運搬車両_管フサ_code + "";
            sql += ",[運搬車両_モルタルコンクリ_昼_CODE] = " + inp.運搬車両_モルタルコンクリ_昼_code + "";
            sql += ",[運搬車両_モルタルコンクリ_夜_CODE] = " + inp.運搬車両_モルタルコンクリ_夜_code + "";
            sql += ",[施工会社代表表示タイプ_CODE] = " + inp.会社代表表示タイプ_code + "";

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }

        public void UPDATE_SQL_IN01(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            // There is no WHERE, so every row of DB01_共通情報 is overwritten.
            sql = "UPDATE DB01_共通情報 SET ";


            sql += " [作業番号_CODE] = " + inp.作業番号_code + "";
            sql += ",[管掃] = '" + エスケープ(inp.管掃_手入力) + "'";
            sql += ",[施工場所1] = '" + エスケープ(inp.施工場所1_手入力) + "'";
            sql += ",[施工場所2] = '" + エスケープ(inp.施工場所2_手入力) + "'";


            // Dates are stored as separate year, month and day text columns, exactly as typed. The
            // same 完了 year and month inputs are what 年度設定 turns into a year label.
            sql += ",[当初工期_着手_年] = '" + エスケープ(inp.当初工期_着手_年_手入力) + "'";
            sql += ",[当初工期_着手_月] = '" + エスケープ(inp.当初工期_着手_月_手入力) + "'";
            sql += ",[当初工期_着手_日] = '" + エスケープ(inp.当初工期_着手_日_手入力) + "'";

            sql += ",[当初工期_完了_年] = '" + エスケープ(inp.当初工期_完了_年_手入力) + "'";
            sql += ",[当初工期_完了_月] = '" + エスケープ(inp.当初工期_完了_月_手入力) + "'";
            sql += ",[当初工期_完了_日] = '" + エスケープ(inp.当初工期_完了_日_手入力) + "'";

            sql += ",[当初工期_当初作業日数_昼間] = '" + エスケープ(inp.当初作業日数_昼間_手入力) + "'";
            sql += ",[当初工期_当初作業日数_夜間] = '" + エスケープ(inp.当初作業日数_夜間_手入力) + "'";


            sql += ",[変更工期_着手_年] = '" + エスケープ(inp.変更工期_着手_年_手入力) + "'";
            sql += ",[変更工期_着手_月] = '" + エスケープ(inp.変更工期_着手_月_手入力) + "'";
            sql += ",[変更工期_着手_日] = '" + エスケープ(inp.変更工期_着手_日_手入力) + "'";

            sql += ",[変更工期_完了_年] = '" + エスケープ(inp.変更工期_完了_年_手入力) + "'";
            sql += ",[変更工期_完了_月] = '" + エスケープ(inp.変更工期_完了_月_手入力) + "'";
            sql += ",[変更工期_完了_日] = '" + エスケープ(inp.変更工期_完了_日_手入力) + "'";

            sql += ",[変更工期_変更作業日数_昼間] = '" + エスケープ(inp.変更作業日数_昼間_手入力) + "'";
            sql += ",[変更工期_変更作業日数_夜間] = '" + エスケープ(inp.変更作業日数_夜間_手入力) + "'";


            // The 単価区分_code saved here is also the filter that every SELECT_SQL_T lookup applies.
            sql += ",[主たる単価区分_CODE] = " + inp.単価区分_code + "";
            sql += ",[主たる施工区分_CODE] = " + inp.施工区分_code + "";

            sql += ",[お客様サービス課長] = '" + エスケープ(inp.お客様サービス課長_手入力) + "'";
            sql += ",[下水道事務所長名] = '" + エスケープ(inp.下水道事務所長名_手入力) + "'";

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }
        /// <summary>
        /// 共通仮設費 保存
        /// </summary>
        private void UPDATE_SQL_IN02(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            string 数量 = "";

            // CODE keys 0–7 follow list positions 0–7, so the list must hold at least 8 entries.
            // Rows with any other CODE are left unchanged.
            for (int x = 0; x < 8; x++)
            {
                数量 = inp.kk.共通仮設費list[x].数量;

                sql = "UPDATE DB02_共通仮設費 SET ";

                sql += "[数量] = '" + エスケープ(数量) + "'";

                // An UPDATE only changes rows that already exist. It never creates a missing CODE
                // row.
                sql += " WHERE [CODE] = " + x;

                CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);
            }

            return;
        }
        private void UPDATE_SQL_IN03(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            // There is no WHERE, so every row of DB03_個別情報 gets these values.
            sql = "UPDATE DB03_個別情報 SET ";

            sql += " [施工会社選任届_提出日_年] = '" + エスケープ(inp.提出日_選任届_年_手入力) + "'";
            sql += ",[施工会社選任届_提出日_月] = '" + エスケープ(inp.提出日_選任届_月_手入力) + "'";
            sql += ",[施工会社選任届_提出日_日] = '" + エスケープ(inp.提出日_選任届_日_手入力) + "'";

            sql += ",[処理委託業者名] = '" + エスケープ(inp.処理委託業者名_手入力) + "'";
            sql += ",[担当者] = '" + エスケープ(inp.担当者_手入力) + "'";
            sql += ",[モルタル_電話番号] = '" + エスケープ(inp.モルタル_電話番号_手入力) + "'";

            sql += ",[記事_発生量報告書] = '" + エスケープ(inp.記事_モルタル_手入力) + "'";
            sql += ",[記事_清掃土砂等発生量報告書_土砂] = '" + エスケープ(inp.記事_土砂_手入力) + "'";
            sql += ",[記事_清掃土砂等発生量報告書_管フサ] = '" + エスケープ(inp.記事_管フサ_手入力) + "'";

            sql += ",[異常個所状況報告書_提出日_年] = '" + エスケープ(inp.提出日_異常個所_年_手入力) + "'";
            sql += ",[異常個所状況報告書_提出日_月] = '" + エスケープ(inp.提出日_異常個所_月_手入力) + "'";
            sql += ",[異常個所状況報告書_提出日_日] = '" + エスケープ(inp.提出日_異常個所_日_手入力) + "'";

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }
        private void UPDATE_SQL_IN04(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";
            // Writes 100 fixed slots, CODE 0–99, each taken from the same index in C異常個所list, so
            // the list needs at least 100 entries.
            for (int x = 0; x < 100; x++)
            {
                sql = "UPDATE DB04_個別情報_異常個所状況報告書 SET ";

                sql += " [路線番号] = '" + エスケープ(inp.ik.C異常個所list[x].路線番号_手入力) + "'";
                sql += ",[異常内容] = '" + エスケープ(inp.ik.C異常個所list[x].異常内容_手入力) + "'";
                sql += ",[管径] = '" + エスケープ(inp.ik.C異常個所list[x].管径_手入力) + "'";
                sql += ",[異常部分延長] = '" + エスケープ(inp.ik.C異常個所list[x].異常部分延長_手入力) + "'";

                sql += " WHERE [CODE] = " + x;

                CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);


            }

            return;
        }
        private void UPDATE_SQL_IN05(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            // Writes 14 fixed slots, CODE 0–13, taken from C土砂等発生量list by the same index.
            for (int x = 0; x < 14; x++)
            {
                sql = "UPDATE DB05_個別情報_清掃土砂等発生量報告書 SET ";

                sql += " [持込年月日] = '" + エスケープ(inp.dh.C土砂等発生量list[x].持込年月日_手入力) + "'";
                sql += ",[伝票番号] = '" + エスケープ(inp.dh.C土砂等発生量list[x].伝票番号_手入力) + "'";
                sql += ",[下水道局発生量] = '" + エスケープ(inp.dh.C土砂等発生量list[x].下水道局発生量_手入力) + "'";
                sql += ",[環境局発生量] = '" + エスケープ(inp.dh.C土砂等発生量list[x].環境局発生量_手入力) + "'";
                // 品種_code is the one unquoted number in this statement. The other fields are
                // quoted text.
                sql += ",[備考_品種_CODE] = " + inp.dh.C土砂等発生量list[x].品種_code + "";
                sql += ",[備考_車両番号] = '" + エスケープ(inp.dh.C土砂等発生量list[x].車両番号_手入力) + "'";

                sql += " WHERE [CODE] = " + x;

                CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);
            }

            return;
        }
        private void UPDATE_SQL_IN06(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            // Writes 11 fixed slots, CODE 0–10, from モルタル発生量list.
            for (int x = 0; x < 11; x++)
            {
                sql = "UPDATE DB06_個別情報_発生量報告書 SET ";

                sql += " [持込月日] = '" + エスケープ(inp.mh.モルタル発生量list[x].持込月日_手入力) + "'";
                sql += ",[発生量] = '" + エスケープ(inp.mh.モルタル発生量list[x].発生量_モルタル_手入力) + "'";
                sql += ",[マニフェスト番号] = '" + エスケープ(inp.mh.モルタル発生量list[x].マニフェスト番号_手入力) + "'";
                sql += ",[施工区分_CODE] = " + inp.mh.モルタル発生量list[x].施工区分_モルタル_code + "";

                sql += " WHERE [CODE] = " + x;

                CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);
            }

            return;
        }
        private void UPDATE_SQL_IN07(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";
            // Writes 99 slots, CODE 0–98, which is one fewer than the 100 slots written to DB04
            // and DB11.
            for (int x = 0; x < 99; x++)
            {
                sql = "UPDATE DB07_工事内容_入力値 SET ";

                // 除外_FLG and the _code values are inserted unquoted. Everything else is escaped
                // text.
                sql += " [除外_FLG] = " + inp.kd.C工事内容_データ入力list[x].除外_FLG + "";
                sql += ",[路線番号] = '" + エスケープ(inp.kd.C工事内容_データ入力list[x].路線番号_手入力) + "'";
                sql += ",[タイプ_CODE] = " + inp.kd.C工事内容_データ入力list[x].タイプ_code + "";
                sql += ",[管種_CODE] = " + inp.kd.C工事内容_データ入力list[x].管種_code + "";
                sql += ",[管径] = '" + エスケープ(inp.kd.C工事内容_データ入力list[x].管径_手入力) + "'";
                sql += ",[土砂深堆積率] = '" + エスケープ(inp.kd.C工事内容_データ入力list[x].土砂深堆積率_手入力) + "'";
                sql += ",[堆積率2] = '" + エスケープ(inp.kd.C工事内容_データ入力list[x].堆積率2_手入力) + "'";
                sql += ",[延長体積] = '" + エスケープ(inp.kd.C工事内容_データ入力list[x].延長体積_手入力) + "'";
                sql += ",[施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[x].施工区分_code + "";
                sql += ",[備考] = '" + エスケープ(inp.kd.C工事内容_データ入力list[x].備考_手入力) + "'";

                sql += " WHERE [CODE] = " + x;

                CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);
            }

            return;
        }
        private void UPDATE_SQL_IN08(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            // There is no WHERE, so every row of DB08_作業情報 is set.
            sql = "UPDATE DB08_作業情報 SET ";

            sql += " [土砂処分工_CODE] = " + inp.仮置き土砂処分工_code + "";
            sql += ",[土砂処分量] = '" + エスケープ(inp.土砂処分量) + "'";

            sql += ",[管フサ処分工_CODE] = " + inp.仮置き管フサ処分工_code + "";
            sql += ",[管フサ処分量] = '" + エスケープ(inp.管フサ処分量) + "'";

            sql += ",[土砂量計算書重量] = '" + エスケープ(inp.土砂量計算書重量) + "'";

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }
        private void UPDATE_SQL_IN09(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            // Writes 4 fixed slots, CODE 0–3, from C処分工list.
            for (int x = 0; x < 4; x++)
            {
                sql = "UPDATE DB09_処分工 SET ";

                sql += " [計算値] = '" + エスケープ(inp.sb.C処分工list[x].計算値_手入力) + "'";
                sql += ",[換算値] = '" + エスケープ(inp.sb.C処分工list[x].換算値_手入力) + "'";
                sql += ",[実測値] = '" + エスケープ(inp.sb.C処分工list[x].実測値_手入力) + "'";
                sql += ",[容積換算値] = '" + エスケープ(inp.sb.C処分工list[x].容積換算値_手入力) + "'";

                sql += " WHERE [CODE] = " + x;

                CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);
            }

            return;
        }
        private void UPDATE_SQL_IN11(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";
            // Writes 100 fixed slots, CODE 0–99, from C工事内容_計算詳細list. Every column, including A1
            // through etc, is stored as escaped text.
            for (int x = 0; x < 100; x++)
            {
                sql = "UPDATE DB11_工事内容_計算詳細 SET ";

                sql += " [路線番号] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].路線番号_手入力) + "'";
                sql += ",[管種管径] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].管種管径_手入力) + "'";
                sql += ",[土砂深堆積率] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].土砂深堆積率_手入力) + "'";
                sql += ",[名称] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].名称_手入力) + "'";
                sql += ",[形状] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].形状_手入力) + "'";
                sql += ",[単位] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].単位_手入力) + "'";
                sql += ",[数量] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].数量_手入力) + "'";
                sql += ",[単価] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].単価_手入力) + "'";
                sql += ",[金額] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].金額_手入力) + "'";
                sql += ",[施工区分] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].施工区分_手入力) + "'";
                sql += ",[単価番号] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].単価番号_手入力) + "'";
                sql += ",[A1] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].A1) + "'";
                sql += ",[A2] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].A2) + "'";
                sql += ",[V1] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].V1) + "'";
                sql += ",[V2] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].V2) + "'";
                sql += ",[etc] = '" + エスケープ(inp.ks.C工事内容_計算詳細list[x].etc) + "'";

                sql += " WHERE [CODE] = " + x;

                CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);
            }

            return;
        }

        /// <summary>
        /// DB更新 does not call this method. It updates only the row whose CODE equals App.選択row,
        /// taking the value from the list entry at that same index, so list position and CODE must
        /// line up.
        /// </summary>
        public void UPDATE_SQL_INF3(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            sql = "UPDATE DBF3_お客様サービス課長 SET ";


            sql += " [お客様サービス課長] = '" + エスケープ(inp.sk.Cサービス課長list[App.選択row].お客様サービス課長_手入力) + "'";

            sql += " WHERE [CODE] = " + App.選択row;

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }
        /// <summary>
        /// Works like UPDATE_SQL_INF3, but for DBF4_下水道事務所長. App.選択row selects both the list entry
        /// and the CODE row.
        /// </summary>
        public void UPDATE_SQL_INF4(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            sql = "UPDATE DBF4_下水道事務所長 SET ";


            sql += " [下水道事務所長] = '" + エスケープ(inp.gj.C下水道事務所長list[App.選択row].下水道事務所長_手入力) + "'";

            sql += " WHERE [CODE] = " + App.選択row;

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }
        /// <summary>
        /// Works like UPDATE_SQL_INF3, but for DBF5_現場管理者.
        /// </summary>
        public void UPDATE_SQL_INF5(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            sql = "UPDATE DBF5_現場管理者 SET ";


            sql += " [現場管理者名] = '" + エスケープ(inp.gk.C現場管理者list[App.選択row].現場管理者_手入力) + "'";

            sql += " WHERE [CODE] = " + App.選択row;

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }
        /// <summary>
        /// Works like UPDATE_SQL_INF3, but writes three columns of the same App.選択row entry to
        /// DBF6_委託管理者.
        /// </summary>
        public void UPDATE_SQL_INF6(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn)
        {
            DateTime 保存日時 = DateTime.Now;

            string sql = "";

            sql = "UPDATE DBF6_委託管理者 SET ";


            sql += " [処理業者名] = '" + エスケープ(inp.si.C処理委託業者list[App.選択row].処理業者_手入力) + "'";
            sql += " ,[担当者] = '" + エスケープ(inp.si.C処理委託業者list[App.選択row].担当者_手入力) + "'";
            sql += " ,[電話番号] = '" + エスケープ(inp.si.C処理委託業者list[App.選択row].電話番号_手入力) + "'";

            sql += " WHERE [CODE] = " + App.選択row;

            CMdb.ExecuteNonQuery_con_trn要(sql, _con, _trn);

            return;
        }

        /// <summary>
        /// Looks up the sludge cleaning unit price. The result goes to static App fields that the
        /// caller must read before the next lookup overwrites them. The rows are ordered so that
        /// the first one is the lowest, narrowest band that matches. No match throws
        /// IndexOutOfRangeException at Rows[0]. An empty or non-numeric rate, or a value above
        /// 32767, makes ToInt16 throw.
        /// </summary>
        public void SELECT_SQL_T01(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";



            sql = "SELECT * FROM T01_単価_清掃工土砂 ";
            // Unlike T02–T08, which compare 管径 numerically against a band, this lookup compares it
            // as a quoted, escaped text literal.
            sql += " WHERE [管径] = '" + エスケープ(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "'";
            sql += " AND [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";

            // With one rate, only the upper bound is checked. For example, a rate of 25 against
            // rows topping out at 20, 30 and 50 keeps the 30 and 50 rows. With a second rate, the
            // row must span both values: 下 at most the first rate and 上 at least the second.
            if (inp.kd.C工事内容_データ入力list[row].堆積率2_手入力 == "")
            {
                sql += " AND [土砂深堆積率上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
            }
            else
            {
                sql += " AND [土砂深堆積率下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
                sql += " AND [土砂深堆積率上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].堆積率2_手入力) + "";
            }
            sql += " ORDER BY [土砂深堆積率上], [土砂深堆積率下] DESC";

            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            // int.Parse throws FormatException if 単価 is not an integer string, and that includes
            // DBNull, whose ToString gives empty text.
            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T02(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T02_単価_モルタル除去工 ";
            // The diameter must fall inside the inclusive band from 管径下 to 管径上, so a value equal
            // to either bound matches.
            sql += " WHERE [管径下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";
            sql += " AND [管径上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";

            // A 管種 code of 2 selects 2, and every other code falls back to 1.
            if (inp.kd.C工事内容_データ入力list[row].管種_code == 2) { sql += " AND [管種_CODE] = 2"; }
            else { sql += " AND [管種_CODE] = 1"; }

            sql += " AND [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";


            // With one rate, the band is half-open: 堆積率下 <= r < 堆積率上. With bands 0–20 and 20–40, a
            // rate of 20 matches only the second band. With two rates, the band must cover both
            // values, inclusive at the top.
            if (inp.kd.C工事内容_データ入力list[row].堆積率2_手入力 == "")
            {
                sql += " AND [堆積率下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
                sql += " AND [堆積率上] > " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
            }
            else
            {
                sql += " AND [堆積率下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
                sql += " AND [堆積率上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].堆積率2_手入力) + "";
            }

            // No matching row makes Rows[0] throw. On success, all four App fields are
            // overwritten.
            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T03(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T03_単価_ｺﾝｸﾘｰﾄ除去工 ";
            // Uses the same diameter, 管種, code and rate filters as SELECT_SQL_T02, but against
            // T03. A change to the band rules in one method does not carry over to the other.
            sql += " WHERE [管径下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";
            sql += " AND [管径上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";

            if (inp.kd.C工事内容_データ入力list[row].管種_code == 2) { sql += " AND [管種_CODE] = 2"; }
            else { sql += " AND [管種_CODE] = 1"; }

            sql += " AND [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";


            if (inp.kd.C工事内容_データ入力list[row].堆積率2_手入力 == "")
            {
                sql += " AND [堆積率下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
                sql += " AND [堆積率上] > " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
            }
            else
            {
                sql += " AND [堆積率下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
                sql += " AND [堆積率上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].堆積率2_手入力) + "";
            }

            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T04(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T04_単価_管フサ等除去工 ";
            // Works like SELECT_SQL_T02, with no 管種 filter.
            sql += " WHERE [管径下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";
            sql += " AND [管径上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";

            sql += " AND [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";


            if (inp.kd.C工事内容_データ入力list[row].堆積率2_手入力 == "")
            {
                sql += " AND [堆積率下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
                sql += " AND [堆積率上] > " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
            }
            else
            {
                sql += " AND [堆積率下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力) + "";
                sql += " AND [堆積率上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].堆積率2_手入力) + "";
            }


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }

        public void SELECT_SQL_T05(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T05_単価_清掃工伏越人孔 ";
            // The row is chosen only by the inclusive diameter band and the two codes. No rate is
            // involved.
            sql += " WHERE [管径下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";
            sql += " AND [管径上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";

            sql += " AND [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T06(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";


            // There is no diameter or rate filter. row is used only to pick that input's
            // 施工区分_code.
            sql = "SELECT * FROM T06_単価_清掃工人孔人力 ";
            sql += " WHERE [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T07(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T07_単価_管きょ洗浄工 ";
            // The row is chosen by the inclusive diameter band and the two codes, as in
            // SELECT_SQL_T05.
            sql += " WHERE [管径下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";
            sql += " AND [管径上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";

            sql += " AND [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T08(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int row)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T08_単価_管フサ伏越人孔 ";
            // Uses the same filter shape as SELECT_SQL_T05, against T08.
            sql += " WHERE [管径下] <= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";
            sql += " AND [管径上] >= " + System.Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].管径_手入力) + "";

            sql += " AND [単価区分_CODE] = " + inp.単価区分_code + "";
            sql += " AND [施工区分_CODE] = " + inp.kd.C工事内容_データ入力list[row].施工区分_code + "";


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }

        /// <summary>
        /// 昼夜 goes straight into 施工区分_CODE. App.処分工地域code must be set before the call, because it
        /// filters 処分工_CODE.
        /// </summary>
        public void SELECT_SQL_T10(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int 昼夜, bool 仮置き)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T10_単価_土砂処分工 ";
            sql += " WHERE [単価区分_CODE] = " + inp.単価区分_code + "";

            // Both branches filter the same 仮置2t4t_CODE column. 仮置き only decides which saved code
            // from inp is compared.
            if (仮置き) sql += " AND [仮置2t4t_CODE] = " + inp.仮置き土砂処分工_code + "";
            else sql += " AND [仮置2t4t_CODE] = " + inp.運搬車両_土砂_code + "";

            sql += " AND [処分工_CODE] = " + App.処分工地域code + "";
            sql += " AND [施工区分_CODE] = " + 昼夜 + "";


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T11(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int 昼夜)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T11_単価_モルタルｺﾝｸﾘｰﾄ処分工 ";
            sql += " WHERE [単価区分_CODE] = " + inp.単価区分_code + "";

            // Only 昼夜 == 1 takes the 昼 vehicle code. Any other value, not just 2, takes the 夜
            // code.
            if (昼夜 == 1) sql += " AND [仮置2t4t_CODE] = " + inp.運搬車両_モルタルコンクリ_昼_code + "";
            else sql += " AND [仮置2t4t_CODE] = " + inp.運搬車両_モルタルコンクリ_夜_code + "";

            sql += " AND [施工区分_CODE] = " + 昼夜 + "";


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        public void SELECT_SQL_T12(C管路内清掃工Inp inp, OleDbConnection _con, OleDbTransaction _trn, int 昼夜, bool 仮置き)
        {
            DataTable dt = new DataTable();
            string sql = "";


            sql = "SELECT * FROM T12_単価_管フサ処分工 ";
            sql += " WHERE [単価区分_CODE] = " + inp.単価区分_code + "";

            // Mirrors SELECT_SQL_T10 using the 管フサ codes. App.処分工地域code must also be set
            // beforehand here.
            if (仮置き) sql += " AND [仮置2t4t_CODE] = " + inp.仮置き管フサ処分工_code + "";
            else sql += " AND [仮置2t4t_CODE] = " + inp.運搬車両_管フサ_code + "";

            sql += " AND [処分工_CODE] = " + App.処分工地域code + "";
            sql += " AND [施工区分_CODE] = " + 昼夜 + "";


            dt = CMdb.ExecuteSql_con_trn要(sql, -1, _con, _trn);

            App.単価 = int.Parse(dt.Rows[0]["単価"].ToString());
            App.形状 = dt.Rows[0]["形状"].ToString();

            App.単価番号 = dt.Rows[0]["単価コード"].ToString();
            App.メンテコード = dt.Rows[0]["メンテコード"].ToString();


        }
        /// <summary>
        /// 使用単価 追加SQL作成
        /// </summary>
        public string INSERT_SQL_単価00(C完了届 list, C管路内清掃工Inp inp, int row, OleDbConnection _con, OleDbTransaction _trn)
        {
            // This timestamp is rendered inside quotes with DateTime's default ToString, so its
            // text follows the current culture's format.
            DateTime 保存日時 = DateTime.Now;

            string 年度 = "";
            // The year comes from App.dt.ks.inp, not from the inp parameter.
            年度 = 年度設定();

            // row becomes ナンバ unquoted, and every other value is a quoted literal. The 14 column
            // names and 14 values pair up by position, so any change must be made to both lists in
            // the same order.
            return "INSERT INTO 使用単価 ( " + "[ナンバ]" + ",[年度]" + ",[出張所]" + ",[作業番号]" + ",[保存日時]" + ",[メンテコード]" + ",[単価コード]" + ",[単位]" + ",[数量]" + ",[単価]" + ",[金額]" + ",[施工区分]" + ",[名称]" + ",[形状]" +
                                                                            ") VALUES (" + row + "," + "'" + エスケープ(年度) + "'," + "'" + エスケープ(App.施工地域名称) + "'," + "'" + エスケープ(inp.管掃_手入力) + "'," + "'" + 保存日時 + "'," + "'" + エスケープ(list.メンテコード) + "'," + "'" + エスケープ(list.単価番号_手入力) + "'," + "'" + エスケープ(list.単位_手入力) + "'," + "'" + エスケープ(list.数量_手入力) + "'," + "'" + エスケープ(list.単価_手入力) + "'," + "'" + エスケープ(list.金額_手入力) + "'," + "'" + エスケープ(list.施工区分_手入力) + "'," + "'" + エスケープ(list.名称_手入力) + "'," + "'" + エスケープ(list.形状_手入力) + "')";
        }
        public string 年度設定()
        {
            string 年度 = "";
            C管路内清掃工Inp inp = App.dt.ks.inp;

            // The 変更 end date is used when its year is filled. Otherwise the 当初 end date is used,
            // and if neither year is filled the result is an empty string.
            if (inp.変更工期_完了_年_手入力 != "")
            {
                // Months 1–3 count toward the previous year. Year "5" with month "3" gives "R4",
                // while month "4" gives "R5". Only the year is checked for emptiness, so a filled
                // year with an empty month makes ToInt16 throw.
                if (System.Convert.ToInt16(inp.変更工期_完了_月_手入力) <= 3)
                {
                    年度 = ("R" + (System.Convert.ToString(System.Convert.ToInt16(inp.変更工期_完了_年_手入力) - 1)));
                }
                else
                {
                    // This branch keeps the year text as typed, while the month 1–3 branch goes
                    // through a number. So "05" becomes "R05" here but "R4" in the other branch.
                    年度 = "R" + inp.変更工期_完了_年_手入力;
                }
            }
            else
            {
                if (inp.当初工期_完了_年_手入力 != "")
                {
                    if (System.Convert.ToInt16(inp.当初工期_完了_月_手入力) <= 3)
                    {
                        年度 = ("R" + (System.Convert.ToString(System.Convert.ToInt16(inp.当初工期_完了_年_手入力) - 1)));
                    }
                    else
                    {
                        年度 = "R" + inp.当初工期_完了_年_手入力;
                    }
                }
            }

            return 年度;
        }
        public void 東京都区呼出(int 東京都区CODE)
        {
            // Codes 1–23 each set one name. Any other code, including 0, leaves App.施工地域名称 as it
            // was.
            switch (東京都区CODE)
            {
                case 1:
                    App.施工地域名称 = "千代田";
                    break;
                case 2:
                    App.施工地域名称 = "中央";
                    break;
                case 3:
                    App.施工地域名称 = "港";
                    break;
                case 4:
                    App.施工地域名称 = "渋谷";
                    break;
                case 5:
                    App.施工地域名称 = "文京";
                    break;
                case 6:
                    App.施工地域名称 = "台東";
                    break;
                case 7:
                    App.施工地域名称 = "荒川";
                    break;
                case 8:
                    App.施工地域名称 = "豊島";
                    break;
                case 9:
                    App.施工地域名称 = "北";
                    break;
                case 10:
                    App.施工地域名称 = "足立";
                    break;
                case 11:
                    App.施工地域名称 = "江東";
                    break;
                case 12:
                    App.施工地域名称 = "墨田";
                    break;
                case 13:
                    App.施工地域名称 = "葛飾";
                    break;
                case 14:
                    App.施工地域名称 = "江戸川";
                    break;
                case 15:
                    App.施工地域名称 = "新宿";
                    break;
                case 16:
                    App.施工地域名称 = "中野";
                    break;
                case 17:
                    App.施工地域名称 = "杉並";
                    break;
                case 18:
                    App.施工地域名称 = "板橋";
                    break;
                case 19:
                    App.施工地域名称 = "練馬";
                    break;
                case 20:
                    App.施工地域名称 = "品川";
                    break;
                case 21:
                    App.施工地域名称 = "目黒";
                    break;
                case 22:
                    App.施工地域名称 = "大田";
                    break;
                case 23:
                    App.施工地域名称 = "世田谷";
                    break;
            }
        }
        /// <summary>
        /// SQL文字列リテラル用に単一引用符を重ねる
        /// </summary>
        private static string エスケープ(string 値)
        {
            // For example, it's becomes it''s. null is passed through unchanged, and the callers'
            // quote concatenation then yields ''. Only quotes are handled, and the unquoted
            // numeric _code values never pass through here.
            return 値 == null ? null : 値.Replace("'", "''");
        }
    }
}
