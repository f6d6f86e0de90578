/*
 * Sets up the main input window: it builds the columns and fixed rows of three grids (work items,
 * calculation detail, abnormal-location report), then loads input values and the company defaults
 * when the form loads. The company and vehicle defaults come from a defaults file, read into a
 * string dictionary and copied into text boxes and radio buttons; if no such file exists yet,
 * setup first builds one from the current input object and writes it. The open button points the
 * shared App paths at a chosen project folder and re-reads its database, and the new-project
 * button clears the input. Shared state lives on static members of App, such as 工事名, the database
 * paths and App.dt.ks.inp, so the order of assignments before each read matters.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using 管路内清掃工;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace 管路内清掃工
{
    public partial class Form入力画面 : Form
    {
        /// <summary>
        /// Fixed prefix of the window title; the project name or the new-project label is appended
        /// after " ： ".
        /// </summary>
        private string Formタイトル_base = "管路内清掃工精算システム(令和7年度版)";
        private string Formタイトル = "";

        public Form入力画面()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three grids are built first, and setup() runs last, so the columns and rows already
        /// exist when input values are loaded.
        /// </summary>
        private void Form入力画面_Load(object sender, EventArgs e)
        {
            Activate();

            //工事内容DGVの設定
            SetDgv工事内容();

            //計算詳細
            SetDgv計算詳細();

            //異常個所状況報告書
            SetDgv異常個所状況報告書();

            //入力値のセット
            setup();
        }
        //工事内容DGVテキスト
        private void DgvTextAdd(DataGridView dgv, string 列名, string 列見出し)
        {
            // The new column goes at the end of the grid's columns, so its index equals the number
            // of columns added before it; the SetDgv methods rely on this through their iCol
            // counter.
            var tbc = new DataGridViewTextBoxColumn();
            tbc.Name = 列名;
            dgv.Columns.Add(tbc);
        }

        /// <summary>
        /// Loads the project data and the defaults. The defaults file must exist before
        /// デフォルトデータからテキストボックス runs, because that method reads the file rather than the in-memory
        /// input.
        /// </summary>
        private void setup()
        {
            App.ds工事.Clear();
            // "misettei未設定" is the sentinel project name meaning no project is open; in that case
            // data is read from the table definition path instead of a project database.
            if (App.工事名 == "misettei未設定")
            {
                App.dt.Read(App.m_Table_Def);
            }

            //タイトル
            if (App.工事名 == "misettei未設定")
            {
                this.Text = Formタイトル_base + " ： 新規作成";
            }
            else
            {
                this.Text = Formタイトル_base + " ： " + App.工事名;
            }

            // INP names App.dt.ks.inp for the clearing and default-building steps below.
            C管路内清掃工Inp INP = App.dt.ks.inp;

            //デフォルトデータファイルの存在チェック
            if (デフォルトファイルの存在チェック() == true)
            {
                //データ設定 テキストボックス クリア
                INP.Clear();
                // With a defaults file present, the input is fully cleared and shown, then the
                // company fields are filled from the file, and the method returns without
                // rewriting the file.
                InpSet入力値();

                //データ設定 テキストボックス 空欄データの設定
                デフォルトデータからテキストボックス();

                return;
            }

            //データ読み込み クリア
            INP.Clearデフォルトデータ参照();
            // With no defaults file, the input is cleared by Clearデフォルトデータ参照 instead, and its
            // current values become the dictionary written as the new defaults file.
            InpSet入力値();

            //デフォルトデータの作成
            System.Collections.Generic.Dictionary<string, string> 辞書デフォルト = デフォルトデータ作成(INP);

            //デフォルトデータファイルの作成
            デフォルトデータファイル作成(辞書デフォルト);

            //データ設定 テキストボックス 空欄データの設定
            デフォルトデータからテキストボックス();

        }

        /// <summary>
        /// 初期値設定
        /// その他初期値
        /// 1) 施工会社名、会社住所等
        /// </summary>
        private void デフォルトデータからテキストボックス()
        {

            //ファイル読み込み
            System.Collections.Generic.Dictionary<string, string> 辞書デフォルト = デフォルトデータファイル読み込み();

            //会社等設定
            if (辞書デフォルト.ContainsKey("会社番号"))
            {
                // Each key is optional: a missing key leaves the matching text box as it was, so
                // an older or partial defaults file still loads.
                tx会社番号.Text = 辞書デフォルト["会社番号"];
            }
            if (辞書デフォルト.ContainsKey("施工会社名"))
            {
                tx施工会社名.Text = 辞書デフォルト["施工会社名"];
            }
            if (辞書デフォルト.ContainsKey("会社住所１"))
            {
                tx会社住所1.Text = 辞書デフォルト["会社住所１"];
            }
            if (辞書デフォルト.ContainsKey("会社住所２"))
            {
                tx会社住所2.Text = 辞書デフォルト["会社住所２"];
            }
            if (辞書デフォルト.ContainsKey("代表者名"))
            {
                tx代表者名.Text = 辞書デフォルト["代表者名"];
            }
            if (辞書デフォルト.ContainsKey("電話番号"))
            {
                tx電話番号.Text = 辞書デフォルト["電話番号"];
            }
            if (辞書デフォルト.ContainsKey("現場管理者"))
            {
                tx現場管理者名.Text = 辞書デフォルト["現場管理者"];
            }


            //運搬車土砂・モルタル・管フサ
            if (辞書デフォルト.ContainsKey("運搬車両土砂"))
            {
                // The value "0" selects the 2 option, and any other value, including an empty
                // string, selects the 4 option; for example "1" checks rd土砂4. The same rule
                // applies to the three blocks below.
                if (辞書デフォルト["運搬車両土砂"] == "0")
                {
                    rd土砂2.Checked = true;
                }
                else
                {
                    rd土砂4.Checked = true;
                }
            }

            if (辞書デフォルト.ContainsKey("運搬車両ﾓﾙﾀﾙｺﾝｸﾘｰﾄ昼"))
            {
                if (辞書デフォルト["運搬車両ﾓﾙﾀﾙｺﾝｸﾘｰﾄ昼"] == "0")
                {
                    rdモルタル2昼.Checked = true;
                }
                else
                {
                    rdモルタル4昼.Checked = true;
                }
            }

            if (辞書デフォルト.ContainsKey("運搬車両ﾓﾙﾀﾙｺﾝｸﾘｰﾄ夜"))
            {
                if (辞書デフォルト["運搬車両ﾓﾙﾀﾙｺﾝｸﾘｰﾄ夜"] == "0")
                {
                    rdモルタル2夜.Checked = true;
                }
                else
                {
                    rdモルタル4夜.Checked = true;
                }

            }

            if (辞書デフォルト.ContainsKey("運搬車両管フサ"))
            {
                if (辞書デフォルト["運搬車両管フサ"] == "0")
                {
                    rd管フサ2.Checked = true;
                }
                else
                {
                    rd管フサ4.Checked = true;
                }

            }

            //内訳書等
            if (辞書デフォルト.ContainsKey("メンテの代表理事"))
            {
                txメンテ代表理事.Text = 辞書デフォルト["メンテの代表理事"];
            }
            if (辞書デフォルト.ContainsKey("内訳書の代表取締役タイプ"))
            {
                // The same rule applies here: "0" checks rd代表取締役 and any other value checks
                // rd代表取締役社長.
                if (辞書デフォルト["内訳書の代表取締役タイプ"] == "0")
                {
                    rd代表取締役.Checked = true;
                }
                else
                {
                    rd代表取締役社長.Checked = true;
                }
            }

        }


        //name
        private void DgvCheckAdd(DataGridView dgv, string 列名, string 列見出し)
        {
            // Unlike the text and combo helpers, this one sets HeaderText from 列見出し.
            var col = new DataGridViewCheckBoxColumn();
            col.Name = 列名;
            col.HeaderText = 列見出し;
            dgv.Columns.Add(col);
        }

        //コンボボックス
        private void DgvComboAdd(DataGridView dgv, string 列名, string 列見出し, string テーブル名)
        {
            var cb = new DataGridViewComboBoxColumn();
            cb.Name = 列名;
            // The column takes its item list from the named table in App.dsCombo_管路内清掃工; the cell
            // value stored is the CODE field, and the NAME field is what the user sees.
            cb.DataSource = App.dsCombo_管路内清掃工.Tables[テーブル名];
            cb.ValueMember = "CODE";
            cb.DisplayMember = "NAME";

            dgv.Columns.Add(cb);
        }

        //工事内容DGV
        private void SetDgv工事内容()
        {
            // iCol always holds the index of the column just added. Each block sets properties on
            // Columns[iCol] and then increments it, so inserting or reordering a column means
            // keeping every Add call next to its own property lines.
            int iCol = 0;
            dgv工事内容.RowHeadersWidth = 10;

            //No
            DgvTextAdd(dgv工事内容, "No", "No");
            dgv工事内容.Columns[iCol].Width = 30;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //除外
            DgvCheckAdd(dgv工事内容, "除外", "除外");
            dgv工事内容.Columns[iCol].Width = 30;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //路線番号
            DgvTextAdd(dgv工事内容, "路線番号", "路線番号");
            dgv工事内容.Columns[iCol].Width = 50;
            // The context menus are attached per column, so a right-click on a cell in this column
            // opens only the route-number menu.
            dgv工事内容.Columns[iCol].ContextMenuStrip = contextMenuStrip路線番号;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //工事タイプ
            DgvComboAdd(dgv工事内容, "タイプ", "タイプ", "M_CB_03_工事タイプ");
            dgv工事内容.Columns[iCol].Width = 120;
            dgv工事内容.Columns[iCol].ContextMenuStrip = contextMenuStripタイプ;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //管種
            DgvComboAdd(dgv工事内容, "管種", "管種", "M_CB_04_管種");
            dgv工事内容.Columns[iCol].Width = 50;
            dgv工事内容.Columns[iCol].ContextMenuStrip = contextMenuStrip管種;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //管径
            DgvTextAdd(dgv工事内容, "管径", "管径");
            dgv工事内容.Columns[iCol].Width = 50;
            dgv工事内容.Columns[iCol].ContextMenuStrip = contextMenuStrip管径;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //土砂深 推積率1％
            DgvTextAdd(dgv工事内容, "土砂深 推積率1％", "土砂深 推積率1％");
            dgv工事内容.Columns[iCol].Width = 60;
            dgv工事内容.Columns[iCol].ContextMenuStrip = contextMenuStrip土砂深;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //推積率2％
            DgvTextAdd(dgv工事内容, "推積率2％", "推積率2％");
            dgv工事内容.Columns[iCol].Width = 60;
            dgv工事内容.Columns[iCol].ContextMenuStrip = contextMenuStrip堆積率2;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //延長　体積（m3）
            DgvTextAdd(dgv工事内容, "延長　体積", "延長　体積");
            dgv工事内容.Columns[iCol].Width = 50;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //施工区分
            DgvComboAdd(dgv工事内容, "施工区分", "施工区分", "M_CB_00_施工地域");
            dgv工事内容.Columns[iCol].Width = 50;
            dgv工事内容.Columns[iCol].ContextMenuStrip = contextMenuStrip施工区分;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //備考
            DgvTextAdd(dgv工事内容, "備考", "備考");
            dgv工事内容.Columns[iCol].Width = 63;
            dgv工事内容.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //ヘッダーの高さを縮小出来ないようにする設定
            dgv工事内容.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //文字を中央揃え
            dgv工事内容.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

            //行の追加不可
            dgv工事内容.AllowUserToAddRows = false;

            // Users cannot add rows, so all 99 entry rows are created up front. The even rows (0,
            // 2, 4 and so on) get Color.Empty, which sets no colour of their own, so they keep the
            // grid's default background.
            for (int i = 0; i < 99; i++)
            {
                dgv工事内容.Rows.Add();
                //偶数行だったら
                if (i % 2 == 0)
                {
                    //背景色を変更
                    dgv工事内容.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                }
            }

            //列幅変更不可
            dgv工事内容.AllowUserToResizeColumns = false;
            //行幅変更不可
            dgv工事内容.AllowUserToResizeRows = false;

        }

        //計算詳細
        private void SetDgv計算詳細()
        {
            // This grid has the same layout scheme as the work grid, with 17 columns; A1, A2, V1,
            // V2 and etc keep intermediate values next to each priced line.
            int iCol = 0;
            dgv計算詳細.RowHeadersWidth = 10;

            //No
            DgvTextAdd(dgv計算詳細, "No", "No");
            dgv計算詳細.Columns[iCol].Width = 30;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //路線番号
            DgvTextAdd(dgv計算詳細, "路線番号", "路線番号");
            dgv計算詳細.Columns[iCol].Width = 50;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //管種管径
            DgvTextAdd(dgv計算詳細, "管種管径", "管種管径");
            dgv計算詳細.Columns[iCol].Width = 80;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //土砂深堆積率
            DgvTextAdd(dgv計算詳細, "土砂深堆積率", "土砂深堆積率");
            dgv計算詳細.Columns[iCol].Width = 80;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //名称
            DgvTextAdd(dgv計算詳細, "名称", "名称");
            dgv計算詳細.Columns[iCol].Width = 120;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //形状
            DgvTextAdd(dgv計算詳細, "形状", "形状");
            dgv計算詳細.Columns[iCol].Width = 360;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //単位
            DgvTextAdd(dgv計算詳細, "単位", "単位");
            dgv計算詳細.Columns[iCol].Width = 40;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //数量
            DgvTextAdd(dgv計算詳細, "数量", "数量");
            dgv計算詳細.Columns[iCol].Width = 50;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //単価
            DgvTextAdd(dgv計算詳細, "単価", "単価");
            dgv計算詳細.Columns[iCol].Width = 60;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //金額
            DgvTextAdd(dgv計算詳細, "金額", "金額");
            dgv計算詳細.Columns[iCol].Width = 70;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //施工区分
            DgvTextAdd(dgv計算詳細, "施工区分", "施工区分");
            dgv計算詳細.Columns[iCol].Width = 60;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //単価番号
            DgvTextAdd(dgv計算詳細, "単価番号", "単価番号");
            dgv計算詳細.Columns[iCol].Width = 100;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //中間データ
            DgvTextAdd(dgv計算詳細, "A1", "A1");
            dgv計算詳細.Columns[iCol].Width = 70;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgvTextAdd(dgv計算詳細, "A2", "A2");
            dgv計算詳細.Columns[iCol].Width = 70;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgvTextAdd(dgv計算詳細, "V1", "V1");
            dgv計算詳細.Columns[iCol].Width = 70;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgvTextAdd(dgv計算詳細, "V2", "V2");
            dgv計算詳細.Columns[iCol].Width = 70;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgvTextAdd(dgv計算詳細, "etc", "etc");
            dgv計算詳細.Columns[iCol].Width = 70;
            dgv計算詳細.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //ヘッダーの高さを縮小出来ないようにする設定
            dgv計算詳細.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //文字を中央揃え
            dgv計算詳細.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

            //行の追加不可
            dgv計算詳細.AllowUserToAddRows = false;

            // This grid gets 100 fixed rows, one more than the other two grids, using the same
            // even-row rule.
            for (int i = 0; i < 100; i++)
            {
                dgv計算詳細.Rows.Add();
                //偶数行だったら
                if (i % 2 == 0)
                {
                    //背景色を変更
                    dgv計算詳細.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                }
            }

            //列幅変更不可
            dgv計算詳細.AllowUserToResizeColumns = false;
            //行幅変更不可
            dgv計算詳細.AllowUserToResizeRows = false;
        }
        //異常個所状況報告書DGV
        private void SetDgv異常個所状況報告書()
        {
            // This grid has five columns; the wide 異常内容 column (500) holds the description text.
            int iCol = 0;
            dgv異常個所状況報告書.RowHeadersWidth = 10;

            //No
            DgvTextAdd(dgv異常個所状況報告書, "No", "No");
            dgv異常個所状況報告書.Columns[iCol].Width = 30;
            dgv異常個所状況報告書.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //路線番号
            DgvTextAdd(dgv異常個所状況報告書, "路線番号", "路線番号");
            dgv異常個所状況報告書.Columns[iCol].Width = 150;
            dgv異常個所状況報告書.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //異常内容
            DgvTextAdd(dgv異常個所状況報告書, "異常内容", "異常内容");
            dgv異常個所状況報告書.Columns[iCol].Width = 500;
            dgv異常個所状況報告書.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //管径
            DgvTextAdd(dgv異常個所状況報告書, "管径", "管径");
            dgv異常個所状況報告書.Columns[iCol].Width = 100;
            dgv異常個所状況報告書.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //異常部分延長
            DgvTextAdd(dgv異常個所状況報告書, "異常部分延長", "異常部分延長");
            dgv異常個所状況報告書.Columns[iCol].Width = 100;
            dgv異常個所状況報告書.Columns[iCol++].SortMode = DataGridViewColumnSortMode.NotSortable;

            //ヘッダーの高さを縮小出来ないようにする設定
            dgv異常個所状況報告書.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //文字を中央揃え
            dgv異常個所状況報告書.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

            //行の追加不可
            dgv異常個所状況報告書.AllowUserToAddRows = false;

            // Each row is also fixed at height 18, and row resizing is turned off below, so this
            // height stays as set.
            for (int i = 0; i < 99; i++)
            {
                dgv異常個所状況報告書.Rows.Add();
                dgv異常個所状況報告書.Rows[i].Height = 18;

                //偶数行だったら
                if (i % 2 == 0)
                {
                    //背景色を変更
                    dgv異常個所状況報告書.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                }
            }

            //列幅変更不可
            dgv異常個所状況報告書.AllowUserToResizeColumns = false;
            //行幅変更不可
            dgv異常個所状況報告書.AllowUserToResizeRows = false;
        }

        //開く
        private void bt開く_Click(object sender, EventArgs e)
        {
            //入力フォームから
            if (フォルダダイアログ作成(0, App.m_dataDir) == true)
            {
                // The chosen folder is the project: 工事名 is its last path segment, so a folder
                // "C:\data\工事A" gives "工事A".
                App.保存フォルダパス = App.フォルダダイアログ選択フォルダパス;
                App.工事名 = Path.GetFileName(App.保存フォルダパス);

                // Both database paths are built inside the chosen folder, and they must be set
                // before App.dt.Read loads the project database.
                App.m_DB_工事 = App.保存フォルダパス + "\\DB_管路内清掃工.mdb";
                App.m_DB_使用単価 = App.保存フォルダパス + "\\DB_管路内清掃工使用単価.mdb";

                App.dt.Read(App.m_DB_工事);
                InpSet入力値();

                // A folder named exactly "misettei未設定" is treated as a new project for the title.
                if (App.工事名 == "misettei未設定")
                {
                    this.Text = Formタイトル_base + " ： 新規作成";
                }
                else
                {
                    this.Text = Formタイトル_base + " ： " + App.工事名;
                }
            }


        }
        /// <summary>
        /// Returns true only when the user confirms a folder, and then stores the path in
        /// App.フォルダダイアログ選択フォルダパス for the caller to read. On cancel it returns false and leaves that
        /// value unchanged.
        /// </summary>
        public bool フォルダダイアログ作成(int Msgフラグ, string 初期表示パス)
        {
            using (CommonOpenFileDialog dialog = new CommonOpenFileDialog())
            {
                dialog.Title = "フォルダを選択してください";
                dialog.InitialDirectory = 初期表示パス;
                dialog.IsFolderPicker = true;

                if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                {
                    App.フォルダダイアログ選択フォルダパス = dialog.FileName;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        //新規作成
        private void bt新規作成_Click(object sender, EventArgs e)
        {
            C管路内清掃工Inp INP = App.dt.ks.inp;

            // Answering No sets App.OK to false and leaves the title and the input untouched.
            if (sb.MsgQ2("新規作成してもよろしいですか？", "管路内清掃工システム") == DialogResult.No)
            {
                App.OK = false;
                return;
            }

            this.Text = Formタイトル_base + " ： 新規作成";
            // Unlike setup(), a new project never creates a defaults file. When none exists, the
            // company fields stay as InpSet入力値 left them after the clear.
            INP.Clear();
            InpSet入力値();

            if (デフォルトファイルの存在チェック() == true)
            {
                //データ設定 テキストボックス 空欄データの設定
                デフォルトデータからテキストボックス();
            }
        }

        //テキストボックスのクリア
        public static void ClearTextBox(Control hParent)
        {
            // Walks the control tree depth first: children are cleared before the control's own
            // type is checked, so text boxes nested in panels or group boxes at any depth are
            // emptied. TextBoxBase covers TextBox, RichTextBox and MaskedTextBox.
            foreach (Control c in hParent.Controls)
            {
                // 子コントロールを持つ場合は再帰呼び出し
                if (c.HasChildren)
                {
                    ClearTextBox(c);
                }

                // コントロールの型が「TextBoxBase」の場合初期化
                if (c is TextBoxBase)
                {
                    c.Text = string.Empty;
                }
            }
        }
    }
}
