/*
 * Builds the calculation detail rows of the pipe cleaning estimate from the work-content input
 * rows, then derives report lists, disposal totals and input checks from them. 計算詳細 blanks the 100
 * detail rows, and for each input row with a route number it looks up price data with 単価取得 and
 * fills the detail row of the same index with 計算詳細inp設定. 計算詳細inp設定 reads the values that 単価取得
 * leaves in App fields, and 計算詳細inp合計行設定 then writes a total row just below the last filled row.
 * 計算書list出力 and 処分工計算 read those detail rows, so they reflect the last run of 計算詳細. エラーチェック checks
 * the dates and the grid rows and returns every message as one string.
 */
using System;
using System.Windows.Forms;

namespace 管路内清掃工
{
    public partial class Form入力画面 : Form
    {
        //---------------------------------------------------------
        // 計算書list_出力
        //---------------------------------------------------------
        private void 計算書list出力()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            // DH_cnt and KH_cnt count the entries added to each list since it was emptied, and
            // index the entry that the matching listAdd call has just added.
            int DH_cnt = 0, KH_cnt = 0;
            // Running sums for the 管フサ total row. 断面合計2 and 重量合計2 fall back to a row's V1 figures
            // when its V2 is empty, so every 管フサ row adds to both pairs of sums.
            double 数量合計 = 0, 断面合計1 = 0, 断面合計2 = 0;
            double 重量合計1 = 0, 重量合計2 = 0;

            // The sediment weight total is rebuilt from zero, so calling this method again does
            // not add to the previous result.
            App.合計_土砂重量 = 0;
            if (App.dt.ks.dk.土砂量計算書list.Count != 0){
                // Each pass removes index 0 and resets i to 0, so the loop runs until the list is
                // empty. The outer Count check only skips the loop when the list is already empty.
                for (int i = 0; App.dt.ks.dk.土砂量計算書list.Count != 0; i = 0){
                    App.dt.ks.dk.土砂量計算書list.RemoveAt(i);
                }
            }
            if (App.dt.ks.dk.管フサ計算書list.Count != 0){
                for (int i = 0; App.dt.ks.dk.管フサ計算書list.Count != 0; i = 0){
                    App.dt.ks.dk.管フサ計算書list.RemoveAt(i);
                }
            }

