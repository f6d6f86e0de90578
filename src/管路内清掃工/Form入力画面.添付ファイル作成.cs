/*
 * Builds two tab-separated text attachments from the form's input object, the branch combo box and
 * totals held on App, and writes each as UTF-8 into a 添付ファイル subfolder of App.保存フォルダパス. Both
 * builders name their file the same way, differing only in the K or T suffix; both skip writing
 * when sb.IsFileLocked reports the target; both return the full path on success or an empty string
 * otherwise, so callers can test for "". The K file carries header, period, company, amount and
 * work-content fields; the T file lists 完了届 rows in two groups with subtotals. A grid click
 * handler opens cells for editing, and Dispose releases designer components.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace 管路内清掃工 {
    public partial class Form入力画面 : Form {

        // 添付ファイル作成
        private string 添付ファイル作成() {

            // Every 手入力 field written below is read through this one reference, so the file
            // reflects the input object's state at the moment of the call.
            C管路内清掃工Inp inp = App.dt.ks.inp;

            // データ部
            string sData = "";

            string s年度 = "";

            string s当初着手 = "";
            string s当初着手月;
            string s当初着手日;

            string s当初完了 = "";
            string s当初完了月;
            string s当初完了日;

            string s変更着手 = "";
            string s変更着手月;
            string s変更着手日;

            string s変更完了 = "";
            string s変更完了月;
            string s変更完了日;

            int iTo年 = 0;

            int iTo変更年 = 0;

            int iHe変更年 = 0;
            string s作成ファイル名;
            string s作成パス;
            string s作成パス全体;

            try {

                // The file name is the branch text, an underscore, the work number left-padded
                // with zeros to six characters, then K.txt; for example "123" gives "000123" and a
                // name like branch_000123K.txt. A number of six or more characters gets no
                // padding.
                s作成ファイル名 = cb出張所.Text + "_";

                for (int i = 0; i < (6 - inp.管掃_手入力.Length); i++) {
                    s作成ファイル名 += "0";
                }
                s作成ファイル名 += inp.管掃_手入力 + "K.txt";

                s作成パス = App.保存フォルダパス + @"\添付ファイル";

                s作成パス全体 = s作成パス + @"\" + s作成ファイル名;


                // When the lock check reports the target path, nothing is built or written and the
                // empty string is returned, the same value used for a write failure.
                if (sb.IsFileLocked(s作成パス全体)) {
                    sb.MsgStop(s作成パス全体 + "使用中ではありませんか？"
                               , "添付ファイル");

                    return "";
                }

                s年度 = 年度設定();

                // Captured once and written as the send date in yyyy/MM/dd HH:mm form.
                DateTime dtNow = DateTime.Now;

                //当初　着手日
                iTo年 = Convert.ToInt32(inp.当初工期_着手_年_手入力) + 2018;


                // The year above is the entered value plus 2018, so 5 becomes 2023; month and day
                // get a leading "0" when their numeric value is 9 or less, so month 3 and day 7
                // give 2023/03/07.
                if (Convert.ToInt16(inp.当初工期_着手_月_手入力) <= 9) {
                    s当初着手月 = "0" + inp.当初工期_着手_月_手入力;
                } else {
                    s当初着手月 = inp.当初工期_着手_月_手入力;
                }

                if (Convert.ToInt16(inp.当初工期_着手_日_手入力) <= 9) {
                    s当初着手日 = "0" + inp.当初工期_着手_日_手入力;
                } else {
                    s当初着手日 = inp.当初工期_着手_日_手入力;
                }

                s当初着手 = iTo年.ToString() + "/" + s当初着手月 + "/" + s当初着手日;


                //当初　完了日
                iTo年 = Convert.ToInt32(inp.当初工期_完了_年_手入力) + 2018;


                if (Convert.ToInt16(inp.当初工期_完了_月_手入力) <= 9) {
                    s当初完了月 = "0" + inp.当初工期_完了_月_手入力;
                } else {
                    s当初完了月 = inp.当初工期_完了_月_手入力;
                }

                if (Convert.ToInt16(inp.当初工期_完了_日_手入力) <= 9) {
                    s当初完了日 = "0" + inp.当初工期_完了_日_手入力;
                } else {
                    s当初完了日 = inp.当初工期_完了_日_手入力;
                }

                s当初完了 = iTo年.ToString() + "/" + s当初完了月 + "/" + s当初完了日;


                // 変更　着手日
                if (inp.変更工期_着手_年_手入力 != "") {
                    // Changed dates are formatted only when their year field is non-empty;
                    // otherwise the string stays "" and the tagged line is written with an empty
                    // value. The month and day fields are not tested separately, so only the year
                    // decides.
                    iTo変更年 = Convert.ToInt32(inp.変更工期_着手_年_手入力) + 2018;


                    if (Convert.ToInt16(inp.変更工期_着手_月_手入力) <= 9) {
                        s変更着手月 = "0" + inp.変更工期_着手_月_手入力;
                    } else {
                        s変更着手月 = inp.変更工期_着手_月_手入力;
                    }

                    if (Convert.ToInt16(inp.変更工期_着手_日_手入力) <= 9) {
                        s変更着手日 = "0" + inp.変更工期_着手_日_手入力;
                    } else {
                        s変更着手日 = inp.変更工期_着手_日_手入力;
                    }

                    s変更着手 = iTo変更年.ToString() + "/" + s変更着手月 + "/" + s変更着手日;

                }


                // 変更　完了日
                if (inp.変更工期_完了_年_手入力 != "") {
                    iHe変更年 = Convert.ToInt32(inp.変更工期_完了_年_手入力) + 2018;


                    if (Convert.ToInt16(inp.変更工期_完了_月_手入力) <= 9) {
                        s変更完了月 = "0" + inp.変更工期_完了_月_手入力;
                    } else {
                        s変更完了月 = inp.変更工期_完了_月_手入力;
                    }

                    if (Convert.ToInt16(inp.変更工期_完了_日_手入力) <= 9) {
                        s変更完了日 = "0" + inp.変更工期_完了_日_手入力;
                    } else {
                        s変更完了日 = inp.変更工期_完了_日_手入力;
                    }

                    s変更完了 = iHe変更年.ToString() + "/" + s変更完了月 + "/" + s変更完了日;


                }

                #region データ書き込み
                // Each line is a bracketed tag, a tab and a value, ended by CRLF; sections open
                // with a bare tag and close with a matching END tag.
                sData = "[管掃]" + "\r\n";
                sData += "[送付日付]" + "\t" + dtNow.ToString("yyyy/MM/dd HH:mm") + "\r\n";
                sData += "[年度]" + "\t" + s年度 + "\r\n";
                sData += "[工事情報]" + "\r\n";
                sData += "[出張所]" + "\t" + cb出張所.Text + "\r\n";
                sData += "[作業番号]" + "\t" + inp.管掃_手入力 + "\r\n";
                sData += "[施工場所Ⅰ]" + "\t" + inp.施工場所1_手入力 + "\r\n";

                // A non-empty second location is wrapped as 外 + value + か所, so "3" is written as
                // 外3か所; an empty one still writes the tag with an empty value.
                if (inp.施工場所2_手入力 != "") {
                    sData += "[施工場所Ⅱ]" + "\t" + "外" + inp.施工場所2_手入力 + "か所" + "\r\n";
                } else {
                    sData += "[施工場所Ⅱ]" + "\t" + "" + "\r\n";
                }

                sData += "[当初工期：着手日]" + "\t" + s当初着手 + "\r\n";
                sData += "[当初工期：完了日]" + "\t" + s当初完了 + "\r\n";
                sData += "[当初作業日数：昼]" + "\t" + inp.当初作業日数_昼間_手入力 + "\r\n";
                sData += "[当初作業日数：夜]" + "\t" + inp.当初作業日数_夜間_手入力 + "\r\n";
                sData += "[変更工期：着手日]" + "\t" + s変更着手 + "\r\n";
                sData += "[変更工期：完了日]" + "\t" + s変更完了 + "\r\n";
                sData += "[変更作業日数：昼]" + "\t" + inp.変更作業日数_昼間_手入力 + "\r\n";
                sData += "[変更作業日数：夜]" + "\t" + inp.変更作業日数_夜間_手入力 + "\r\n";


                // Only code 0 maps to 緊急; every other code, not just 1, is written as 迅速. The 施工区分
                // code below follows the same rule for 昼 and 夜.
                if (inp.単価区分_code == 0) {
                    sData += "[主たる単価区分]" + "\t" + "緊急" + "\r\n";
                } else {
                    sData += "[主たる単価区分]" + "\t" + "迅速" + "\r\n";
                }

                if (inp.施工区分_code == 0) {
                    sData += "[主たる施工分]" + "\t" + "昼" + "\r\n";
                } else {
                    sData += "[主たる施工分]" + "\t" + "夜" + "\r\n";
                }

                sData += "[施工会社名]" + "\t" + inp.施工会社名_手入力 + "\r\n";
                sData += "[会社番号]" + "\t" + inp.会社番号_手入力 + "\r\n";
                sData += "[会社住所Ⅰ]" + "\t" + inp.会社住所1_手入力 + "\r\n";
                sData += "[会社住所Ⅱ]" + "\t" + inp.会社住所2_手入力 + "\r\n";
                sData += "[代表者名]" + "\t" + inp.代表者名_手入力 + "\r\n";
                sData += "[電話番号]" + "\t" + inp.電話番号_手入力 + "\r\n";
                sData += "[現場管理者]" + "\t" + inp.現場管理者名_手入力 + "\r\n";

                sData += "[金額]" + "\r\n";
                // These five App totals are the same figures the T file writes as its subtotals
                // and totals, so both attachments agree on the amounts.
                sData += "共通仮設費を除く金額" + "\t" + App.合計_共通仮設費以外.ToString() + "\r\n";
                sData += "共通仮設費金額" + "\t" + App.合計_共通仮設費.ToString() + "\r\n";
                sData += "消費税抜金額" + "\t" + App.消費税抜.ToString() + "\r\n";
                sData += "消費税相当額" + "\t" + App.消費税.ToString() + "\r\n";
                sData += "合計金額" + "\t" + App.合計.ToString() + "\r\n";
                sData += "[金額END]" + "\r\n";
                
                sData += "[工事情報END]" + "\r\n";

                sData += "[元ファイル名]" + "\t" + App.工事名 + "\r\n";
                sData += "[データ]" + "\r\n";
                #endregion

                // Cleared before the 工事内容 calls and read after them, so the values written under
                // 工事内容① and ② come only from this run.
                App.工事内容1 = "";
                App.工事内容2 = "";
                // 工事内容 データ部
                // 登録されている工事内容をチェック
                bool b凍土 = false;
                bool b内面硬化材 = false;
                bool b侵入水止水 = false;
                bool b真空 = false;
                bool b高圧洗浄車 = false;
                bool b単管足場 = false;
                bool b防塵シート = false;
                bool bライニング管 = false;

                // Scans the first 99 entries and records which of type codes 1 to 8 appear; other
                // codes set nothing, and several rows with the same code set the flag only once.
                for (int i = 0; i < 99; i++) {
                    switch (inp.kd.C工事内容_データ入力list[i].タイプ_code) {
                        case 1:
                            // 凍土
                            b凍土 = true;
                            break;
                        case 2:
                            // 内面硬化材
                            b内面硬化材 = true;
                            break;
                        case 3:
                            // 侵入水止水
                            b侵入水止水 = true;
                            break;
                        case 4:
                            // 真空車
                            b真空 = true;
                            break;
                        case 5:
                            // 高圧洗浄車
                            b高圧洗浄車 = true;
                            break;
                        case 6:
                            // 単管足場
                            b単管足場 = true;
                            break;
                        case 7:
                            // 防塵シート
                            b防塵シート = true;
                            break;
                        case 8:
                            // ライニング管
                            bライニング管 = true;
                            break;
                    }
                }


                // 工事内容 is called at most once per type, in ascending code order from 1 to 8,
                // however many rows carried that code.
                if (b凍土 == true) {
                    工事内容(1);
                }

                if (b内面硬化材 == true) {
                    工事内容(2);
                }

                if (b侵入水止水 == true) {
                    工事内容(3);
                }

                if (b真空 == true) {
                    工事内容(4);
                }

                if (b高圧洗浄車 == true) {
                    工事内容(5);
                }

                if (b単管足場 == true) {
                    工事内容(6);
                }

                if (b防塵シート == true) {
                    工事内容(7);

                }

                if (bライニング管 == true) {
                    工事内容(8);
                }


                // Closes the data section; the file ends with [データEND] plus the newline that
                // WriteLine adds.
                sData += "[工事内容①]" + "\t" + App.工事内容1 + "\r\n";
                sData += "[工事内容②]" + "\t" + App.工事内容2 + "\r\n";
                sData += "[データEND]";

            } catch {
                throw;
            }



            // ファイル書き込み
            try {

                // Encoding.UTF8 makes StreamWriter emit a byte order mark; the folder is created
                // when missing, and the false argument overwrites any existing file.
                System.Text.Encoding enc = System.Text.Encoding.UTF8;

                if (!Directory.Exists(s作成パス)) {
                    Directory.CreateDirectory(s作成パス);
                }

                using (StreamWriter sw = new StreamWriter(s作成パス全体, false, enc)) {
                    // ファイル書込
                    sw.WriteLine(sData);
                }



            } catch (IOException ex) {
                // Only IOException is caught here; the message goes to the console and the empty
                // string tells the caller nothing was written.
                Console.WriteLine(ex.Message);
                return "";
            }

            return s作成パス全体;
        }


        // 添付ファイル作成
        private string 添付ファイル作成_T() {
            C管路内清掃工Inp inp = App.dt.ks.inp;

            // データ部
            string sData = "";

            string s作成ファイル名;
            string s作成パス;
            string s作成パス全体;
            // Same naming scheme as the K file, with a T suffix, for example branch_000123T.txt.
            s作成ファイル名 = cb出張所.Text + "_";

            for (int i = 0; i < (6 - inp.管掃_手入力.Length); i++) {
                s作成ファイル名 += "0";
            }
            s作成ファイル名 += inp.管掃_手入力 + "T.txt";

            s作成パス = App.保存フォルダパス + @"\添付ファイル";
            s作成パス全体 = s作成パス + @"\" + s作成ファイル名;


            // Same lock check as the K file: returns "" without building data.
            if (sb.IsFileLocked(s作成パス全体)) {
                sb.MsgStop(s作成パス全体 + "使用中ではありませんか？"
                           , "添付ファイル");

                return "";
            }

            sData = "[管掃]" + "\r\n";
            sData += "[年度]" + "\t" + 年度設定() + "\r\n";
            sData += "[出張所]" + "\t" + cb出張所.Text + "\r\n";
            // The work number line comes from the tx管掃 text box, while the file name uses
            // inp.管掃_手入力.
            sData += "[作業番号]" + "\t" + tx管掃.Text + "\r\n";



            sData += "[単価コード]" + "\r\n";
            // The header names the nine tab-separated columns that every row below follows, in
            // this order.
            sData += "単価コード" + "\t"
                  + "単位" + "\t"
                  + "数量" + "\t"
                  + "単価" + "\t"
                  + "金額" + "\t"
                  + "単価区分" + "\t"
                  + "施工区分" + "\t"
                  + "名称" + "\t"
                  + "形状" + "\r\n";

            int i完了Cnt = App.dt.ks.ku.C完了届list.Count;

            decimal i計 = 0;
            int iCnt1 = 0;
            int iRow = 0;
            // Takes rows from index 0 and adds their amounts until the running sum reaches or
            // passes App.合計_共通仮設費以外; with a target of 1000 and rows of 400 and 600, rows 0 and 1
            // are written and the loop stops.
            while (i計 < Convert.ToDecimal(App.合計_共通仮設費以外)) {
                // 共通仮設費以外
                C完了届 obj = App.dt.ks.ku.C完了届list[iRow];
                // Characters 0 and 2 of 施工区分_手入力 become the two code columns, so "A-B" yields "A"
                // and "B"; character 1 is ignored.
                string s単価区分1 = obj.施工区分_手入力.Substring(0, 1);
                string s施工区分1 = obj.施工区分_手入力.Substring(2, 1);

                sData += obj.単価番号_手入力
                      + "\t" + obj.単位_手入力
                      + "\t" + obj.数量_手入力
                      + "\t" + obj.単価_手入力
                      + "\t" + obj.金額_手入力
                      + "\t" + s単価区分1
                      + "\t" + s施工区分1
                      + "\t" + obj.名称_手入力
                      + "\t" + obj.形状_手入力
                      + "\r\n";

                i計 += Convert.ToDecimal(obj.金額_手入力);

                // Keeps the index of the last row written in the first group; it stays 0 if the
                // loop never runs because the target is 0 or less.
                iCnt1 = iRow;
                iRow++;

            }

            sData += "[小計1]" + "\t" + App.合計_共通仮設費以外.ToString() + "\r\n";



            // The second group starts two rows after the last first-group row, so the row between
            // them is not written; in the example above rows 0 and 1 are written and this loop
            // starts at row 3. It stops at the end of the list or at the first row whose 施工区分_手入力
            // has fewer than 3 characters.
            for (int i = iCnt1 + 2; i < i完了Cnt; i++) {
                // 共通仮設費
                if (App.dt.ks.ku.C完了届list[i].施工区分_手入力.Length < 3) {
                    break;
                }


                C完了届 obj = App.dt.ks.ku.C完了届list[i];

                string s単価区分2 = obj.施工区分_手入力.Substring(0, 1);
                string s施工区分2 = obj.施工区分_手入力.Substring(2, 1);
                sData += obj.単価番号_手入力
                      + "\t" + obj.単位_手入力
                      + "\t" + obj.数量_手入力
                      + "\t" + obj.単価_手入力
                      + "\t" + obj.金額_手入力
                      + "\t" + s単価区分2
                      + "\t" + s施工区分2
                      + "\t" + obj.名称_手入力
                      + "\t" + obj.形状_手入力
                      + "\r\n";

            }



            // Subtotal 2, tax-exclusive total, tax and grand total come from App values, not from
            // the amounts summed in the loops.
            sData += "[小計2]" + "\t" + App.合計_共通仮設費.ToString() + "\r\n";
            sData += "[計]" + "\t" + App.消費税抜.ToString() + "\r\n";
            sData += "[消費税相当額]" + "\t" + App.消費税.ToString() + "\r\n";
            sData += "[合計]" + "\t" + App.合計.ToString() + "\r\n";
            sData += "[単価コードEND]";

            // ファイル書き込み
            try {

                System.Text.Encoding enc = System.Text.Encoding.UTF8;


                // Same write step as the K file: folder created if missing, existing file
                // overwritten, UTF-8 with a byte order mark.
                if (!Directory.Exists(s作成パス)) {
                    Directory.CreateDirectory(s作成パス);
                }

                using (StreamWriter sw = new StreamWriter(s作成パス全体, false, enc)) {
                    // ファイル書込
                    sw.WriteLine(sData);
                }



            } catch (IOException ex) {
                Console.WriteLine(ex.Message);
                return "";
            }

            return s作成パス全体;



        }

        /// <summary>
        /// A click on any text box or combo box column cell puts that cell into edit mode straight
        /// away; header clicks carry a negative column index and are ignored.
        /// </summary>
        private void dgv異常個所状況報告書_CellClick(object sender, DataGridViewCellEventArgs e) {

            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex >= 0) {
                // TextBoxColumnの場合
                if (dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) {
                    // A non-null Mono.Runtime type means the program runs on Mono, where BeginEdit
                    // is called directly; elsewhere an F2 keystroke is sent, which the grid takes
                    // as its begin-edit key.
                    if (Type.GetType("Mono.Runtime") != null) dgv.BeginEdit(true); else SendKeys.Send("{F2}");
                }

                if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) {
                    if (Type.GetType("Mono.Runtime") != null) dgv.BeginEdit(true); else SendKeys.Send("{F2}");
                }

            }




        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, when disposing is true;
        /// base.Dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
