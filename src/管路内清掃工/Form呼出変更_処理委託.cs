/*
 * Edits one disposal contractor entry, chosen by App.選択row, in App.dt.ks.inp.si. Load copies three
 * text fields of the entry into the text boxes. OK copies them back and then calls
 * Form呼出変更.呼出データ保存, which reads App.呼出code to decide what to save. Cancel closes without touching
 * the list.
 */
namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits row App.選択row of the disposal contractors (App.呼出code 4): 処理業者, 担当者 and
    /// 電話番号. OK writes them into the list and saves them to Def\DB_呼出データ.mdb.
    /// </summary>
    public class Form呼出変更_処理委託 : Form
    {
        private IContainer components;

        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox tx処理業者;
        private TextBox tx担当者;
        private TextBox tx電話番号;
        private Button btOK;
        private Button btキャンセル;

        public Form呼出変更_処理委託()
        {
            InitializeComponent();
        }

        private void Form呼出変更_処理委託_Load(object sender, EventArgs e)
        {
            // App.選択row must be a valid index into C処理委託業者list, or the indexer throws before the
            // form appears.
            C処理委託業者 row = App.dt.ks.inp.si.C処理委託業者list[App.選択row];
            tx処理業者.Text = row.処理業者_手入力;
            tx担当者.Text = row.担当者_手入力;
            tx電話番号.Text = row.電話番号_手入力;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            C処理委託業者 row = App.dt.ks.inp.si.C処理委託業者list[App.選択row];
            row.処理業者_手入力 = tx処理業者.Text;
            row.担当者_手入力 = tx担当者.Text;
            row.電話番号_手入力 = tx電話番号.Text;
            // The shared save chooses its UPDATE from App.呼出code, so that code must be 4 (or any
            // value outside 1–3) for INF6 to run.
            Form呼出変更.呼出データ保存();
            Close();
        }

        private void btキャンセル_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            tx処理業者 = new TextBox();
            tx担当者 = new TextBox();
            tx電話番号 = new TextBox();
            btOK = new Button();
            btキャンセル = new Button();
            SuspendLayout();
            // 
            // label1, label2, label3
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 23);
            label1.Text = "処理業者";
            label2.AutoSize = true;
            label2.Location = new Point(20, 51);
            label2.Text = "担当者";
            label3.AutoSize = true;
            label3.Location = new Point(20, 79);
            label3.Text = "電話番号";
            // 
            // tx処理業者, tx担当者, tx電話番号
            // 
            tx処理業者.Location = new Point(100, 20);
            tx処理業者.Name = "tx処理業者";
            tx処理業者.Size = new Size(200, 19);
            tx担当者.Location = new Point(100, 48);
            tx担当者.Name = "tx担当者";
            tx担当者.Size = new Size(200, 19);
            tx電話番号.Location = new Point(100, 76);
            tx電話番号.Name = "tx電話番号";
            tx電話番号.Size = new Size(200, 19);
            // 
            // btOK
            // 
            btOK.Location = new Point(130, 115);
            btOK.Name = "btOK";
            btOK.Size = new Size(75, 23);
            btOK.Text = "OK";
            btOK.UseVisualStyleBackColor = true;
            btOK.Click += btOK_Click;
            // 
            // btキャンセル
            // 
            btキャンセル.Location = new Point(220, 115);
            btキャンセル.Name = "btキャンセル";
            btキャンセル.Size = new Size(75, 23);
            btキャンセル.Text = "キャンセル";
            btキャンセル.UseVisualStyleBackColor = true;
            btキャンセル.Click += btキャンセル_Click;
            // 
            // Form呼出変更_処理委託
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(320, 155);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Controls.Add(tx処理業者);
            Controls.Add(tx担当者);
            Controls.Add(tx電話番号);
            Controls.Add(btOK);
            Controls.Add(btキャンセル);
            Name = "Form呼出変更_処理委託";
            Text = "呼出変更（処理委託業者）";
            Load += Form呼出変更_処理委託_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
