/*
 * Checks that each print button of the main window writes an Excel workbook with the entered
 * values in the expected cells. EnteredProject fills the window through its controls and clicks
 * 計算開始. SavedProject then runs Save, which sets App's static folder path and project name and
 * writes App.dt.ks.inp through ClassMdb inside one transaction. Print builds a saved project,
 * clicks one button and opens the expected file under App.保存フォルダパス with EPPlus. Cell reads one
 * value by sheet name, row and column, and the tests compare it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;
using WindowsFormsApplication3;
using Xunit;
using 管路内清掃工;

namespace PipeCleaning.Tests
{
    /// <summary>The eight reports, each through its print button on a saved project.</summary>
    public class ReportTests : TestBase
    {
        /// <summary>
        /// Routes of several types, soil and mortar rows, anomaly rows and a common temporary
        /// cost, saved to a new project folder as Form保存選択 saves one.
        /// </summary>
        internal static Form入力画面 EnteredProject()
        {
            var form = OpenWindow();
            EnterRoute(form);
            var grid = Find<DataGridView>(form, "dgv工事内容");
            // 2: ﾓﾙﾀﾙ除去工 TP 300 at 20-30 %, 5 m; 3: 管フサ等除去工 HP 400 at 20 %, 8 m.
            object[][] routes = { new object[] { "2", 2, 2, "300", "20", "30", "5" }, new object[] { "3", 4, 1, "400", "20", "", "8" } };
            // Route r goes to grid row r + 1 and its seven values go to columns 2 to 8, because
            // EnterRoute has already filled row 0; for example routes[1][0], "3", lands in grid[2,
            // 2].
            for (int r = 0; r < routes.Length; r++)
                for (int c = 0; c < 7; c++) grid[c + 2, r + 1].Value = routes[r][c];
            Find<TextBox>(form, "tx施工場所1").Text = "千代田区一丁目";
            Find<TextBox>(form, "tx施工会社名").Text = "清掃建設";
            Find<TextBox>(form, "tx交通誘導員_昼A").Text = "2";
            Find<TextBox>(form, "tx持込年月日_1").Text = "2025/9/10";
            Find<TextBox>(form, "tx伝票番号_1").Text = "D-1";
            Find<TextBox>(form, "tx下水道局発生量_1").Text = "1.25";
            Find<ComboBox>(form, "cb品種_1").SelectedValue = 1;
            Find<TextBox>(form, "tx持込月日_1").Text = "2025/9/12";
            Find<TextBox>(form, "tx発生量m3_1").Text = "0.8";
            Find<TextBox>(form, "txマニフェスト番号_1").Text = "M-1";
            Find<ComboBox>(form, "cb施工区分_1").SelectedValue = 1;
            var anomalies = Find<DataGridView>(form, "dgv異常個所状況報告書");
            anomalies[1, 0].Value = "1";
            anomalies[2, 0].Value = "クラック";
            // The second anomaly comes after a gap, on the second page.
            anomalies[1, 12].Value = "3";
            anomalies[2, 12].Value = "木の根";
            // The calculation runs last, so it sees every value entered above.
            Find<Button>(form, "bt計算開始").PerformClick();
            return form;
        }

        internal static Form入力画面 SavedProject()
        {
            var form = EnteredProject();
            Save(form);
            return form;
        }

        /// <summary>What Form保存選択 does with a new name, once its folder is chosen.</summary>
        internal static void Save(Form入力画面 form)
        {
            // Call reaches the window's 入力値setInp by reflection and rethrows the inner exception,
            // so a failure there shows up as itself.
            Call(form, "入力値setInp");
            // Each save gets its own new temporary folder, so tests never share files; the
            // subfolder name matches App.工事名 on the next line.
            App.保存フォルダパス = Path.Combine(NewFolder(), "工事A");
            App.工事名 = "工事A";
            sb.工事フォルダ作成();
            var db = new ClassMdb();
            db.Connect(App.m_DB_工事, -1);
            db.BeginTransaction();
            // update gets the open connection and transaction, so its writes are committed
            // together before Disconnect.
            App.dt.ks.update(App.dt.ks.inp, db._con, db._trn);
            db.CommitTransaction();
            db.Disconnect();
        }

        private static ExcelPackage Print(string button, string file)
        {
            Find<Button>(SavedProject(), button).PerformClick();
            // The App file names start with a backslash; trimming it and joining with "/" gives a
            // path that works on Linux.
            var path = new FileInfo(App.保存フォルダパス + "/" + file.TrimStart('\\'));
            // The file name is the assertion message, so a report that was not written names
            // itself.
            Assert.True(path.Exists, file);
            // The caller owns the package, and each test disposes it with using.
            return new ExcelPackage(path);
        }

        private static object Cell(ExcelPackage pkg, string sheet, int row, int col)
        {
            // EPPlus rows and columns start at 1.
            return pkg.Workbook.Worksheets[sheet].Cells[row, col].Value;
        }

        [Fact]
        public void 選任届()
        {
            using (var pkg = Print("bt選任届印刷", App.m_選任届))
            {
                Assert.Equal("千代田区一丁目", Cell(pkg, "選任届3", 32, 12));
                Assert.Equal("中部", Cell(pkg, "選任届1", 13, 3));
            }
        }

        [Fact]
        public void 発生量報告書()
        {
            using (var pkg = Print("bt発生量報告書印刷", App.m_発生量報告書))
            {
                Assert.Equal("M-1", Cell(pkg, "施行指示書2", 30, 12));
                // The text "0.8" typed into tx発生量m3_1 arrives in the sheet as a double.
                Assert.Equal(0.8, Cell(pkg, "施行指示書1", 11, 29));
            }
        }

        [Fact]
        public void 清掃土砂等発生量報告書()
        {
            using (var pkg = Print("bt清掃土砂等発生量報告書印刷", App.m_清掃土砂))
            {
                Assert.Equal(1.25, Cell(pkg, "清掃土砂等発生量報告書1", 18, 15));
                Assert.Equal("土砂、", Cell(pkg, "清掃土砂等発生量報告書2", 18, 27));
            }
        }

        [Fact]
        public void 土砂量管フサ計算書()
        {
            using (var pkg = Print("bt土砂量計算書印刷", App.m_土砂量_管フサ計算書))
            {
                // One page each for one soil route and one 管フサ route: the other ten are deleted.
                Assert.Equal(2, pkg.Workbook.Worksheets.Count);
                // The soil route comes from EnterRoute's row: HP 300.
                Assert.Equal("HP 300", Cell(pkg, "土砂量計算書1", 10, 5));
                // The 管フサ route is the one numbered "3" in routes[1].
                Assert.Equal("3", Cell(pkg, "管フサ計算書1", 10, 2));
            }
        }

        [Fact]
        public void 異常箇所報告書()
        {
            using (var pkg = Print("bt異常個所印刷", App.m_異常箇所報告書))
            {
                Assert.Equal(9, pkg.Workbook.Worksheets.Count);
                Assert.Equal("クラック", Cell(pkg, "異常箇所状況内訳書3_1", 10, 6));
                // The second anomaly is at grid index 12. Row 14 of the second sheet fits eight
                // rows per sheet starting at row 10: index 12 is the fifth row of sheet 2.
                Assert.Equal("木の根", Cell(pkg, "異常箇所状況内訳書3_2", 14, 6));
            }
        }

        [Fact]
        public void 写真帳()
        {
            using (var pkg = Print("bt写真帳印刷", App.m_写真帳))
                Assert.Equal("千代田", Cell(pkg, "写真帳", 13, 21));
        }

        [Fact]
        public void 内訳書確認用()
        {
            using (var pkg = Print("bt完了届確認用", App.m_内訳書確認用))
            {
                Assert.Equal(1, pkg.Workbook.Worksheets.Count);
                // HP 300 at 20 % gets the same code as in the calculation detail.
                Assert.Equal("A01-300-20-11", Cell(pkg, "内訳書1_1", 6, 33));
            }
            // A disposal price that can't be found stops the report instead of taking the last price.
            var form = SavedProject();
            string prices = Path.Combine(NewFolder(), "data.mdb");
            // The database is copied and only the copy loses its disposal prices, so the generated
            // file stays whole; the backslashes are replaced so File.Copy finds it on Linux.
            File.Copy(App.m_DB_単価.Replace('\\', '/'), prices);
            Query(prices, "DELETE FROM T10_単価_土砂処分工");
            App.m_DB_単価 = prices;
            // Answering returns the text of each message box, so exactly one message must appear.
            Assert.Equal(new[] { "入力値が不足しています。" }, Answering(() => Find<Button>(form, "bt完了届確認用").PerformClick()));
            // When the report stops, no workbook is written.
            Assert.False(File.Exists(App.保存フォルダパス + "/" + App.m_内訳書確認用.TrimStart('\\')));
        }

        [Fact]
        public void 完了届内訳書()
        {
            using (var pkg = Print("bt完了届内訳書印刷", App.m_完了届_内訳書))
            {
                Assert.Equal(8, pkg.Workbook.Worksheets.Count);
                // Rows: three routes, soil and mortar disposal, 小計, then 交通誘導員A 昼 (迅速).
                Assert.Equal("A09-10", Cell(pkg, "内訳書4_1", 6 + 6, 33));
                // The "2" typed into tx交通誘導員_昼A is the quantity.
                Assert.Equal(2.0, Cell(pkg, "内訳書4_1", 6 + 6, 20));
            }
        }
    }
}
