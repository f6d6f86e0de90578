namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the program's version, App.m_version.
    /// </summary>
    public class Formバージョン情報 : Form
    {
        private IContainer components;

        private Label labelタイトル;
        private Label labelバージョン;
        private Button bt閉じる;

        public Formバージョン情報()
        {
            InitializeComponent();
            labelバージョン.Text = App.m_version;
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
            labelタイトル = new Label();
            labelバージョン = new Label();
            bt閉じる = new Button();
            SuspendLayout();
            // 
            // labelタイトル
            // 
            labelタイトル.AutoSize = true;
            labelタイトル.Location = new Point(20, 20);
            labelタイトル.Name = "labelタイトル";
            labelタイトル.Text = "管路内清掃工精算システム";
            // 
            // labelバージョン
            // 
            labelバージョン.AutoSize = true;
            labelバージョン.Location = new Point(20, 48);
            labelバージョン.Name = "labelバージョン";
            // 
            // bt閉じる
            // 
            bt閉じる.Location = new Point(200, 80);
            bt閉じる.Name = "bt閉じる";
            bt閉じる.Size = new Size(75, 23);
            bt閉じる.Text = "閉じる";
            bt閉じる.UseVisualStyleBackColor = true;
            bt閉じる.Click += bt閉じる_Click;
            // 
            // Formバージョン情報
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(290, 115);
            Controls.Add(labelタイトル);
            Controls.Add(labelバージョン);
            Controls.Add(bt閉じる);
            Name = "Formバージョン情報";
            Text = "バージョン情報";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
