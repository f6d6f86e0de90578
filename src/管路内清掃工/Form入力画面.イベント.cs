/*
 * Handles the input form's events: rate validation, the calculate button, converting measured
 * volumes, printing through CExOut, filling the route grid from its right-click menu, and
 * preparing the mail attachments. Most actions take the same path: 入力値setInp copies the form's
 * values into the shared inp held in App.dt.ks, calculation steps such as 計算詳細 and the list
 * builders work from it, and an output or display step runs last. Totals, region codes and work
 * labels are kept in static fields on App, so results depend on the order of calls. The calculate
 * and print buttons catch any exception and show a message box instead of passing it on.
 */
namespace 管路内清掃工
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class Form入力画面 : Form
    {
        /// <summary>
        /// Returns every message for one route joined into a single string, or "" when the rates
        /// are acceptable; a type code outside 1 to 4 always gives "". Example for type 2 with
        /// rates "25" and "28": 25 is not a multiple of 10, so the band is 20 to 30, 28 lies inside
        /// it and is not below 25, so no message is added.
        /// </summary>
        private string 堆積率エラー(string 堆積率1, string 堆積率2, int タイプcode, string 路線番号)
        {
            // Messages are appended directly, each ending in its own full stop, so one route can
            // report two problems in one string.
            string rtn = "";
            int 率1 = 0;
            int 率2 = 0;
            // Types 1 to 4 need rate 1 as a whole number. A blank or non-integer value gives the
            // same message, and 率1 stays 0.
            if (((タイプcode == 1) || (タイプcode == 2)) || ((タイプcode == 3) || (タイプcode == 4)))
            {
                if (堆積率1 == "")
                {
                    rtn = rtn + "路線" + 路線番号 + "：土砂深堆積率1がありません。";
                }
                else if (!int.TryParse(堆積率1, out 率1))
                {
                    rtn = rtn + "路線" + 路線番号 + "：土砂深堆積率1がありません。";
                }
            }
            // Type 1 needs rate 1 to be a multiple of 10 no higher than 50 (10, 20 … 50), or no
            // unit price row matches. A rate 1 of 0 skips this, so a blank or bad rate 1 is
            // reported only once, above.
            if ((タイプcode == 1) && (率1 != 0))
            {
                // For example 35 fails because 35 % 10 is 5, 60 fails because it is above 50, and
                // 40 passes.
                if ((率1 > 50) || ((率1 % 10) != 0))
                {
                    rtn = rtn + "路線" + 路線番号 + "：単価が取得できません。";
                }
            }
            if ((タイプcode == 2) || (タイプcode == 3) || (タイプcode == 4))
            {
                // Rate 2 is optional: when it is blank or null, no band check is made for this
                // route.
                if ((堆積率2 != "") && (堆積率2 != null))
                {
                    // Parsed again because for types 2 to 4 a failed parse above leaves 率1 at
                    // 0, which is then treated as the band 0 to 10 or 0 to 30.
                    int.TryParse(堆積率1, out 率1);
                    // A rate 2 that is not a whole number is read as 0, which is reported unless
                    // rate 1 is also 0.
                    int.TryParse(堆積率2, out 率2);
                    int 下限 = 0;
                    int 上限 = 0;
                    // Types 2 and 3 use bands 10 wide, and a multiple of 10 starts its own band,
                    // so rate 1 of 30 gives 30 to 40.
                    if ((タイプcode == 2) || (タイプcode == 3))
                    {
                        if ((率1 % 10) == 0)
                        {
                            下限 = 率1;
                            上限 = 率1 + 10;
                        }
                        else
                        {
                            // For a rate 1 of 37, Math.Ceiling(3.7) is 4, so the band is 30 to 40.
                            下限 = Convert.ToInt32(Math.Ceiling(率1 / 10.0) - 1.0) * 10;
                            上限 = Convert.ToInt32(Math.Ceiling(率1 / 10.0)) * 10;
                        }
                    }
                    else if (率1 < 30)
                    {
                        // Type 4 uses three fixed bands: below 30 gives 0 to 30, 30 to 59 gives 30
                        // to 60, and 60 or more gives 60 to 100. For example, rate 1 of 45 gives
                        // 30 to 60.
                        下限 = 0;
                        上限 = 30;
                    }
                    else if (率1 < 60)
                    {
                        下限 = 30;
                        上限 = 60;
                    }
                    else
                    {
                        下限 = 60;
                        上限 = 100;
                    }
                    // Both band limits are inclusive and rate 2 may not be below rate 1: with type
                    // 2 and rate 1 of 20, a rate 2 of 30 passes and 31 fails.
                    if (((率1 > 率2) || (率2 < 下限)) || (率2 > 上限))
                    {
                        rtn = rtn + "路線" + 路線番号 + "：単価が取得できません。";
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Returns true when the date is on or before the fixed boundary, with the boundary day
        /// itself included.
        /// </summary>
        private bool 年度内チェック(DateTime 日付)
        {
            return (new DateTime(2026, 4, 1) >= 日付);
        }

        /// <summary>
        /// True only for a whole number other than zero; "0", blank, null and decimal text such as
        /// "1.5" all give false because the failed parse leaves 0.
        /// </summary>
        private bool 数字チェック(string 項目)
        {
            int result = 0;
            int.TryParse(項目, out result);
            return result != 0;
        }

        /// <summary>
        /// Nothing is computed while any input error remains. The order matters: form values go
        /// into inp first, the detail is computed from them, the results are written back to the
        /// form, and the disposal step runs last on those values. Any exception ends the sequence
        /// with an error message.
        /// </summary>
        private void bt計算開始_Click(object sender, EventArgs e)
        {
            string err = "";
            if ((err = this.エラーチェック()) != "")
            {
                MessageBox.Show("入力エラー = " + err, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    this.入力値setInp();
                    this.計算詳細();
                    this.InpSet入力値();
                    this.処分工計算();
                }
                catch (Exception)
                {
                    // The exception is discarded, so every failure in the sequence shows the same
                    // missing-input message.
                    App.ErrMessage = "入力値が不足しています。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void dgv計算詳細_Scroll(object sender, ScrollEventArgs e)
        {
            // The label panel is given the grid's scroll offsets, so it follows the grid both
            // across and down.
            int horizon = this.dgv計算詳細.HorizontalScrollingOffset;
            int vertical = this.dgv計算詳細.VerticalScrollingOffset;
            this.panelラベル_計算詳細.AutoScrollPosition = new Point(horizon, vertical);
        }

        /// <summary>
        /// Stores a region code in App.処分工地域code for later steps to read; several offices share a
        /// code, for example 1, 12 and 21 all give 3. A value that is not listed leaves the
        /// previous code unchanged, and that includes a null selection, which Convert.ToInt32 turns
        /// into 0.
        /// </summary>
        private void 処分工地域判別()
        {
            switch (Convert.ToInt32(this.cb出張所.SelectedValue))
            {
                case 1:
                case 12:
                case 21:
                    App.処分工地域code = 3;
                    return;

                case 2:
                case 11:
                    App.処分工地域code = 2;
                    return;

                case 3:
                case 20:
                case 22:
                    App.処分工地域code = 1;
                    return;

                case 4:
                case 6:
                    App.処分工地域code = 4;
                    return;

                case 5:
                    App.処分工地域code = 5;
                    return;

                case 7:
                case 15:
                case 23:
                    App.処分工地域code = 7;
                    return;

                case 8:
                    App.処分工地域code = 9;
                    return;

                case 9:
                case 10:
                    App.処分工地域code = 10;
                    return;

                case 13:
                    App.処分工地域code = 8;
                    return;

                case 14:
                    App.処分工地域code = 6;
                    return;

                case 16:
                case 18:
                    App.処分工地域code = 11;
                    return;

                case 17:
                    App.処分工地域code = 12;
                    return;

                case 19:
                    App.処分工地域code = 13;
                    return;
            }
        }

        /// <summary>
        /// When focus leaves the measured field, the converted field shows the measured value
        /// divided by 1.4, unrounded and in the default ToString format; for example, 1.4 gives 1.
        /// Text that cannot be parsed clears the converted field.
        /// </summary>
        private void tx実測値_土砂_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (!double.TryParse(this.tx実測値_土砂.Text, out result))
            {
                this.tx容積換算値_土砂.Text = "";
            }
            else
            {
                result /= 1.4;
                this.tx容積換算値_土砂.Text = result.ToString();
                // This compares the raw text, so "0.0" clears the converted field while "0" or
                // "0.00" still shows 0.
                if (this.tx実測値_土砂.Text == "0.0")
                {
                    this.tx容積換算値_土砂.Text = "";
                }
            }
        }

        /// <summary>
        /// Same steps as the soil field, dividing by 2.1; 4.2 gives 2.
        /// </summary>
        private void tx実測値_モルタル_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (!double.TryParse(this.tx実測値_モルタル.Text, out result))
            {
                this.tx容積換算値_モルタル.Text = "";
            }
            else
            {
                result /= 2.1;
                this.tx容積換算値_モルタル.Text = result.ToString();
                if (this.tx実測値_モルタル.Text == "0.0")
                {
                    this.tx容積換算値_モルタル.Text = "";
                }
            }
        }

        /// <summary>
        /// Same steps as the soil field, dividing by 2.3.
        /// </summary>
        private void tx実測値_コンクリート_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (!double.TryParse(this.tx実測値_コンクリート.Text, out result))
            {
                this.tx容積換算値_コンクリート.Text = "";
            }
            else
            {
                result /= 2.3;
                this.tx容積換算値_コンクリート.Text = result.ToString();
                if (this.tx実測値_コンクリート.Text == "0.0")
                {
                    this.tx容積換算値_コンクリート.Text = "";
                }
            }
        }

        /// <summary>
        /// Same steps as the soil field, dividing by 1.1.
        /// </summary>
        private void tx実測値_管フサ_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (!double.TryParse(this.tx実測値_管フサ.Text, out result))
            {
                this.tx容積換算値_管フサ.Text = "";
            }
            else
            {
                result /= 1.1;
                this.tx容積換算値_管フサ.Text = result.ToString();
                if (this.tx実測値_管フサ.Text == "0.0")
                {
                    this.tx容積換算値_管フサ.Text = "";
                }
            }
        }

        /// <summary>
        /// Unlike the calculation buttons, this runs no input check and no calculation. 入力値setInp
        /// runs outside the try, so an exception there is not caught in this handler.
        /// </summary>
        private void bt清掃土砂等発生量報告書印刷_Click(object sender, EventArgs e)
        {
            this.入力値setInp();
            try
            {
                new CExOut().清掃土砂量発生報告書();
            }
            catch (Exception)
            {
                App.ErrMessage = "入力値が不足しています。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern as the sediment report button, for a different CExOut output.
        /// </summary>
        private void bt異常個所印刷_Click(object sender, EventArgs e)
        {
            this.入力値setInp();
            try
            {
                new CExOut().異常個所();
            }
            catch (Exception)
            {
                App.ErrMessage = "入力値が不足しています。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern as the sediment report button.
        /// </summary>
        private void bt写真帳印刷_Click(object sender, EventArgs e)
        {
            this.入力値setInp();
            try
            {
                new CExOut().写真帳印刷();
            }
            catch (Exception)
            {
                App.ErrMessage = "入力値が不足しています。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern as the sediment report button.
        /// </summary>
        private void bt選任届印刷_Click(object sender, EventArgs e)
        {
            this.入力値setInp();
            try
            {
                new CExOut().選任届();
            }
            catch (Exception)
            {
                App.ErrMessage = "入力値が不足しています。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern as the sediment report button, printing the mortar report.
        /// </summary>
        private void bt発生量報告書印刷_Click(object sender, EventArgs e)
        {
            this.入力値setInp();
            try
            {
                new CExOut().モルタル発生量報告書();
            }
            catch (Exception)
            {
                App.ErrMessage = "入力値が不足しています。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Follows the calculate button's check and order, but builds the breakdown list after 計算詳細
        /// and prints it instead of writing results back to the form.
        /// </summary>
        private void bt完了届内訳書印刷_Click(object sender, EventArgs e)
        {
            string err = "";
            if ((err = this.エラーチェック()) != "")
            {
                MessageBox.Show("入力エラー = " + err, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    this.入力値setInp();
                    this.計算詳細();
                    this.完了届内訳書list出力();
                    new CExOut().完了届内訳書();
                }
                catch (Exception)
                {
                    App.ErrMessage = "入力値が不足しています。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Identical to the breakdown print except for the final CExOut output.
        /// </summary>
        private void bt完了届確認用_Click(object sender, EventArgs e)
        {
            string err = "";
            if ((err = this.エラーチェック()) != "")
            {
                MessageBox.Show("入力エラー = " + err, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    this.入力値setInp();
                    this.計算詳細();
                    this.完了届内訳書list出力();
                    new CExOut().完了届確認用();
                }
                catch (Exception)
                {
                    App.ErrMessage = "入力値が不足しています。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Skips 計算詳細; only the calculation-sheet list is built from inp before printing.
        /// </summary>
        private void bt土砂量計算書印刷_Click(object sender, EventArgs e)
        {
            string err = "";
            if ((err = this.エラーチェック()) != "")
            {
                MessageBox.Show("入力エラー = " + err, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    this.入力値setInp();
                    this.計算書list出力();
                    new CExOut().土砂計算書();
                }
                catch (Exception)
                {
                    App.ErrMessage = "入力値が不足しています。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// The menu items forward to the matching buttons, so both give the same behaviour.
        /// </summary>
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.bt新規作成_Click(sender, e);
        }

        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.bt開く_Click(sender, e);
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.bt保存_Click(sender, e);
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, so the confirmation below is asked here too.
            base.Close();
        }

        /// <summary>
        /// Answering No cancels the close, and any other answer lets it go ahead; this applies to
        /// every way the form is closed.
        /// </summary>
        private void Form入力画面_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sb.MsgQ2("終了してもよろしいでしょうか", "管路内清掃工システム") == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Formバージョン情報().ShowDialog();
        }

        private void 路線番号の最大をセットToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            // The dialog receives the grid itself and the column of the current cell, and works on
            // the grid directly.
            new Form路線番号右クリック(this.dgv工事内容, columnIndex).ShowDialog();
        }

        /// <summary>
        /// Copies the current cell's text into the same column of each counted route row. A null
        /// cell is first set to "" so ToString works, and the fill then writes "" into every
        /// counted row.
        /// </summary>
        private void 全て同じ管径にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int rowIndex = this.dgv工事内容.CurrentCell.RowIndex;
            if (this.dgv工事内容[columnIndex, rowIndex].Value == null)
            {
                this.dgv工事内容[columnIndex, rowIndex].Value = "";
            }
            string 値 = this.dgv工事内容[columnIndex, rowIndex].Value.ToString();
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                this.dgv工事内容[columnIndex, i].Value = 値;
            }
        }

        /// <summary>
        /// Counts filled rows from the top, stopping at the first empty or null route number.
        /// Routes below a gap are not counted, so bulk fills never reach them.
        /// </summary>
        private int 路線番号最大番号取得()
        {
            int 最大番号 = 0;
            for (int i = 0; (this.dgv工事内容[(int)col.路線番号, i].Value != "") && (this.dgv工事内容[(int)col.路線番号, i].Value != null); i++)
            {
                最大番号 = i + 1;
            }
            return 最大番号;
        }

        /// <summary>
        /// Sending F2 starts editing on a single click for text and combo box columns. Header
        /// clicks, with a column index below 0, are ignored. Mono's SendKeys types F2 as 'q', so
        /// there the grid begins the edit itself.
        /// </summary>
        private void dgv工事内容_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView view = sender as DataGridView;
            if (e.ColumnIndex >= 0)
            {
                if (view.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
                {
                    if (Type.GetType("Mono.Runtime") != null) view.BeginEdit(true); else SendKeys.Send("{F2}");
                }
                else if (view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
                {
                    if (Type.GetType("Mono.Runtime") != null) view.BeginEdit(true); else SendKeys.Send("{F2}");
                }
            }
        }

        /// <summary>
        /// A right click makes the clicked cell current before the context menu opens, so the menu
        /// handlers, which all read CurrentCell, act on the clicked cell. Clicks on headers have an
        /// index of -1 and change nothing.
        /// </summary>
        private void dgv工事内容_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
                {
                    DataGridViewCell cell = this.dgv工事内容[e.ColumnIndex, e.RowIndex];
                    this.dgv工事内容.CurrentCell = cell;
                }
            }
        }

        /// <summary>
        /// Same as the fill above, except that rows that already have a value keep it; only null or
        /// "" cells are written.
        /// </summary>
        private void 空白行を全て同じ管径にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int rowIndex = this.dgv工事内容.CurrentCell.RowIndex;
            if (this.dgv工事内容[columnIndex, rowIndex].Value == null)
            {
                this.dgv工事内容[columnIndex, rowIndex].Value = "";
            }
            string 値 = this.dgv工事内容[columnIndex, rowIndex].Value.ToString();
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                if ((this.dgv工事内容[columnIndex, i].Value == "") || (this.dgv工事内容[columnIndex, i].Value == null))
                {
                    this.dgv工事内容[columnIndex, i].Value = 値;
                }
            }
        }

        /// <summary>
        /// The code is the same as the diameter fill; the target column comes from the current
        /// cell, not from the menu item.
        /// </summary>
        private void 全て同じ土砂深にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int rowIndex = this.dgv工事内容.CurrentCell.RowIndex;
            if (this.dgv工事内容[columnIndex, rowIndex].Value == null)
            {
                this.dgv工事内容[columnIndex, rowIndex].Value = "";
            }
            string 値 = this.dgv工事内容[columnIndex, rowIndex].Value.ToString();
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                this.dgv工事内容[columnIndex, i].Value = 値;
            }
        }

        /// <summary>
        /// Same as the blank-row diameter fill, on the current cell's column.
        /// </summary>
        private void 空白行を全て同じ土砂深にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int rowIndex = this.dgv工事内容.CurrentCell.RowIndex;
            if (this.dgv工事内容[columnIndex, rowIndex].Value == null)
            {
                this.dgv工事内容[columnIndex, rowIndex].Value = "";
            }
            string 値 = this.dgv工事内容[columnIndex, rowIndex].Value.ToString();
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                if ((this.dgv工事内容[columnIndex, i].Value == "") || (this.dgv工事内容[columnIndex, i].Value == null))
                {
                    this.dgv工事内容[columnIndex, i].Value = 値;
                }
            }
        }

        /// <summary>
        /// Same as the diameter fill, on the current cell's column.
        /// </summary>
        private void 全て同じ堆積率2にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int rowIndex = this.dgv工事内容.CurrentCell.RowIndex;
            if (this.dgv工事内容[columnIndex, rowIndex].Value == null)
            {
                this.dgv工事内容[columnIndex, rowIndex].Value = "";
            }
            string 値 = this.dgv工事内容[columnIndex, rowIndex].Value.ToString();
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                this.dgv工事内容[columnIndex, i].Value = 値;
            }
        }

        /// <summary>
        /// Same as the blank-row diameter fill, on the current cell's column.
        /// </summary>
        private void 空白行を全て同じ堆積率2にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int rowIndex = this.dgv工事内容.CurrentCell.RowIndex;
            if (this.dgv工事内容[columnIndex, rowIndex].Value == null)
            {
                this.dgv工事内容[columnIndex, rowIndex].Value = "";
            }
            string 値 = this.dgv工事内容[columnIndex, rowIndex].Value.ToString();
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                if ((this.dgv工事内容[columnIndex, i].Value == "") || (this.dgv工事内容[columnIndex, i].Value == null))
                {
                    this.dgv工事内容[columnIndex, i].Value = 値;
                }
            }
        }

        /// <summary>
        /// Writes the integer 0, not text, to each counted row; the day and night items below write
        /// 1 and 2 in the same way.
        /// </summary>
        private void 全てデフォルトにするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                this.dgv工事内容[columnIndex, i].Value = 0;
            }
        }

        private void 全て昼にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                this.dgv工事内容[columnIndex, i].Value = 1;
            }
        }

        private void 全て夜にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            int 路線数 = this.路線番号最大番号取得();
            for (int i = 0; i < 路線数; i++)
            {
                this.dgv工事内容[columnIndex, i].Value = 2;
            }
        }

        private void 空白行を全て同じタイプにするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            // Passes true here and false from the all-rows item, together with the number of
            // counted route rows.
            new Formタイプ右クリック(this.路線番号最大番号取得(), this.dgv工事内容, columnIndex, true).ShowDialog();
        }

        private void 全て同じタイプにするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            new Formタイプ右クリック(this.路線番号最大番号取得(), this.dgv工事内容, columnIndex, false).ShowDialog();
        }

        private void 空白行を全て同じ管種にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            // Same as the type dialogs, for the pipe-kind dialog.
            new Form管種右クリック(this.路線番号最大番号取得(), this.dgv工事内容, columnIndex, true).ShowDialog();
        }

        private void 全て同じ管種にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int columnIndex = this.dgv工事内容.CurrentCell.ColumnIndex;
            new Form管種右クリック(this.路線番号最大番号取得(), this.dgv工事内容, columnIndex, false).ShowDialog();
        }

        /// <summary>
        /// Stops when App.工事名 still holds its unset marker. Otherwise it calculates, builds the
        /// breakdown list and the attachments, copies the databases, and opens the attachment
        /// dialog. Any failure on the way skips the dialog and shows a single message.
        /// </summary>
        private void btメール自動送信_Click(object sender, EventArgs e)
        {
            try
            {
                if (App.工事名 == "misettei未設定")
                {
                    MessageBox.Show("データがありません。データを選択もしくは保存してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                C管路内清掃工Inp inp = App.dt.ks.inp;
                this.入力値setInp();
                this.計算詳細();
                this.完了届内訳書list出力();
                this.添付ファイル作成();
                this.添付ファイル作成_T();
                this.添付単価データ();
                new Form添付ファイル作成(inp).ShowDialog();
            }
            catch (Exception)
            {
                App.ErrMessage = "添付ファイル作成が失敗しました。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Resets the totals first so repeated calls do not add up. Rows before App.共通仮設費以外出力数 go
        /// to one subtotal and the rest to the other, and each amount is floored before it is
        /// added. Example: 1000.7 and 250.9 give 1250 before tax, a tax of floor(125.0) = 125, and
        /// a total of 1375.
        /// </summary>
        private void 合計_消費税()
        {
            App.合計_共通仮設費以外 = 0.0;
            App.合計_共通仮設費 = 0.0;
            App.消費税抜 = 0.0;
            App.消費税 = 0.0;
            App.合計 = 0.0;
            for (int i = 0; i < App.共通仮設費以外出力数; i++)
            {
                App.合計_共通仮設費以外 += Math.Floor(Convert.ToDouble(App.dt.ks.ku.C完了届list[i].金額_手入力));
                App.消費税抜 += Math.Floor(Convert.ToDouble(App.dt.ks.ku.C完了届list[i].金額_手入力));
            }
            for (int j = App.共通仮設費以外出力数; j < App.dt.ks.ku.C完了届list.Count; j++)
            {
                App.合計_共通仮設費 += Math.Floor(Convert.ToDouble(App.dt.ks.ku.C完了届list[j].金額_手入力));
                App.消費税抜 += Math.Floor(Convert.ToDouble(App.dt.ks.ku.C完了届list[j].金額_手入力));
            }
            App.消費税 = Math.Floor(App.消費税抜 / 10.0);
            App.合計 = App.消費税抜 + App.消費税;
        }

        /// <summary>
        /// A 判定 of 1 records success and any other value records failure. The first call creates
        /// the file with a header line, and later calls append to it. The timestamp uses the
        /// current culture's date format.
        /// </summary>
        private void 送信履歴作成(int 判定)
        {
            string path = App.保存フォルダパス + @"\送信履歴.txt";
            string 履歴 = "";
            if (判定 == 1)
            {
                履歴 = Convert.ToString(DateTime.Now) + "成功";
            }
            else
            {
                履歴 = Convert.ToString(DateTime.Now) + "失敗";
            }
            if (!System.IO.File.Exists(path))
            {
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(path, false, Encoding.UTF8))
                {
                    writer.WriteLine("[メール送信履歴]\r\n" + 履歴);
                }
            }
            else
            {
                System.IO.File.AppendAllText(path, 履歴 + "\r\n", Encoding.UTF8);
            }
        }

        /// <summary>
        /// Writes the current inp into the unit price database inside a transaction. If any step
        /// throws, it is rolled back and the error is passed on, so nothing is copied. The two
        /// project databases are then copied into the attachment folder under .png names, after
        /// removing any earlier copies, because File.Copy does not overwrite.
        /// </summary>
        private void 添付単価データ()
        {
            // Its returned string is not used here, but an exception from converting the start
            // dates ends this method before the database is opened.
            this.年度設定();
            try
            {
                ClassMdb mdb = new ClassMdb();
                try
                {
                    mdb.Connect(App.m_DB_使用単価, -1);
                    mdb.BeginTransaction();
                    App.dt.ks.insert(App.dt.ks.inp, mdb._con, mdb._trn);
                    mdb.CommitTransaction();
                }
                catch (Exception)
                {
                    mdb.RollbackTransaction();
                    throw;
                }
                finally
                {
                    mdb.Disconnect();
                }
            }
            catch (System.IO.IOException)
            {
            }
            string 添付フォルダ = App.保存フォルダパス + @"\添付ファイル";
            if (System.IO.File.Exists(添付フォルダ + @"\DB_管路内清掃工.png"))
            {
                System.IO.File.Delete(添付フォルダ + @"\DB_管路内清掃工.png");
            }
            // File.Copy throws if the source or the attachment folder is missing, and the caller's
            // catch reports that.
            System.IO.File.Copy(App.保存フォルダパス + @"\DB_管路内清掃工.mdb", 添付フォルダ + @"\DB_管路内清掃工.png");
            if (System.IO.File.Exists(添付フォルダ + @"\DB_管路内清掃工使用単価.png"))
            {
                System.IO.File.Delete(添付フォルダ + @"\DB_管路内清掃工使用単価.png");
            }
            System.IO.File.Copy(App.保存フォルダパス + @"\DB_管路内清掃工使用単価.mdb", 添付フォルダ + @"\DB_管路内清掃工使用単価.png");
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Alt or Ctrl moves focus like Tab, and Shift+Enter moves backward;
            // returning true stops further handling of the key. Other keys keep the default
            // handling.
            if (((keyData & Keys.KeyCode) == Keys.Return) && ((keyData & (Keys.Alt | Keys.Control)) == Keys.None))
            {
                this.ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Builds "R" followed by a year, using the changed start date when its year is filled and
        /// the original start date otherwise. Months 1 to 3 count toward the previous year: year 7
        /// with month 2 gives "R6", and with month 4 gives "R7". The unchanged path uses the year
        /// text as typed, so "07" stays "R07", while the decrement gives "R6". A blank or
        /// non-numeric month throws.
        /// </summary>
        public string 年度設定()
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            if ((inp.変更工期_着手_年_手入力 != "") && (inp.変更工期_着手_年_手入力 != null))
            {
                if (Convert.ToInt16(inp.変更工期_着手_月_手入力) <= 3)
                {
                    return "R" + Convert.ToString(Convert.ToInt16(inp.変更工期_着手_年_手入力) - 1);
                }
                return "R" + inp.変更工期_着手_年_手入力;
            }
            if (Convert.ToInt16(inp.当初工期_着手_月_手入力) <= 3)
            {
                return "R" + Convert.ToString(Convert.ToInt16(inp.当初工期_着手_年_手入力) - 1);
            }
            return "R" + inp.当初工期_着手_年_手入力;
        }

        /// <summary>
        /// Adds the label for the code to App.工事内容1, then to 工事内容2 once 1 is filled, and after that
        /// to whichever is shorter, with ties going to 2. Example: with "土砂" and "モルタル" held, code
        /// 3 goes to field 1 (2 characters against 4) and gives "土砂,コンクリート". An unlisted code adds
        /// an empty label.
        /// </summary>
        private void 工事内容(int n工事内容)
        {
            string 内容 = "";
            switch (n工事内容)
            {
                case 1:
                    内容 = "土砂";
                    break;

                case 2:
                    内容 = "モルタル";
                    break;

                case 3:
                    内容 = "コンクリート";
                    break;

                case 4:
                    内容 = "ふさ";
                    break;

                case 5:
                    内容 = "土砂・伏越";
                    break;

                case 6:
                    内容 = "人孔人力";
                    break;

                case 7:
                    内容 = "洗浄工";
                    break;

                case 8:
                    内容 = "フサ・伏越";
                    break;
            }
            if (App.工事内容1 == "")
            {
                App.工事内容1 = 内容;
            }
            else if (App.工事内容2 == "")
            {
                App.工事内容2 = 内容;
            }
            else if (App.工事内容1.Length < App.工事内容2.Length)
            {
                App.工事内容1 = App.工事内容1 + "," + 内容;
            }
            else
            {
                App.工事内容2 = App.工事内容2 + "," + 内容;
            }
        }
    }
}
