/*
 * Edits one entry of a call list held in App.dt.ks.inp and saves it to the call database.
 * App.呼出code and App.選択row must be set before the form is shown: Load uses them to read the entry,
 * and OK writes to the same entry before calling 呼出データ保存. That save method is static and picks its
 * UPDATE from the same code, so the 処理委託 form reuses it. In Load and OK, any code other than 1 and
 * 2 is handled as the 現場管理者 list.
 */
namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits the name in row App.選択row of the list that App.呼出code picks: 1 お客様サービス課長,
    /// 2 下水道事務所長, 3 現場管理者. OK writes it into the list and saves it to
    /// Def\DB_呼出データ.mdb; キャンセル only closes.
    /// </summary>
    public class Form呼出変更 : Form
    {
        private IContainer components;

        private Label label項目;
        private Label label行;
        private TextBox tx名前;
        private Button btOK;
        private Button btキャンセル;

        public Form呼出変更()
        {
            InitializeComponent();
        }

        private void Form呼出変更_Load(object sender, EventArgs e)
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            if (App.呼出code == 1)
            {
                label項目.Text = "お客様サービス課長";
                // For codes 1 and 2 the row label shows the entry's 下水道事務所地域, which this form only
                // displays and never writes back.
                label行.Text = inp.sk.Cサービス課長list[App.選択row].下水道事務所地域_手入力;
                tx名前.Text = inp.sk.Cサービス課長list[App.選択row].お客様サービス課長_手入力;
            }
            else if (App.呼出code == 2)
            {
                label項目.Text = "下水道事務所長";
                label行.Text = inp.gj.C下水道事務所長list[App.選択row].下水道事務所地域_手入力;
                tx名前.Text = inp.gj.C下水道事務所長list[App.選択row].下水道事務所長_手入力;
            }
            else
            {
                label項目.Text = "現場管理者";
                // The 現場管理者 list has no region, so the label shows a 1-based number instead: 選択row
                // 0 shows "No 1".
                label行.Text = "No " + (App.選択row + 1);
                tx名前.Text = inp.gk.C現場管理者list[App.選択row].現場管理者_手入力;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            C管路内清掃工Inp inp = App.dt.ks.inp;
            // Only the name field of the chosen entry is replaced, and the in-memory list changes
            // before the database does.
            if (App.呼出code == 1) inp.sk.Cサービス課長list[App.選択row].お客様サービス課長_手入力 = tx名前.Text;
            else if (App.呼出code == 2) inp.gj.C下水道事務所長list[App.選択row].下水道事務所長_手入力 = tx名前.Text;
            else inp.gk.C現場管理者list[App.選択row].現場管理者_手入力 = tx名前.Text;
            // The form closes even when the save fails, in which case the new name stays in memory
            // but not in the file.
            呼出データ保存();
            Close();
        }

        /// <summary>
        /// Saves row App.選択row of the list of App.呼出code (1–4) to Def\DB_呼出データ.mdb in one
        /// transaction, as Form保存選択 saves a project.
        /// </summary>
        internal static void 呼出データ保存()
        {
            ClassMdb db = new ClassMdb();
            C管路内清掃工DB cdb = new C管路内清掃工DB();
            C管路内清掃工Inp inp = App.dt.ks.inp;
            try
            {
                db.Connect(App.m_Table_Def_呼出, -1);
                // The UPDATE runs inside a transaction, so a failure rolls back the whole
                // statement instead of leaving part of it written.
                db.BeginTransaction();
                // Codes 1, 2 and 3 map to INF3, INF4 and INF5. Any other code, including 4 from
                // the 処理委託 form, takes INF6. Each UPDATE receives the whole input object, not just
                // the edited entry.
                if (App.呼出code == 1) cdb.UPDATE_SQL_INF3(inp, db._con, db._trn);
                else if (App.呼出code == 2) cdb.UPDATE_SQL_INF4(inp, db._con, db._trn);
                else if (App.呼出code == 3) cdb.UPDATE_SQL_INF5(inp, db._con, db._trn);
                else cdb.UPDATE_SQL_INF6(inp, db._con, db._trn);
                db.CommitTransaction();
            }
            catch (Exception)
            {
                //例外が発生したときはロールバックして終了
                db.RollbackTransaction();
                App.ErrMessage = "DB更新でエラーが発生しました。";
                MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block disconnects after both a commit and a rollback.
                db.Disconnect();
            }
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
            label項目 = new Label();
            label行 = new Label();
            tx名前 = new TextBox();
            btOK = new Button();
            btキャンセル = new Button();
            SuspendLayout();
            // 
            // label項目
            // 
            label項目.AutoSize = true;
            label項目.Location = new Point(20, 20);
            label項目.Name = "label項目";
            // 
            // label行
            // 
            label行.AutoSize = true;
            label行.Location = new Point(20, 48);
            label行.Name = "label行";
            // 
            // tx名前
            // 
            tx名前.Location = new Point(110, 45);
            tx名前.Name = "tx名前";
            tx名前.Size = new Size(200, 19);
            // 
            // btOK
            // 
            btOK.Location = new Point(140, 85);
            btOK.Name = "btOK";
            btOK.Size = new Size(75, 23);
            btOK.Text = "OK";
            btOK.UseVisualStyleBackColor = true;
            btOK.Click += btOK_Click;
            // 
            // btキャンセル
            // 
            btキャンセル.Location = new Point(230, 85);
            btキャンセル.Name = "btキャンセル";
            btキャンセル.Size = new Size(75, 23);
            btキャンセル.Text = "キャンセル";
            btキャンセル.UseVisualStyleBackColor = true;
            btキャンセル.Click += btキャンセル_Click;
            // 
            // Form呼出変更
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(330, 125);
            Controls.Add(label項目);
            Controls.Add(label行);
            Controls.Add(tx名前);
            Controls.Add(btOK);
            Controls.Add(btキャンセル);
            Name = "Form呼出変更";
            Text = "呼出変更";
            Load += Form呼出変更_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
