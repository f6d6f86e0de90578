/*
 * Shows one of several read-only lists from App.dt.ks.inp in a grid, chosen by App.呼出code, and
 * returns the picked row through App.選択row and App.OK. Codes 1 and 2 show two name columns, codes
 * 3 and 5 show numbered site managers, and codes 4 and 6 show numbered contractors with contact
 * person and phone; codes 5 and 6 also disable the change button. Load builds the columns, then
 * the blank rows, then copies the input values; that order matters because cells are written by
 * index. OK also calls App.dt.Read_gk for code 3 or App.dt.Read_si for code 4.
 */
namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    public class Form呼出登録 : Form
    {
        private IContainer components;

        private Button btキャンセル;
        private Button bt変更;
        private DataGridView dgv1;
        private Button btOK;

        public Form呼出登録()
        {
            InitializeComponent();
        }

        private void Form呼出登録_Load(object sender, EventArgs e)
        {
            // Reset on every open so that only btOK sets it to true; closing by cancel or by the
            // window box leaves it false for the caller.
            App.OK = false;
            bt変更.Enabled = true;
            if (App.呼出code == 5 || App.呼出code == 6)
            {
                bt変更.Enabled = false;
            }
            // Columns must exist before rows are added, and rows must exist before InpSet入力値
            // writes cells by [column, row]. A 呼出code outside 1 to 6 adds neither, leaving an
            // empty grid.
            SetDgv1();
            SetDgv工事内容_行();
            setup();
        }

        //**********************************************************表作り
        private void DgvTextAdd(DataGridView dgv, string 列名, string 列見出し)
        {
            // Appends a text column keyed by 列名. Callers then set its width and sort mode through
            // the running col index, so each call must be paired with exactly that step to keep
            // col aligned.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = 列名;

            dgv.Columns.Add(column);
        }

        //*********************************************************************
        private void setup()
        {
            InpSet入力値();
        }

        private void DgvComboAdd(DataGridView dgv, string 列名, string 列見出し, string テーブル名)
        {

            // Builds a combo column whose items are matched on a CODE field and shown by a NAME
            // field.
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            column.Name = 列名;
            column.ValueMember = "CODE";
            column.DisplayMember = "NAME";

            dgv.Columns.Add(column);
        }

        //*********************************************************************
        private void SetDgv1()
        {

            // col counts the columns added so far, so Columns[col] is the one just added until
            // col++ moves on. Codes 1 and 2 give two columns of width 150; codes 3 and 5 give
            // widths 20 and 270; codes 4 and 6 give 20, 100, 100 and 70.
            int col = 0;
            dgv1.ReadOnly = true;

            if (App.呼出code == 1)
            {
                dgv1.RowHeadersWidth = 24;
                DgvTextAdd(dgv1, "下水道事務所", Environment.NewLine + "下水道事務所");
                dgv1.Columns[col].Width = 150; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvTextAdd(dgv1, "お客様ｻｰﾋﾞｽ課長", Environment.NewLine + "お客様ｻｰﾋﾞｽ課長");
                dgv1.Columns[col].Width = 150; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;


            }
            else if (App.呼出code == 2)
            {
                dgv1.RowHeadersWidth = 24;
                DgvTextAdd(dgv1, "下水道事務所", Environment.NewLine + "下水道事務所");
                dgv1.Columns[col].Width = 150; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvTextAdd(dgv1, "事務所長名", Environment.NewLine + "事務所長名");
                dgv1.Columns[col].Width = 150; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;


            }
            else if (App.呼出code == 3 || App.呼出code == 5)
            {
                dgv1.RowHeadersWidth = 20;
                DgvTextAdd(dgv1, "No", Environment.NewLine + "No");
                dgv1.Columns[col].Width = 20; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvTextAdd(dgv1, "現場管理者", Environment.NewLine + "現場管理者");
                dgv1.Columns[col].Width = 270; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;


            }
            else if (App.呼出code == 4 || App.呼出code == 6)
            {
                dgv1.RowHeadersWidth = 20;
                DgvTextAdd(dgv1, "No", Environment.NewLine + "No");
                dgv1.Columns[col].Width = 20; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvTextAdd(dgv1, "処理業者", Environment.NewLine + "処理業者");
                dgv1.Columns[col].Width = 100; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvTextAdd(dgv1, "担当者", Environment.NewLine + "担当者");
                dgv1.Columns[col].Width = 100; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvTextAdd(dgv1, "電話番号", Environment.NewLine + "電話番号");
                dgv1.Columns[col].Width = 70; dgv1.Columns[col++].SortMode = DataGridViewColumnSortMode.NotSortable;


            }

            dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

            dgv1.AllowUserToAddRows = false;
        }



        //**********************************************************工事内容
        private void SetDgv工事内容_行()
        {
            // Adds 10 rows for codes 1 and 2 and 20 rows for codes 3 to 6, with one empty value
            // per column built in SetDgv1, so the two methods must stay in step.
            if (App.呼出code == 1 || App.呼出code == 2)
            {
                for (int i = 0; i < 10; i++)
                {
                    dgv1.Rows.Add();

                    int col = 0;
                    //工事内容
                    dgv1[col++, i].Value = "";
                    dgv1[col++, i].Value = "";

                }
            }
            else if (App.呼出code == 3 || App.呼出code == 5)
            {
                for (int i = 0; i < 20; i++)
                {
                    dgv1.Rows.Add();

                    int col = 0;
                    //工事内容
                    dgv1[col++, i].Value = "";
                    dgv1[col++, i].Value = "";

                }
            }
            else if (App.呼出code == 4 || App.呼出code == 6)
            {
                for (int i = 0; i < 20; i++)
                {
                    dgv1.Rows.Add();

                    int col = 0;
                    //工事内容
                    dgv1[col++, i].Value = "";
                    dgv1[col++, i].Value = "";
                    dgv1[col++, i].Value = "";
                    dgv1[col++, i].Value = "";

                }
            }
        }

        //***********************************************************
        public void InpSet入力値()
        {
            // Codes 1 and 2 fill only the first 7 of the 10 rows, leaving rows 7 to 9 empty; codes
            // 3 to 6 fill all 20 rows and number them from 1, so row 0 shows 1. Each list must
            // hold at least as many entries as its loop reads, or the index access throws.
            C管路内清掃工Inp inp = App.dt.ks.inp;

            if (App.呼出code == 1)
            {
                for (int i = 0; i < 7; i++)
                {
                    int col = 0;

                    //工事内容
                    dgv1[col++, i].Value = inp.sk.Cサービス課長list[i].下水道事務所地域_手入力;
                    dgv1[col++, i].Value = inp.sk.Cサービス課長list[i].お客様サービス課長_手入力;

                }
            }
            else if (App.呼出code == 2)
            {
                for (int i = 0; i < 7; i++)
                {
                    int col = 0;

                    //工事内容
                    dgv1[col++, i].Value = inp.gj.C下水道事務所長list[i].下水道事務所地域_手入力;
                    dgv1[col++, i].Value = inp.gj.C下水道事務所長list[i].下水道事務所長_手入力;

                }
            }
            else if (App.呼出code == 3 || App.呼出code == 5)
            {
                for (int i = 0; i < 20; i++)
                {
                    int col = 0;

                    //工事内容
                    dgv1[col++, i].Value = i + 1;
                    dgv1[col++, i].Value = inp.gk.C現場管理者list[i].現場管理者_手入力;

                }
            }
            else if (App.呼出code == 4 || App.呼出code == 6)
            {
                for (int i = 0; i < 20; i++)
                {
                    int col = 0;

                    //工事内容
                    dgv1[col++, i].Value = i + 1;
                    dgv1[col++, i].Value = inp.si.C処理委託業者list[i].処理業者_手入力;
                    dgv1[col++, i].Value = inp.si.C処理委託業者list[i].担当者_手入力;
                    dgv1[col++, i].Value = inp.si.C処理委託業者list[i].電話番号_手入力;

                }
            }
        }

        //*******************************************************
        private void get_tx(DataGridView dgv, int col, int row, ref string vl)
        {
            // Stores whatever sb.GetS returns for the cell at column col and row row into the
            // caller's variable.
            vl = sb.GetS(dgv[col, row]);
        }

        //********************************************************** 変更
        private void bt変更_Click(object sender, EventArgs e)
        {
            // With several cells selected, App.選択row ends as the row of the last cell enumerated.
            // With none selected, the loop leaves it unchanged, so the -1 test below sees whatever
            // value it held before.
            foreach (DataGridViewCell c in dgv1.SelectedCells)
            {
                App.選択row = c.RowIndex;
            }

            if (App.選択row == -1)
            {
                sb.MsgStop("行が選択されていません" + Environment.NewLine + "変更したい行の左端をクリックして下さい。", "変更");
                return;
            }

            Form呼出変更_処理委託 f処理_変更 = new Form呼出変更_処理委託();
            // Both dialogs are created and both are disposed, but only one is shown: code 4 gets
            // Form呼出変更_処理委託, and codes 1 to 3 get Form呼出変更.
            Form呼出変更 f変更 = new Form呼出変更();

            if (App.呼出code == 4)
            {
                f処理_変更.ShowDialog();
            }
            else
            {
                f変更.ShowDialog();
            }
            f処理_変更.Dispose();
            f変更.Dispose();

            // Refills the grid from inp so the rows show what inp holds after the dialog closes.
            InpSet入力値();

        }


        //**************************************************** 取消
        private void btキャンセル_Click(object sender, EventArgs e)
        {
            // App.OK stays false from Load, which marks the call as cancelled.
            this.Close();
        }

        //**************************************************** OK
        private void btOK_Click(object sender, EventArgs e)
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;


            // Picks the row the same way as bt変更_Click but without the -1 check, so App.選択row
            // keeps its earlier value when nothing is selected.
            foreach (DataGridViewCell c in dgv1.SelectedCells)
            {
                App.選択row = c.RowIndex;
            }

            // Codes 5 and 6 only set the selection and App.OK, with no extra read.
            App.OK = true;
            if (App.呼出code == 3)
            {
                App.dt.Read_gk();
            }
            if (App.呼出code == 4)
            {
                App.dt.Read_si();
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btキャンセル = new System.Windows.Forms.Button();
            this.bt変更 = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.btOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // btキャンセル
            // 
            this.btキャンセル.Location = new System.Drawing.Point(360, 106);
            this.btキャンセル.Name = "btキャンセル";
            this.btキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btキャンセル.TabIndex = 1;
            this.btキャンセル.Text = "キャンセル";
            this.btキャンセル.UseVisualStyleBackColor = true;
            this.btキャンセル.Click += new System.EventHandler(this.btキャンセル_Click);
            // 
            // bt変更
            // 
            this.bt変更.Location = new System.Drawing.Point(360, 28);
            this.bt変更.Name = "bt変更";
            this.bt変更.Size = new System.Drawing.Size(75, 23);
            this.bt変更.TabIndex = 2;
            this.bt変更.Text = "変更";
            this.bt変更.UseVisualStyleBackColor = true;
            this.bt変更.Click += new System.EventHandler(this.bt変更_Click);
            // 
            // dgv1
            // 
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Location = new System.Drawing.Point(12, 28);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 21;
            this.dgv1.Size = new System.Drawing.Size(334, 450);
            this.dgv1.TabIndex = 3;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(360, 66);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // Form呼出登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 509);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.btキャンセル);
            this.Controls.Add(this.bt変更);
            this.Name = "Form呼出登録";
            this.Text = "呼出登録";
            this.Load += new System.EventHandler(this.Form呼出登録_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
