/*
 * Builds the rows of the completion-report breakdown list (App.dt.ks.ku.C完了届list) from the entered
 * work details, the disposal quantities and this form's text boxes. The list is emptied first and
 * then filled in a fixed order: work-detail rows, disposal rows, a subtotal, the common temporary
 * cost rows, a second subtotal, then 計, the tax row and 合計. Each row is appended with
 * C完了届listAdd() and then filled through the running index i行No, so an append and an advance of
 * that index must stay paired. Disposal rows take their unit price, shape and price code from App
 * fields after a query on App.m_DB_単価, and the common temporary cost rows read fixed row positions
 * of the T09_単価_共通仮設費 table in App.ds単価DB. The subtotals and totals are also stored in App fields.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Table;
using System;
using System.IO.Compression;
using System.Media;
using System.Windows.Forms;

namespace 管路内清掃工
{
    public partial class Form入力画面 : Form
    {
        /// <summary>
        /// Needs inp to hold at least 99 entries in both work-detail lists, 14 soil entries and 11
        /// mortar entries. The T09 table must have row 15 when 単価区分_code is not 0. If an exception
        /// escapes partway through, the rows appended so far stay in the list until the next call
        /// clears it.
        /// </summary>
        private void 完了届内訳書list出力()
        {
            // Index of the next row to fill in C完了届list. It equals the number of rows already
            // filled, because the list is emptied first and every filled row advances it by one.
            int i行No = 0;
            // Running sum of every amount before the common temporary costs: the work-detail
            // amounts plus the disposal amounts. It is kept unrounded so that 計 can be rounded
            // once at the end.
            double d合計 = 0;//d小計
            // Running sum of the common temporary cost rows only. These rows are kept out of d合計
            // so that each group gets its own 小計 row.
            double d合計_共通仮設費 = 0;
            double d金額;
            double d計;
            double d消費税抜;
            double d消費税;
            // Shared by the temporary-yard and common temporary cost rows: the entered quantity
            // rounded to one decimal place, half away from zero. For example, 3.25 becomes 3.3.
            double e数量_小数点下1桁;

            // Alias for the current input data; every source value below is read through it, and
            // the mortar loop also writes back into it.
            C管路内清掃工Inp inp = App.dt.ks.inp;

            //完了届内訳書出力list上書きを避けるため、今回出力分は削除する必要がある

            //リストに値が入っていたら削除
            if (App.dt.ks.ku.C完了届list.Count != 0)
            {
                // Removing index 0 until Count is 0 empties the list, so the row indexes set later
                // start again at 0 and line up with i行No.
                int intDel = 0;
                while (App.dt.ks.ku.C完了届list.Count != 0)
                {
                    App.dt.ks.ku.C完了届list.RemoveAt(intDel);
                }
            }

            #region 「共通仮設費以外」大見出の詳細
            /*
             * 　　管路内清掃工含む具体的な内容は
             * 　　工事内容計算詳細画面で登録した内容
             */

            //共通仮設費以外の詳細
            for (int i = 0; i < 99; i++)
            {
                //除外されている項目は作成・登録しない
                if (inp.ks.C工事内容_計算詳細list[i].路線番号_手入力 != "" && inp.kd.C工事内容_データ入力list[i].除外_FLG == false)
                {
                    // Appends the empty row that the following assignments fill at index i行No.
                    // Without it, the indexer would run past the end of the list.
                    App.dt.ks.ku.C完了届listAdd();
                    //支援システムcommon_CommonClassのetu_naiyou

                    App.dt.ks.ku.C完了届list[i行No].路線番号_手入力 = inp.ks.C工事内容_計算詳細list[i].路線番号_手入力;
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = inp.ks.C工事内容_計算詳細list[i].名称_手入力;
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = inp.ks.C工事内容_計算詳細list[i].形状_手入力;
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = inp.ks.C工事内容_計算詳細list[i].単位_手入力;
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = inp.ks.C工事内容_計算詳細list[i].数量_手入力;
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = inp.ks.C工事内容_計算詳細list[i].単価_手入力;
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = inp.ks.C工事内容_計算詳細list[i].金額_手入力;
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = inp.ks.C工事内容_計算詳細list[i].施工区分_手入力;
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = inp.ks.C工事内容_計算詳細list[i].単価番号_手入力;
                    // Advanced only for copied entries, so excluded or blank entries leave no gap
                    // in the output rows.
                    i行No++;
                    d合計 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[i].金額_手入力);
                }
            }

            //共通仮設費以外の大見出出力数
            App.共通仮設費以外出力数 = i行No;

            #endregion

            #region 土砂処分がある場合、土砂処分工をセット

            // Each flag records that the one output row for its disposal kind has already been
            // appended, so any number of matching entries still yields a single summed row.
            bool b土砂処分工1 = false;//処分工出力判定(土砂用))
            bool b土砂処分工2 = false;//処分工出力判定(管フサ用)
            bool bモルタル_昼 = false;//処分工出力判定(モルタル用)
            bool bモルタル_夜 = false;//処分工出力判定(モルタル用)
            // Raw volumes summed across the matching entries. They are converted to the row
            // quantity only when the row is filled.
            double d土砂処分工1発生量 = 0;//１番目の土砂処分工別の発生土砂量
            double d土砂処分工2発生量 = 0;//２番目の土砂処分工別の発生土砂量
            double d処分量モルタル_昼 = 0;//１番目の処分量(モルタル用)
            double d処分量モルタル_夜 = 0;//２番目の処分量(モルタル用)

            #region 土砂・管フサ初期化

            // Scans the 14 soil-volume entries. Code 1 entries go to the soil total and code 2
            // entries to the pipe-blockage total, and entries with any other code or an empty
            // volume are skipped.
            for (int i = 0; i < 14; i++)
            {
                if ((inp.dh.C土砂等発生量list[i].品種_code == 1) && (inp.dh.C土砂等発生量list[i].下水道局発生量_手入力 != ""))
                {
                    // The row is appended here on the first match and filled after the loop.
                    // Because both kinds append to the end and are filled in the same order, the
                    // reserved rows match the later writes.
                    if (b土砂処分工1 == false)
                    {
                        App.dt.ks.ku.C完了届listAdd();
                        b土砂処分工1 = true;
                    }

                    //発生量_手入力のnullはありえないが"Convert.ToDouble(発生量_手入力)"でnullになることがある
                    if (inp.dh.C土砂等発生量list[i].下水道局発生量_手入力 != "")
                    {
                        // Example: entries of 4.2 and 2.8 add up to 7.0 before the division below.
                        d土砂処分工1発生量 = d土砂処分工1発生量 + Convert.ToDouble(inp.dh.C土砂等発生量list[i].下水道局発生量_手入力);
                    }
                }
                else if ((inp.dh.C土砂等発生量list[i].品種_code == 2) && (inp.dh.C土砂等発生量list[i].下水道局発生量_手入力 != ""))
                {
                    // Code 2 follows the same pattern as code 1, using its own flag, row and
                    // total.
                    if (b土砂処分工2 == false)
                    {
                        App.dt.ks.ku.C完了届listAdd();
                        b土砂処分工2 = true;
                    }
                    if (inp.dh.C土砂等発生量list[i].下水道局発生量_手入力 != "")
                    {
                        //管フサ等処分工の発生量は土砂処分工よりも10%増し
                        d土砂処分工2発生量 = d土砂処分工2発生量 + Convert.ToDouble(inp.dh.C土砂等発生量list[i].下水道局発生量_手入力);
                    }
                }
            }
            #endregion

            // Called before the disposal price lookups below. The temporary-yard blocks later set
            // App.処分工地域code to 0 instead.
            処分工地域判別();
            // Filled only when the scan above appended a row for code 1; otherwise index i行No
            // would not exist.
            if (b土砂処分工1)
            {
                // Each lookup opens its own connection and transaction on the unit-price database
                // and disconnects in finally, whether or not the query succeeds.
                ClassMdb mdb = new ClassMdb();
                C管路内清掃工DB db = new C管路内清掃工DB();
                try
                {
                    //単価マスタ
                    //トランザクション開始
                    mdb.Connect(App.m_DB_単価, -1);
                    // The row written below uses App.単価, App.形状 and App.単価番号 as they stand after
                    // this query returns.
                    mdb.BeginTransaction();
                    // Exceptions are rethrown unchanged after the finally block disconnects, and
                    // no row is filled for this kind.
                    db.SELECT_SQL_T10(inp, mdb._con, mdb._trn, 1, false);
                    //トランザクションコミット
                    mdb.CommitTransaction();

                }
                catch (Exception ex)
                {
                    throw;
                }
                finally
                {
                    //DB切断
                    mdb.Disconnect();
                }

                // The label depends only on whether 単価区分_code is 0. This soil row always gets a 昼
                // label.
                string str地域判別 = "";
                if (inp.単価区分_code == 0)
                {
                    str地域判別 = "緊・昼";
                }
                else
                {
                    str地域判別 = "迅・昼";
                }

                // Dividing by 1.4 turns the summed volume into the row quantity, which is then
                // rounded to one decimal. For example, 7.0 / 1.4 = 5.0, and 7.1 / 1.4 ≈ 5.071
                // becomes 5.1.
                d土砂処分工1発生量 = Math.Round((d土砂処分工1発生量 / 1.4), 1, MidpointRounding.AwayFromZero);
                //現場の体積 -> 砕石 -> ほぐした後の体積 -> 埋め戻しの体積 と推移するので 現場の体積 = 処分工数量 = d発生量 / 1.4

                d金額 = Math.Round(d土砂処分工1発生量 * App.単価, MidpointRounding.AwayFromZero);

                // With a unit price of 1234, a quantity of 5.0 gives an amount of 6170, rounded to
                // whole units half away from zero.
                App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "土砂処分工";
                App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.形状;
                App.dt.ks.ku.C完了届list[i行No].単位_手入力 = "m3";                //単位は値を持たないため、単価03：ｍ３をセット
                // Numbers are stored as strings with the current culture's default format, which
                // is the form the subtotal code and other readers parse again.
                App.dt.ks.ku.C完了届list[i行No].数量_手入力 = d土砂処分工1発生量.ToString();
                App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.単価.ToString();
                App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = str地域判別;
                App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.単価番号;

                // Advancing the index here lines the next filled row up with the next row appended
                // at the end.
                i行No += 1;
                d合計 += d金額;

            }
            #region 管路用
            // Same steps as the soil row, but queried through SELECT_SQL_T12 and with 1.1 as the
            // divisor.
            if (b土砂処分工2)
            {
                ClassMdb mdb = new ClassMdb();
                C管路内清掃工DB db = new C管路内清掃工DB();
                try
                {
                    //単価マスタ
                    //トランザクション開始
                    mdb.Connect(App.m_DB_単価, -1);
                    mdb.BeginTransaction();
                    db.SELECT_SQL_T12(inp, mdb._con, mdb._trn, 1, false);
                    //トランザクションコミット
                    mdb.CommitTransaction();

                }
                catch (Exception ex)
                {
                    throw;
                }
                finally
                {
                    //DB切断
                    mdb.Disconnect();
                }

                string str地域判別 = "";
                if (inp.単価区分_code == 0)
                {
                    str地域判別 = "緊・昼";
                }
                else
                {
                    str地域判別 = "迅・昼";
                }

                // Example: a total of 5.5 / 1.1 = 5.0. A total of 3.0 / 1.1 ≈ 2.727 becomes 2.7.
                d土砂処分工2発生量 = Math.Round((d土砂処分工2発生量 / 1.1), 1, MidpointRounding.AwayFromZero);

                d金額 = Math.Round(d土砂処分工2発生量 * App.単価, MidpointRounding.AwayFromZero);

                // Uses the same App price fields as the soil row, now holding the values left by
                // the T12 query.
                App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "管フサ等処分工";
                App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.形状;
                App.dt.ks.ku.C完了届list[i行No].単位_手入力 = "m3";                //単位は値を持たないため、単価03：ｍ３をセット
                App.dt.ks.ku.C完了届list[i行No].数量_手入力 = d土砂処分工2発生量.ToString();
                App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.単価.ToString();
                App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = str地域判別;
                App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.単価番号;

                i行No += 1;
                d合計 += d金額;

            }
            #endregion

            #endregion

            #region モルタル処分がある場合、モルタル処分工をセット

            #region 初期化_モルタル
            // Scans the 11 mortar entries and sorts them into the 昼 total (code 1) or the 夜 total
            // (code 2). Only code-1 and code-2 entries with a volume are counted.
            for (int i = 0; i < 11; i++)
            {
                // An entry with code 0 is given a default before it is tested.
                if (inp.mh.モルタル発生量list[i].施工区分_モルタル_code == 0)
                {
                    // The default is written back into the input data, so it persists after this
                    // method. For example, 施工区分_code 0 gives 1 (the 昼 group) and 1 gives 2 (the 夜
                    // group).
                    inp.mh.モルタル発生量list[i].施工区分_モルタル_code = inp.施工区分_code + 1;
                }
                // As with soil, the first matching entry appends this group's single row, and
                // later entries only add to the total.
                if ((inp.mh.モルタル発生量list[i].施工区分_モルタル_code == 1) && (inp.mh.モルタル発生量list[i].発生量_モルタル_手入力 != ""))
                {
                    if (bモルタル_昼 == false)
                    {
                        App.dt.ks.ku.C完了届listAdd();
                        bモルタル_昼 = true;
                    }

                    if (inp.mh.モルタル発生量list[i].発生量_モルタル_手入力 != "")
                    {
                        // Mortar volumes are summed without any divisor.
                        d処分量モルタル_昼 = d処分量モルタル_昼 + Convert.ToDouble(inp.mh.モルタル発生量list[i].発生量_モルタル_手入力);
                    }
                }
                else if ((inp.mh.モルタル発生量list[i].施工区分_モルタル_code == 2) && (inp.mh.モルタル発生量list[i].発生量_モルタル_手入力 != ""))
                {
                    if (bモルタル_夜 == false)
                    {
                        App.dt.ks.ku.C完了届listAdd();
                        bモルタル_夜 = true;
                    }
                    if (inp.mh.モルタル発生量list[i].発生量_モルタル_手入力 != "")
                    {
                        d処分量モルタル_夜 = d処分量モルタル_夜 + Convert.ToDouble(inp.mh.モルタル発生量list[i].発生量_モルタル_手入力);
                    }
                }
            }
            #endregion

            // Filled only if the 昼 row was appended in the scan above.
            if (bモルタル_昼)
            {
                ClassMdb mdb = new ClassMdb();
                C管路内清掃工DB db = new C管路内清掃工DB();
                try
                {
                    //単価マスタ
                    //トランザクション開始
                    mdb.Connect(App.m_DB_単価, -1);
                    mdb.BeginTransaction();
                    // The last argument is the group code, 1 here and 2 in the 夜 block.
                    db.SELECT_SQL_T11(inp, mdb._con, mdb._trn, 1);
                    //トランザクションコミット
                    mdb.CommitTransaction();

                }
                catch (Exception ex)
                {
                    throw;
                }
                finally
                {
                    //DB切断
                    mdb.Disconnect();
                }

                string str地域判別 = "";
                if (inp.単価区分_code == 0)
                {
                    str地域判別 = "緊・昼";
                }
                else
                {
                    str地域判別 = "迅・昼";
                }

                // The quantity is only rounded to one decimal: 2.35 becomes 2.4.
                d処分量モルタル_昼 = Math.Round(d処分量モルタル_昼, 1, MidpointRounding.AwayFromZero);

                // Example: 2.4 × 5000 = 12000.
                d金額 = Math.Round(d処分量モルタル_昼 * App.単価, MidpointRounding.AwayFromZero);

                // Both mortar groups share this name and differ only in the 施工区分 label.
                App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "ﾓﾙﾀﾙ・ｺﾝｸﾘｰﾄ処分工";
                App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.形状;
                App.dt.ks.ku.C完了届list[i行No].単位_手入力 = "m3";                //単位は値を持たないため、単価03：ｍ３をセット
                App.dt.ks.ku.C完了届list[i行No].数量_手入力 = d処分量モルタル_昼.ToString();
                App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.単価.ToString();
                App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = str地域判別;
                App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.単価番号;

                i行No += 1;
                d合計 += d金額;
            }

            // Same steps as the 昼 row, with group code 2 and 夜 labels.
            if (bモルタル_夜)
            {
                ClassMdb mdb = new ClassMdb();
                C管路内清掃工DB db = new C管路内清掃工DB();
                try
                {
                    //単価マスタ
                    //トランザクション開始
                    mdb.Connect(App.m_DB_単価, -1);
                    mdb.BeginTransaction();
                    db.SELECT_SQL_T11(inp, mdb._con, mdb._trn, 2);
                    //トランザクションコミット
                    mdb.CommitTransaction();

                }
                catch (Exception ex)
                {
                    throw;
                }
                finally
                {
                    //DB切断
                    mdb.Disconnect();
                }

                // The label is always a 夜 label, chosen by whether 単価区分_code is 0.
                string str地域判別 = "";
                if (inp.単価区分_code == 0)
                {
                    str地域判別 = "緊・夜";
                }
                else
                {
                    str地域判別 = "迅・夜";
                }

                // Rounded to one decimal, like the 昼 total.
                d処分量モルタル_夜 = Math.Round(d処分量モルタル_夜, 1, MidpointRounding.AwayFromZero);

                d金額 = Math.Round(d処分量モルタル_夜 * App.単価, MidpointRounding.AwayFromZero);

                // This row takes the App price fields left by the group-2 query.
                App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "ﾓﾙﾀﾙ・ｺﾝｸﾘｰﾄ処分工";
                App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.形状;
                App.dt.ks.ku.C完了届list[i行No].単位_手入力 = "m3";                //単位は値を持たないため、単価03：ｍ３をセット
                App.dt.ks.ku.C完了届list[i行No].数量_手入力 = d処分量モルタル_夜.ToString();
                App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.単価.ToString();
                App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = str地域判別;
                App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.単価番号;

                i行No += 1;
                d合計 += d金額;
            }
            #endregion

            #region 仮置き場設置料
            // Adds a temporary-yard soil row when inp.土砂処分量 is not empty. The value must then
            // parse as a number.
            if (inp.土砂処分量 != "")
            {
                // Unlike the disposal rows, this row is appended and filled inside the same block.
                App.dt.ks.ku.C完了届listAdd();
                // Set to 0 before this lookup, whereas the earlier disposal lookups ran after
                // 処分工地域判別().
                App.処分工地域code = 0;
                ClassMdb mdb = new ClassMdb();
                C管路内清掃工DB db = new C管路内清掃工DB();
                string str地域判別 = "";
                try
                {
                    //単価マスタ
                    //トランザクション開始
                    mdb.Connect(App.m_DB_単価, -1);
                    mdb.BeginTransaction();
                    // The same T10 query as the soil row, with arguments 2 and true.
                    db.SELECT_SQL_T10(inp, mdb._con, mdb._trn, 2, true);
                    //トランザクションコミット
                    mdb.CommitTransaction();

                }
                catch (Exception ex)
                {
                    // On failure this block rolls back and shows an error dialog before
                    // rethrowing. The finally block still disconnects afterwards.
                    mdb.RollbackTransaction();
                    App.ErrMessage = "DB更新でエラーが発生しました。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rethrowing stops the whole build, so no subtotal or total rows are written.
                    throw;
                }
                finally
                {
                    //DB切断
                    mdb.Disconnect();
                }

                // Both temporary-yard rows use 夜 labels.
                if (inp.単価区分_code == 0)
                {
                    str地域判別 = "緊・夜";
                }
                else
                {
                    str地域判別 = "迅・夜";
                }
                // The quantity is used as entered, rounded to one decimal, with no divisor.
                e数量_小数点下1桁 = Math.Round(Convert.ToDouble(inp.土砂処分量), 1, MidpointRounding.AwayFromZero);

                // Example: 1.25 rounds to 1.3, and with a unit price of 800 the amount is 1040.
                d金額 = Math.Round(e数量_小数点下1桁 * App.単価, MidpointRounding.AwayFromZero);

                // Reads the App price fields left by the query above.
                App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "土砂処分工　仮置き";
                App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.形状;
                App.dt.ks.ku.C完了届list[i行No].単位_手入力 = "m3";                //単位は値を持たないため、単価03：ｍ３をセット
                App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.単価.ToString();
                App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = str地域判別;
                App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.単価番号;

                i行No += 1;
                d合計 += d金額;
            }
            // Same steps for pipe-blockage material, using inp.管フサ処分量 and the T12 query.
            if (inp.管フサ処分量 != "")
            {
                App.dt.ks.ku.C完了届listAdd();
                App.処分工地域code = 0;
                ClassMdb mdb = new ClassMdb();
                C管路内清掃工DB db = new C管路内清掃工DB();
                string str地域判別 = "";
                try
                {
                    //単価マスタ
                    //トランザクション開始
                    mdb.Connect(App.m_DB_単価, -1);
                    mdb.BeginTransaction();
                    // The same T12 query as the pipe-blockage row, with arguments 2 and true.
                    db.SELECT_SQL_T12(inp, mdb._con, mdb._trn, 2, true);

                    //トランザクションコミット
                    mdb.CommitTransaction();

                }
                catch (Exception ex)
                {
                    mdb.RollbackTransaction();
                    App.ErrMessage = "DB更新でエラーが発生しました。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw;
                }
                finally
                {
                    //DB切断
                    mdb.Disconnect();
                }

                if (inp.単価区分_code == 0)
                {
                    str地域判別 = "緊・夜";
                }
                else
                {
                    str地域判別 = "迅・夜";
                }
                // Rounded to one decimal, like the soil quantity above.
                e数量_小数点下1桁 = Math.Round(Convert.ToDouble(inp.管フサ処分量), 1, MidpointRounding.AwayFromZero);

                d金額 = Math.Round(e数量_小数点下1桁 * App.単価, MidpointRounding.AwayFromZero);

                // Reads the App price fields left by the T12 query above.
                App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "管フサ等処分工　仮置き";
                App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.形状;
                App.dt.ks.ku.C完了届list[i行No].単位_手入力 = "m3";                //単位は値を持たないため、単価03：ｍ３をセット
                App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.単価.ToString();
                App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = str地域判別;
                App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.単価番号;

                i行No += 1;
                d合計 += d金額;
            }

            #endregion

            #region 計算
            // The first 小計 row closes every row above it. Only the name, shape and amount are set.
            App.dt.ks.ku.C完了届listAdd();
            App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "小計";//小計
            App.dt.ks.ku.C完了届list[i行No].形状_手入力 = "";
            // The shown amount is rounded to three decimals, so fractional work-detail amounts
            // still appear. For example, 100.5 + 6170 is shown as 6270.5.
            App.dt.ks.ku.C完了届list[i行No].金額_手入力 = Math.Round(d合計, 3, MidpointRounding.AwayFromZero).ToString();
            // The stored value is rounded to whole units: 6270.5 becomes 6271.
            App.合計_共通仮設費以外 = Math.Round(d合計, MidpointRounding.AwayFromZero);

            // The rows from here on are common temporary costs, summed into d合計_共通仮設費.
            i行No += 1;


            //交通誘導員
            if (tx交通誘導員_昼A.Text != "")
            {
                // Each non-empty text box gives one row. Its name, shape, unit, unit price and
                // code come from a fixed row of the T09 table.
                App.dt.ks.ku.C完了届listAdd();

                // When 単価区分_code is 0, rows 0–7 of the table are used. Otherwise the row 8
                // positions further on is used, so this pair reads row 0 or row 8.
                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_昼A.Text), 1, MidpointRounding.AwayFromZero);
                    // Needs App.ds単価DB to already hold the T09 table with the row used here.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[0]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[0]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[0]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[0]["単価"].ToString();
                    // The amount multiplies the quantity by the unit price text just copied from
                    // the table. For example, 2.0 × 15000 = 30000.
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・昼";
                    // The price code comes from the same table row as the price itself, so the
                    // row's fields stay consistent.
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[0]["単価コード"].ToString();

                }
                else
                {
                    // Same row fill as above, but read from row 8.
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_昼A.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 8 is row 0 plus the offset of 8 used when 単価区分_code is not 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[8]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[8]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[8]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[8]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・昼";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[8]["単価コード"].ToString();
                }

                // Only the amount of the branch taken is added.
                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            // Uses table row 1 or row 9.
            if (tx交通誘導員_夜A.Text != "")
            {
                App.dt.ks.ku.C完了届listAdd();

                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_夜A.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 1 is used when 単価区分_code is 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[1]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[1]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[1]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[1]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[1]["単価コード"].ToString();

                }
                else
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_夜A.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 9 is used when 単価区分_code is not 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[9]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[9]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[9]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[9]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[9]["単価コード"].ToString();
                }

                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            // Uses table row 2 or row 10.
            if (tx交通誘導員_昼B.Text != "")
            {
                App.dt.ks.ku.C完了届listAdd();

                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_昼B.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 2 is used when 単価区分_code is 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[2]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[2]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[2]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[2]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・昼";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[2]["単価コード"].ToString();

                }
                else
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_昼B.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 10 is used when 単価区分_code is not 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[10]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[10]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[10]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[10]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・昼";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[10]["単価コード"].ToString();
                }

                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            // Uses table row 3 or row 11.
            if (tx交通誘導員_夜B.Text != "")
            {
                App.dt.ks.ku.C完了届listAdd();

                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_夜B.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 3 is used when 単価区分_code is 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[3]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[3]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[3]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[3]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[3]["単価コード"].ToString();

                }
                else
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx交通誘導員_夜B.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 11 is used when 単価区分_code is not 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[11]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[11]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[11]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[11]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[11]["単価コード"].ToString();
                }

                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            //仮締切排水工
            if (tx仮締切排水工_昼.Text != "")
            {
                // Uses table row 4 or row 12.
                App.dt.ks.ku.C完了届listAdd();

                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx仮締切排水工_昼.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 4 is used when 単価区分_code is 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[4]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[4]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[4]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[4]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・昼";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[4]["単価コード"].ToString();

                }
                else
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx仮締切排水工_昼.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 12 is used when 単価区分_code is not 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[12]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[12]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[12]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[12]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・昼";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[12]["単価コード"].ToString();
                }

                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            if (tx仮締切排水工_夜.Text != "")
            {
                // Uses table row 5 or row 13.
                App.dt.ks.ku.C完了届listAdd();

                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx仮締切排水工_夜.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 5 is used when 単価区分_code is 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[5]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[5]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[5]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[5]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[5]["単価コード"].ToString();

                }
                else
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx仮締切排水工_夜.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 13 is used when 単価区分_code is not 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[13]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[13]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[13]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[13]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[13]["単価コード"].ToString();
                }

                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            //換気設備工
            if (tx換気設備工_昼.Text != "")
            {
                // Uses table row 6 or row 14.
                App.dt.ks.ku.C完了届listAdd();

                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx換気設備工_昼.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 6 is used when 単価区分_code is 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[6]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[6]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[6]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[6]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・昼";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[6]["単価コード"].ToString();

                }
                else
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx換気設備工_昼.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 14 is used when 単価区分_code is not 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[14]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[14]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[14]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[14]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・昼";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[14]["単価コード"].ToString();
                }

                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            if (tx換気設備工_夜.Text != "")
            {
                // Uses table row 7 or row 15, the last pair of the mapping.
                App.dt.ks.ku.C完了届listAdd();

                if (inp.単価区分_code == 0)
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx換気設備工_夜.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 7 is used when 単価区分_code is 0.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[7]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[7]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[7]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[7]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "緊・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[7]["単価コード"].ToString();

                }
                else
                {
                    e数量_小数点下1桁 = Math.Round(Convert.ToDouble(tx換気設備工_夜.Text), 1, MidpointRounding.AwayFromZero);
                    // Row 15 is used when 単価区分_code is not 0, so the table needs at least 16 rows
                    // in that case.
                    App.dt.ks.ku.C完了届list[i行No].名称_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[15]["名称"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].形状_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[15]["形状"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].単位_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[15]["単位"].ToString();
                    App.dt.ks.ku.C完了届list[i行No].数量_手入力 = e数量_小数点下1桁.ToString();
                    App.dt.ks.ku.C完了届list[i行No].単価_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[15]["単価"].ToString();
                    d金額 = Math.Round(e数量_小数点下1桁 * Convert.ToDouble(App.dt.ks.ku.C完了届list[i行No].単価_手入力), MidpointRounding.AwayFromZero);
                    App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d金額.ToString();
                    App.dt.ks.ku.C完了届list[i行No].施工区分_手入力 = "迅・夜";
                    App.dt.ks.ku.C完了届list[i行No].単価番号_手入力 = App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows[15]["単価コード"].ToString();
                }

                d合計_共通仮設費 += d金額;

                i行No += 1;
            }

            //合計
            App.dt.ks.ku.C完了届listAdd();
            // This 小計 row is appended even when every text box is empty. Its amount is then 0.
            App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "小計";//小計
            App.dt.ks.ku.C完了届list[i行No].形状_手入力 = "";
            // These amounts are already whole numbers, so rounding to three decimals only
            // normalizes the text.
            App.dt.ks.ku.C完了届list[i行No].金額_手入力 = Math.Round(d合計_共通仮設費, 3, MidpointRounding.AwayFromZero).ToString();
            // Stored rounded to whole units.
            App.合計_共通仮設費 = Math.Round(d合計_共通仮設費, MidpointRounding.AwayFromZero);

            i行No += 1;

            // Adds the two unrounded sums and rounds once, half away from zero. For example,
            // 6270.5 + 30000 gives 36271.
            d計 = Math.Round(d合計 + d合計_共通仮設費, MidpointRounding.AwayFromZero);
            App.dt.ks.ku.C完了届listAdd();
            App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "計";//計
            App.dt.ks.ku.C完了届list[i行No].形状_手入力 = "";
            App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d計.ToString();
            // App.消費税抜 receives this pre-tax 計 value.
            App.消費税抜 = d計;

            i行No += 1;

            // The tax row holds a tenth of 計, rounded down to whole units. For example, 36271
            // gives 3627.
            d消費税抜 = Math.Floor(d計 / 10);
            App.dt.ks.ku.C完了届listAdd();
            App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "消費税相当額";//消費税相当額
            App.dt.ks.ku.C完了届list[i行No].形状_手入力 = "";
            App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d消費税抜.ToString();
            // App.消費税 receives the same tax value shown in the row.
            App.消費税 = d消費税抜;

            i行No += 1;


            // The final amount is 計 plus the tax row. For example, 36271 + 3627 = 39898.
            d消費税 = d計 + d消費税抜;
            App.dt.ks.ku.C完了届listAdd();
            App.dt.ks.ku.C完了届list[i行No].名称_手入力 = "合計";//合計
            App.dt.ks.ku.C完了届list[i行No].形状_手入力 = "";
            App.dt.ks.ku.C完了届list[i行No].金額_手入力 = d消費税.ToString();
            // No index advance follows, because 合計 is the last row appended.
            App.合計 = d消費税;

            #endregion
        }
    }
}
