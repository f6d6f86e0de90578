/*
 * Lets the user save the input data held in App.dt.ks.inp to the work database, either under the
 * current work name or into a newly named folder. On load, the text box shows App.工事名, or a prompt
 * when that name is the unset marker. The save button compares the typed name with App.工事名 to
 * choose between a direct save and a folder dialog followed by folder creation. Each save runs
 * App.dt.ks.update in one transaction on App.m_DB_工事, rolls back and shows an error on any
 * exception, and then closes the form.
 */
namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form保存選択 : Form
    {
        private IContainer components;

        /// <summary>
        /// Created with Visible set to false, so it can be clicked only if other code shows it. Its
        /// handler does the same transactional save as the same-name branch of the save button.
        /// </summary>
        private Button bt上書き保存;
        private TextBox txフォルダ名;
        private Button bt新規データ保存;
        private Label label1;
        private PictureBox pictureBox2;
        private Label label3;

        public Form保存選択()
        {
            this.InitializeComponent();
        }

        private void bt新規データ保存_Click(object sender, EventArgs e)
        {
            // An empty name, or the prompt left in the box, stops here before any folder dialog or
            // database work starts.
            if(this.txフォルダ名.Text == "" || this.txフォルダ名.Text == "フォルダ名を入力して下さい。")
            {
                sb.MsgStop("作成するフォルダ名を入力して下さい。", "エラー");
                return;
            }

            Form入力画面 f入力 = new Form入力画面();
            ClassMdb db = new ClassMdb();

            // Typing the name already held in App.工事名 skips the folder dialog and folder creation,
            // and saves straight into the current database.
            if (App.工事名 == txフォルダ名.Text)
            {
                try
                {
                    db.Connect(App.m_DB_工事, -1);
                    db.BeginTransaction();
                    App.dt.ks.update(App.dt.ks.inp, db._con, db._trn);
                    db.CommitTransaction();
                    sb.Msg("保存しました", "ファイルを保存");
                }
                catch (Exception ex)
                {
                    //例外が発生したときはロールバックして終了
                    db.RollbackTransaction();
                    App.ErrMessage = "DB更新でエラーが発生しました。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    db.Disconnect();
                }

                Close();
                return;
            }

            // A save happens only when the dialog returns true; otherwise nothing is saved and the
            // form still closes below.
            if(f入力.フォルダダイアログ作成(0, App.m_dataDir))
            {
                // For example, a selected folder C:\data and the name A工事 give C:\data\A工事.
                // Because App.工事名 is set here, a later save with the same name takes the direct
                // branch above.
                App.保存フォルダパス = App.フォルダダイアログ選択フォルダパス + "\\" + this.txフォルダ名.Text;
                App.工事名 = txフォルダ名.Text;
                sb.工事フォルダ作成();

                try
                {
                    db.Connect(App.m_DB_工事, -1);
                    db.BeginTransaction();
                    App.dt.ks.update(App.dt.ks.inp, db._con, db._trn);
                    db.CommitTransaction();
                    sb.Msg("保存しました", "ファイルを保存");
                }
                catch (Exception ex)
                {
                    //例外が発生したときはロールバックして終了
                    db.RollbackTransaction();
                    App.ErrMessage = "DB更新でエラーが発生しました。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    db.Disconnect();
                }
            }


            this.Close();
        }

        private void bt上書き保存_Click(object sender, EventArgs e)
        {
            ClassMdb db = new ClassMdb();

            {
                try
                {
                    db.Connect(App.m_DB_工事, -1);
                    db.BeginTransaction();
                    App.dt.ks.update(App.dt.ks.inp, db._con, db._trn);
                    db.CommitTransaction();
                    sb.Msg("保存しました", "ファイルを保存");
                }
                catch (Exception ex)
                {
                    //例外が発生したときはロールバックして終了
                    db.RollbackTransaction();
                    App.ErrMessage = "DB更新でエラーが発生しました。";
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    db.Disconnect();
                }

                Close();
                return;
            }
        }

        private void Form保存選択_Load(object sender, EventArgs e)
        {
            // The unset marker shows the prompt text, which the save button rejects just like an
            // empty name.
            if(App.工事名 == "misettei未設定")
            {
                txフォルダ名.Text = "フォルダ名を入力して下さい。";
                return;
            }

            txフォルダ名.Text = App.工事名;
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            bt上書き保存 = new Button();
            txフォルダ名 = new TextBox();
            bt新規データ保存 = new Button();
            label1 = new Label();
            pictureBox2 = new PictureBox();
            label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // bt上書き保存
            // 
            bt上書き保存.Location = new Point(314, 128);
            bt上書き保存.Name = "bt上書き保存";
            bt上書き保存.Size = new Size(106, 23);
            bt上書き保存.TabIndex = 0;
            bt上書き保存.Text = "上書き保存";
            bt上書き保存.UseVisualStyleBackColor = true;
            bt上書き保存.Visible = false;
            bt上書き保存.Click += bt上書き保存_Click;
            // 
            // txフォルダ名
            // 
            txフォルダ名.Location = new Point(25, 63);
            txフォルダ名.Name = "txフォルダ名";
            txフォルダ名.Size = new Size(160, 19);
            txフォルダ名.TabIndex = 1;
            // 
            // bt新規データ保存
            // 
            bt新規データ保存.Location = new Point(214, 59);
            bt新規データ保存.Name = "bt新規データ保存";
            bt新規データ保存.Size = new Size(80, 27);
            bt新規データ保存.TabIndex = 2;
            bt新規データ保存.Text = "保存";
            bt新規データ保存.UseVisualStyleBackColor = true;
            bt新規データ保存.Click += bt新規データ保存_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(24, 96);
            label1.Name = "label1";
            label1.Size = new Size(290, 12);
            label1.TabIndex = 3;
            label1.Text = "※フォルダ名を入力して、保存するフォルダを選択して下さい。";
            // 
            // pictureBox2
            // 
            pictureBox2.BorderStyle = BorderStyle.FixedSingle;
            pictureBox2.Location = new Point(12, 12);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(387, 110);
            pictureBox2.TabIndex = 8;
            pictureBox2.TabStop = false;
            // 
            // label3
            // 
            label3.BackColor = SystemColors.InactiveCaption;
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            label3.Location = new Point(25, 23);
            label3.Name = "label3";
            label3.Size = new Size(130, 25);
            label3.TabIndex = 9;
            label3.Text = "保存";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form保存選択
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(422, 152);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(bt新規データ保存);
            Controls.Add(txフォルダ名);
            Controls.Add(bt上書き保存);
            Controls.Add(pictureBox2);
            Name = "Form保存選択";
            Text = "保存選択";
            Load += Form保存選択_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
