/*
 * Builds Excel report workbooks for a pipe-cleaning job from template files and the job data held
 * under App.dt.ks. Every public report method follows the same path. It stops with a message when
 * no save folder is set or the output file is locked. It then opens a template from the Def folder
 * under App.m_currentDir, fills named sheets cell by cell, deletes unused page sheets, locks the
 * workbook structure with a password, saves to the save folder and opens the result with its
 * associated program. 地域判別 and 東京都区呼出 write App.施工地域広域 and App.施工地域名称, so they must run before any
 * cell reads those values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using System.Data; // Required for system.data.datatable
using System.IO;
using static System.Net.Mime.MediaTypeNames;
using System.Diagnostics;
using OfficeOpenXml.ConditionalFormatting;
using System.Runtime.InteropServices;
using Microsoft.WindowsAPICodePack.Dialogs;


namespace WindowsFormsApplication3
{
    /// <summary>
    /// Holds no fields of its own; every method reads the job data and writes its results through
    /// the static App members. For that reason each report method runs the area lookups itself
    /// before writing any cell that shows an area name or region.
    /// </summary>
    public class CExOut
    {
        /// <summary>
        /// Fills the three sheets 選任届1 to 選任届3 with the same values and writes them to one output
        /// workbook, which is then opened.
        /// </summary>
        public void 選任届()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            // The save folder and the file name are joined with no separator, so App.保存フォルダパス must
            // already end with one for the file to land inside the folder.
            String strPath = App.保存フォルダパス + App.m_選任届;
            // The template path is the program folder plus a fixed Def subfolder and a per-report
            // name, so the template sits next to the program rather than in the data folder.
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_選任届_base;
            // Declared outside the sheet loop, so the text built on the first pass stays for later
            // passes; the input does not change between passes, so every sheet gets the same text.
            string str施工場所2 = "";

            // With an empty folder path, strPath would be only a bare file name. The method
            // therefore stops here with a message before any template is read.
            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            // The lock check runs before the template is opened, so a file that another program
            // holds open is reported to the user and never reaches SaveAs.
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }

            // Both lookups must run before the loop because cells inside it read App.施工地域広域 and
            // App.施工地域名称. Both values are derived from inp.作業番号_code.
            地域判別(inp.作業番号_code);//下水道局広域名
            東京都区呼出(inp.作業番号_code);//東京都区名
            FileInfo baseFile = new FileInfo(basefileName);
            bool 完了後ファイル開く = false;
            // The package is opened on the template file and every write goes to strPath through
            // SaveAs. The template on disk is only read.
            using (ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName)))
            {
                // i選任届 takes the values 1, 2 and 3 to build the sheet names 選任届1 to 選任届3, so the
                // template must contain all three names.
                for (int i選任届 = 1; i選任届 < 4; i選任届++)
                {
                    string str選任届 = "";
                    str選任届 = @"選任届" + i選任届;
                    ExcelWorksheet sheet選任届 = pkg.Workbook.Worksheets[str選任届];

                    // The date is chosen in priority order. A fully entered submission date comes
                    // first, then a fully entered changed start date, then the initial start date,
                    // which is used even when some of its parts are blank. For example, a blank
                    // submission year with all three changed-start parts filled prints the changed
                    // start. The chosen year, month and day text goes into two places on the
                    // sheet.
                    if (inp.提出日_選任届_年_手入力 != "" && inp.提出日_選任届_月_手入力 != "" && inp.提出日_選任届_日_手入力 != "")
                    {
                        sheet選任届.Cells[11, 24].Value = inp.提出日_選任届_年_手入力;
                        sheet選任届.Cells[11, 27].Value = inp.提出日_選任届_月_手入力;
                        sheet選任届.Cells[11, 30].Value = inp.提出日_選任届_日_手入力;
                        sheet選任届.Cells[23, 9].Value = inp.提出日_選任届_年_手入力;
                        sheet選任届.Cells[23, 12].Value = inp.提出日_選任届_月_手入力;
                        sheet選任届.Cells[23, 15].Value = inp.提出日_選任届_日_手入力;

                    }
                    else if (inp.変更工期_着手_年_手入力 != "" && inp.変更工期_着手_月_手入力 != "" && inp.変更工期_着手_日_手入力 != "")
                    {
                        sheet選任届.Cells[11, 24].Value = inp.変更工期_着手_年_手入力;
                        sheet選任届.Cells[11, 27].Value = inp.変更工期_着手_月_手入力;
                        sheet選任届.Cells[11, 30].Value = inp.変更工期_着手_日_手入力;
                        sheet選任届.Cells[23, 9].Value = inp.変更工期_着手_年_手入力;
                        sheet選任届.Cells[23, 12].Value = inp.変更工期_着手_月_手入力;
                        sheet選任届.Cells[23, 15].Value = inp.変更工期_着手_日_手入力;
                    }
                    else
                    {
                        sheet選任届.Cells[11, 24].Value = inp.当初工期_着手_年_手入力;
                        sheet選任届.Cells[11, 27].Value = inp.当初工期_着手_月_手入力;
                        sheet選任届.Cells[11, 30].Value = inp.当初工期_着手_日_手入力;
                        sheet選任届.Cells[23, 9].Value = inp.当初工期_着手_年_手入力;
                        sheet選任届.Cells[23, 12].Value = inp.当初工期_着手_月_手入力;
                        sheet選任届.Cells[23, 15].Value = inp.当初工期_着手_日_手入力;
                    }
                    // The person names, region, area name and job number are copied as entered,
                    // with no check for blank values.
                    sheet選任届.Cells[14, 12].Value = inp.お客様サービス課長_手入力;
                    sheet選任届.Cells[20, 23].Value = inp.メンテ代表理事_手入力;
                    sheet選任届.Cells[13, 3].Value = App.施工地域広域;
                    sheet選任届.Cells[30, 14].Value = App.施工地域名称;
                    sheet選任届.Cells[30, 23].Value = inp.管掃_手入力;
                    sheet選任届.Cells[32, 12].Value = inp.施工場所1_手入力;
                    // With a count of "3" the text becomes "外 3 か所"; with no count the cell is
                    // written empty, which clears any template text.
                    if (inp.施工場所2_手入力 != "") str施工場所2 = "外 " + inp.施工場所2_手入力 + " か所";
                    sheet選任届.Cells[33, 12].Value = str施工場所2;

                    // The printed period needs all six changed start and end parts. If any one is
                    // blank, both start and end come from the initial period, so a changed start
                    // is never paired with an initial end.
                    if (inp.変更工期_着手_年_手入力 != "" && inp.変更工期_着手_月_手入力 != "" && inp.変更工期_着手_日_手入力 != "" && inp.変更工期_完了_年_手入力 != "" && inp.変更工期_完了_月_手入力 != "" && inp.変更工期_完了_日_手入力 != "")
                    {
                        sheet選任届.Cells[34, 12].Value = inp.変更工期_着手_年_手入力;
                        sheet選任届.Cells[34, 15].Value = inp.変更工期_着手_月_手入力;
                        sheet選任届.Cells[34, 18].Value = inp.変更工期_着手_日_手入力;
                        sheet選任届.Cells[35, 12].Value = inp.変更工期_完了_年_手入力;
                        sheet選任届.Cells[35, 15].Value = inp.変更工期_完了_月_手入力;
                        sheet選任届.Cells[35, 18].Value = inp.変更工期_完了_日_手入力;
                    }
                    else
                    {
                        sheet選任届.Cells[34, 12].Value = inp.当初工期_着手_年_手入力;
                        sheet選任届.Cells[34, 15].Value = inp.当初工期_着手_月_手入力;
                        sheet選任届.Cells[34, 18].Value = inp.当初工期_着手_日_手入力;
                        sheet選任届.Cells[35, 12].Value = inp.当初工期_完了_年_手入力;
                        sheet選任届.Cells[35, 15].Value = inp.当初工期_完了_月_手入力;
                        sheet選任届.Cells[35, 18].Value = inp.当初工期_完了_日_手入力;
                    }
                    sheet選任届.Cells[37, 19].Value = inp.施工会社名_手入力;
                    sheet選任届.Cells[38, 19].Value = inp.現場管理者名_手入力;
                    sheet選任届.Cells[39, 19].Value = inp.電話番号_手入力;
                    // The structure lock and password are set before each SaveAs, so every write
                    // of strPath already blocks adding, deleting or renaming sheets without the
                    // password.
                    pkg.Workbook.Protection.LockStructure = true;
                    pkg.Workbook.Protection.SetPassword("dgn");
                    // SaveAs runs inside the loop, so strPath is written three times. The last
                    // write holds all three filled sheets.
                    pkg.SaveAs(new FileInfo(strPath));

                    完了後ファイル開く = true;
                }

            } // ここでusingブロックが終了し、pkgが解放される
            // The flag is set only after a save, and an exception inside the using block leaves
            // the method before this check. The open step therefore runs only after at least one
            // save has finished.
            if (完了後ファイル開く == true)
            {
                sb.関連付けで開く(strPath);
            }
        }

        /// <summary>
        /// Fills the two sheets 施行指示書1 and 施行指示書2. Each gets the location, day counts and period
        /// dates, then up to eleven mortar entries packed into two column blocks, then totals split
        /// by whether the delivery month matches the completion month.
        /// </summary>
        public void モルタル発生量報告書()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            String strPath = App.保存フォルダパス + App.m_発生量報告書;
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_発生量報告書_base;
            string str施工場所2 = "";
            string str当初作業日数 = "";
            string str変更作業日数 = "";
            // str工期No is reused for each date string in turn. str工期完了 is kept apart because the
            // entry loop parses it again later to find the completion month.
            string str工期No = "";
            string str工期完了 = "";
            int i工期 = 0;

            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }

            地域判別(inp.作業番号_code);//下水道局広域名
            東京都区呼出(inp.作業番号_code);//東京都区名
            FileInfo baseFile = new FileInfo(strPath);
            DateTime dt年月日工期着手;
            DateTime dt年月日工期完了;
            DateTime dt年月日工期変着手;
            DateTime dt年月日工期変完了;
            DateTime dt年月T;
            double doubleSum歩掛;
            double doubleSum積上;
            double doubleSum計;


            bool 完了後ファイル開く = false;

            // The package is released in the finally block rather than through a using statement.
            // The template handle is still released when filling or saving throws.
            ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName));
            try
            {
                // i表紙 takes the values 1 and 2 to address 施行指示書1 and 施行指示書2; both sheets receive
                // identical content.
                for (int i表紙 = 1; i表紙 < 3; i表紙++)
                {
                    //表紙
                    string str表紙 = "";
                    str表紙 = @"施行指示書" + i表紙;
                    ExcelWorksheet sheet表紙 = pkg.Workbook.Worksheets[str表紙];
                    // Both month sums restart at zero for each sheet. Without this reset, the
                    // second sheet would add its entries on top of the first sheet's totals.
                    doubleSum歩掛 = 0;
                    doubleSum積上 = 0;

                    // Area name and job number sit next to each other in the header row. The area
                    // name comes from the 東京都区呼出 call made before the package was opened.
                    sheet表紙.Cells[9, 9].Value = App.施工地域名称;
                    sheet表紙.Cells[9, 12].Value = inp.管掃_手入力;

                    sheet表紙.Cells[7, 17].Value = inp.施工場所1_手入力;
                    if (inp.施工場所2_手入力 != "")
                    {
                        str施工場所2 = "外" + inp.施工場所2_手入力 + " か所";
                        sheet表紙.Cells[10, 17].Value = str施工場所2;


                    }
                    else
                    {
                        sheet表紙.Cells[10, 17].Value = str施工場所2;
                    }
                    // The day-count text depends on which counts are given. Day "2" with night "3"
                    // gives "昼間2、夜間3日間", and day "2" alone gives "昼間2日間". With neither given, the
                    // string keeps its earlier value, which is empty on the first sheet.
                    if (inp.当初作業日数_昼間_手入力 != "" && inp.当初作業日数_夜間_手入力 != "")
                    {
                        str当初作業日数 = "昼間" + inp.当初作業日数_昼間_手入力 + "、夜間" + inp.当初作業日数_夜間_手入力 + "日間";
                    }
                    else if (inp.当初作業日数_昼間_手入力 != "" && inp.当初作業日数_夜間_手入力 == "")
                    {
                        str当初作業日数 = "昼間" + inp.当初作業日数_昼間_手入力 + "日間";
                    }
                    else if (inp.当初作業日数_昼間_手入力 == "" && inp.当初作業日数_夜間_手入力 != "")
                    {
                        str当初作業日数 = "夜間" + inp.当初作業日数_夜間_手入力 + "日間";
                    }
                    if (inp.変更作業日数_昼間_手入力 != "" && inp.変更作業日数_夜間_手入力 != "")
                    {
                        str変更作業日数 = "昼間" + inp.変更作業日数_昼間_手入力 + "、夜間" + inp.変更作業日数_夜間_手入力 + "日間";
                    }
                    else if (inp.変更作業日数_昼間_手入力 != "" && inp.変更作業日数_夜間_手入力 == "")
                    {
                        str変更作業日数 = "昼間" + inp.変更作業日数_昼間_手入力 + "日間";
                    }
                    else if (inp.変更作業日数_昼間_手入力 == "" && inp.変更作業日数_夜間_手入力 != "")
                    {
                        str変更作業日数 = "夜間" + inp.変更作業日数_夜間_手入力 + "日間";
                    }
                    // Both day texts go into their own cells even when empty, so a blank count
                    // clears the template cell.
                    sheet表紙.Cells[13, 7].Value = str当初作業日数;
                    sheet表紙.Cells[13, 17].Value = str変更作業日数;

                    // The entered year is offset by 2018 to build a year/month/day string; year
                    // "5", month "4", day "1" gives "2023/4/1". Convert.ToInt32 throws on an empty
                    // or non-numeric initial year, so that field must be filled. A bad month or
                    // day only makes TryParse fail, and the cell is then cleared.
                    i工期 = Convert.ToInt32(inp.当初工期_着手_年_手入力) + 2018;
                    str工期No = i工期.ToString() + "/" + inp.当初工期_着手_月_手入力 + "/" + inp.当初工期_着手_日_手入力;
                    if (DateTime.TryParse(str工期No, out dt年月日工期着手))
                    {
                        sheet表紙.Cells[16, 9].Value = dt年月日工期着手;
                    }
                    else
                    {
                        sheet表紙.Cells[16, 9].Value = "";
                    }
                    i工期 = Convert.ToInt32(inp.当初工期_完了_年_手入力) + 2018;
                    str工期No = i工期.ToString() + "/" + inp.当初工期_完了_月_手入力 + "/" + inp.当初工期_完了_日_手入力;
                    if (DateTime.TryParse(str工期No, out dt年月日工期完了))
                    {
                        sheet表紙.Cells[21, 9].Value = dt年月日工期完了;
                    }
                    else
                    {
                        sheet表紙.Cells[21, 9].Value = "";
                    }
                    // A changed date is parsed only when its year is entered. If the year is
                    // present but the date fails to parse, no branch writes the cell, so it keeps
                    // its template content instead of being cleared.
                    i工期 = 0;
                    if (inp.変更工期_着手_年_手入力 != "")
                    {
                        i工期 = Convert.ToInt32(inp.変更工期_着手_年_手入力) + 2018;
                        str工期No = i工期.ToString() + "/" + inp.変更工期_着手_月_手入力 + "/" + inp.変更工期_着手_日_手入力;
                        if (DateTime.TryParse(str工期No, out dt年月日工期変着手))
                        {
                            sheet表紙.Cells[16, 19].Value = dt年月日工期変着手;
                        }
                    }
                    else
                    {
                        sheet表紙.Cells[16, 19].Value = "";
                    }
                    i工期 = 0;
                    // This is the only place that assigns str工期完了. It stays empty when no changed
                    // completion year exists, and the entry loop relies on that to fall back to
                    // the initial completion month.
                    if (inp.変更工期_完了_年_手入力 != "")
                    {
                        i工期 = Convert.ToInt32(inp.変更工期_完了_年_手入力) + 2018;
                        str工期完了 = i工期.ToString() + "/" + inp.変更工期_完了_月_手入力 + "/" + inp.変更工期_完了_日_手入力;
                        if (DateTime.TryParse(str工期完了, out dt年月日工期変完了))
                        {
                            sheet表紙.Cells[21, 19].Value = dt年月日工期変完了;
                        }
                    }
                    else
                    {
                        sheet表紙.Cells[21, 19].Value = "";
                    }

                    // Company address, name, representative, site manager, contractor and contact
                    // are copied as entered into the right-hand header block.
                    sheet表紙.Cells[17, 27].Value = inp.会社住所1_手入力;
                    sheet表紙.Cells[18, 27].Value = inp.会社住所2_手入力;
                    sheet表紙.Cells[19, 27].Value = inp.施工会社名_手入力;
                    sheet表紙.Cells[20, 27].Value = inp.代表者名_手入力;
                    sheet表紙.Cells[22, 27].Value = inp.現場管理者名_手入力;
                    sheet表紙.Cells[24, 22].Value = inp.処理委託業者名_手入力;
                    sheet表紙.Cells[26, 22].Value = inp.担当者_手入力;
                    sheet表紙.Cells[26, 29].Value = inp.モルタル_電話番号_手入力;
                    //内容


                    int intO行 = 0;
                    // Walks the first eleven mortar entries, so the list must hold at least eleven
                    // items. intO行 counts only entries that have a quantity, so filled entries are
                    // packed together in list order and blank ones take no row.
                    for (int i明細 = 0; i明細 < 11; i明細++)
                    {
                        int month_DayOfWeek_当初工期 = 0;
                        int month_DayOfWeek_持込 = 0;
                        // An entry with an empty quantity is skipped completely: it adds to no sum
                        // and writes no row.
                        if (inp.mh.モルタル発生量list[i明細].発生量_モルタル_手入力 != "")
                        {
                            // The reference month is the changed completion month when str工期完了
                            // parses, and the initial completion month otherwise. If the initial
                            // completion also failed to parse, dt年月日工期完了 holds DateTime's default
                            // value from TryParse, whose month is 1.
                            if (DateTime.TryParse(str工期完了, out dt年月日工期変完了))
                            {
                                month_DayOfWeek_当初工期 = dt年月日工期変完了.Month;
                            }
                            else
                            {
                                month_DayOfWeek_当初工期 = dt年月日工期完了.Month;
                            }

                            // An unparsable delivery date leaves month_DayOfWeek_持込 at 0. That
                            // never equals a month from 1 to 12, so such an entry always counts
                            // toward doubleSum歩掛, and its date cell stays blank.
                            if (DateTime.TryParse(inp.mh.モルタル発生量list[i明細].持込月日_手入力, out dt年月T))
                            {
                                month_DayOfWeek_持込 = dt年月T.Month;
                                // The date uses the same column block as the quantity written
                                // below, because both are chosen from the same intO行 value before
                                // it is incremented.
                                if (intO行 < 7)
                                {
                                    sheet表紙.Cells[30 + intO行, 5].Value = dt年月T;
                                }
                                else
                                {
                                    sheet表紙.Cells[30 + intO行 - 7, 21].Value = dt年月T;
                                }


                            }
                            if (month_DayOfWeek_当初工期 == month_DayOfWeek_持込)
                            {
                                doubleSum積上 = doubleSum積上 + Math.Round(Convert.ToDouble(inp.mh.モルタル発生量list[i明細].発生量_モルタル_手入力), 1, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                doubleSum歩掛 = doubleSum歩掛 + Math.Round(Convert.ToDouble(inp.mh.モルタル発生量list[i明細].発生量_モルタル_手入力), 1, MidpointRounding.AwayFromZero);
                            }
                            // The first seven entries fill rows 30 to 36 in the left block
                            // (columns 5, 9 and 12). The eighth onward restart at row 30 in the
                            // right block (columns 21, 25 and 28). For example, the ninth filled
                            // entry has intO行 8 and lands on row 31 on the right. The quantity
                            // cell gets the entered text, not the rounded value.
                            if (intO行 < 7)
                            {
                                sheet表紙.Cells[30 + intO行, 9].Value = inp.mh.モルタル発生量list[i明細].発生量_モルタル_手入力;
                                sheet表紙.Cells[30 + intO行, 12].Value = inp.mh.モルタル発生量list[i明細].マニフェスト番号_手入力;
                                intO行++;
                            }
                            else
                            {
                                sheet表紙.Cells[30 + intO行 - 7, 25].Value = inp.mh.モルタル発生量list[i明細].発生量_モルタル_手入力;
                                sheet表紙.Cells[30 + intO行 - 7, 28].Value = inp.mh.モルタル発生量list[i明細].マニフェスト番号_手入力;

                                intO行++;
                            }

                        }
                    }
                    // The grand total adds the two sums, which were already built from rounded
                    // quantities, so the three header figures always agree with each other.
                    doubleSum計 = doubleSum歩掛 + doubleSum積上;

                    sheet表紙.Cells[7, 29].Value = doubleSum歩掛;
                    sheet表紙.Cells[9, 29].Value = doubleSum積上;
                    sheet表紙.Cells[11, 29].Value = doubleSum計;

                    // The 計 row takes the next free slot after the last entry. Three entries put
                    // it on row 33 on the left, nine put it on row 32 on the right, and eleven on
                    // row 34 on the right.
                    if (intO行 < 7)
                    {
                        sheet表紙.Cells[30 + intO行, 5].Value = "計";
                        sheet表紙.Cells[30 + intO行, 9].Value = doubleSum計;

                    }
                    else
                    {
                        sheet表紙.Cells[30 + intO行 - 7, 21].Value = "計";
                        sheet表紙.Cells[30 + intO行 - 7, 25].Value = doubleSum計;
                    }

                    // The remarks text is written on each sheet as entered.
                    sheet表紙.Cells[38, 6].Value = inp.記事_モルタル_手入力;

                    // Unlike the other reports, this one also protects the filled sheet itself
                    // with the password, so cell edits are blocked as well as structure changes.
                    sheet表紙.Protection.SetPassword("dgn");
                    pkg.Workbook.Protection.LockStructure = true;
                    pkg.Workbook.Protection.SetPassword("dgn");
                    pkg.SaveAs(new FileInfo(strPath));
                    完了後ファイル開く = true;
                }
                // The file is opened inside the try block after the loop, so the open runs before
                // the package is disposed in finally.
                if (完了後ファイル開く == true)
                {
                    sb.関連付けで開く(strPath);
                }
            }
            finally
            {
                pkg.Dispose();
            }
        }
        /// <summary>
        /// Fills the four sheets 清掃土砂等発生量報告書1 to 4. Sheets 1 and 2 list entries whose 品種_code is 1,
        /// and sheets 3 and 4 list entries whose code is 2. Each sheet carries sums split by the
        /// two agency columns and by whether the delivery month matches the completion month.
        /// </summary>
        public void 清掃土砂量発生報告書()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            String strPath = App.保存フォルダパス + App.m_清掃土砂;
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_清掃土砂_base;
            string str施工場所2 = "";
            // str当初工期完了 keeps the initial completion text so the header can show it when no
            // changed completion exists. str工期完了 is set only from a changed completion year.
            string str当初工期完了 = "";
            string str工期完了 = "";
            string str工期No = "";
            int i工期 = 0;

            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }


            FileInfo baseFile = new FileInfo(basefileName);
            地域判別(inp.作業番号_code);//下水道局広域名
            東京都区呼出(inp.作業番号_code);//東京都区名
            DateTime dt年月日工期着手;
            DateTime dt年月日工期完了;
            DateTime dt年月日工期変着手;
            DateTime dt年月日工期変完了;
            DateTime dt年月T;

            // Before, after and total sums for the first agency column. The per-category 土砂 and 汚泥
            // sums further down hold the same entries, counted without the month split.
            double doubleSum下水道局前;
            double doubleSum下水道局後;
            double doubleSum下水道局計;

            double doubleSum環境局前;
            double doubleSum環境局後;
            double doubleSum環境局計;

            double doubleSum下水道局土砂;
            double doubleSum下水道局汚泥;
            double doubleSum環境局土砂;
            double doubleSum環境局汚泥;

            bool 完了後ファイル開く = false;

            using (ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName)))
            {
                // i土砂汚泥類 takes the values 1 to 4, and its value decides which 品種_code the sheet
                // lists.
                for (int i土砂汚泥類 = 1; i土砂汚泥類 < 5; i土砂汚泥類++)
                {
                    // i土砂 is the next free detail row offset on this sheet. It and all eight sums
                    // restart at zero so each sheet totals only its own category.
                    int i土砂 = 0;
                    doubleSum下水道局前 = 0;
                    doubleSum下水道局後 = 0;
                    doubleSum環境局前 = 0;
                    doubleSum環境局後 = 0;
                    doubleSum下水道局土砂 = 0;
                    doubleSum下水道局汚泥 = 0;
                    doubleSum環境局土砂 = 0;
                    doubleSum環境局汚泥 = 0;

                    string str土砂汚泥類 = "";
                    str土砂汚泥類 = @"清掃土砂等発生量報告書" + i土砂汚泥類;
                    ExcelWorksheet sheet土砂汚泥類 = pkg.Workbook.Worksheets[str土砂汚泥類];

                    sheet土砂汚泥類.Cells[7, 6].Value = App.施工地域名称;
                    sheet土砂汚泥類.Cells[7, 9].Value = inp.管掃_手入力;

                    sheet土砂汚泥類.Cells[6, 15].Value = inp.施工場所1_手入力;
                    // As in the other reports, a count of "3" becomes "外 3 か所"; the text is built
                    // once and reused on all four sheets.
                    if (inp.施工場所2_手入力 != "")
                    {
                        str施工場所2 = "外 " + inp.施工場所2_手入力 + " か所";
                    }
                    sheet土砂汚泥類.Cells[8, 15].Value = str施工場所2;

                    // Day and night counts go into separate cells as entered text, unlike the
                    // mortar report, which joins them into one phrase.
                    sheet土砂汚泥類.Cells[10, 8].Value = inp.当初作業日数_昼間_手入力;
                    sheet土砂汚泥類.Cells[11, 8].Value = inp.当初作業日数_夜間_手入力;
                    sheet土砂汚泥類.Cells[10, 19].Value = inp.変更作業日数_昼間_手入力;
                    sheet土砂汚泥類.Cells[11, 19].Value = inp.変更作業日数_夜間_手入力;

                    // The same 2018 offset as in the mortar report builds the date strings, so an
                    // empty or non-numeric initial year makes Convert.ToInt32 throw.
                    i工期 = Convert.ToInt32(inp.当初工期_着手_年_手入力) + 2018;
                    str工期No = i工期.ToString() + "/" + inp.当初工期_着手_月_手入力 + "/" + inp.当初工期_着手_日_手入力;
                    if (DateTime.TryParse(str工期No, out dt年月日工期着手))
                    {
                        sheet土砂汚泥類.Cells[12, 6].Value = dt年月日工期着手;

                    }
                    else
                    {
                        sheet土砂汚泥類.Cells[12, 6].Value = "";
                    }
                    i工期 = Convert.ToInt32(inp.当初工期_完了_年_手入力) + 2018;
                    str当初工期完了 = i工期.ToString() + "/" + inp.当初工期_完了_月_手入力 + "/" + inp.当初工期_完了_日_手入力;
                    if (DateTime.TryParse(str当初工期完了, out dt年月日工期完了))
                    {
                        sheet土砂汚泥類.Cells[14, 6].Value = dt年月日工期完了;

                    }
                    else
                    {
                        sheet土砂汚泥類.Cells[14, 6].Value = "";
                    }

                    i工期 = 0;
                    if (inp.変更工期_着手_年_手入力 != "")
                    {
                        i工期 = Convert.ToInt32(inp.変更工期_着手_年_手入力) + 2018;
                        str工期No = i工期.ToString() + "/" + inp.変更工期_着手_月_手入力 + "/" + inp.変更工期_着手_日_手入力;
                        if (DateTime.TryParse(str工期No, out dt年月日工期変着手))
                        {
                            sheet土砂汚泥類.Cells[12, 17].Value = dt年月日工期変着手;

                        }
                    }
                    else
                    {
                        sheet土砂汚泥類.Cells[12, 17].Value = "";
                    }
                    // A changed start or end that has a year but fails to parse leaves its cell as
                    // it is in the template, while a missing year clears the cell.
                    i工期 = 0;
                    if (inp.変更工期_完了_年_手入力 != "")
                    {
                        i工期 = Convert.ToInt32(inp.変更工期_完了_年_手入力) + 2018;
                        str工期完了 = i工期.ToString() + "/" + inp.変更工期_完了_月_手入力 + "/" + inp.変更工期_完了_日_手入力;
                        if (DateTime.TryParse(str工期完了, out dt年月日工期変完了))
                        {
                            sheet土砂汚泥類.Cells[14, 17].Value = dt年月日工期変完了;
                        }
                        // The header gets the built completion string itself, such as "2024/3/15",
                        // even when it fails to parse. When no changed year exists, the initial
                        // completion string goes there instead. Either way the cell holds text,
                        // not a date value.
                        sheet土砂汚泥類.Cells[5, 15].Value = str工期完了;
                    }
                    else
                    {
                        sheet土砂汚泥類.Cells[14, 17].Value = "";
                        sheet土砂汚泥類.Cells[5, 15].Value = str当初工期完了;
                    }

                    sheet土砂汚泥類.Cells[12, 26].Value = inp.施工会社名_手入力;
                    sheet土砂汚泥類.Cells[14, 26].Value = inp.現場管理者名_手入力;
                    //内容

                    for (int i明細 = 0; i明細 < 14; i明細++)
                    {
                        // Walks the first fourteen entries of C土砂等発生量list, so the list must hold
                        // at least fourteen. At most fourteen matches use rows 18 to 31, just
                        // above the totals on row 32.
                        int month_DayOfWeek_当初工期 = 0;
                        int month_DayOfWeek_持込 = 0;
                        // Sheets 1 and 2 take only code 1 entries, and sheets 3 and 4 take only
                        // code 2. An entry with any other code appears on no sheet.
                        if (i土砂汚泥類 <= 2)
                        {
                            if (inp.dh.C土砂等発生量list[i明細].品種_code == 1)
                            {   //土砂が入力されている場合
                                if (DateTime.TryParse(str工期完了, out dt年月日工期変完了))
                                {
                                    month_DayOfWeek_当初工期 = dt年月日工期変完了.Month;
                                }
                                else
                                {
                                    month_DayOfWeek_当初工期 = dt年月日工期完了.Month;
                                }

                                // An entry is listed only when at least one of its two agency
                                // quantities is filled. An entry with both quantities empty takes
                                // no row.
                                if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "" || inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                {
                                    // An unparsable delivery date leaves the date cell blank and
                                    // the month at 0, which sends the entry to the 前 sums below.
                                    if (DateTime.TryParse(inp.dh.C土砂等発生量list[i明細].持込年月日_手入力, out dt年月T))
                                    {
                                        sheet土砂汚泥類.Cells[18 + i土砂, 2].Value = dt年月T;
                                        month_DayOfWeek_持込 = dt年月T.Month;
                                    }

                                    // Delivery in the completion month goes to the 後 sums, and any
                                    // other month goes to the 前 sums. Quantities are rounded to
                                    // two decimals with midpoints away from zero, so 0.125 counts
                                    // as 0.13.
                                    if (month_DayOfWeek_当初工期 == month_DayOfWeek_持込)
                                    {
                                        if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "")
                                        {
                                            doubleSum下水道局後 = doubleSum下水道局後 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                        }
                                        if (inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                        {
                                            doubleSum環境局後 = doubleSum環境局後 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else
                                    {
                                        if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "")
                                        {
                                            doubleSum下水道局前 = doubleSum下水道局前 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                        }
                                        if (inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                        {
                                            doubleSum環境局前 = doubleSum環境局前 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                        }

                                    }
                                    // The slip number is written for every listed entry, even when
                                    // empty.
                                    sheet土砂汚泥類.Cells[18 + i土砂, 9].Value = inp.dh.C土砂等発生量list[i明細].伝票番号_手入力;

                                    // Each rounded quantity is written to its row and also added
                                    // to the per-category sum. The same entries feed the 前 and 後
                                    // sums, so for one agency the category sum on row 32 equals
                                    // the 計 value in the header.
                                    if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "")
                                    {
                                        sheet土砂汚泥類.Cells[18 + i土砂, 15].Value = Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);
                                        doubleSum下水道局土砂 = doubleSum下水道局土砂 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                    }
                                    if (inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                    {
                                        sheet土砂汚泥類.Cells[18 + i土砂, 21].Value = Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);
                                        doubleSum環境局土砂 = doubleSum環境局土砂 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);
                                    }
                                    // The row label joins the category word and the vehicle
                                    // number, for example "土砂、" followed by the entered number.
                                    sheet土砂汚泥類.Cells[18 + i土砂, 27].Value = "土砂、" + inp.dh.C土砂等発生量list[i明細].車両番号_手入力;
                                    // The remarks cell is written once per listed entry. A sheet
                                    // with no matching entries therefore keeps the template's
                                    // remarks content.
                                    sheet土砂汚泥類.Cells[33, 5].Value = inp.記事_土砂_手入力;
                                    i土砂++;
                                }
                            }
                        }
                        else
                        {
                            // Mirrors the code 1 branch for code 2 entries. The only differences
                            // are the 汚泥 sums, the "管フサ、" label and the 管フサ remarks text.
                            if (inp.dh.C土砂等発生量list[i明細].品種_code == 2)
                            {
                                if (DateTime.TryParse(str工期完了, out dt年月日工期変完了))
                                {
                                    month_DayOfWeek_当初工期 = dt年月日工期変完了.Month;
                                }
                                else
                                {
                                    month_DayOfWeek_当初工期 = dt年月日工期完了.Month;
                                }
                                if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "" || inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                {
                                    if (DateTime.TryParse(inp.dh.C土砂等発生量list[i明細].持込年月日_手入力, out dt年月T))
                                    {
                                        sheet土砂汚泥類.Cells[18 + i土砂, 2].Value = dt年月T;
                                        month_DayOfWeek_持込 = dt年月T.Month;
                                    }

                                    if (month_DayOfWeek_当初工期 == month_DayOfWeek_持込)
                                    {
                                        if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "")
                                        {
                                            doubleSum下水道局後 = doubleSum下水道局後 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                        }
                                        if (inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                        {
                                            doubleSum環境局後 = doubleSum環境局後 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                        }

                                    }
                                    else
                                    {
                                        if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "")
                                        {
                                            doubleSum下水道局前 = doubleSum下水道局前 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                        }
                                        if (inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                        {
                                            doubleSum環境局前 = doubleSum環境局前 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                        }

                                    }
                                    sheet土砂汚泥類.Cells[18 + i土砂, 9].Value = inp.dh.C土砂等発生量list[i明細].伝票番号_手入力;
                                    if (inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力 != "")
                                    {
                                        sheet土砂汚泥類.Cells[18 + i土砂, 15].Value = Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);
                                        doubleSum下水道局汚泥 = doubleSum下水道局汚泥 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].下水道局発生量_手入力), 2, MidpointRounding.AwayFromZero);

                                    }
                                    if (inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力 != "")
                                    {
                                        sheet土砂汚泥類.Cells[18 + i土砂, 21].Value = Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);
                                        doubleSum環境局汚泥 = doubleSum環境局汚泥 + Math.Round(Convert.ToDouble(inp.dh.C土砂等発生量list[i明細].環境局発生量_手入力), 2, MidpointRounding.AwayFromZero);
                                    }
                                    sheet土砂汚泥類.Cells[18 + i土砂, 27].Value = "管フサ、" + inp.dh.C土砂等発生量list[i明細].車両番号_手入力;
                                    sheet土砂汚泥類.Cells[33, 5].Value = inp.記事_管フサ_手入力;
                                    i土砂++;
                                }

                            }
                        }
                    }

                    // The 計 values add the two already rounded partial sums per agency.
                    doubleSum下水道局計 = doubleSum下水道局前 + doubleSum下水道局後;
                    doubleSum環境局計 = doubleSum環境局前 + doubleSum環境局後;

                    sheet土砂汚泥類.Cells[7, 29].Value = doubleSum下水道局前;
                    sheet土砂汚泥類.Cells[8, 29].Value = doubleSum下水道局後;
                    sheet土砂汚泥類.Cells[9, 29].Value = doubleSum下水道局計;

                    sheet土砂汚泥類.Cells[7, 32].Value = doubleSum環境局前;
                    sheet土砂汚泥類.Cells[8, 32].Value = doubleSum環境局後;
                    sheet土砂汚泥類.Cells[9, 32].Value = doubleSum環境局計;

                    // Row 32 shows the category sum that matches the sheet: 土砂 sums on sheets 1
                    // and 2, 汚泥 sums on sheets 3 and 4.
                    if (i土砂汚泥類 <= 2)
                    {
                        sheet土砂汚泥類.Cells[32, 15].Value = doubleSum下水道局土砂;

                        sheet土砂汚泥類.Cells[32, 21].Value = doubleSum環境局土砂;

                    }
                    else
                    {
                        sheet土砂汚泥類.Cells[32, 15].Value = doubleSum下水道局汚泥;

                        sheet土砂汚泥類.Cells[32, 21].Value = doubleSum環境局汚泥;

                    }
                    pkg.Workbook.Protection.LockStructure = true;
                    pkg.Workbook.Protection.SetPassword("dgn");
                    // As in 選任届, strPath is rewritten on each pass, and the last write holds all
                    // four filled sheets.
                    pkg.SaveAs(new FileInfo(strPath));
                    完了後ファイル開く = true;
                }
            }
            if (完了後ファイル開く == true)
            {
                sb.関連付けで開く(strPath);
            }
        }

        /// <summary>
        /// Fills four completion notices 完了届1 to 4. Each is followed by breakdown sheets 内訳書N_1 to
        /// 内訳書N_6 of 23 rows taken from App.dt.ks.ku.C完了届list. Breakdown sheets past the page count
        /// are deleted and the kept ones are password protected.
        /// </summary>
        public void 完了届内訳書()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            String strPath = App.保存フォルダパス + App.m_完了届_内訳書;
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_完了届_内訳書_base;
            string str施工場所2 = "";

            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }


            FileInfo baseFile = new FileInfo(basefileName);
            bool 完了後ファイル開く = false;
            using (ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName)))
            {
                // str内訳書 is reused for both the notice sheet name and the breakdown sheet names,
                // and sheet完了届 likewise points first at the notice and then at each breakdown
                // page.
                string str内訳書 = "";
                for (int i内訳 = 1; i内訳 < 5; i内訳++)
                {
                    //完了届
                    str内訳書 = @"完了届" + i内訳;
                    ExcelWorksheet sheet完了届 = pkg.Workbook.Worksheets[str内訳書];

                    // A fully entered changed completion date wins; if any part is blank, the
                    // initial completion text is printed.
                    if (inp.変更工期_完了_年_手入力 != "" && inp.変更工期_完了_月_手入力 != "" && inp.変更工期_完了_日_手入力 != "")
                    {
                        sheet完了届.Cells[9, 24].Value = inp.変更工期_完了_年_手入力;
                        sheet完了届.Cells[9, 27].Value = inp.変更工期_完了_月_手入力;
                        sheet完了届.Cells[9, 30].Value = inp.変更工期_完了_日_手入力;
                    }
                    else
                    {
                        sheet完了届.Cells[9, 24].Value = inp.当初工期_完了_年_手入力;
                        sheet完了届.Cells[9, 27].Value = inp.当初工期_完了_月_手入力;
                        sheet完了届.Cells[9, 30].Value = inp.当初工期_完了_日_手入力;
                    }
                    // The lookups run on every pass, before the cells below that read App.施工地域広域
                    // and App.施工地域名称. Repeating them gives the same result because the job code
                    // does not change.
                    地域判別(inp.作業番号_code);//下水道局広域名
                    東京都区呼出(inp.作業番号_code);//東京都区名

                    sheet完了届.Cells[11, 4].Value = App.施工地域広域;
                    sheet完了届.Cells[11, 15].Value = inp.下水道事務所長名_手入力;
                    sheet完了届.Cells[17, 23].Value = inp.メンテ代表理事_手入力;
                    sheet完了届.Cells[19, 19].Value = inp.会社住所1_手入力;
                    sheet完了届.Cells[20, 19].Value = inp.施工会社名_手入力;
                    // Only code 0 selects the shorter title; any other value, including unexpected
                    // ones, selects the longer title.
                    if (inp.会社代表表示タイプ_code == 0)
                    {
                        sheet完了届.Cells[22, 17].Value = "代表取締役";
                    }
                    else
                    {
                        sheet完了届.Cells[22, 17].Value = "代表取締役社長";
                    }
                    sheet完了届.Cells[22, 23].Value = inp.代表者名_手入力;
                    sheet完了届.Cells[27, 14].Value = App.施工地域名称;
                    sheet完了届.Cells[27, 23].Value = inp.管掃_手入力;
                    sheet完了届.Cells[28, 9].Value = inp.施工場所1_手入力;
                    if (inp.施工場所2_手入力 != "") str施工場所2 = "外 " + inp.施工場所2_手入力 + " か所";
                    sheet完了届.Cells[29, 9].Value = str施工場所2;

                    // Start and end are chosen separately here. A fully entered changed start with
                    // no changed end prints the changed start with the initial end, while 選任届
                    // needs all six parts before using any changed date.
                    if (inp.変更工期_着手_年_手入力 != "" && inp.変更工期_着手_月_手入力 != "" && inp.変更工期_着手_日_手入力 != "")
                    {
                        sheet完了届.Cells[31, 12].Value = inp.変更工期_着手_年_手入力;
                        sheet完了届.Cells[31, 15].Value = inp.変更工期_着手_月_手入力;
                        sheet完了届.Cells[31, 18].Value = inp.変更工期_着手_日_手入力;
                    }
                    else
                    {
                        sheet完了届.Cells[31, 12].Value = inp.当初工期_着手_年_手入力;
                        sheet完了届.Cells[31, 15].Value = inp.当初工期_着手_月_手入力;
                        sheet完了届.Cells[31, 18].Value = inp.当初工期_着手_日_手入力;
                    }
                    if (inp.変更工期_完了_年_手入力 != "" && inp.変更工期_完了_月_手入力 != "" && inp.変更工期_完了_日_手入力 != "")
                    {
                        sheet完了届.Cells[32, 12].Value = inp.変更工期_完了_年_手入力;
                        sheet完了届.Cells[32, 15].Value = inp.変更工期_完了_月_手入力;
                        sheet完了届.Cells[32, 18].Value = inp.変更工期_完了_日_手入力;
                    }
                    else
                    {
                        sheet完了届.Cells[32, 12].Value = inp.当初工期_完了_年_手入力;
                        sheet完了届.Cells[32, 15].Value = inp.当初工期_完了_月_手入力;
                        sheet完了届.Cells[32, 18].Value = inp.当初工期_完了_日_手入力;
                    }

                    //確認のためのページめくり設定をする。

                    double doubleC = (App.dt.ks.ku.C完了届list.Count);
                    // The page count is the entry count divided by 23 and rounded up: 0 entries
                    // give 0 pages, 23 give 1, 24 give 2 and 50 give 3. The notice and each
                    // breakdown page show this count plus one, so 50 entries show 4.
                    int iKanryoPage = Convert.ToInt16(Math.Ceiling(doubleC / 23));
                    sheet完了届.Cells[6, 31].Value = iKanryoPage + 1;

                    // The deletion loop below covers _1 to _6, so the paging handles up to six
                    // pages of 23, which is 138 entries.
                    for (int i = 1; i <= iKanryoPage; i++)
                    {
                        str内訳書 = "内訳書" + i内訳 + "_" + i;
                        sheet完了届 = pkg.Workbook.Worksheets[str内訳書];

                        sheet完了届.Cells[2, 24].Value = App.施工地域名称;
                        sheet完了届.Cells[3, 28].Value = inp.管掃_手入力;
                        sheet完了届.Cells[3, 35].Value = iKanryoPage + 1;
                        sheet完了届.Cells[30, 26].Value = inp.メンテ代表理事_手入力;

                        // mei counts rows on page i, and mei + (i - 1) * 23 is the list index. The
                        // second bound stops at the last entry, so with 50 entries page 3 covers
                        // indices 46 to 49 only. Rows start at 6, so a full page uses rows 6 to
                        // 28.
                        for (int mei = 0; mei < 23 && mei < doubleC - (i - 1) * 23; mei++)
                        {
                            sheet完了届.Cells[6 + mei, 2].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].路線番号_手入力;
                            // Name and shape share one cell, separated by a CRLF line break.
                            sheet完了届.Cells[6 + mei, 4].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].名称_手入力 + "\r\n" + App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].形状_手入力;
                            sheet完了届.Cells[6 + mei, 18].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単位_手入力;

                            if (App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].数量_手入力 != "")
                            {
                                sheet完了届.Cells[6 + mei, 20].Value = Convert.ToDouble(App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].数量_手入力);
                            }
                            if (App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単価_手入力 != "")
                            {
                                sheet完了届.Cells[6 + mei, 22].Value = Convert.ToDouble(App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単価_手入力);
                            }
                            if (App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].金額_手入力 != "")
                            {
                                sheet完了届.Cells[6 + mei, 25].Value = Convert.ToDouble(App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].金額_手入力);
                            }
                            sheet完了届.Cells[6 + mei, 29].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].施工区分_手入力;
                            sheet完了届.Cells[6 + mei, 33].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単価番号_手入力;
                        }
                    }

                    // Sheet protection is applied in a second pass, only to the pages that are
                    // kept.
                    for (int i = 1; i <= iKanryoPage; i++)
                    {
                        str内訳書 = "内訳書" + i内訳 + "_" + i;
                        sheet完了届 = pkg.Workbook.Worksheets[str内訳書];
                        sheet完了届.Protection.SetPassword("dgn");
                    }
                    // Pages from count + 1 up to 6 are deleted, so the saved file holds only pages
                    // with data. With 0 entries, every breakdown sheet of this set is deleted.
                    for (int i = iKanryoPage + 1; i <= 6; i++)
                    {
                        str内訳書 = "内訳書" + i内訳 + "_" + i;
                        pkg.Workbook.Worksheets.Delete((str内訳書));
                    }
                    pkg.Workbook.Protection.LockStructure = true;
                    pkg.Workbook.Protection.SetPassword("dgn");
                    // As in the other reports, strPath is rewritten each pass, and the last write
                    // holds all four notices with their kept breakdown pages.
                    pkg.SaveAs(new FileInfo(strPath));

                    完了後ファイル開く = true;
                }

            }
            if (完了後ファイル開く == true)
            {
                sb.関連付けで開く(strPath);
            }
        }

        /// <summary>
        /// Fills three report sheets 異常箇所状況報告書1 to 3. For each, it also fills breakdown sheets
        /// 異常箇所状況内訳書N_1 to _9 of eleven entries from inp.ik.C異常個所list, then deletes the breakdown
        /// sheets that come after the last entry with a route number.
        /// </summary>
        public void 異常個所()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            String strPath = App.保存フォルダパス + App.m_異常箇所報告書;
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_異常箇所報告書_base;
            string str施工場所2 = "";


            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }

            地域判別(inp.作業番号_code);//下水道局広域名
            東京都区呼出(inp.作業番号_code);//東京都区名
            FileInfo baseFile = new FileInfo(basefileName);
            bool 完了後ファイル開く = false;
            using (ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName)))
            {
                // The first pass fills the three report sheets. The submission date is written
                // exactly as entered, with no fallback to the work period as in 選任届.
                for (int i選任届 = 1; i選任届 < 4; i選任届++)
                {
                    string str選任届 = "";
                    str選任届 = @"異常箇所状況報告書" + i選任届;
                    ExcelWorksheet sheet選任届 = pkg.Workbook.Worksheets[str選任届];

                    sheet選任届.Cells[11, 24].Value = inp.提出日_異常個所_年_手入力;
                    sheet選任届.Cells[11, 27].Value = inp.提出日_異常個所_月_手入力;
                    sheet選任届.Cells[11, 30].Value = inp.提出日_異常個所_日_手入力;
                    sheet選任届.Cells[13, 3].Value = App.施工地域広域;
                    sheet選任届.Cells[14, 12].Value = inp.お客様サービス課長_手入力;
                    sheet選任届.Cells[20, 23].Value = inp.メンテ代表理事_手入力;
                    sheet選任届.Cells[30, 14].Value = App.施工地域名称;
                    sheet選任届.Cells[30, 23].Value = inp.管掃_手入力;
                    sheet選任届.Cells[33, 12].Value = inp.施工場所1_手入力;
                    if (inp.施工場所2_手入力 != "") str施工場所2 = "外 " + inp.施工場所2_手入力 + " か所";
                    sheet選任届.Cells[34, 12].Value = str施工場所2;
                    sheet選任届.Cells[36, 20].Value = inp.施工会社名_手入力;
                    sheet選任届.Cells[37, 20].Value = inp.現場管理者名_手入力;
                    sheet選任届.Cells[38, 20].Value = inp.電話番号_手入力;

                    pkg.Workbook.Protection.LockStructure = true;
                    pkg.Workbook.Protection.SetPassword("dgn");
                    // This save inside the first loop writes strPath before any breakdown sheet is
                    // filled. The save after the second loop overwrites it with the full result.
                    pkg.SaveAs(new FileInfo(strPath));

                    完了後ファイル開く = true;

                }
                // All three sets read the same list, so their breakdown sheets end up identical
                // apart from their names.
                for (int i選任届 = 1; i選任届 < 4; i選任届++)
                {
                    string str異常箇所 = "";
                    // doubleC restarts at 0 for each set and ends as the list position just after
                    // the last written entry of that set.
                    double doubleC = 0;
                    //確認のためのページめくり設定をする。
                    for (int j = 1; j < 10; j++)
                    {
                        str異常箇所 = @"異常箇所状況内訳書" + i選任届 + "_" + j;
                        ExcelWorksheet sheet異常箇所 = pkg.Workbook.Worksheets[str異常箇所];

                        // Entry m on page j is list index (j - 1) * 11 + m, so page 1 holds 0 to
                        // 10 and page 9 holds 88 to 98; the list must therefore hold at least 99
                        // items. Each entry takes a four-row band starting at row 10, so rows 10,
                        // 14 and so on up to 50.
                        for (int m = 0; m < 11; m++)
                        {
                            // Only entries with a route number are written. Entries with a null or
                            // empty route number keep their rows blank.
                            if (inp.ik.C異常個所list[(j - 1) * 11 + m].路線番号_手入力 != "" && inp.ik.C異常個所list[(j - 1) * 11 + m].路線番号_手入力 != null)
                            {
                                sheet異常箇所.Cells[10 + m * 4, 2].Value = inp.ik.C異常個所list[(j - 1) * 11 + m].路線番号_手入力;
                                sheet異常箇所.Cells[10 + m * 4, 6].Value = inp.ik.C異常個所list[(j - 1) * 11 + m].異常内容_手入力;
                                sheet異常箇所.Cells[10 + m * 4, 16].Value = inp.ik.C異常個所list[(j - 1) * 11 + m].管径_手入力;
                                sheet異常箇所.Cells[10 + m * 4, 19].Value = inp.ik.C異常個所list[(j - 1) * 11 + m].異常部分延長_手入力;

                                // Blank entries before the last written one still keep their
                                // pages. When no entry has a route number, doubleC stays 0, and
                                // every breakdown sheet of the set, _1 to _9, is deleted.
                                doubleC = (j - 1) * 11 + m + 1;
                            }
                        }

                    }
                    // Pages run up to the sheet of the last written entry: doubleC is its list
                    // position plus one, divided by 11 and rounded up. For example, a last entry
                    // at index 11 gives 2 pages, and sheets _3 to _9 are deleted.
                    int iPage = Convert.ToInt16(Math.Ceiling(doubleC / 11));
                    // The deletion covers pages up to _9 here, matching the nine pages filled
                    // above.
                    for (int i = iPage + 1; i < 10; i++)
                    {
                        str異常箇所 = @"異常箇所状況内訳書" + i選任届 + "_" + i;
                        pkg.Workbook.Worksheets.Delete((str異常箇所));
                    }

                }
                pkg.Workbook.Protection.LockStructure = true;
                pkg.Workbook.Protection.SetPassword("dgn");
                // This is the final write, holding the report sheets and the kept breakdown pages
                // of all three sets.
                pkg.SaveAs(new FileInfo(strPath));
                完了後ファイル開く = true;
            }

            if (完了後ファイル開く == true)
            {
                sb.関連付けで開く(strPath);
            }
        }

        /// <summary>
        /// Fills the single sheet 写真帳 with the year number, area, locations, the work period with a
        /// one-character weekday label for each end, and the company names.
        /// </summary>
        public void 写真帳印刷()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            String strPath = App.保存フォルダパス + App.m_写真帳;
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_写真帳_base;
            string str年度 = "";
            string str工期No = "";

            int i工期 = 0;
            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }


            FileInfo baseFile = new FileInfo(basefileName);

            bool 完了後ファイル開く = false;
            using (ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName)))
            {
                // Only the area-name lookup runs here, because this sheet shows App.施工地域名称 but not
                // the wider region.
                東京都区呼出(inp.作業番号_code);//東京都区名


                DateTime dt年月日工期着手;
                DateTime dt年月日工期完了;

                //写真帳
                ExcelWorksheet sheet写真帳 = pkg.Workbook.Worksheets["写真帳"];

                // 年度設定_数字のみ returns the start year shifted back by one for January to March
                // starts. It throws when the start month it reads is non-numeric or empty.
                str年度 = 年度設定_数字のみ();
                sheet写真帳.Cells[13, 16].Value = str年度;

                sheet写真帳.Cells[13, 21].Value = App.施工地域名称;
                sheet写真帳.Cells[13, 29].Value = inp.管掃_手入力;

                sheet写真帳.Cells[22, 14].Value = inp.施工場所1_手入力;
                // With a second-location count, only the count cell is written and the
                // neighbouring template cells stay. Without one, the count cell and the cells on
                // either side of it are cleared.
                if (inp.施工場所2_手入力 != "")
                {
                    sheet写真帳.Cells[22, 31].Value = inp.施工場所2_手入力;
                }
                else
                {
                    sheet写真帳.Cells[22, 28].Value = "";
                    sheet写真帳.Cells[22, 31].Value = "";
                    sheet写真帳.Cells[22, 32].Value = "";
                }


                // The changed period is used only when all six changed parts are filled; otherwise
                // both ends come from the initial period. The year cells show the entered text,
                // while the weekday is computed from the date built with the 2018 offset.
                if (inp.変更工期_着手_年_手入力 != "" && inp.変更工期_着手_月_手入力 != "" && inp.変更工期_着手_日_手入力 != "" && inp.変更工期_完了_年_手入力 != "" && inp.変更工期_完了_月_手入力 != "" && inp.変更工期_完了_日_手入力 != "")
                {
                    sheet写真帳.Cells[26, 16].Value = inp.変更工期_着手_年_手入力;
                    sheet写真帳.Cells[26, 19].Value = inp.変更工期_着手_月_手入力;
                    sheet写真帳.Cells[26, 22].Value = inp.変更工期_着手_日_手入力;

                    // The 2018 offset here matches the other reports, so a changed year of "5"
                    // with month "4" and day "1" parses as 2023/4/1.
                    i工期 = Convert.ToInt32(inp.変更工期_着手_年_手入力) + 2018;
                    str工期No = i工期.ToString() + "/" + inp.変更工期_着手_月_手入力 + "/" + inp.変更工期_着手_日_手入力;
                    // When the date fails to parse, the weekday cell keeps its template content.
                    if (DateTime.TryParse(str工期No, out dt年月日工期着手))
                    {
                        string st曜日 = "";
                        // DayOfWeek.ToString() returns the English enum name regardless of
                        // culture. The switch maps all seven names to one-character labels, so
                        // every parsed date gets a label.
                        st曜日 = dt年月日工期着手.DayOfWeek.ToString();

                        switch (st曜日)
                        {
                            case "Monday":
                                st曜日 = "月";
                                break;

                            case "Tuesday":
                                st曜日 = "火";
                                break;

                            case "Wednesday":
                                st曜日 = "水";
                                break;

                            case "Thursday":
                                st曜日 = "木";
                                break;

                            case "Friday":
                                st曜日 = "金";
                                break;

                            case "Saturday":
                                st曜日 = "土";
                                break;

                            case "Sunday":
                                st曜日 = "日";
                                break;

                        }
                        sheet写真帳.Cells[26, 26].Value = st曜日;
                    }

                    sheet写真帳.Cells[29, 16].Value = inp.変更工期_完了_年_手入力;
                    sheet写真帳.Cells[29, 19].Value = inp.変更工期_完了_月_手入力;
                    sheet写真帳.Cells[29, 22].Value = inp.変更工期_完了_日_手入力;

                    // The completion weekday is computed on its own, so a bad end date leaves only
                    // its weekday cell untouched.
                    i工期 = Convert.ToInt32(inp.変更工期_完了_年_手入力) + 2018;
                    str工期No = i工期.ToString() + "/" + inp.変更工期_完了_月_手入力 + "/" + inp.変更工期_完了_日_手入力;
                    if (DateTime.TryParse(str工期No, out dt年月日工期完了))
                    {
                        string st曜日 = "";
                        st曜日 = dt年月日工期完了.DayOfWeek.ToString();

                        switch (st曜日)
                        {
                            case "Monday":
                                st曜日 = "月";
                                break;

                            case "Tuesday":
                                st曜日 = "火";
                                break;

                            case "Wednesday":
                                st曜日 = "水";
                                break;

                            case "Thursday":
                                st曜日 = "木";
                                break;

                            case "Friday":
                                st曜日 = "金";
                                break;

                            case "Saturday":
                                st曜日 = "土";
                                break;

                            case "Sunday":
                                st曜日 = "日";
                                break;

                        }
                        sheet写真帳.Cells[29, 26].Value = st曜日;
                    }
                }
                else
                {
                    // The initial period branch follows the same steps as the changed one; an
                    // empty initial year makes Convert.ToInt32 throw.
                    sheet写真帳.Cells[26, 16].Value = inp.当初工期_着手_年_手入力;
                    sheet写真帳.Cells[26, 19].Value = inp.当初工期_着手_月_手入力;
                    sheet写真帳.Cells[26, 22].Value = inp.当初工期_着手_日_手入力;

                    i工期 = Convert.ToInt32(inp.当初工期_着手_年_手入力) + 2018;
                    str工期No = i工期.ToString() + "/" + inp.当初工期_着手_月_手入力 + "/" + inp.当初工期_着手_日_手入力;
                    if (DateTime.TryParse(str工期No, out dt年月日工期着手))
                    {
                        string st曜日 = "";
                        st曜日 = dt年月日工期着手.DayOfWeek.ToString();

                        switch (st曜日)
                        {
                            case "Monday":
                                st曜日 = "月";
                                break;

                            case "Tuesday":
                                st曜日 = "火";
                                break;

                            case "Wednesday":
                                st曜日 = "水";
                                break;

                            case "Thursday":
                                st曜日 = "木";
                                break;

                            case "Friday":
                                st曜日 = "金";
                                break;

                            case "Saturday":
                                st曜日 = "土";
                                break;

                            case "Sunday":
                                st曜日 = "日";
                                break;

                        }
                        sheet写真帳.Cells[26, 26].Value = st曜日;
                    }

                    sheet写真帳.Cells[29, 16].Value = inp.当初工期_完了_年_手入力;
                    sheet写真帳.Cells[29, 19].Value = inp.当初工期_完了_月_手入力;
                    sheet写真帳.Cells[29, 22].Value = inp.当初工期_完了_日_手入力;

                    i工期 = Convert.ToInt32(inp.当初工期_完了_年_手入力) + 2018;
                    str工期No = i工期.ToString() + "/" + inp.当初工期_完了_月_手入力 + "/" + inp.当初工期_完了_日_手入力;
                    if (DateTime.TryParse(str工期No, out dt年月日工期完了))
                    {
                        string st曜日 = "";
                        st曜日 = dt年月日工期完了.DayOfWeek.ToString();

                        switch (st曜日)
                        {
                            case "Monday":
                                st曜日 = "月";
                                break;

                            case "Tuesday":
                                st曜日 = "火";
                                break;

                            case "Wednesday":
                                st曜日 = "水";
                                break;

                            case "Thursday":
                                st曜日 = "木";
                                break;

                            case "Friday":
                                st曜日 = "金";
                                break;

                            case "Saturday":
                                st曜日 = "土";
                                break;

                            case "Sunday":
                                st曜日 = "日";
                                break;

                        }
                        sheet写真帳.Cells[29, 26].Value = st曜日;
                    }
                }
                sheet写真帳.Cells[36, 20].Value = inp.メンテ代表理事_手入力;
                sheet写真帳.Cells[38, 15].Value = inp.施工会社名_手入力;
                sheet写真帳.Cells[39, 20].Value = inp.代表者名_手入力;

                //後々、みてほしいという要望から、確認ページ削除はしない。
                pkg.Workbook.Protection.LockStructure = true;
                // Only the workbook structure is locked here; the 写真帳 sheet itself gets no
                // password.
                pkg.Workbook.Protection.SetPassword("dgn");
                pkg.SaveAs(new FileInfo(strPath));
                完了後ファイル開く = true;
            }
            if (完了後ファイル開く == true)
            {
                sb.関連付けで開く(strPath);
            }
        }

        /// <summary>
        /// Produces a check copy of the breakdown alone. It uses the same 23-row paging as 完了届内訳書
        /// on sheets 内訳書1_1 to 内訳書1_6, with no completion notice sheet.
        /// </summary>
        public void 完了届確認用()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            String strPath = App.保存フォルダパス + App.m_内訳書確認用;
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_内訳書確認用_base;
            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }

            東京都区呼出(inp.作業番号_code);//東京都区名
            FileInfo baseFile = new FileInfo(basefileName);

            bool 完了後ファイル開く = false;

            using (ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName)))
            {
                string str内訳書 = "";
                // The loop runs once, with i内訳 = 1, so only the 内訳書1_ sheet names are used.
                for (int i内訳 = 1; i内訳 < 2; i内訳++)
                {
                    double doubleC = (App.dt.ks.ku.C完了届list.Count);
                    // Same rounding up as in 完了届内訳書: 24 entries give 2 pages and 0 entries give 0,
                    // which deletes all six sheets below.
                    int iKanryoPage = Convert.ToInt16(Math.Ceiling(doubleC / 23));

                    for (int i = 1; i <= iKanryoPage; i++)
                    {
                        ExcelWorksheet sheet完了届;
                        str内訳書 = "内訳書" + i内訳 + "_" + i;
                        sheet完了届 = pkg.Workbook.Worksheets[str内訳書];

                        sheet完了届.Cells[2, 24].Value = App.施工地域名称;
                        sheet完了届.Cells[3, 28].Value = inp.管掃_手入力;
                        // The page total here is the plain page count, not the count plus one used
                        // in 完了届内訳書, so 50 entries show 3.
                        sheet完了届.Cells[3, 35].Value = iKanryoPage;
                        sheet完了届.Cells[30, 26].Value = inp.メンテ代表理事_手入力;

                        // List index and row layout match 完了届内訳書: rows 6 to 28 and index mei + (i
                        // - 1) * 23.
                        for (int mei = 0; mei < 23 && mei < doubleC - (i - 1) * 23; mei++)
                        {
                            sheet完了届.Cells[6 + mei, 2].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].路線番号_手入力;
                            sheet完了届.Cells[6 + mei, 4].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].名称_手入力 + "\r\n" + App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].形状_手入力;
                            sheet完了届.Cells[6 + mei, 18].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単位_手入力;

                            if (App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].数量_手入力 != "")
                            {
                                sheet完了届.Cells[6 + mei, 20].Value = Convert.ToDouble(App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].数量_手入力);
                            }
                            if (App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単価_手入力 != "")
                            {
                                sheet完了届.Cells[6 + mei, 22].Value = Convert.ToDouble(App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単価_手入力);
                            }
                            if (App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].金額_手入力 != "")
                            {
                                sheet完了届.Cells[6 + mei, 25].Value = Convert.ToDouble(App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].金額_手入力);
                            }

                            sheet完了届.Cells[6 + mei, 29].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].施工区分_手入力;
                            sheet完了届.Cells[6 + mei, 33].Value = App.dt.ks.ku.C完了届list[mei + (i - 1) * 23].単価番号_手入力;
                        }
                    }
                    // Unlike 完了届内訳書, no sheet-level password is set here; only the workbook
                    // structure is locked below.
                    for (int i = iKanryoPage + 1; i <= 6; i++)
                    {
                        str内訳書 = "内訳書" + i内訳 + "_" + i;
                        pkg.Workbook.Worksheets.Delete((str内訳書));
                    }
                    pkg.Workbook.Protection.LockStructure = true;
                    pkg.Workbook.Protection.SetPassword("dgn");
                    pkg.SaveAs(new FileInfo(strPath));
                    完了後ファイル開く = true;
                }

            }
            if (完了後ファイル開く == true)
            {
                sb.関連付けで開く(strPath);
            }
        }

        /// <summary>
        /// Fills up to six 土砂量計算書 pages and up to six 管フサ計算書 pages of 19 rows each from the
        /// App.dt.ks.dk lists. A list with no rows removes all six of its sheets, and pages past
        /// the count are deleted.
        /// </summary>
        public void 土砂計算書()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            String strPath = App.保存フォルダパス + App.m_土砂量_管フサ計算書;
            String basefileName = App.m_currentDir + @"\Def\帳票_base" + App.m_土砂量_管フサ計算書_base;
            if (App.保存フォルダパス == "")
            {
                sb.MsgStop("データフォルダが存在しません。データを開く もしくは 保存してから出力してください。", "管路内清掃工");
                return;
            }
            if (sb.IsFileLocked(strPath))
            {
                sb.MsgStop(strPath + "使用中ではありませんか？", "管路内清掃工");
                return;
            }

            東京都区呼出(inp.作業番号_code);//東京都区名
            FileInfo baseFile = new FileInfo(basefileName);

            bool 完了後ファイル開く = false;

            using (ExcelPackage pkg = new ExcelPackage(new FileInfo(basefileName)))
            {
                string sh_name = "";
                int i土砂Rows = App.dt.ks.dk.土砂量計算書list.Count;
                int i管フサRows = App.dt.ks.dk.管フサ計算書list.Count;
                // Dividing by 19.0 keeps the quotient fractional so Ceiling rounds up: 0 rows give
                // 0 pages, 19 give 1 and 20 give 2. The deletion loops cover pages up to 6, so
                // each list is handled up to 114 rows.
                int i土砂Page = Convert.ToInt16(Math.Ceiling(i土砂Rows / 19.0d));
                int i管フサPage = Convert.ToInt16(Math.Ceiling(i管フサRows / 19.0d));

                // With no sediment rows, every sediment sheet is deleted and none is filled.
                if (i土砂Rows == 0)
                {
                    for (int i = 1; i <= 6; i++)
                    {
                        sh_name = "土砂量計算書" + i;
                        pkg.Workbook.Worksheets.Delete((sh_name));
                    }
                }
                else
                {
                    for (int i = 1; i <= i土砂Page; i++)
                    {
                        sh_name = "土砂量計算書" + i;
                        ExcelWorksheet sheet土砂 = pkg.Workbook.Worksheets[sh_name];

                        sheet土砂.Cells[2, 23].Value = App.施工地域名称;

                        sheet土砂.Cells[2, 29].Value = inp.管掃_手入力;
                        // Changed day counts are shown when either of them is entered; the initial
                        // counts appear only when both changed counts are empty. Both cells come
                        // from the same set, so a changed day count is never shown beside an
                        // initial night count.
                        if (inp.変更作業日数_昼間_手入力 == "" && inp.変更作業日数_夜間_手入力 == "")
                        {
                            sheet土砂.Cells[4, 6].Value = inp.当初作業日数_昼間_手入力;
                            sheet土砂.Cells[6, 6].Value = inp.当初作業日数_夜間_手入力; ;

                        }
                        else
                        {
                            sheet土砂.Cells[4, 6].Value = inp.変更作業日数_昼間_手入力;
                            sheet土砂.Cells[6, 6].Value = inp.変更作業日数_夜間_手入力; ;
                        }
                        // Detail rows run from 10 to 28 on each page. The list index is mei + (i -
                        // 1) * 19, so page 2 starts at index 19.
                        for (int mei = 0; mei < 19 && mei < i土砂Rows - (i - 1) * 19; mei++)
                        {
                            sheet土砂.Cells[10 + mei, 2].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].路線番号;
                            sheet土砂.Cells[10 + mei, 5].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].管種管径;
                            sheet土砂.Cells[10 + mei, 9].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].土砂深;
                            sheet土砂.Cells[10 + mei, 13].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].数量m;
                            // The category column always gets the fixed text "土砂", and the column
                            // after the quantity gets the fixed text "1.4", both as strings.
                            sheet土砂.Cells[10 + mei, 17].Value = "土砂";
                            sheet土砂.Cells[10 + mei, 19].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].数量m2;
                            sheet土砂.Cells[10 + mei, 24].Value = "1.4";
                            sheet土砂.Cells[10 + mei, 26].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].重量;
                            sheet土砂.Cells[10 + mei, 31].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].施工区分;
                            sheet土砂.Cells[10 + mei, 33].Value = App.dt.ks.dk.土砂量計算書list[mei + (i - 1) * 19].備考;
                        }

                        // The header total is App.合計_土砂重量 rounded to two decimals, not a sum of
                        // the rows written above, and the same value appears on every page.
                        sheet土砂.Cells[5, 15].Value = Math.Round(App.合計_土砂重量, 2, MidpointRounding.AwayFromZero);
                        if (inp.土砂量計算書重量 != "")
                        {
                            sheet土砂.Cells[5, 30].Value = Math.Round((App.合計_土砂重量 / Convert.ToDouble(inp.土砂量計算書重量)), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    for (int i = i土砂Page + 1; i <= 6; i++)
                    {
                        sh_name = "土砂量計算書" + i;
                        pkg.Workbook.Worksheets.Delete((sh_name));
                    }
                }

                // With no 管フサ rows, every 管フサ sheet is deleted, and the later read of the last
                // list entry is never reached.
                if (i管フサRows == 0)
                {
                    for (int i = 1; i <= 6; i++)
                    {
                        sh_name = "管フサ計算書" + i;
                        pkg.Workbook.Worksheets.Delete((sh_name));
                    }
                }
                else
                {
                    for (int i = 1; i <= i管フサPage; i++)
                    {
                        sh_name = "管フサ計算書" + i;
                        ExcelWorksheet sheet工フサ = pkg.Workbook.Worksheets[sh_name];

                        sheet工フサ.Cells[2, 23].Value = App.施工地域名称;
                        sheet工フサ.Cells[2, 29].Value = inp.管掃_手入力;
                        if (inp.変更作業日数_昼間_手入力 == "" && inp.変更作業日数_夜間_手入力 == "")
                        {
                            sheet工フサ.Cells[4, 6].Value = inp.当初作業日数_昼間_手入力;
                            sheet工フサ.Cells[6, 6].Value = inp.当初作業日数_夜間_手入力; ;

                        }
                        else
                        {
                            sheet工フサ.Cells[4, 6].Value = inp.変更作業日数_昼間_手入力;
                            sheet工フサ.Cells[6, 6].Value = inp.変更作業日数_夜間_手入力; ;
                        }

                        for (int mei = 0; mei < 19 && mei < i管フサRows - (i - 1) * 19; mei++)
                        {
                            // A row whose route number is "計" is written to the fixed row 28, the
                            // last detail row, instead of its own slot. Its own slot stays
                            // unwritten, and only the quantity, volume and weight are shown for
                            // it.
                            if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].路線番号 == "計")
                            {
                                sheet工フサ.Cells[28, 2].Value = "計";
                                sheet工フサ.Cells[28, 13].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m;
                                // The volume cell shows a range when V2 is nonzero. For example,
                                // 数量m2 0.5 with V2 0.75 gives "0.500000", a CRLF, then
                                // "～0.750000". With V2 zero, the single value is written as a
                                // number, or as the text "0" when it is also zero.
                                if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].V2 == 0)
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2 == 0)
                                    {
                                        sheet工フサ.Cells[28, 19].Value = "0";
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[28, 19].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2;
                                    }

                                }
                                else
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2 == 0)
                                    {
                                        sheet工フサ.Cells[28, 19].Value = "0" + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].V2.ToString("F6");
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[28, 19].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2.ToString("F6") + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].V2.ToString("F6");
                                    }

                                }

                                // The weight cell follows the same range rule, using 重量 and 重量2.
                                if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量2 == 0)
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量 == 0)
                                    {
                                        sheet工フサ.Cells[28, 26].Value = "0";
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[28, 26].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量;
                                    }

                                }
                                else
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量 == 0)
                                    {
                                        sheet工フサ.Cells[28, 26].Value = "0" + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量2.ToString("F6");
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[28, 26].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量.ToString("F6") + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量2.ToString("F6");
                                    }

                                }
                            }
                            else
                            {
                                // Ordinary rows get the same range formatting as the total row,
                                // but in their own row 10 + mei.
                                sheet工フサ.Cells[10 + mei, 2].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].路線番号;
                                sheet工フサ.Cells[10 + mei, 5].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].管種管径;
                                sheet工フサ.Cells[10 + mei, 9].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].土砂深;
                                sheet工フサ.Cells[10 + mei, 13].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m;
                                // The fixed label "管ﾌｻ" uses half-width katakana and differs from
                                // the full-width text in the sheet names; the factor column gets
                                // the fixed text "1.1".
                                sheet工フサ.Cells[10 + mei, 17].Value = "管ﾌｻ";
                                if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].V2 == 0)
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2 == 0)
                                    {
                                        sheet工フサ.Cells[10 + mei, 19].Value = "0";
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[10 + mei, 19].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2;
                                    }

                                }
                                else
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2 == 0)
                                    {
                                        sheet工フサ.Cells[10 + mei, 19].Value = "0" + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].V2.ToString("F6");
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[10 + mei, 19].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].数量m2.ToString("F6") + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].V2.ToString("F6");
                                    }

                                }
                                sheet工フサ.Cells[10 + mei, 24].Value = "1.1";
                                if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量2 == 0)
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量 == 0)
                                    {
                                        sheet工フサ.Cells[10 + mei, 26].Value = "0";
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[10 + mei, 26].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量;
                                    }

                                }
                                else
                                {
                                    if (App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量 == 0)
                                    {
                                        sheet工フサ.Cells[10 + mei, 26].Value = "0" + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量2.ToString("F6");
                                    }
                                    else
                                    {
                                        sheet工フサ.Cells[10 + mei, 26].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量.ToString("F6") + "\r\n" + "～" + App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].重量2.ToString("F6");
                                    }

                                }

                                sheet工フサ.Cells[10 + mei, 31].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].施工区分;
                                sheet工フサ.Cells[10 + mei, 33].Value = App.dt.ks.dk.管フサ計算書list[mei + (i - 1) * 19].備考;

                            }

                        }

                        // The header weights are read from the last list entry, whatever page is
                        // being filled, so each page shows the same figures. The list has at least
                        // one row in this branch, so the index i管フサRows - 1 is valid.
                        sheet工フサ.Cells[5, 13].Value = Math.Round(App.dt.ks.dk.管フサ計算書list[i管フサRows - 1].重量, 2, MidpointRounding.AwayFromZero);
                        sheet工フサ.Cells[5, 17].Value = Math.Round(App.dt.ks.dk.管フサ計算書list[i管フサRows - 1].重量2, 2, MidpointRounding.AwayFromZero);
                        // Both weight bounds are divided by the same entered value, with the same
                        // divide-by-zero and parse behaviour as the sediment header.
                        if (inp.土砂量計算書重量 != "")
                        {
                            sheet工フサ.Cells[5, 26].Value = Math.Round(App.dt.ks.dk.管フサ計算書list[i管フサRows - 1].重量 / Convert.ToDouble(inp.土砂量計算書重量), 2, MidpointRounding.AwayFromZero);
                            sheet工フサ.Cells[5, 30].Value = Math.Round(App.dt.ks.dk.管フサ計算書list[i管フサRows - 1].重量2 / Convert.ToDouble(inp.土砂量計算書重量), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    for (int i = i管フサPage + 1; i <= 6; i++)
                    {
                        sh_name = "管フサ計算書" + i;
                        pkg.Workbook.Worksheets.Delete((sh_name));
                    }
                }

                // This report writes strPath once, after both lists are handled, rather than on
                // each loop pass.
                pkg.Workbook.Protection.LockStructure = true;
                pkg.Workbook.Protection.SetPassword("dgn");
                pkg.SaveAs(new FileInfo(strPath));
                完了後ファイル開く = true;
            }

            if (完了後ファイル開く == true)
            {
                sb.関連付けで開く(strPath);
            }
        }
        /// <summary>
        /// Maps a code from 1 to 23 to an area name in App.施工地域名称. Any other code matches no case
        /// and leaves the name set by an earlier call in place.
        /// </summary>
        public void 東京都区呼出(int 東京都区CODE)
        {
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
        /// Sorts the same codes into seven groups, setting App.施工地域code from 0 to 6 and the
        /// matching App.施工地域広域 text. The groups are not contiguous ranges: code 9 belongs to group
        /// 5 and code 10 to group 3. Codes outside 1 to 23 leave both values unchanged.
        /// </summary>
        public void 地域判別(int 東京都区CODE)
        {

            switch (東京都区CODE)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    App.施工地域code = 0;
                    App.施工地域広域 = "中部";
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                    App.施工地域code = 1;
                    App.施工地域広域 = "北部";
                    break;
                case 11:
                case 12:
                    App.施工地域code = 2;
                    App.施工地域広域 = "東部第一";
                    break;
                case 10:
                case 13:
                case 14:
                    App.施工地域code = 3;
                    App.施工地域広域 = "東部第二";
                    break;
                case 15:
                case 16:
                case 17:
                    App.施工地域code = 4;
                    App.施工地域広域 = "西部第一";
                    break;
                case 9:
                case 18:
                case 19:
                    App.施工地域code = 5;
                    App.施工地域広域 = "西部第二";
                    break;
                case 20:
                case 21:
                case 22:
                case 23:
                    App.施工地域code = 6;
                    App.施工地域広域 = "南部";
                    break;


            }
        }
        /// <summary>
        /// Returns the year number as text, counting January to March starts as part of the
        /// previous year. For example, year "6" with month "2" gives "5", and with month "4" gives
        /// "6".
        /// </summary>
        public string 年度設定_数字のみ()
        {
            string str年度;
            C管路内清掃工Inp inp = App.dt.ks.inp;
            // Both null and empty are checked here, so a changed year that is missing either way
            // falls back to the initial start. When the changed year is present, its month must be
            // numeric, or Convert.ToInt16 throws.
            if (inp.変更工期_着手_年_手入力 != "" && inp.変更工期_着手_年_手入力 != null)
            {
                if (Convert.ToInt16(inp.変更工期_着手_月_手入力) <= 3)
                {
                    // The shifted year is rebuilt from the number, so "05" becomes "4". Months
                    // from April return the year text exactly as entered, without parsing it.
                    str年度 = Convert.ToString(Convert.ToInt16(inp.変更工期_着手_年_手入力) - 1);
                }
                else
                {
                    str年度 = inp.変更工期_着手_年_手入力;

                }
            }
            else
            {
                // The initial start month must be numeric or Convert.ToInt16 throws. A null month
                // converts to 0, which counts as three or less and shifts the year.
                if (Convert.ToInt16(inp.当初工期_着手_月_手入力) <= 3)
                {
                    str年度 = Convert.ToString(Convert.ToInt16(inp.当初工期_着手_年_手入力) - 1);
                }
                else
                {
                    str年度 = inp.当初工期_着手_年_手入力;

                }
            }
            return str年度;

        }

    }
}
