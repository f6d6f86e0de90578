/*
 * Holds every input value of one pipe-cleaning job as public fields and sub-data objects, and
 * copies them between those fields and the tables of the shared DataSet App.ds工事. read copies one
 * record. It reads the single-record tables at the given row, and fills the lists of kk, ik, dh,
 * mh, kd, ks and sb from the list tables, starting at row 0 and reading a fixed number of rows.
 * read_sk, read_gj, read_gk and read_si fill the lists of sk, gj, gk and si from the DBF3 to DBF6
 * tables in the same way. Clear resets the fields to empty text, zero codes and a 単価区分 of 1.
 * Clearデフォルトデータ参照 first reloads DB10_デフォルト設定 and takes the company defaults from its first row,
 * then resets the rest. Both clear methods also empty the global App.保存フォルダパス, which read leaves
 * unchanged.
 */
namespace PELTENO
{
    /// <summary>
    /// 入力値を保存するクラスです
    /// </summary>
    public class C管路内清掃工Inp
    {
        /// <summary>
        /// 選択された施工完了表もしくは報告書データ
        /// </summary>
        public int 作業番号_code;

        /// <summary>
        /// 単価区分
        /// </summary>
        public int 単価区分_code;

        /// <summary>
        /// 施工区分
        /// </summary>
        public int 施工区分_code;

        /// <summary>
        /// 土砂運搬車両Code
        /// </summary>
        public int 運搬車両_土砂_code;

        /// <summary>
        /// 管フサ運搬車両Code
        /// </summary>
        public int 運搬車両_管フサ_code;

        /// <summary>
        /// モルタル運搬車両（昼間）Code
        /// </summary>
        public int 運搬車両_モルタルコンクリ_昼_code;

        /// <summary>
        /// モルタル運搬車両（夜間）Code
        /// </summary>
        public int 運搬車両_モルタルコンクリ_夜_code;

        /// <summary>
        /// 会社代表表示タイプ
        /// </summary>
        public int 会社代表表示タイプ_code;

        /// <summary>
        /// 土砂の処分工
        /// </summary>
        public int 仮置き土砂処分工_code;

        /// <summary>
        /// 管フサの処分工
        /// </summary>
        public int 仮置き管フサ処分工_code;

