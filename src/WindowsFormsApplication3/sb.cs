/*
 * Provides static helpers for the forms. They cover rounding and number formatting, styling of
 * DataGridView rows and cells, message boxes, opening files, file lock checks, and null-tolerant
 * reads from DataRows and grid cells. Several helpers write shared App fields: 現在日時, ErrMessage,
 * m_DB_工事 and m_DB_使用単価. The cell helpers index rows and columns directly, so callers must pass
 * indexes that exist.
 */
using System;
using OfficeOpenXml;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace WindowsFormsApplication3
{
    static class sb
    {
        // @helper    丸め処理
        // @param     対象とする引数
        // @param     小数点以下の表示桁数
        // @return    丸め処理後の値
        public static double Round(double val, int keta)
        {
            // A keta of -1 means no rounding at all.
            if (keta == -1) return val;

            double keta2 = System.Math.Pow(10, keta);

            double hozon = val;
            // Rounds the absolute value and restores the sign afterwards, so halves round away
            // from zero. For example, Round(-2.345, 2) works on 2.345, scales it to about 234.5,
            // adds 0.500001 and truncates to 235, giving -2.35.
            if (hozon < 0)
            {
                hozon = hozon * -1;
            }
            hozon = hozon * keta2;
            // The extra 0.000001 lifts values such as 234.4999999, produced by binary scaling of
            // an exact half, over the rounding threshold.
            hozon = System.Math.Truncate(hozon + 0.500001);
            hozon = hozon / keta2;

            if (val < 0)
            {
                val = -1 * hozon;
            }
            else
            {
                val = hozon;
            }

            return val;
        }

        /// <summary>
        /// Cuts the value to two decimals, then rounds the hundredths digit to a step of 0.05. A
        /// digit of 0 keeps the tenths, 1 to 5 adds 0.05, and 6 to 9 moves up to the next tenth.
        /// For example, 2.73 gives 2.75, 2.78 gives 2.8, and 2.70 stays 2.7, subject to binary
        /// fraction error.
        /// </summary>
        public static double 特殊まるめ01(double val)
        {
            double ret = 0.0;

            double v1 = 0;
            double v2 = 0;
            double v3 = 0;
            double v4 = 0;

            // 小数点以下2位で切捨て
            double val01 = System.Math.Truncate(val * 100) * 0.01;
            v1 = System.Math.Truncate(val01);
            double 三桁目移行 = val01 - v1;

            // v3 is the tenths digit. v2 is the hundredths digit as a fraction, for example 0.3
            // for 2.73.
            v3 = System.Math.Truncate(三桁目移行 * 10);
            v2 = 三桁目移行 * 10 - v3;

            if (0 <= v2 && v2 < 0.1)
            {
                v4 = v3 * 0.1;
            }
            else if (0.1 <= v2 && v2 <= 0.5)
            {
                v4 = v3 * 0.1 + 0.05;
            }
            else if (0.5 < v2)
            {
                v4 = v3 * 0.1 + 0.1;
            }

            ret = v1 + v4;

            return ret;
        }

        /// <summary>
        /// Rounds any fractional part up to the next half. For example, 3.2 becomes 3.5, 3.7
        /// becomes 4.0, and 3.0 stays 3.0.
        /// </summary>
        public static double 特殊まるめ02(double val)
        {
            double ret = 0.0;

            double v1 = 0;
            double v2 = 0;

            //小数点第一位切り捨て
            v1 = System.Math.Truncate(val);
            v2 = val - v1;

            if (v2 > 0.5)
            {
                ret = v1 + 1.0;
            }
            else if (0 < v2 && v2 <= 0.5)
            {
                ret = v1 + 0.5;
            }
            else if (v2 == 0)
            {
                ret = v1;
            }

            return ret;
        }

        /// <summary>
        /// keta from 1 to 6 selects that many fixed decimals, so fmt(2.5, 2) gives "2.50". A keta
        /// of zero or less, or above 6, falls back to the default ToString.
        /// </summary>
        public static string fmt(double v, int keta)
        {
            if (keta <= 0)
            {
                return v.ToString();
            }
            else if (keta == 1)
            {
                return v.ToString("0.0");
            }
            else if (keta == 2)
            {
                return v.ToString("0.00");
            }
            else if (keta == 3)
            {
                return v.ToString("0.000");
            }
            else if (keta == 4)
            {
                return v.ToString("0.0000");
            }
            else if (keta == 5)
            {
                return v.ToString("0.00000");
            }
            else if (keta == 6)
            {
                return v.ToString("0.000000");
            }

            return v.ToString();
        }

        /// <summary>
        /// Appends a row holding title, v2 and two empty strings, then paints every cell of the
        /// last row light yellow as a heading.
        /// </summary>
        public static void display_title(DataGridView dgv, string title, string v2)
        {
            //タイトル
            string no = title;

            string v = v2;
            string t = "";
            string y = "";

            //クリア用行をワークDGVにADDして
            dgv.Rows.Add(no, v, t, y);

            int c;
            //ワークDGVの最終行の行数だよ
            int r1 = (dgv.Rows.Count - 1);

            for (c = 0; c < dgv.Columns.Count; c++)
            {
                //カラー変更
                dgv[c, r1].Style.BackColor = Color.LightGoldenrodYellow;
            }
        }

        /// <summary>
        /// Does nothing when d is 0.
        /// </summary>
        public static void display_title(DataGridView dgv, string title, string v2, double d)
        {
            if (d != 0)
            {
                //タイトル
                string no = title;

                string v = v2;
                string t = "";
                string y = "";

                //クリア用行をワークDGVにADDして
                dgv.Rows.Add(no, v, t, y);

                int c;
                //ワークDGVの最終行の行数だよ
                int r1 = (dgv.Rows.Count - 1);

                for (c = 0; c < dgv.Columns.Count; c++)
                {
                    //カラー変更
                    dgv[c, r1].Style.BackColor = Color.LightGoldenrodYellow;
                }
            }
        }

        /// <summary>
        /// Does nothing when s is the empty string.
        /// </summary>
        public static void display_title(DataGridView dgv, string title, string v2, string s)
        {
            if (s != "")
            {
                //タイトル
                string no = title;

                string v = v2;
                string t = "";
                string y = "";

                //クリア用行をワークDGVにADDして
                dgv.Rows.Add(no, v, t, y);

                int c;
                //ワークDGVの最終行の行数だよ
                int r1 = (dgv.Rows.Count - 1);

                for (c = 0; c < dgv.Columns.Count; c++)
                {
                    //カラー変更
                    dgv[c, r1].Style.BackColor = Color.LightGoldenrodYellow;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first entry in SelectedRows, or -1 when no row is selected.
        /// </summary>
        public static int SelectRowIndex(DataGridView vw)
        {
            if (vw.SelectedRows.Count > 0)
            {
                return vw.SelectedRows[0].Index;
            }
            return -1;
        }

        public static void MsgStop(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Msg(string msg, string title)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult MsgQ2(string msg, string title)
        {
            // Button2 makes No the default answer.
            return MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// ファイル・フォルダを関連付けられたプログラムで開く。Mono の Process.Start(ファイル) は
        /// Windows 以外では開けないため、そこでは xdg-open に渡す。
        /// </summary>
        public static void 関連付けで開く(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                // The quotes keep a path containing spaces as a single argument to xdg-open.
                System.Diagnostics.Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            }
        }

        public static void 現在日時取得()
        {
            // Stores the current time as a string in the current culture's default format.
            App.現在日時 = DateTime.Now.ToString();
            //(2014/03/12 18:51:44)
        }

        /// <summary>
        /// ファイルが他のプロセスで使用されているかをチェックする
        /// </summary>
        /// <param name="path">チェックするファイルのパス</param>
        /// <returns>ファイルが使用中ならばtrue、そうでなければfalse</returns>
        public static bool IsFileLocked(string path)
        {
            // A file that does not exist counts as not locked.
            if (!File.Exists(path))
                return false;

            FileStream fs = null;
            try
            {
                // 読み取り/書き込みアクセスでファイルオープンを試みる
                // /書き込みアクセスを許可しない他のプロセスが使用中の場合は失敗する                
                fs = new FileStream(path, FileMode.Open,
                                    FileAccess.ReadWrite, FileShare.None);
                return false;
            }
            catch
            {
                // Any failure to open the file, including denied access, is reported as locked.
                // The stream opened on success is closed in finally.
                return true;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        //2013.01.29 セルが存在しないパターンとNullで相違が発生したため
        public static string GetS(DataRow r, string columnTitle)
        {
            if (r.IsNull(columnTitle) == true)
            {
                return "";
            }
            return r[columnTitle].ToString();
        }

        /// <summary>
        /// Returns 0 for null, for the empty string, and for any text Convert.ToInt32 rejects, such
        /// as "12.5" or an overflowing number.
        /// </summary>
        public static int GetInt(string s)
        {
            if (s == null) return 0;
            if (s == "") return 0;

            int a = 0;

            try
            {
                a = Convert.ToInt32(s);
            }
            catch (Exception)
            {
                a = 0;
            }
            return a;
        }

        /// <summary>
        /// Treats null, DBNull and "" as false. Other values go through Convert.ToBoolean, so
        /// "True" parses and text such as "yes" throws.
        /// </summary>
        public static bool GetBool(DataGridViewCell s)
        {
            if (s.Value == null) return false;
            if (s.Value == System.DBNull.Value) return false;
            if (s.Value is string && (string)s.Value == "") return false;

            return Convert.ToBoolean(s.Value);
        }

        /// <summary>
        /// A null column gives 0. A double or decimal is truncated toward zero, so 3.9 gives 3 and
        /// -3.9 gives -3. A string goes through GetInt(string), and any other type goes through
        /// Convert.ToInt32.
        /// </summary>
        public static int GetInt(DataRow r, string columnTitle)
        {
            if (r.IsNull(columnTitle) == true)
            {
                return 0;
            }

            if (r[columnTitle].GetType() == typeof(double))
            {
                return (int)(double)r[columnTitle];
            }

            if (r[columnTitle].GetType() == typeof(string))
            {
                string s = r[columnTitle].ToString();
                if (s == "") return 0;
                return GetInt(s);
            }

            if (r[columnTitle].GetType() == typeof(decimal))
            {
                return (int)(decimal)r[columnTitle];
            }

            return Convert.ToInt32(r[columnTitle]);
        }

        public static string GetS(DataGridViewCell s)
        {
            if (s.Value == null)
            {
                return "";
            }

            if (s.Value == System.DBNull.Value)
            {
                return "";
            }

            return s.Value.ToString();
        }

        public static void Change活性(DataGridView dgv1, int col, int row)
        {
            //数字のセルを入力可能にする

            //行を指定
            dgv1.Rows[row].Cells[col].ReadOnly = false;

            //活性セルの背景色をデフォルトにする
            dgv1.Rows[row].Cells[col].Style.BackColor = Color.Empty;

            //背景色（反転色）はデフォルトに戻す
            dgv1.Rows[row].Cells[col].Style.SelectionBackColor = Color.Empty;
        }

        public static void Change活性_1(DataGridView dgv1, int col, int row)
        {
            //数字のセルを入力可能にする

            //行を指定
            dgv1.Rows[row].Cells[col].ReadOnly = false;

            //活性セルの背景色をデフォルトにする
            dgv1.Rows[row].Cells[col].Style.BackColor = Color.Empty;

            //背景色（反転色）はデフォルトに戻す
            dgv1.Rows[row].Cells[col].Style.SelectionBackColor = Color.Empty;

            // Unlike Change活性, this also sets the cell value to "1".
            dgv1.Rows[row].Cells[col].Value = "1";
        }


        /// <summary>
        /// Locks the cell, greys it out and blanks its value. Change活性 undoes the lock and colours
        /// but not the value.
        /// </summary>
        public static void Change非活性(DataGridView dgv1, int col, int row)
        {
            //数字のセルを入力不可にする

            //行を指定
            dgv1.Rows[row].Cells[col].ReadOnly = true;

            //非活性セルの背景色を灰色にする
            dgv1.Rows[row].Cells[col].Style.BackColor = Color.Gray;

            //非活性セルの背景色（反転色）
            dgv1.Rows[row].Cells[col].Style.SelectionBackColor = Color.Gray;

            //値クリア
            dgv1.Rows[row].Cells[col].Value = "";
        }

        public static void Change活性_ComboBox(DataGridView dgv1, int col, int row)
        {
            //数字のセルを入力可能にする

            //行を指定
            dgv1.Rows[row].Cells[col].ReadOnly = false;

            //活性セルの背景色をデフォルトにする
            dgv1.Rows[row].Cells[col].Style.BackColor = Color.Empty;

            //背景色（反転色）はデフォルトに戻す
            dgv1.Rows[row].Cells[col].Style.SelectionBackColor = Color.Empty;
        }

        /// <summary>
        /// Same as Change非活性 except that the value becomes 0 instead of "".
        /// </summary>
        public static void Change非活性_ComboBox(DataGridView dgv1, int col, int row)
        {
            //数字のセルを入力不可にする

            //行を指定
            dgv1.Rows[row].Cells[col].ReadOnly = true;

            //非活性セルの背景色を灰色にする
            dgv1.Rows[row].Cells[col].Style.BackColor = Color.Gray;

            //非活性セルの背景色（反転色）
            dgv1.Rows[row].Cells[col].Style.SelectionBackColor = Color.Gray;

            //値クリア
            dgv1.Rows[row].Cells[col].Value = 0;
        }

        /// <summary>
        /// If the folder already exists, this only sets App.ErrMessage and returns without copying
        /// anything. It never clears ErrMessage on success. Otherwise it creates the folder, copies
        /// the two template .mdb files from Def under App.m_currentDir, and points App.m_DB_工事 and
        /// App.m_DB_使用単価 at the copies.
        /// </summary>
        public static void 工事フォルダ作成()
        {
            //フォルダ名が入力された場所
            string _newPath = App.保存フォルダパス;

            if (System.IO.Directory.Exists(_newPath))
            {
                App.ErrMessage = "入力された名前のフォルダは既に存在します。";
                return;
            }

            System.IO.Directory.CreateDirectory(_newPath);

            //ファイルのコピー
            System.IO.File.Copy(App.m_currentDir + @"\Def\DB_管路内清掃工.mdb", _newPath + @"\DB_管路内清掃工.mdb");
            App.m_DB_工事 = App.保存フォルダパス + @"\DB_管路内清掃工.mdb";

            System.IO.File.Copy(App.m_currentDir + @"\Def\DB_管路内清掃工使用単価.mdb", _newPath + @"\DB_管路内清掃工使用単価.mdb");
            App.m_DB_使用単価 = App.保存フォルダパス + @"\DB_管路内清掃工使用単価.mdb";
        }

        /// <summary>
        /// An extension method on any object. null gives null, and anything else goes through
        /// string.Format with the given format, so 3.14159.ToStringOrDefault("0.00") gives "3.14".
        /// </summary>
        public static string ToStringOrDefault(this object value, string format = "")
        {
            return null == value ? null : string.Format("{0:" + format + "}", value);
        }
    }
}
