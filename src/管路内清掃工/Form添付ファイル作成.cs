/*
 * Shows the office and work number of the current project and lists the files in its 添付ファイル
 * folder. The constructor does all the work: it calls 東京都区呼出, fills both labels and reads the
 * folder once. Files added to the folder later do not appear, but the folder button still opens
 * the folder itself.
 */
namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Opened after メール自動送信 made the attachments: shows the 出張所 and 作業番号 and lists the
    /// files of the project's 添付ファイル folder, which a button opens. No mail server is named
    /// anywhere in the program, so nothing is sent from here.
    /// </summary>
    public class Form添付ファイル作成 : Form
    {
        private IContainer components;

        /// <summary>
        /// The initializer runs at construction, so App.保存フォルダパス must already hold the project
        /// folder when the form is created.
        /// </summary>
        private string 添付フォルダ = App.保存フォルダパス + @"\添付ファイル";

        private Label label出張所;
        private Label label作業番号;
        private ListBox lst添付ファイル;
        private Button btフォルダを開く;
        private Button bt閉じる;

        public Form添付ファイル作成(C管路内清掃工Inp inp)
        {
            InitializeComponent();
            // This call comes before App.施工地域名称 is read for the 出張所 label.
            new CExOut().東京都区呼出(inp.作業番号_code);
            label出張所.Text = "出張所：" + App.施工地域名称;
            label作業番号.Text = "作業番号：" + inp.管掃_手入力;
            // Only top-level file names are listed, without subfolders. If the folder does not
            // exist, Directory.GetFiles throws and the form is not created.
            foreach (string file in Directory.GetFiles(添付フォルダ))
            {
                lst添付ファイル.Items.Add(Path.GetFileName(file));
            }
        }

        private void btフォルダを開く_Click(object sender, EventArgs e)
        {
            sb.関連付けで開く(添付フォルダ);
        }

        private void bt閉じる_Click(object sender, EventArgs e)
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
            label出張所 = new Label();
            label作業番号 = new Label();
            lst添付ファイル = new ListBox();
            btフォルダを開く = new Button();
            bt閉じる = new Button();
            SuspendLayout();
            // 
            // label出張所
            // 
            label出張所.AutoSize = true;
            label出張所.Location = new Point(20, 15);
            label出張所.Name = "label出張所";
            // 
            // label作業番号
            // 
            label作業番号.AutoSize = true;
            label作業番号.Location = new Point(200, 15);
            label作業番号.Name = "label作業番号";
            // 
            // lst添付ファイル
            // 
            lst添付ファイル.Location = new Point(20, 40);
            lst添付ファイル.Name = "lst添付ファイル";
            lst添付ファイル.Size = new Size(400, 124);
            // 
            // btフォルダを開く
            // 
            btフォルダを開く.Location = new Point(20, 175);
            btフォルダを開く.Name = "btフォルダを開く";
            btフォルダを開く.Size = new Size(120, 23);
            btフォルダを開く.Text = "フォルダを開く";
            btフォルダを開く.UseVisualStyleBackColor = true;
            btフォルダを開く.Click += btフォルダを開く_Click;
            // 
            // bt閉じる
            // 
            bt閉じる.Location = new Point(345, 175);
            bt閉じる.Name = "bt閉じる";
            bt閉じる.Size = new Size(75, 23);
            bt閉じる.Text = "閉じる";
            bt閉じる.UseVisualStyleBackColor = true;
            bt閉じる.Click += bt閉じる_Click;
            // 
            // Form添付ファイル作成
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(440, 210);
            Controls.Add(label出張所);
            Controls.Add(label作業番号);
            Controls.Add(lst添付ファイル);
            Controls.Add(btフォルダを開く);
            Controls.Add(bt閉じる);
            Name = "Form添付ファイル作成";
            Text = "添付ファイル作成";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
