/*
 * Fills one column of the caller's grid with route numbers. The constructor stores the grid and
 * column index and caps the spin box at the grid's row count. OK writes "1" to "N" as strings into
 * the first N rows of that column; rows below N and every other column are left unchanged.
 */
namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the last route number N and numbers the rows of the chosen column 1 … N (at most
    /// the grid's rows).
    /// </summary>
    public class Form路線番号右クリック : Form
    {
        private IContainer components;

        private DataGridView dgv;
        private int column;

        private Label label1;
        private NumericUpDown nud路線番号;
        private Button btOK;
        private Button btキャンセル;

        public Form路線番号右クリック(DataGridView dgv, int column)
        {
            InitializeComponent();
            this.dgv = dgv;
            this.column = column;
            // Capping at Rows.Count keeps the loop index within the grid. The minimum of 1 is set
            // in InitializeComponent, so at least one row is always written.
            nud路線番号.Maximum = dgv.Rows.Count;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // For example, with N = 3, rows 0, 1 and 2 receive "1", "2" and "3".
            for (int i = 0; i < (int)nud路線番号.Value; i++)
            {
                dgv[column, i].Value = (i + 1).ToString();
            }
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
            nud路線番号 = new NumericUpDown();
            btOK = new Button();
            btキャンセル = new Button();
            ((ISupportInitialize)nud路線番号).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 22);
            label1.Name = "label1";
            label1.Text = "路線番号の最大";
            // 
            // nud路線番号
            // 
            nud路線番号.Location = new Point(130, 20);
            nud路線番号.Minimum = 1;
            nud路線番号.Name = "nud路線番号";
            nud路線番号.Size = new Size(60, 19);
            // 
            // btOK
            // 
            btOK.Location = new Point(40, 60);
            btOK.Name = "btOK";
            btOK.Size = new Size(75, 23);
            btOK.Text = "OK";
            btOK.UseVisualStyleBackColor = true;
            btOK.Click += btOK_Click;
            // 
            // btキャンセル
            // 
            btキャンセル.Location = new Point(130, 60);
            btキャンセル.Name = "btキャンセル";
            btキャンセル.Size = new Size(75, 23);
            btキャンセル.Text = "キャンセル";
            btキャンセル.UseVisualStyleBackColor = true;
            btキャンセル.Click += btキャンセル_Click;
            // 
            // Form路線番号右クリック
            // 
            AcceptButton = btOK;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(250, 100);
            Controls.Add(label1);
            Controls.Add(nud路線番号);
            Controls.Add(btOK);
            Controls.Add(btキャンセル);
            Name = "Form路線番号右クリック";
            Text = "路線番号の最大をセット";
            ((ISupportInitialize)nud路線番号).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