            // Rows 0 to 98 are scanned. A row is listed only when 計算詳細inp設定 gave it a route number
            // and its input row is not marked excluded. Type codes 1, 5 and 6 go to the sediment
            // list, 4 and 8 go to the 管フサ list, and other types are not listed.
            for (int row = 0 ; row < 99 ; row++) {
                if (inp.ks.C工事内容_計算詳細list[row].路線番号_手入力 != "" && inp.kd.C工事内容_データ入力list[row].除外_FLG == false) {
                    switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                        case 1:
                        case 5:
                        case 6:
                            App.dt.ks.dk.土砂量計算書listAdd();
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].路線番号 = inp.ks.C工事内容_計算詳細list[row].路線番号_手入力;
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].管種管径 = inp.ks.C工事内容_計算詳細list[row].管種管径_手入力;
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].土砂深 = inp.ks.C工事内容_計算詳細list[row].土砂深堆積率_手入力;
                            // The quantity is rounded to one decimal with halves away from zero,
                            // so "12.35" becomes 12.4.
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].数量m = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].数量_手入力), 1, MidpointRounding.AwayFromZero);
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].数量m2 = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1), 6, MidpointRounding.AwayFromZero);
                            // The weight is V1 times 1.4, rounded to six decimals; a V1 of
                            // "0.141372" gives 0.197921.
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].重量 = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1) * 1.4, 6, MidpointRounding.AwayFromZero);
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].施工区分 = inp.ks.C工事内容_計算詳細list[row].施工区分_手入力;
                            App.dt.ks.dk.土砂量計算書list[DH_cnt].備考 = inp.kd.C工事内容_データ入力list[row].備考_手入力;
                            // The sediment weight sum goes to App.合計_土砂重量. The sediment list gets
                            // no total row of its own.
                            App.合計_土砂重量 += App.dt.ks.dk.土砂量計算書list[DH_cnt].重量;
                            DH_cnt++;
                            break;
                        case 4:
                        case 8:
                            App.dt.ks.dk.管フサ計算書listAdd();
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].路線番号 = inp.ks.C工事内容_計算詳細list[row].路線番号_手入力;
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].管種管径 = inp.ks.C工事内容_計算詳細list[row].管種管径_手入力;
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].土砂深 = inp.ks.C工事内容_計算詳細list[row].土砂深堆積率_手入力;
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].数量m = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].数量_手入力), 1, MidpointRounding.AwayFromZero);
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].数量m2 = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1), 6, MidpointRounding.AwayFromZero);
                            // 計算詳細inp設定 fills V2 only for types 2, 3 and 4. A type 8 row therefore
                            // has an empty V2, and this step leaves the entry's V2 and 重量2 unset.
                            if ( inp.ks.C工事内容_計算詳細list[row].V2 != "") {
                                App.dt.ks.dk.管フサ計算書list[KH_cnt].V2 = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V2), 6, MidpointRounding.AwayFromZero);
                                // 重量2 uses the same factor 1.1 that 重量 applies to V1.
                                App.dt.ks.dk.管フサ計算書list[KH_cnt].重量2 = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V2) * 1.1, 6, MidpointRounding.AwayFromZero);
                            }
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].重量 = Math.Round(Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1) * 1.1, 6, MidpointRounding.AwayFromZero);
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].施工区分 = inp.ks.C工事内容_計算詳細list[row].施工区分_手入力;
                            App.dt.ks.dk.管フサ計算書list[KH_cnt].備考 = inp.kd.C工事内容_データ入力list[row].備考_手入力;
                            数量合計 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].数量_手入力);
                            // The V1 text is added as stored, already rounded to six decimals by
                            // 計算詳細inp設定.
                            断面合計1 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                            重量合計1 += App.dt.ks.dk.管フサ計算書list[KH_cnt].重量;
                            if ( inp.ks.C工事内容_計算詳細list[row].V2 != "") {
                                断面合計2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V2);
                                重量合計2 += App.dt.ks.dk.管フサ計算書list[KH_cnt].重量2;
                            } else {
                                // Without V2, the row adds its V1 volume and weight to the second
                                // sums as well. A row with V1 0.2 and no V2 therefore adds 0.2 to
                                // both 断面合計1 and 断面合計2.
                                断面合計2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                                重量合計2 += App.dt.ks.dk.管フサ計算書list[KH_cnt].重量;
                            }
                            KH_cnt++;
                            break;
                    }
                }
            }
            
            // The total row "計" is added after the last 管フサ entry only when at least one entry was
            // added. At that point KH_cnt equals the number of entries, which is the index of the
            // new total row.
            if (KH_cnt != 0) {
                App.dt.ks.dk.管フサ計算書listAdd();
                App.dt.ks.dk.管フサ計算書list[KH_cnt].路線番号 = "計";
                App.dt.ks.dk.管フサ計算書list[KH_cnt].数量m = 数量合計;
                App.dt.ks.dk.管フサ計算書list[KH_cnt].数量m2 = 断面合計1;
                App.dt.ks.dk.管フサ計算書list[KH_cnt].重量 = 重量合計1;
                App.dt.ks.dk.管フサ計算書list[KH_cnt].V2 = 断面合計2;
                App.dt.ks.dk.管フサ計算書list[KH_cnt].重量2 = 重量合計2;
            }

        }
        
        //---------------------------------------------------------
        // 計算詳細
        //---------------------------------------------------------
        private void 計算詳細() {
            int row;
            // Index of the row that receives the totals: one past the last input row processed, or
            // 0 when no row has a route number.
            int 計算詳細合計値_row = 0;
            C管路内清掃工Inp inp = App.dt.ks.inp;

            // Every detail row is blanked first. Rows that were removed from the input therefore
            // leave no stale values behind, and the scanning loops skip rows with an empty route
            // number.
            計算詳細inp初期化();

            // Input rows need not be contiguous. A row with a blank route is skipped, and its
            // detail row stays blank from 計算詳細inp初期化. With routes in rows 0, 1 and 3, for example,
            // the totals go to row 4 and row 2 stays empty.
            for ( row = 0 ; row < 100 ; row++ ) {
                if (inp.kd.C工事内容_データ入力list[row].路線番号_手入力 != "" && inp.kd.C工事内容_データ入力list[row].路線番号_手入力 != null) {

                    // A row with no 施工区分 chosen (code 0) gets a default from the form-level
                    // 施工区分_code: 0 maps to 1, and any other value maps to 2. The default is
                    // written back into the input row, so it stays after the calculation.
                    if (inp.kd.C工事内容_データ入力list[row].施工区分_code == 0) {
                        if (inp.施工区分_code == 0) {                          //緊急
                            inp.kd.C工事内容_データ入力list[row].施工区分_code = 1;
                        } else {
                            inp.kd.C工事内容_データ入力list[row].施工区分_code = 2;
                        }
                    }
                    // 単価取得 must run before 計算詳細inp設定, because 計算詳細inp設定 copies the App.単価, App.形状,
                    // App.単価番号 and App.メンテコード values that this lookup leaves. Excluded rows are
                    // looked up as well.
                    単価取得(row);
                    計算詳細inp設定(row);

                    計算詳細合計値_row = row + 1;
                    // Processing stops once row 98 is filled, which leaves row 99 for the totals.
                    if (row + 1 == 99){
                        break;
                    }
                }
            }
            // With no routes, 計算詳細合計値_row is 0, the summing loop does not run and nothing is
            // written.
            計算詳細inp合計行設定(計算詳細合計値_row);
        }
        
        //---------------------------------------------------------
        // 計算詳細inp初期化
        //---------------------------------------------------------
        private void 計算詳細inp初期化(){
            C管路内清掃工Inp inp = App.dt.ks.inp;

            // All 100 rows are cleared, including the previous total row. This matters because the
            // position of the total row moves when the number of routes changes.
            for (int row = 0; row < 100; row++ ) {
                inp.ks.C工事内容_計算詳細list[row].路線番号_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].管種管径_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].土砂深堆積率_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].名称_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].形状_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].単位_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].数量_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].単価_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].金額_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].施工区分_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].単価番号_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].メンテコード = "";
                inp.ks.C工事内容_計算詳細list[row].A1 = "";
                inp.ks.C工事内容_計算詳細list[row].A2 = "";
                inp.ks.C工事内容_計算詳細list[row].V1 = "";
                inp.ks.C工事内容_計算詳細list[row].V2 = "";
                inp.ks.C工事内容_計算詳細list[row].etc = "";
            }
        }
        
        //---------------------------------------------------------
        //処分工計算
        //---------------------------------------------------------
        private void 処分工計算()
        {
            // Sediment uses only V1. Mortar, concrete and 管フサ each keep a first figure from V1 and
            // a second figure from V2 (or from V1 when V2 is empty), and the two are shown as a
            // range.
            double 土砂量 = 0, モルタル量1 = 0, モルタル量2 = 0, コンクリート量1 = 0, コンクリート量2 = 0, 管フサ量1 = 0, 管フサ量2 = 0;
            C管路内清掃工Inp inp = App.dt.ks.inp;

            // Every detail row up to the last input row is read, and rows whose route number is
            // empty are skipped. 計算詳細inp設定 writes to the same row index as the input row, so a
            // blank input row leaves a gap with later routes below it.
            for (int row = 0; row < 99; row++) {
                if (inp.ks.C工事内容_計算詳細list[row].路線番号_手入力 == "") continue;
                // A row with an empty V1 adds nothing to the first figures. Type 7 rows have a V1
                // but match no case here, so they are not counted.
                if (inp.ks.C工事内容_計算詳細list[row].V1 != "") {
                    switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                     case 1:    //清掃工
                     case 5:    //清掃工_迅速
                     case 6:    //清掃工_緊急2h
                         土砂量 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                         break;
                     case 2:
                         モルタル量1 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                         break;
                     case 3:
                         コンクリート量1 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                         break;
                     case 4:
                     case 8:
                         管フサ量1 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                         break;
                    }
                }
                // When V2 is empty, the row's V1 is used for the second figure, so a row with a
                // single rate counts the same volume on both sides of the range.
                if (inp.ks.C工事内容_計算詳細list[row].V2 != "") {
                    switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                     case 2:
                         モルタル量2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V2);
                         break;
                     case 3:
                         コンクリート量2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V2);
                         break;
                     case 4:
                     case 8:
                         管フサ量2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V2);
                         break;
                    }
                } else {
                    switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                     case 2:
                         モルタル量2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                         break;
                     case 3:
                         コンクリート量2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                         break;
                     case 4:
                     case 8:
                         管フサ量2 += Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                         break;
                    }
                }
            }
            // The volume is rounded to one decimal first, and then the converted value is rounded.
            // For example, 土砂量 2.36 shows as 2.4, and 2.4 × 1.4 = 3.36 shows as 3.4.
            tx計算値_土砂.Text = Math.Round(土砂量, 1, MidpointRounding.AwayFromZero).ToString("F1");
            tx換算値_土砂.Text = Math.Round(Math.Round(土砂量, 1, MidpointRounding.AwayFromZero) * 1.4, 1, MidpointRounding.AwayFromZero).ToString("F1");
            // When the second figure is zero, both boxes show "0.0" even if the first figure is
            // not zero. Otherwise they show the range "first ～ second".
            if (モルタル量2 == 0){
                tx計算値_モルタル.Text = "0.0";
                tx換算値_モルタル.Text = "0.0";
            } else {
                tx計算値_モルタル.Text = Math.Round(モルタル量1, 1, MidpointRounding.AwayFromZero).ToString("F1") + " ～ " + Math.Round(モルタル量2, 1, MidpointRounding.AwayFromZero).ToString("F1");
                // Each rounded figure is multiplied by 2.1. For example, 0.14 and 0.28 display as
                // "0.1 ～ 0.3" and convert to 0.21 and 0.63, which show as "0.2 ～ 0.6".
                tx換算値_モルタル.Text = Math.Round(Math.Round(モルタル量1, 1, MidpointRounding.AwayFromZero) * 2.1, 1, MidpointRounding.AwayFromZero).ToString("F1") + " ～ " + Math.Round(Math.Round(モルタル量2, 1, MidpointRounding.AwayFromZero) * 2.1, 1, MidpointRounding.AwayFromZero).ToString("F1");
            }
            if (コンクリート量2 == 0) {
                tx計算値_コンクリート.Text = "0.0";
                tx換算値_コンクリート.Text = "0.0";
            } else {
                tx計算値_コンクリート.Text = Math.Round(コンクリート量1, 1, MidpointRounding.AwayFromZero).ToString("F1") + " ～ " + Math.Round(コンクリート量2, 1, MidpointRounding.AwayFromZero).ToString("F1");
                // Concrete follows the same steps with the factor 2.3.
                tx換算値_コンクリート.Text = Math.Round(Math.Round(コンクリート量1, 1, MidpointRounding.AwayFromZero) * 2.3, 1, MidpointRounding.AwayFromZero).ToString("F1") + " ～ " + Math.Round(Math.Round(コンクリート量2, 1, MidpointRounding.AwayFromZero) * 2.3, 1, MidpointRounding.AwayFromZero).ToString("F1");
            }
            if (管フサ量2 == 0){
                tx計算値_管フサ.Text = "0.0";
                tx換算値_管フサ.Text = "0.0";
            } else {
                tx計算値_管フサ.Text = Math.Round(管フサ量1, 1, MidpointRounding.AwayFromZero).ToString("F1") + " ～ " + Math.Round(管フサ量2, 1, MidpointRounding.AwayFromZero).ToString("F1");
                // 管フサ uses 1.1, the same factor that 計算書list出力 applies to 管フサ weights.
                tx換算値_管フサ.Text = Math.Round(Math.Round(管フサ量1, 1, MidpointRounding.AwayFromZero) * 1.1, 1, MidpointRounding.AwayFromZero).ToString("F1") + " ～ " + Math.Round(Math.Round(管フサ量2, 1, MidpointRounding.AwayFromZero) * 1.1, 1, MidpointRounding.AwayFromZero).ToString("F1");
            }
        }
        //---------------------------------------------------------
        // 単価取得（row番号=表の行番号）
        //---------------------------------------------------------
        private void 単価取得(int row){
            // A new connection to the price database at App.m_DB_単価 is opened for every row and
            // closed in finally, so each call pays the cost of connecting.
            ClassMdb objMdb = new ClassMdb();
            C管路内清掃工DB objDb = new C管路内清掃工DB();
            string dbPath = App.m_DB_単価;
            C管路内清掃工Inp inp = App.dt.ks.inp;

            // The App outputs are cleared before the query so that values from the previous row
            // cannot carry over. If App.単価 is still 0 afterwards, the lookup is treated as failed.
            App.単価 = 0;
            App.形状 = "";
            App.単価番号 = "";
            App.メンテコード = "";

            try {
                objMdb.Connect(dbPath, -1);               //DBオープン
                objMdb.BeginTransaction();                //トランザクション開始

                // The type code picks one of eight query routines, each given the input, the open
                // connection and transaction, and the row. A code outside 1 to 8 runs no query,
                // which leaves App.単価 at 0 and brings up the error below.
                switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                    case 1:
                        objDb.SELECT_SQL_T01(inp, objMdb._con, objMdb._trn, row);
                        break;
                    case 2:
                        objDb.SELECT_SQL_T02(inp, objMdb._con, objMdb._trn, row);
                        break;
                    case 3:
                        objDb.SELECT_SQL_T03(inp, objMdb._con, objMdb._trn, row);
                        break;
                    case 4:
                        objDb.SELECT_SQL_T04(inp, objMdb._con, objMdb._trn, row);
                        break;
                    case 5:
                        objDb.SELECT_SQL_T05(inp, objMdb._con, objMdb._trn, row);
                        break;
                    case 6:
                        objDb.SELECT_SQL_T06(inp, objMdb._con, objMdb._trn, row);
                        break;
                    case 7:
                        objDb.SELECT_SQL_T07(inp, objMdb._con, objMdb._trn, row);
                        break;
                    case 8:
                        objDb.SELECT_SQL_T08(inp, objMdb._con, objMdb._trn, row);
                        break;
                }
                objMdb.CommitTransaction(); //トランザクションの確定

            } catch (Exception) {
                // After the rollback the exception goes no further. A failure shows only through
                // the zero-price message below.
                objMdb.RollbackTransaction(); //トランザクションの中止
            } finally {
                objMdb.Disconnect();
            }

            // The message names the route and is shown for each row, so several failing rows each
            // raise their own dialog. The calculation still goes on, and 計算詳細inp設定 records a price
            // of "0".
            if (App.単価 == 0) {
                App.ErrMessage = "路線:" + inp.kd.C工事内容_データ入力list[row].路線番号_手入力 + "単価取得で失敗しました。管径等が単価表にありません。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //---------------------------------------------------------
        //計算詳細 inp設定
        //---------------------------------------------------------
        private void 計算詳細inp設定(int row){
            C管路内清掃工Inp inp = App.dt.ks.inp;
            // The value selected in cb出張所 is copied into inp.作業番号_code on every call, once per
            // row.
            inp.作業番号_code = Convert.ToInt32(cb出張所.SelectedValue);
            string 管種 = "";
            string 管径 = "";
            double 数量 = 0.0;          //まるめ後数量
            double 管径m;
            double A1=0, A2=0, V1 = 0, 平均V = 0, V2 = 0;
            int 断面行 = 0;
            
            //--  管種、管径
            switch (inp.kd.C工事内容_データ入力list[row].管種_code){
                case 1: 管種 = "HP"; break;
                case 2: 管種 = "TP"; break;
                case 3: 管種 = "VP"; break;
                case 4: 管種 = "VU"; break;
                case 5: 管種 = "KP"; break;
            }
            管径 = inp.kd.C工事内容_データ入力list[row].管径_手入力;
            
            inp.ks.C工事内容_計算詳細list[row].路線番号_手入力 = inp.kd.C工事内容_データ入力list[row].路線番号_手入力;
            inp.ks.C工事内容_計算詳細list[row].管種管径_手入力 = 管種 + " " + 管径;
            // The second rate is added after "～" only when it is entered, so 20 and 40 give
            // "20～40".
            if (inp.kd.C工事内容_データ入力list[row].堆積率2_手入力 == ""){
                inp.ks.C工事内容_計算詳細list[row].土砂深堆積率_手入力 = inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力;
            } else {
                inp.ks.C工事内容_計算詳細list[row].土砂深堆積率_手入力 = inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力 + "～" + inp.kd.C工事内容_データ入力list[row].堆積率2_手入力;
            }

            // An excluded row keeps its route, pipe and depth text, but every calculated field is
            // blanked. The total row therefore gets nothing from it, and 計算書list出力 leaves it out.
            if (inp.kd.C工事内容_データ入力list[row].除外_FLG) {
                inp.ks.C工事内容_計算詳細list[row].単価番号_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].メンテコード = "";
                inp.ks.C工事内容_計算詳細list[row].単価_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].名称_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].形状_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].単位_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].数量_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].金額_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].施工区分_手入力 = "";
                inp.ks.C工事内容_計算詳細list[row].A1 = "";
                inp.ks.C工事内容_計算詳細list[row].V1 = "";
                inp.ks.C工事内容_計算詳細list[row].A2 = "";
                inp.ks.C工事内容_計算詳細list[row].V2 = "";
                inp.ks.C工事内容_計算詳細list[row].etc = "";
            } else {
                // The price is written here and again below, next to the quantity. Both writes use
                // the App.単価 left by the 単価取得 call for this row.
                inp.ks.C工事内容_計算詳細list[row].単価_手入力 = App.単価.ToString();

                // The display name follows the type code. Types 1, 5 and 6 share one name, and so
                // do 4 and 8. A code with no case, such as 9, leaves the name blank.
                switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                    case 1:
                    case 5:
                    case 6:
                        inp.ks.C工事内容_計算詳細list[row].名称_手入力 = "清掃工";
                        break;
                    case 2:
                        inp.ks.C工事内容_計算詳細list[row].名称_手入力 = "ﾓﾙﾀﾙ除去工";
                        break;
                    case 3:
                        inp.ks.C工事内容_計算詳細list[row].名称_手入力 = "ｺﾝｸﾘｰﾄ除去工";
                        break;
                    case 4:
                    case 8:
                        inp.ks.C工事内容_計算詳細list[row].名称_手入力 = "管フサ等除去工";
                        break;
                    case 7:
                        inp.ks.C工事内容_計算詳細list[row].名称_手入力 = "管きょ洗浄工";
                        break;
                }
                inp.ks.C工事内容_計算詳細list[row].形状_手入力 = App.形状;

                // Length-based types use metres, and types 5, 6 and 8 use cubic metres because
                // their quantity is already a volume. Codes not listed leave the unit blank.
                switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 7:
                    case 9:
                        inp.ks.C工事内容_計算詳細list[row].単位_手入力 = "ｍ";
                        break;
                    case 5:
                    case 6:
                    case 8:
                        inp.ks.C工事内容_計算詳細list[row].単位_手入力 = "ｍ3";
                        break;
                }

                //数量、単価、金額
                if (inp.kd.C工事内容_データ入力list[row].延長体積_手入力 != "") {
                    数量 = Math.Round(Convert.ToDouble(inp.kd.C工事内容_データ入力list[row].延長体積_手入力), 1, MidpointRounding.AwayFromZero);
                }
                inp.ks.C工事内容_計算詳細list[row].数量_手入力 = 数量.ToString();
                inp.ks.C工事内容_計算詳細list[row].単価_手入力 = App.単価.ToString();
                inp.ks.C工事内容_計算詳細list[row].金額_手入力 = (数量 * App.単価).ToString();

                //施工区分
                if (inp.単価区分_code == 0) {
                    if (inp.kd.C工事内容_データ入力list[row].施工区分_code == 1)   inp.ks.C工事内容_計算詳細list[row].施工区分_手入力 = "緊・昼";
                    else inp.ks.C工事内容_計算詳細list[row].施工区分_手入力 = "緊・夜";
                } else {
                    if (inp.kd.C工事内容_データ入力list[row].施工区分_code == 1)   inp.ks.C工事内容_計算詳細list[row].施工区分_手入力 = "迅・昼";
                    else inp.ks.C工事内容_計算詳細list[row].施工区分_手入力 = "迅・夜";
                }

                //その他
                inp.ks.C工事内容_計算詳細list[row].単価番号_手入力 = App.単価番号;
                inp.ks.C工事内容_計算詳細list[row].メンテコード = App.メンテコード;

                //--  断面積、体積
                int doseki1 = 0, doseki2 = 0;
                // Depth and rates are parsed with Convert.ToInt16, so they must be whole numbers
                // within Int16 range. Empty text counts as 0.
                if( inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力 != "" ) {
                    doseki1 = Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].土砂深堆積率_手入力);
                }
                if (inp.kd.C工事内容_データ入力list[row].堆積率2_手入力 != "") {
                    doseki2 = Convert.ToInt16(inp.kd.C工事内容_データ入力list[row].堆積率2_手入力);
                }

                // Only types 1 to 4 get a cross-section. Types 5 to 8 take their volume straight
                // from the quantity, and any other type leaves the volume fields blank.
                switch (inp.kd.C工事内容_データ入力list[row].タイプ_code) {
                    case 1:
                        // The pipe diameter selects the row of the blockage cross-section table. A
                        // diameter not listed here leaves 断面行 at 0, which is the 250 row.
                        switch (管径) {
                            case "250":
                                断面行 = 0;
                                break;
                            case "300":
                                断面行 = 1;
                                break;
                            case "350":
                                断面行 = 2;
                                break;
                            case "400":
                                断面行 = 3;
                                break;
                            case "450":
                                断面行 = 4;
                                break;
                            case "500":
                                断面行 = 5;
                                break;
                            case "600":
                                断面行 = 6;
                                break;
                            case "700":
                                断面行 = 7;
                                break;
                        }
                        // doseki1 picks the table column by rounding up to a multiple of 10,
                        // capped at "50". So 0 to 10 uses "10", 25 uses "30", and anything over 40
                        // uses "50".
                        if (doseki1 <= 10) {
                            A1 = Convert.ToDouble(App.ds単価DB.Tables["計算_円形管閉塞断面"].Rows[断面行]["10"].ToString());
                        } else if (doseki1 <= 20) {
                            A1 = Convert.ToDouble(App.ds単価DB.Tables["計算_円形管閉塞断面"].Rows[断面行]["20"].ToString());
                        } else if (doseki1 <= 30) {
                            A1 = Convert.ToDouble(App.ds単価DB.Tables["計算_円形管閉塞断面"].Rows[断面行]["30"].ToString());
                        } else if (doseki1 <= 40) {
                            A1 = Convert.ToDouble(App.ds単価DB.Tables["計算_円形管閉塞断面"].Rows[断面行]["40"].ToString());
                        } else {
                            A1 = Convert.ToDouble(App.ds単価DB.Tables["計算_円形管閉塞断面"].Rows[断面行]["50"].ToString());
                        }
                        // For example, an A1 of 0.012 over a quantity of 15.0 gives a V1 of 0.18.
                        // Type 1 stores only A1 and V1, so its A2, V2 and etc stay blank.
                        V1 = A1 * 数量;
                        inp.ks.C工事内容_計算詳細list[row].A1 = Math.Round(A1, 6, MidpointRounding.AwayFromZero).ToString("F6");
                        inp.ks.C工事内容_計算詳細list[row].V1 = Math.Round(V1, 6, MidpointRounding.AwayFromZero).ToString("F6");

                        break;
                    case 2:
                    case 3:
                    case 4:
                                            
                        // The section is the full circle area times the rate as a percentage. 管径
                        // "300" gives 0.3 m, and 0.3² × π / 4 = 0.0706858, so at 20 % A1 is
                        // 0.0141372. Over 10.0, V1 is "0.141372".
                        管径m = Convert.ToDouble(管径)/1000;
                        A1 = 管径m*管径m*Math.PI/4*doseki1/100;                       
                        V1 = A1 * 数量;
                        // With a second rate, V2 uses it and etc holds the mean of V1 and V2: at
                        // 40 %, V2 is 0.282743 and the mean is 0.212058. Without a second rate,
                        // A2, V2 and the mean equal the first values.
                        if (doseki2 != 0) {
                            A2 = 管径m * 管径m * Math.PI / 4 * doseki2 / 100;
                            V2 = A2 * 数量;
                            平均V = (V1 + V2) / 2;
                        } else {
                            A2 = A1;
                            V2 = A2 * 数量;
                            平均V = V1;                               
                        }
                        inp.ks.C工事内容_計算詳細list[row].A1 = Math.Round(A1, 6, MidpointRounding.AwayFromZero).ToString("F6");
                        inp.ks.C工事内容_計算詳細list[row].V1 = Math.Round(V1, 6, MidpointRounding.AwayFromZero).ToString("F6");
                        inp.ks.C工事内容_計算詳細list[row].A2 = Math.Round(A2, 6, MidpointRounding.AwayFromZero).ToString("F6");
                        inp.ks.C工事内容_計算詳細list[row].V2 = Math.Round(V2, 6, MidpointRounding.AwayFromZero).ToString("F6");
                        inp.ks.C工事内容_計算詳細list[row].etc = Math.Round(平均V, 6, MidpointRounding.AwayFromZero).ToString("F6");
                        break;
                        
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        // The quantity itself becomes V1, with no cross-section. A1, A2, V2 and
                        // etc stay blank from the initial clearing.
                        V1 = Math.Round(数量, 6, MidpointRounding.AwayFromZero);
                        inp.ks.C工事内容_計算詳細list[row].V1 = Math.Round(V1, 6, MidpointRounding.AwayFromZero).ToString("F6");
                        break;
                }
            }
        }
        //---------------------------------------------------------
        // 計算詳細
        //---------------------------------------------------------
        private void 計算詳細inp合計行設定(int 計算詳細合計値_row) {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            double A1=0.0, A2=0.0, V1=0.0, V2=0.0, etc=0.0;
            // The totals sum every detail row above the total row; rows left blank hold empty
            // strings and add nothing. The scan stops after row 98 to match the row limit used in
            // 計算詳細.
            for (int row = 0; row < 計算詳細合計値_row; row++) {
                if (inp.ks.C工事内容_計算詳細list[row].A1 != "") {
                    A1 +=Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].A1);
                }
                if (inp.ks.C工事内容_計算詳細list[row].A2 != "") {
                    A2 +=Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].A2);
                }
                if (inp.ks.C工事内容_計算詳細list[row].V1 != "") {
                    V1 +=Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V1);
                }
                if (inp.ks.C工事内容_計算詳細list[row].V2 != "") {
                    V2 +=Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].V2);
                }
                if (inp.ks.C工事内容_計算詳細list[row].etc != "") {
                    etc +=Convert.ToDouble(inp.ks.C工事内容_計算詳細list[row].etc);
                }
                if (row + 1 == 99) {
                    break;
                }
            }
            // Only nonzero totals are written, so a column with no figures leaves its cell in the
            // total row blank. The totals are already-rounded row values summed and then formatted
            // to six decimals with no further rounding.
            if ( A1 != 0 ) {
                inp.ks.C工事内容_計算詳細list[計算詳細合計値_row].A1 = A1.ToString("F6");
            }
            if ( A2 != 0 ) {
                inp.ks.C工事内容_計算詳細list[計算詳細合計値_row].A2 = A2.ToString("F6");
            }
            if ( V1 != 0 ) {
                inp.ks.C工事内容_計算詳細list[計算詳細合計値_row].V1 = V1.ToString("F6");
            }
            if ( V2 != 0 ) {
                inp.ks.C工事内容_計算詳細list[計算詳細合計値_row].V2 = V2.ToString("F6");
            }
            if ( etc != 0 ) {
                inp.ks.C工事内容_計算詳細list[計算詳細合計値_row].etc = etc.ToString("F6");
            }
            
        }
        //---------------------------------------------------------
        // 工事内容DGVの列番号（SetDgv工事内容の列の順）
        //---------------------------------------------------------
        private enum col { 除外チェック = 1, 路線番号 = 2, タイプcode = 3, 管径 = 5, 土砂深 = 6, 堆積率2 = 7, 数量 = 8 }
        //---------------------------------------------------------
        // エラーチェック
        //---------------------------------------------------------
        private string エラーチェック() {
            // rtn collects every row error, and each message is preceded by a line break. A
            // non-empty result therefore begins with a line break, and an empty result means every
            // check passed.
            string rtn = "";
            string err = "";

            string 路線番号 = "";
            string 管径 = "";
            int タイプcode = 0;
            string 数量 = "";
            string 土砂深 = "";
            string 堆積率2 = "";

            //--  日付
            err = 日付エラー();
            // A date error is returned on its own, before any row is checked.
            if ( err != "") {
                return err;
            }
            
            //--  管径、数量
            int 路線最大行 = dgv工事内容.Rows.Count;
            // Rows are read from the grid cells at the col indices, not from inp, so the check
            // sees what is on screen. Only rows that are not excluded and have a route number are
            // checked. All three checks run on each row, so one row can give several messages.
            for ( int row= 0 ; row < 路線最大行 ; row++	) {
                if (Convert.ToBoolean( dgv工事内容[(int)col.除外チェック, row].Value .ToString()) == false && (dgv工事内容[(int)col.路線番号, row].Value != "") && (dgv工事内容[(int)col.路線番号, row].Value != null)) {
                    路線番号 = sb.ToStringOrDefault(dgv工事内容[(int)col.路線番号, row].Value, "");
                    // The type code decides in 管径エラー whether a diameter is required.
                    タイプcode = Convert.ToInt32(sb.ToStringOrDefault(dgv工事内容[(int)col.タイプcode, row].Value, ""));
                    管径 = sb.ToStringOrDefault(dgv工事内容[(int)col.管径, row].Value, "");
                    err = 管径エラー(管径, タイプcode, 路線番号);
                    if (err != "") {
                        rtn = rtn + "\r\n" + err;
                    }
                    土砂深 = sb.ToStringOrDefault(dgv工事内容[(int)col.土砂深, row].Value, "");
                    堆積率2 = sb.ToStringOrDefault(dgv工事内容[(int)col.堆積率2, row].Value, "");
                    err = 堆積率エラー(土砂深, 堆積率2, タイプcode, 路線番号);
                    if (err != "") {
                        rtn = rtn + "\r\n" + err;
                    }
                    数量 = sb.ToStringOrDefault(dgv工事内容[(int)col.数量, row].Value, "");
                    err = 数量エラー(数量, 路線番号);
                    if (err != "") {
                        rtn = rtn + "\r\n" + err;
                    }
                }
            }
            return rtn;
        }
        //---------------------------------------------------------
        // 日付エラー
        //---------------------------------------------------------
        private string 日付エラー() {
            DateTime dt;
            DateTime dt2;
            DateTime dt変着, dt変完;
            // If any of the six changed-period boxes has text, only the changed period is checked;
            // otherwise only the original period is checked. The checks run in order (blank
            // fields, parse, 年度内チェック), and the first failure is returned.
            if ( tx変更工期_着手_年.Text != "" || tx変更工期_着手_月.Text != "" || tx変更工期_着手_日.Text != "" || tx変更工期_完了_年.Text != "" || tx変更工期_完了_月.Text != "" || tx変更工期_完了_日.Text != "") {
                if (tx変更工期_着手_年.Text == "" || tx変更工期_着手_月.Text == "" || tx変更工期_着手_日.Text == "") {
                        return "変更工期_着手 入力エラー：空白があります。";
                }
                // The number in the year box is added to 2018 to build a year/month/day string for
                // DateTime.TryParse. An impossible day of the month makes the parse fail.
                if (!DateTime.TryParse((Convert.ToInt32(tx変更工期_着手_年.Text) + 2018).ToString() + "/" + tx変更工期_着手_月.Text + "/" + tx変更工期_着手_日.Text, out dt変着)) {
                    return "変更工期_着手 入力エラー：正しい日付を入力して下さい。";
                }
                if (年度内チェック(dt変着) == false) {
                    return "変更工期_着手 入力エラー：年度内の日付を入力して下さい。";
                }
                if (tx変更工期_完了_年.Text == "" || tx変更工期_完了_月.Text == "" || tx変更工期_完了_日.Text == "") {
                        return "変更工期_完了 入力エラー：空白があります。";
                }
                if (!DateTime.TryParse((Convert.ToInt32(tx変更工期_完了_年.Text) + 2018).ToString() + "/" + tx変更工期_完了_月.Text + "/" + tx変更工期_完了_日.Text, out dt変完)) {
                    return "変更工期_完了 入力エラー：正しい日付を入力して下さい。";
                }
                if ( 年度内チェック(dt変完) == false) {
                    return "変更工期_完了 入力エラー：年度内の日付を入力して下さい。";
                }
            } else {
                if (tx当初工期_着手_年.Text == "" || tx当初工期_着手_月.Text == "" || tx当初工期_着手_日.Text == "") {
                        return "当初工期_着手 入力エラー：空白があります。";
                }
                if (!DateTime.TryParse((Convert.ToInt32(tx当初工期_着手_年.Text) + 2018).ToString() + "/" + tx当初工期_着手_月.Text + "/" + tx当初工期_着手_日.Text, out dt)) {
                    return "当初工期_着手 入力エラー：正しい日付を入力して下さい。";
                }
                if (年度内チェック(dt) == false) {
                    return "当初工期_着手 入力エラー：年度内の日付を入力して下さい。";
                }
                if (tx当初工期_完了_年.Text == "" || tx当初工期_完了_月.Text == "" || tx当初工期_完了_日.Text == "") {
                        return "当初工期_完了 入力エラー：空白があります。";
                }
                if (!DateTime.TryParse((Convert.ToInt32(tx当初工期_完了_年.Text) + 2018).ToString() + "/" + tx当初工期_完了_月.Text + "/" + tx当初工期_完了_日.Text, out dt2)) {
                    return "当初工期_完了 入力エラー：正しい日付を入力して下さい。";
                }
                if (年度内チェック(dt2) == false) {
                    return "当初工期_完了 入力エラー：年度内の日付を入力して下さい。";
                }
            }
 
            return "";
        }
        //---------------------------------------------------------
        // 管径エラー
        //---------------------------------------------------------
        private string 管径エラー(string 管径, int タイプcode, string 路線番号) {
            string rtn = "";
            int num = 0;

            // Types 6 and 7 need no diameter. For other types, an empty or non-integer diameter
            // gives the same message: "300" passes and "300.5" fails.
            if (タイプcode != 6 && タイプcode != 7) {
                if (管径 == "") {                       
                    rtn = rtn + "路線" +路線番号 + "：管径がありません。";
                } else {
                    if ( Int32.TryParse(管径, out num) == false ) {
                        rtn = rtn + "路線" +路線番号 + "：管径がありません。";
                    }
                }
            }
            return rtn;
        }
        //---------------------------------------------------------
        // 数量エラー
        //---------------------------------------------------------
        private string 数量エラー(string 数量, string 路線番号) {
            double num = 0;
            // Empty and non-numeric quantities give the same message. Any text that
            // Double.TryParse accepts passes, including 0 and negative values.
            if (数量 == "") {                      
                return "路線" +路線番号 + "：数量がありません。";
            }
            if (Double.TryParse(数量, out num) == false) {
                return "路線" + 路線番号 + "：数量がありません。";
            }
            return "";
        }

    }
}