        /// <summary>
        /// 値を読み込んで入れる
        /// </summary>
        /// <param name="row">選択された施工完了表データ</param>
        public void read(int row)
        {
            // Reads the default-setting table at the same row index as the other single-record
            // tables, so that row must exist in DB10_デフォルト設定, DB01_共通情報, DB03_個別情報 and DB08_作業情報
            // alike, or Rows[row] throws IndexOutOfRangeException. Text cells go through ToString,
            // so a DBNull cell becomes an empty string instead of failing.
            this.施工会社名_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["施工会社名"].ToString();
            this.会社番号_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["会社番号"].ToString();
            this.会社住所1_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["会社住所1"].ToString();
            this.会社住所2_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["会社住所2"].ToString();
            this.代表者名_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["代表者名"].ToString();
            this.電話番号_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["電話番号"].ToString();
            this.現場管理者名_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["現場管理者名"].ToString();
            this.メンテ代表理事_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["メンテ代表理事"].ToString();
            // Code columns are parsed with int.Parse, which throws FormatException on empty or
            // non-numeric text. A DBNull code cell therefore ends the read at that point, and the
            // fields assigned before it keep their new values.
            this.運搬車両_土砂_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["運搬車両_土砂_CODE"].ToString());
            this.運搬車両_管フサ_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["運搬車両_管フサ_CODE"].ToString());
            this.運搬車両_モルタルコンクリ_昼_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["運搬車両_モルタルコンクリ_昼_CODE"].ToString());
            this.運搬車両_モルタルコンクリ_夜_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["運搬車両_モルタルコンクリ_夜_CODE"].ToString());
            // The field 会社代表表示タイプ_code is filled from the column 施工会社代表表示タイプ_CODE, so the field
            // and the column have different names; renaming either side means keeping this mapping
            // in step.
            this.会社代表表示タイプ_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[row]["施工会社代表表示タイプ_CODE"].ToString());

            // The shared job information comes from DB01_共通情報, again at row. 作業番号_code is the
            // first integer parsed from this table, so the same FormatException rule applies to
            // it.
            this.作業番号_code = int.Parse(App.ds工事.Tables["DB01_共通情報"].Rows[row]["作業番号_CODE"].ToString());
            this.管掃_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["管掃"].ToString();
            this.施工場所1_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["施工場所1"].ToString();
            this.施工場所2_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["施工場所2"].ToString();
            this.当初工期_着手_年_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_着手_年"].ToString();
            this.当初工期_着手_月_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_着手_月"].ToString();
            this.当初工期_着手_日_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_着手_日"].ToString();
            this.当初工期_完了_年_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_完了_年"].ToString();
            this.当初工期_完了_月_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_完了_月"].ToString();
            this.当初工期_完了_日_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_完了_日"].ToString();
            // The day counts are read from the columns named 当初工期_当初作業日数_昼間 and _夜間, not from
            // columns named after the fields. They stay text, so nothing checks here that they are
            // numbers.
            this.当初作業日数_昼間_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_当初作業日数_昼間"].ToString();
            this.当初作業日数_夜間_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["当初工期_当初作業日数_夜間"].ToString();
            this.変更工期_着手_年_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_着手_年"].ToString();
            this.変更工期_着手_月_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_着手_月"].ToString();
            this.変更工期_着手_日_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_着手_日"].ToString();
            this.変更工期_完了_年_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_完了_年"].ToString();
            this.変更工期_完了_月_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_完了_月"].ToString();
            this.変更工期_完了_日_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_完了_日"].ToString();
            // The changed day counts follow the same naming, with the 変更工期_変更作業日数_ prefix on the
            // columns.
            this.変更作業日数_昼間_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_変更作業日数_昼間"].ToString();
            this.変更作業日数_夜間_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["変更工期_変更作業日数_夜間"].ToString();
            // The main unit-price and construction classifications come from the 主たる…_CODE
            // columns. Both clear methods put 単価区分_code back to 1, not 0, while 施工区分_code goes
            // back to 0.
            this.単価区分_code = int.Parse(App.ds工事.Tables["DB01_共通情報"].Rows[row]["主たる単価区分_CODE"].ToString());
            this.施工区分_code = int.Parse(App.ds工事.Tables["DB01_共通情報"].Rows[row]["主たる施工区分_CODE"].ToString());
            this.お客様サービス課長_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["お客様サービス課長"].ToString();
            this.下水道事務所長名_手入力 = App.ds工事.Tables["DB01_共通情報"].Rows[row]["下水道事務所長名"].ToString();

            // kk.共通仮設費listAdd runs before the loop, and the loop then indexes entries 0 to 7 of
            // 共通仮設費list, so the list must hold at least 8 entries by then. Only the 数量 column is
            // taken.
            this.kk.共通仮設費listAdd();
            // The list tables are read at row i, not at row. The first 8 rows of DB02_共通仮設費 are
            // used whatever row is, and a table with fewer than 8 rows throws
            // IndexOutOfRangeException.
            for (int i = 0; i < 8; i++)
            {
                this.kk.共通仮設費list[i].数量 = App.ds工事.Tables["DB02_共通仮設費"].Rows[i]["数量"].ToString();
            }
            // The submission date of the selection notice is kept as three separate year, month
            // and day strings, copied unchanged from DB03_個別情報 at row.
            this.提出日_選任届_年_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["施工会社選任届_提出日_年"].ToString();
            this.提出日_選任届_月_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["施工会社選任届_提出日_月"].ToString();
            this.提出日_選任届_日_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["施工会社選任届_提出日_日"].ToString();

            this.処理委託業者名_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["処理委託業者名"].ToString();
            this.担当者_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["担当者"].ToString();
            this.モルタル_電話番号_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["モルタル_電話番号"].ToString();
            // 記事_モルタル_手入力 is read from the column 記事_発生量報告書, which has a different name from the
            // field. The 土砂 and 管フサ notes that follow come from the two 清掃土砂等発生量報告書 columns.
            this.記事_モルタル_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["記事_発生量報告書"].ToString();
            this.記事_土砂_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["記事_清掃土砂等発生量報告書_土砂"].ToString();
            this.記事_管フサ_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["記事_清掃土砂等発生量報告書_管フサ"].ToString();
            // The abnormal-location report date is split into year, month and day text in the same
            // way as the selection notice date above.
            this.提出日_異常個所_年_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["異常個所状況報告書_提出日_年"].ToString();
            this.提出日_異常個所_月_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["異常個所状況報告書_提出日_月"].ToString();
            this.提出日_異常個所_日_手入力 = App.ds工事.Tables["DB03_個別情報"].Rows[row]["異常個所状況報告書_提出日_日"].ToString();

            // The abnormal-location list takes exactly 99 rows of DB04. Both clear methods use the
            // same count of 99, so the three loops have to change together if the table size
            // changes.
            this.ik.C異常個所listAdd();
            for (int i = 0; i < 99; i++)
            {
                // The loop index is both the list index and the table row index, so list entry i
                // always mirrors row i. All four columns stay text.
                this.ik.C異常個所list[i].路線番号_手入力 = App.ds工事.Tables["DB04_個別情報_異常個所状況報告書"].Rows[i]["路線番号"].ToString();
                this.ik.C異常個所list[i].異常内容_手入力 = App.ds工事.Tables["DB04_個別情報_異常個所状況報告書"].Rows[i]["異常内容"].ToString();
                this.ik.C異常個所list[i].管径_手入力 = App.ds工事.Tables["DB04_個別情報_異常個所状況報告書"].Rows[i]["管径"].ToString();
                this.ik.C異常個所list[i].異常部分延長_手入力 = App.ds工事.Tables["DB04_個別情報_異常個所状況報告書"].Rows[i]["異常部分延長"].ToString();
            }
            // dh is filled from the first 14 rows of DB05, using the same listAdd-then-index order
            // as the other lists.
            this.dh.C土砂等発生量listAdd();
            for (int i = 0; i < 14; i++)
            {
                this.dh.C土砂等発生量list[i].持込年月日_手入力 = App.ds工事.Tables["DB05_個別情報_清掃土砂等発生量報告書"].Rows[i]["持込年月日"].ToString();
                this.dh.C土砂等発生量list[i].伝票番号_手入力 = App.ds工事.Tables["DB05_個別情報_清掃土砂等発生量報告書"].Rows[i]["伝票番号"].ToString();
                this.dh.C土砂等発生量list[i].下水道局発生量_手入力 = App.ds工事.Tables["DB05_個別情報_清掃土砂等発生量報告書"].Rows[i]["下水道局発生量"].ToString();
                this.dh.C土砂等発生量list[i].環境局発生量_手入力 = App.ds工事.Tables["DB05_個別情報_清掃土砂等発生量報告書"].Rows[i]["環境局発生量"].ToString();
                // 品種_code is the only parsed column in this loop, so an empty 備考_品種_CODE cell in
                // any of the 14 rows throws FormatException. The rows before that one have already
                // been copied when it throws.
                this.dh.C土砂等発生量list[i].品種_code = int.Parse(App.ds工事.Tables["DB05_個別情報_清掃土砂等発生量報告書"].Rows[i]["備考_品種_CODE"].ToString());
                this.dh.C土砂等発生量list[i].車両番号_手入力 = App.ds工事.Tables["DB05_個別情報_清掃土砂等発生量報告書"].Rows[i]["備考_車両番号"].ToString();
            }
            // mh is filled from the first 11 rows of DB06. Only 施工区分_CODE is parsed as an integer;
            // the date, amount and manifest number stay text.
            this.mh.モルタル発生量listAdd();
            for (int i = 0; i < 11; i++)
            {
                this.mh.モルタル発生量list[i].持込月日_手入力 = App.ds工事.Tables["DB06_個別情報_発生量報告書"].Rows[i]["持込月日"].ToString();
                this.mh.モルタル発生量list[i].発生量_モルタル_手入力 = App.ds工事.Tables["DB06_個別情報_発生量報告書"].Rows[i]["発生量"].ToString();
                this.mh.モルタル発生量list[i].マニフェスト番号_手入力 = App.ds工事.Tables["DB06_個別情報_発生量報告書"].Rows[i]["マニフェスト番号"].ToString();
                this.mh.モルタル発生量list[i].施工区分_モルタル_code = int.Parse(App.ds工事.Tables["DB06_個別情報_発生量報告書"].Rows[i]["施工区分_CODE"].ToString());
            }
            // kd is filled from the first 99 rows of DB07, the same count as the abnormal-location
            // list.
            this.kd.C工事内容_データ入力listAdd();
            for (int i = 0; i < 99; i++)
            {
                // Convert.ToBoolean on a string accepts only "True" or "False", in any letter case
                // and with surrounding white space. An empty 除外_FLG cell, which is what a DBNull
                // gives after ToString, throws FormatException.
                this.kd.C工事内容_データ入力list[i].除外_FLG = System.Convert.ToBoolean(App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["除外_FLG"].ToString());
                this.kd.C工事内容_データ入力list[i].路線番号_手入力 = App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["路線番号"].ToString();
                // タイプ_CODE, 管種_CODE and 施工区分_CODE in each of the 99 rows must hold integer text,
                // for the same int.Parse reason as in the single-record block.
                this.kd.C工事内容_データ入力list[i].タイプ_code = int.Parse(App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["タイプ_CODE"].ToString());
                this.kd.C工事内容_データ入力list[i].管種_code = int.Parse(App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["管種_CODE"].ToString());
                this.kd.C工事内容_データ入力list[i].管径_手入力 = App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["管径"].ToString();
                this.kd.C工事内容_データ入力list[i].土砂深堆積率_手入力 = App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["土砂深堆積率"].ToString();
                this.kd.C工事内容_データ入力list[i].堆積率2_手入力 = App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["堆積率2"].ToString();
                this.kd.C工事内容_データ入力list[i].延長体積_手入力 = App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["延長体積"].ToString();
                this.kd.C工事内容_データ入力list[i].施工区分_code = int.Parse(App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["施工区分_CODE"].ToString());
                this.kd.C工事内容_データ入力list[i].備考_手入力 = App.ds工事.Tables["DB07_工事内容_入力値"].Rows[i]["備考"].ToString();
            }
            // The calculation-detail list takes 100 rows of DB11, one more than the 99 input rows
            // of DB07. Every column, including A1, A2, V1, V2 and etc, is kept as text, so nothing
            // in this loop can fail to parse.
            this.ks.C工事内容_計算詳細listAdd();
            for (int i = 0; i < 100; i++)
            {
                this.ks.C工事内容_計算詳細list[i].路線番号_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["路線番号"].ToString();

                // Here pipe type and diameter arrive combined in the single 管種管径 text, while kd
                // keeps 管種_code and 管径 apart.
                this.ks.C工事内容_計算詳細list[i].管種管径_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["管種管径"].ToString();
                this.ks.C工事内容_計算詳細list[i].土砂深堆積率_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["土砂深堆積率"].ToString();
                this.ks.C工事内容_計算詳細list[i].名称_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["名称"].ToString();
                this.ks.C工事内容_計算詳細list[i].形状_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["形状"].ToString();
                this.ks.C工事内容_計算詳細list[i].単位_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["単位"].ToString();
                this.ks.C工事内容_計算詳細list[i].数量_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["数量"].ToString();
                this.ks.C工事内容_計算詳細list[i].単価_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["単価"].ToString();
                this.ks.C工事内容_計算詳細list[i].金額_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["金額"].ToString();
                this.ks.C工事内容_計算詳細list[i].施工区分_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["施工区分"].ToString();
                this.ks.C工事内容_計算詳細list[i].単価番号_手入力 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["単価番号"].ToString();
                this.ks.C工事内容_計算詳細list[i].A1 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["A1"].ToString();
                this.ks.C工事内容_計算詳細list[i].A2 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["A2"].ToString();
                this.ks.C工事内容_計算詳細list[i].V1 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["V1"].ToString();
                this.ks.C工事内容_計算詳細list[i].V2 = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["V2"].ToString();
                this.ks.C工事内容_計算詳細list[i].etc = App.ds工事.Tables["DB11_工事内容_計算詳細"].Rows[i]["etc"].ToString();
            }
            // DB08_作業情報 is read at row again. The columns 土砂処分工_CODE and 管フサ処分工_CODE are stored in
            // the fields named 仮置き…処分工_code.
            this.仮置き土砂処分工_code = int.Parse(App.ds工事.Tables["DB08_作業情報"].Rows[row]["土砂処分工_CODE"].ToString());
            this.土砂処分量 = App.ds工事.Tables["DB08_作業情報"].Rows[row]["土砂処分量"].ToString();
            this.仮置き管フサ処分工_code = int.Parse(App.ds工事.Tables["DB08_作業情報"].Rows[row]["管フサ処分工_CODE"].ToString());
            this.管フサ処分量 = App.ds工事.Tables["DB08_作業情報"].Rows[row]["管フサ処分量"].ToString();
            this.土砂量計算書重量 = App.ds工事.Tables["DB08_作業情報"].Rows[row]["土砂量計算書重量"].ToString();
            // sb is filled from the first 4 rows of DB09, with all four values per row kept as
            // text.
            this.sb.C処分工listAdd();
            for (int i = 0; i < 4; i++)
            {
                this.sb.C処分工list[i].計算値_手入力 = App.ds工事.Tables["DB09_処分工"].Rows[i]["計算値"].ToString();
                this.sb.C処分工list[i].換算値_手入力 = App.ds工事.Tables["DB09_処分工"].Rows[i]["換算値"].ToString();
                this.sb.C処分工list[i].実測値_手入力 = App.ds工事.Tables["DB09_処分工"].Rows[i]["実測値"].ToString();
                this.sb.C処分工list[i].容積換算値_手入力 = App.ds工事.Tables["DB09_処分工"].Rows[i]["容積換算値"].ToString();
            }
        }

        /// <summary>
        /// Fills sk with the first 7 rows of DBF3_お客様サービス課長, taking each row's region and manager
        /// name. Nothing is parsed, so empty cells just become empty strings, but the table must
        /// hold at least 7 rows.
        /// </summary>
        public void read_sk(int row)
        {
            this.sk.Cサービス課長listAdd();
            for (int i = 0; i < 7; i++)
            {
                // Entry i of Cサービス課長list always mirrors row i of the table, following the same
                // index pairing that read uses.
                this.sk.Cサービス課長list[i].下水道事務所地域_手入力 = App.ds工事.Tables["DBF3_お客様サービス課長"].Rows[i]["下水道事務所地域"].ToString();
                this.sk.Cサービス課長list[i].お客様サービス課長_手入力 = App.ds工事.Tables["DBF3_お客様サービス課長"].Rows[i]["お客様サービス課長"].ToString();
            }
        }
        /// <summary>
        /// Follows the same pattern as read_sk for the 7 rows of DBF4_下水道事務所長, pairing each region
        /// with its office head.
        /// </summary>
        public void read_gj(int row)
        {
            this.gj.C下水道事務所長listAdd();
            for (int i = 0; i < 7; i++)
            {
                this.gj.C下水道事務所長list[i].下水道事務所地域_手入力 = App.ds工事.Tables["DBF4_下水道事務所長"].Rows[i]["下水道事務所地域"].ToString();
                this.gj.C下水道事務所長list[i].下水道事務所長_手入力 = App.ds工事.Tables["DBF4_下水道事務所長"].Rows[i]["下水道事務所長"].ToString();
            }
        }
        /// <summary>
        /// Loads 20 site-manager names from DBF5_現場管理者. The column is named 現場管理者名 and the list
        /// field 現場管理者_手入力, and the table must have at least 20 rows.
        /// </summary>
        public void read_gk(int row)
        {
            this.gk.C現場管理者listAdd();
            for (int i = 0; i < 20; i++)
            {
                this.gk.C現場管理者list[i].現場管理者_手入力 = App.ds工事.Tables["DBF5_現場管理者"].Rows[i]["現場管理者名"].ToString();
            }
        }
        /// <summary>
        /// Loads 20 contractors from the table DBF6_委託管理者, taking the name, person in charge and
        /// phone number from each row, all as text.
        /// </summary>
        public void read_si(int row)
        {
            this.si.C処理委託業者listAdd();
            for (int i = 0; i < 20; i++)
            {
                this.si.C処理委託業者list[i].処理業者_手入力 = App.ds工事.Tables["DBF6_委託管理者"].Rows[i]["処理業者名"].ToString();
                this.si.C処理委託業者list[i].担当者_手入力 = App.ds工事.Tables["DBF6_委託管理者"].Rows[i]["担当者"].ToString();
                this.si.C処理委託業者list[i].電話番号_手入力 = App.ds工事.Tables["DBF6_委託管理者"].Rows[i]["電話番号"].ToString();
            }
        }
        /// <summary>
        /// クラス変数をクリアする
        /// </summary>
        public void Clear()
        {
            // Returns this object to an empty record by writing constants only. Unlike
            // Clearデフォルトデータ参照, it leaves the company block blank instead of reloading defaults
            // from the DataSet.
            ClassData clData = new ClassData();
            C管路内清掃工DB c管路内清掃工DB = new C管路内清掃工DB();

            clData.RemoveTable();//工事内容の共通データを格納しているDataTable

            //デフォルトデータ
            this.施工会社名_手入力 = "";
            // The company fields are set to empty strings and the five default codes below to 0,
            // so after Clear no default vehicle or display type is selected.
            this.会社番号_手入力 = "";
            this.会社住所1_手入力 = "";
            this.会社住所2_手入力 = "";
            this.代表者名_手入力 = "";
            this.電話番号_手入力 = "";
            this.現場管理者名_手入力 = "";
            this.メンテ代表理事_手入力 = "";
            this.運搬車両_土砂_code = 0;
            this.運搬車両_管フサ_code = 0;
            this.運搬車両_モルタルコンクリ_昼_code = 0;
            this.運搬車両_モルタルコンクリ_夜_code = 0;
            this.会社代表表示タイプ_code = 0;

            //共通情報
            this.作業番号_code = 0;
            this.管掃_手入力 = "";
            this.施工場所1_手入力 = "";
            this.施工場所2_手入力 = "";
            this.当初工期_着手_年_手入力 = "";
            this.当初工期_着手_月_手入力 = "";
            this.当初工期_着手_日_手入力 = "";
            this.当初工期_完了_年_手入力 = "";
            this.当初工期_完了_月_手入力 = "";
            this.当初工期_完了_日_手入力 = "";
            this.当初作業日数_昼間_手入力 = "";
            this.当初作業日数_夜間_手入力 = "";
            this.変更工期_着手_年_手入力 = "";
            this.変更工期_着手_月_手入力 = "";
            this.変更工期_着手_日_手入力 = "";
            this.変更工期_完了_年_手入力 = "";
            this.変更工期_完了_月_手入力 = "";
            this.変更工期_完了_日_手入力 = "";
            this.変更作業日数_昼間_手入力 = "";
            this.変更作業日数_夜間_手入力 = "";
            // 単価区分_code is reset to 1 while every other code is reset to 0; Clearデフォルトデータ参照 uses
            // the same value, so both clear paths produce the same classification.
            this.単価区分_code = 1;
            this.施工区分_code = 0;
            this.お客様サービス課長_手入力 = "";
            this.下水道事務所長名_手入力 = "";


            //仮設費
            for (int i = 0; i < 8; i++)
            {
                // No kk.共通仮設費listAdd call comes before this loop, so entries 0 to 7 must already
                // exist, for example from an earlier read. The ks loop further down depends on
                // this in the same way for its 100 entries.
                this.kk.共通仮設費list[i].数量 = "";
            }

            //共通書類
            this.提出日_選任届_年_手入力 = "";
            this.提出日_選任届_月_手入力 = "";
            this.提出日_選任届_日_手入力 = "";

            this.処理委託業者名_手入力 = "";
            this.担当者_手入力 = "";
            this.モルタル_電話番号_手入力 = "";
            this.記事_モルタル_手入力 = "";
            this.記事_土砂_手入力 = "";
            this.記事_管フサ_手入力 = "";
            this.提出日_異常個所_年_手入力 = "";
            this.提出日_異常個所_月_手入力 = "";
            this.提出日_異常個所_日_手入力 = "";
            // As in read, ik, dh, mh, kd and sb get their listAdd call before being cleared,
            // whereas kk and ks do not.
            this.ik.C異常個所listAdd();
            for (int i = 0; i < 99; i++)
            {

                this.ik.C異常個所list[i].路線番号_手入力 = "";
                this.ik.C異常個所list[i].異常内容_手入力 = "";
                this.ik.C異常個所list[i].管径_手入力 = "";
                this.ik.C異常個所list[i].異常部分延長_手入力 = "";
            }
            this.dh.C土砂等発生量listAdd();
            for (int i = 0; i < 14; i++)
            {
                this.dh.C土砂等発生量list[i].持込年月日_手入力 = "";
                this.dh.C土砂等発生量list[i].伝票番号_手入力 = "";
                this.dh.C土砂等発生量list[i].下水道局発生量_手入力 = "";
                this.dh.C土砂等発生量list[i].環境局発生量_手入力 = "";
                // The numeric codes in each list entry are cleared to 0, and their text neighbours
                // to empty strings.
                this.dh.C土砂等発生量list[i].品種_code = 0;
                this.dh.C土砂等発生量list[i].車両番号_手入力 = "";
            }
            this.mh.モルタル発生量listAdd();
            for (int i = 0; i < 11; i++)
            {
                this.mh.モルタル発生量list[i].持込月日_手入力 = "";
                this.mh.モルタル発生量list[i].発生量_モルタル_手入力 = "";
                this.mh.モルタル発生量list[i].マニフェスト番号_手入力 = "";
                this.mh.モルタル発生量list[i].施工区分_モルタル_code = 0;
            }
            this.kd.C工事内容_データ入力listAdd();
            for (int i = 0; i < 99; i++)
            {
                // 除外_FLG is cleared to false, so every one of the 99 input rows counts as included
                // after Clear.
                this.kd.C工事内容_データ入力list[i].除外_FLG = false;
                this.kd.C工事内容_データ入力list[i].路線番号_手入力 = "";
                this.kd.C工事内容_データ入力list[i].タイプ_code = 0;
                this.kd.C工事内容_データ入力list[i].管種_code = 0;
                this.kd.C工事内容_データ入力list[i].管径_手入力 = "";
                this.kd.C工事内容_データ入力list[i].土砂深堆積率_手入力 = "";
                this.kd.C工事内容_データ入力list[i].堆積率2_手入力 = "";
                this.kd.C工事内容_データ入力list[i].延長体積_手入力 = "";
                this.kd.C工事内容_データ入力list[i].施工区分_code = 0;
                this.kd.C工事内容_データ入力list[i].備考_手入力 = "";
            }
            // Clears 100 ks entries with no listAdd before the loop, so it needs those entries to
            // have been created earlier.
            for (int i = 0; i < 100; i++)
            {
                this.ks.C工事内容_計算詳細list[i].路線番号_手入力 = "";

                this.ks.C工事内容_計算詳細list[i].管種管径_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].土砂深堆積率_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].名称_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].形状_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].単位_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].数量_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].単価_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].金額_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].施工区分_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].単価番号_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].A1 = "";
                this.ks.C工事内容_計算詳細list[i].A2 = "";
                this.ks.C工事内容_計算詳細list[i].V1 = "";
                this.ks.C工事内容_計算詳細list[i].V2 = "";
                this.ks.C工事内容_計算詳細list[i].etc = "";
            }
            // The two disposal codes go back to 0, and the three disposal quantities become empty
            // text.
            this.仮置き土砂処分工_code = 0;
            this.土砂処分量 = "";
            this.仮置き管フサ処分工_code = 0;
            this.管フサ処分量 = "";
            this.土砂量計算書重量 = "";
            this.sb.C処分工listAdd();
            for (int i = 0; i < 4; i++)
            {
                this.sb.C処分工list[i].計算値_手入力 = "";
                this.sb.C処分工list[i].換算値_手入力 = "";
                this.sb.C処分工list[i].実測値_手入力 = "";
                this.sb.C処分工list[i].容積換算値_手入力 = "";
            }
            // Also empties the global save folder path, so Clear resets state outside this object
            // as well.
            App.保存フォルダパス = "";
        }

        /// <summary>
        /// DBからのデフォルトの値を読んでクラス変数をクリアする
        /// </summary>
        public void Clearデフォルトデータ参照()
        {
            // Resets the record as Clear does, but first refreshes the default-setting table, so
            // the company block is filled from row 0 of the newly loaded DB10_デフォルト設定 instead of
            // being left blank.
            ClassData clData = new ClassData();
            C管路内清掃工DB c管路内清掃工DB = new C管路内清掃工DB();

            clData.RemoveTable();//工事内容の共通データを格納しているDataTable

            // DataTableCollection.Add throws DuplicateNameException when a table with that name is
            // already present, so any earlier DB10_デフォルト設定 is removed first. The indexer returns
            // null when the table is absent, which skips the removal.
            if (App.ds工事.Tables["DB10_デフォルト設定"] != null)
            {
                App.ds工事.Tables.Remove("DB10_デフォルト設定");
            }
            // Get管路内清掃工def has to return a table named DB10_デフォルト設定 with at least one row, because
            // the lines below look it up by that name and read Rows[0].
            App.ds工事.Tables.Add(c管路内清掃工DB.Get管路内清掃工def("DB10_デフォルト設定"));

            // Only row 0 is used here, whereas read takes the row it is given. The eight text
            // fields and five codes match the first block of read, including the int.Parse rule
            // for the _CODE columns.
            this.施工会社名_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["施工会社名"].ToString();
            this.会社番号_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["会社番号"].ToString();
            this.会社住所1_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["会社住所1"].ToString();
            this.会社住所2_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["会社住所2"].ToString();
            this.代表者名_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["代表者名"].ToString();
            this.電話番号_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["電話番号"].ToString();
            this.現場管理者名_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["現場管理者名"].ToString();
            this.メンテ代表理事_手入力 = App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["メンテ代表理事"].ToString();
            this.運搬車両_土砂_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["運搬車両_土砂_CODE"].ToString());
            this.運搬車両_管フサ_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["運搬車両_管フサ_CODE"].ToString());
            this.運搬車両_モルタルコンクリ_昼_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["運搬車両_モルタルコンクリ_昼_CODE"].ToString());
            this.運搬車両_モルタルコンクリ_夜_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["運搬車両_モルタルコンクリ_夜_CODE"].ToString());
            this.会社代表表示タイプ_code = int.Parse(App.ds工事.Tables["DB10_デフォルト設定"].Rows[0]["施工会社代表表示タイプ_CODE"].ToString());
            //共通情報
            this.作業番号_code = 0;
            this.管掃_手入力 = "";
            this.施工場所1_手入力 = "";
            this.施工場所2_手入力 = "";
            this.当初工期_着手_年_手入力 = "";
            this.当初工期_着手_月_手入力 = "";
            this.当初工期_着手_日_手入力 = "";
            this.当初工期_完了_年_手入力 = "";
            this.当初工期_完了_月_手入力 = "";
            this.当初工期_完了_日_手入力 = "";
            this.当初作業日数_昼間_手入力 = "";
            this.当初作業日数_夜間_手入力 = "";
            this.変更工期_着手_年_手入力 = "";
            this.変更工期_着手_月_手入力 = "";
            this.変更工期_着手_日_手入力 = "";
            this.変更工期_完了_年_手入力 = "";
            this.変更工期_完了_月_手入力 = "";
            this.変更工期_完了_日_手入力 = "";
            this.変更作業日数_昼間_手入力 = "";
            this.変更作業日数_夜間_手入力 = "";
            // As in Clear, 単価区分_code becomes 1 and 施工区分_code becomes 0.
            this.単価区分_code = 1;
            this.施工区分_code = 0;
            this.お客様サービス課長_手入力 = "";
            this.下水道事務所長名_手入力 = "";


            //仮設費
            for (int i = 0; i < 8; i++)
            {
                // As in Clear, kk entries 0 to 7 are written without a listAdd call first.
                this.kk.共通仮設費list[i].数量 = "";
            }

            //共通書類
            this.提出日_選任届_年_手入力 = "";
            this.提出日_選任届_月_手入力 = "";
            this.提出日_選任届_日_手入力 = "";

            this.処理委託業者名_手入力 = "";
            this.担当者_手入力 = "";
            this.モルタル_電話番号_手入力 = "";
            this.記事_モルタル_手入力 = "";
            this.記事_土砂_手入力 = "";
            this.記事_管フサ_手入力 = "";
            this.提出日_異常個所_年_手入力 = "";
            this.提出日_異常個所_月_手入力 = "";
            this.提出日_異常個所_日_手入力 = "";
            // ik, dh, mh, kd and sb again get listAdd before their loops, the same order used in
            // Clear.
            this.ik.C異常個所listAdd();
            for (int i = 0; i < 99; i++)
            {
                this.ik.C異常個所list[i].路線番号_手入力 = "";
                this.ik.C異常個所list[i].異常内容_手入力 = "";
                this.ik.C異常個所list[i].管径_手入力 = "";
                this.ik.C異常個所list[i].異常部分延長_手入力 = "";
            }
            this.dh.C土砂等発生量listAdd();
            for (int i = 0; i < 14; i++)
            {
                this.dh.C土砂等発生量list[i].持込年月日_手入力 = "";
                this.dh.C土砂等発生量list[i].伝票番号_手入力 = "";
                this.dh.C土砂等発生量list[i].下水道局発生量_手入力 = "";
                this.dh.C土砂等発生量list[i].環境局発生量_手入力 = "";
                this.dh.C土砂等発生量list[i].品種_code = 0;
                this.dh.C土砂等発生量list[i].車両番号_手入力 = "";
            }
            this.mh.モルタル発生量listAdd();
            for (int i = 0; i < 11; i++)
            {
                this.mh.モルタル発生量list[i].持込月日_手入力 = "";
                this.mh.モルタル発生量list[i].発生量_モルタル_手入力 = "";
                this.mh.モルタル発生量list[i].マニフェスト番号_手入力 = "";
                this.mh.モルタル発生量list[i].施工区分_モルタル_code = 0;
            }
            this.kd.C工事内容_データ入力listAdd();
            for (int i = 0; i < 99; i++)
            {
                this.kd.C工事内容_データ入力list[i].除外_FLG = false;
                this.kd.C工事内容_データ入力list[i].路線番号_手入力 = "";
                this.kd.C工事内容_データ入力list[i].タイプ_code = 0;
                this.kd.C工事内容_データ入力list[i].管種_code = 0;
                this.kd.C工事内容_データ入力list[i].管径_手入力 = "";
                this.kd.C工事内容_データ入力list[i].土砂深堆積率_手入力 = "";
                this.kd.C工事内容_データ入力list[i].堆積率2_手入力 = "";
                this.kd.C工事内容_データ入力list[i].延長体積_手入力 = "";
                this.kd.C工事内容_データ入力list[i].施工区分_code = 0;
                this.kd.C工事内容_データ入力list[i].備考_手入力 = "";
            }
            // ks gets no listAdd here either, so 100 entries must already be present.
            for (int i = 0; i < 100; i++)
            {
                this.ks.C工事内容_計算詳細list[i].路線番号_手入力 = "";

                this.ks.C工事内容_計算詳細list[i].管種管径_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].土砂深堆積率_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].名称_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].形状_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].単位_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].数量_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].単価_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].金額_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].施工区分_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].単価番号_手入力 = "";
                this.ks.C工事内容_計算詳細list[i].A1 = "";
                this.ks.C工事内容_計算詳細list[i].A2 = "";
                this.ks.C工事内容_計算詳細list[i].V1 = "";
                this.ks.C工事内容_計算詳細list[i].V2 = "";
                this.ks.C工事内容_計算詳細list[i].etc = "";
            }

            this.仮置き土砂処分工_code = 0;
            this.土砂処分量 = "";
            this.仮置き管フサ処分工_code = 0;
            this.管フサ処分量 = "";
            this.土砂量計算書重量 = "";
            this.sb.C処分工listAdd();
            for (int i = 0; i < 4; i++)
            {
                this.sb.C処分工list[i].計算値_手入力 = "";
                this.sb.C処分工list[i].換算値_手入力 = "";
                this.sb.C処分工list[i].実測値_手入力 = "";
                this.sb.C処分工list[i].容積換算値_手入力 = "";
            }
            // Empties App.保存フォルダパス, as Clear does.
            App.保存フォルダパス = "";
        }
        /// <summary>
        /// 管掃
        /// </summary>
        public string 管掃_手入力 = "";
        /// <summary>
        /// 施工場所1
        /// </summary>
        public string 施工場所1_手入力 = "";
        /// <summary>
        /// 施工場所2
        /// </summary>
        public string 施工場所2_手入力 = "";
        /// <summary>
        /// 当初工期着手_年
        /// </summary>
        public string 当初工期_着手_年_手入力 = "";
        /// <summary>
        /// 当初工期着手_月
        /// </summary>
        public string 当初工期_着手_月_手入力 = "";
        /// <summary>
        /// 当初工期着手_日
        /// </summary>
        public string 当初工期_着手_日_手入力 = "";
        /// <summary>
        /// 当初工期終了_年
        /// </summary>
        public string 当初工期_完了_年_手入力 = "";
        /// <summary>
        /// 当初工期終了_月
        /// </summary>
        public string 当初工期_完了_月_手入力 = "";
        /// <summary>
        /// 当初工期終了_日
        /// </summary>
        public string 当初工期_完了_日_手入力 = "";
        /// <summary>
        /// 当初作業日数_昼間
        /// </summary>
        public string 当初作業日数_昼間_手入力 = "";
        /// <summary>
        /// 当初作業日数_夜間
        /// </summary>
        public string 当初作業日数_夜間_手入力 = "";
        /// <summary>
        /// 変更工期着手_年
        /// </summary>
        public string 変更工期_着手_年_手入力 = "";
        /// <summary>
        /// 変更工期着手_月
        /// </summary>
        public string 変更工期_着手_月_手入力 = "";
        /// <summary>
        /// 変更工期着手_日
        /// </summary>
        public string 変更工期_着手_日_手入力 = "";
        /// <summary>
        /// 変更工期終了_年
        /// </summary>
        public string 変更工期_完了_年_手入力 = "";
        /// <summary>
        /// 変更工期終了_月
        /// </summary>
        public string 変更工期_完了_月_手入力 = "";
        /// <summary>
        /// 変更工期終了_日
        /// </summary>
        public string 変更工期_完了_日_手入力 = "";
        /// <summary>
        /// 変更作業日数_昼間
        /// </summary>
        public string 変更作業日数_昼間_手入力 = "";
        /// <summary>
        /// 変更作業日数_夜間
        /// </summary>
        public string 変更作業日数_夜間_手入力 = "";

        /// <summary>
        /// 施工会社名
        /// </summary>
        public string 施工会社名_手入力 = "";
        /// <summary>
        /// 会社住所1
        /// </summary>
        public string 会社住所1_手入力 = "";
        /// <summary>
        /// 会社住所2
        /// </summary>
        public string 会社住所2_手入力 = "";
        /// <summary>
        /// 会社番号
        /// </summary>
        public string 会社番号_手入力 = "";
        /// <summary>
        /// 代表者
        /// </summary>
        public string 代表者名_手入力 = "";
        /// <summary>
        /// 電話番号
        /// </summary>
        public string 電話番号_手入力 = "";

        /// <summary>
        /// 現場管理者名
        /// </summary>
        public string 現場管理者名_手入力 = "";
        /// <summary>
        /// メンテ代表理事
        /// </summary>
        public string メンテ代表理事_手入力 = "";

        /// <summary>
        /// お客様サービス課長
        /// </summary>
        public string お客様サービス課長_手入力 = "";
        /// <summary>
        /// 下水道事務所長名
        /// </summary>
        public string 下水道事務所長名_手入力 = "";
        /// <summary>
        /// 共通仮設費
        /// </summary>
        public C共通仮設費Data kk = new C共通仮設費Data();

        /// <summary>
        /// 異常個所状況のデータ
        /// </summary>
        public C異常個所Data ik = new C異常個所Data();
        /// <summary>
        /// 土砂等発生量のデータ
        /// </summary>
        public C土砂等発生量Data dh = new C土砂等発生量Data();

        /// <summary>
        /// モルタル等発生量のデータ
        /// </summary>
        public Cモルタル発生量Data mh = new Cモルタル発生量Data();

        /// <summary>
        /// 工事内容_データ入力
        /// </summary>
        public C工事内容_データ入力Data kd = new C工事内容_データ入力Data();
        /// <summary>
        /// 工事内容_計算詳細
        /// </summary>
        public C工事内容_計算詳細Data ks = new C工事内容_計算詳細Data();
        /// <summary>
        /// 処分工
        /// </summary>
        public C処分工Data sb = new C処分工Data();

        /// <summary>
        /// サービス課長テーブル
        /// </summary>
        public Cサービス課長Data sk = new Cサービス課長Data();

        /// <summary>
        /// 下水道事務所長テーブル
        /// </summary>
        public C下水道事務所長Data gj = new C下水道事務所長Data();

        /// <summary>
        /// 現場管理者テーブル
        /// </summary>
        public C現場管理者Data gk = new C現場管理者Data();

        /// <summary>
        /// 処理委託業者テーブル
        /// </summary>
        public C処理委託業者Data si = new C処理委託業者Data();


        /// <summary>
        /// 施工会社選任届
        /// </summary>
        public string 提出日_選任届_年_手入力 = "";
        /// <summary>
        /// 施工会社選任届
        /// </summary>
        public string 提出日_選任届_月_手入力 = "";
        /// <summary>
        /// 施工会社選任届
        /// </summary>
        public string 提出日_選任届_日_手入力 = "";

        /// <summary>
        /// 処理委託業者名
        /// </summary>
        public string 処理委託業者名_手入力 = "";
        /// <summary>
        /// 担当者
        /// </summary>
        public string 担当者_手入力 = "";
        /// <summary>
        /// 電話番号
        /// </summary>
        public string モルタル_電話番号_手入力 = "";
        /// <summary>
        /// 備考
        /// </summary>
        public string 記事_モルタル_手入力 = "";
        /// <summary>
        /// 備考
        /// </summary>
        public string 記事_土砂_手入力 = "";
        /// <summary>
        /// 備考
        /// </summary>
        public string 記事_管フサ_手入力 = "";

        /// <summary>
        /// 異常個所状況報告書
        /// </summary>
        public string 提出日_異常個所_年_手入力 = "";
        /// <summary>
        /// 異常個所状況報告書
        /// </summary>
        public string 提出日_異常個所_月_手入力 = "";
        /// <summary>
        /// 異常個所状況報告書
        /// </summary>
        public string 提出日_異常個所_日_手入力 = "";
        /// <summary>
        /// 土砂処分量
        /// </summary>
        public string 土砂処分量 = "";
        /// <summary>
        /// 管フサ処分量
        /// </summary>
        public string 管フサ処分量 = "";
        /// <summary>
        /// 土砂量計算書重量
        /// </summary>
        public string 土砂量計算書重量 = "";
    }
}
