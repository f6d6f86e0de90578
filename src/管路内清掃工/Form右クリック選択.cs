namespace 管路内清掃工
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 全て同じタイプにする: a work type for the first `rows` rows of the column, or with blankOnly
    /// for those of them that are empty or 0.
    /// </summary>
    public class Formタイプ右クリック : Form右クリック選択
    {
        public Formタイプ右クリック(int rows, DataGridView dgv, int column, bool blankOnly)
            : base(rows, dgv, column, blankOnly, "T_CB_03_工事タイプ_1", "タイプ") { }
    }

    /// <summary>
    /// 全て同じ管種にする: the same for the pipe kind.
    /// </summary>
    public class Form管種右クリック : Form右クリック選択
    {
        public Form管種右クリック(int rows, DataGridView dgv, int column, bool blankOnly)
            : base(rows, dgv, column, blankOnly, "T_CB_04_管種_1", "管種") { }
    }

    /// <summary>
    /// A combo box of one of the lists in App.dsCombo_管路内清掃工; OK sets the chosen CODE into the
    /// grid's column.
    /// </summary>
    public class Form右クリック選択 : Form
    {
        private IContainer components;

        private int rows;
        private DataGridView dgv;
        private int column;
        private bool blankOnly;

        private Label label1;
        private ComboBox cb選択;
        private Button btOK;
        private Button btキャンセル;

        public Form右クリック選択(int rows, DataGridView dgv, int column, bool blankOnly, string テーブル名, string 項目名)
        {
            InitializeComponent();
            this.rows = rows;
            this.dgv = dgv;
            this.column = column;
            this.blankOnly = blankOnly;
            label1.Text = 項目名;
            Text = (blankOnly ? "空白行を全て同じ" : "全て同じ") + 項目名 + "にする";
            // Tables[テーブル名] gives null for an unknown name, which leaves the list empty.
            cb選択.DataSource = App.dsCombo_管路内清掃工.Tables[テーブル名];
            cb選択.ValueMember = "CODE";
            cb選択.DisplayMember = "NAME";
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // With nothing selected (an empty or missing table), SelectedValue is null and
            // Convert.ToInt32 turns it into 0, so 0 is written.
            int code = Convert.ToInt32(cb選択.SelectedValue);
            // rows must not exceed dgv.Rows.Count, or the grid indexer throws part way and leaves
            // the earlier cells already changed.
            for (int i = 0; i < rows; i++)
            {
                // With blankOnly, only cells whose value through sb.GetS and sb.GetInt comes to 0
                // are overwritten; without it every cell in the first rows rows is.
                if (!blankOnly || sb.GetInt(sb.GetS(dgv[column, i])) == 0)
                {
                    dgv[column, i].Value = code;
                }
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
            cb選択 = new ComboBox();
            btOK = new Button();
            btキャンセル = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 23);
            label1.Name = "label1";
            // 
            // cb選択
            // 
            cb選択.DropDownStyle = ComboBoxStyle.DropDownList;
            cb選択.Location = new Point(70, 20);
            cb選択.Name = "cb選択";
            cb選択.Size = new Size(180, 20);
            // 
            // btOK
            // 
            btOK.Location = new Point(70, 60);
            btOK.Name = "btOK";
            btOK.Size = new Size(75, 23);
            btOK.Text = "OK";
            btOK.UseVisualStyleBackColor = true;
            btOK.Click += btOK_Click;
            // 
            // btキャンセル
            // 
            btキャンセル.Location = new Point(160, 60);
            btキャンセル.Name = "btキャンセル";
            btキャンセル.Size = new Size(75, 23);
            btキャンセル.Text = "キャンセル";
            btキャンセル.UseVisualStyleBackColor = true;
            btキャンセル.Click += btキャンセル_Click;
            // 
            // Form右クリック選択
            // 
            AcceptButton = btOK;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 100);
            Controls.Add(label1);
            Controls.Add(cb選択);
            Controls.Add(btOK);
            Controls.Add(btキャンセル);
            Name = "Form右クリック選択";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
