/*
 * Drives the main window through its controls and checks its grids, text boxes, error texts and
 * two name dialogs. Every test opens a fresh Form入力画面 on the App state that TestBase resets. Tests
 * that change the call database copy it to a new folder first and point App.m_Table_Def_呼出 at the
 * copy. Answering clicks through the modal dialogs, and Call reaches non-public methods.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 管路内清掃工;

namespace PipeCleaning.Tests
{
    /// <summary>The main window as Program.Main opens it, under Xvfb.</summary>
    public class WindowTests : TestBase
    {
        [Fact]
        public void WindowOpensWithTheOffices()
        {
            var form = OpenWindow();
            var offices = Find<ComboBox>(form, "cb出張所");
            Assert.Equal(24, offices.Items.Count);
            offices.SelectedValue = 23;
            Assert.Equal("世田谷", offices.Text);
            Assert.Equal(99, Find<DataGridView>(form, "dgv工事内容").Rows.Count);
            // Opening the window leaves the default settings file on disk; the backslashes are
            // replaced so the path works on Linux.
            Assert.True(File.Exists(Form入力画面.デフォルト設定のファイルパス.Replace('\\', '/')));
        }

        [Fact]
        public void CalculationFillsTheDetailRow()
        {
            var form = OpenWindow();
            EnterRoute(form);
            Find<Button>(form, "bt計算開始").PerformClick();
            var detail = Find<DataGridView>(form, "dgv計算詳細");
            // 迅速 and 昼 (the defaults): HP 300 at 20 % is A01-300-20-11 at 2100 a metre.
            Assert.Equal("HP 300", detail[2, 0].Value);
            Assert.Equal("2100", detail[8, 0].Value);
            // The amount is 2100 a metre × 12.3 m = 25830.
            Assert.Equal("25830", detail[9, 0].Value);
            Assert.Equal("迅・昼", detail[10, 0].Value);
            Assert.Equal("A01-300-20-11", detail[11, 0].Value);
            Assert.Equal("0.010064", detail[12, 0].Value);
            Assert.Equal("0.123787", detail[14, 0].Value);
            // With a single route, column 14 of row 1 equals row 0.
            Assert.Equal("0.123787", detail[14, 1].Value);
            Assert.Equal("0.1", Find<TextBox>(form, "tx計算値_土砂").Text);

            // A second route after a blank row counts in the totals.
            var grid = Find<DataGridView>(form, "dgv工事内容");
            // Copying columns 2 to 8 of row 0 into row 2 leaves row 1 blank between the two
            // routes.
            for (int c = 2; c < 9; c++) grid[c, 2].Value = grid[c, 0].Value;
            Find<Button>(form, "bt計算開始").PerformClick();
            // Two equal routes give 2 × 0.123787 = 0.247574, and the text box shows it rounded to
            // 0.2.
            Assert.Equal("0.247574", detail[14, 3].Value);
            Assert.Equal("0.2", Find<TextBox>(form, "tx計算値_土砂").Text);

            // A calculation that fails on input the check lets through says so.
            grid[3, 2].Value = 5;
            grid[6, 2].Value = "1.5";
            // Type 5 with depth "1.5" gets through エラーチェック, but the calculation then shows one
            // message.
            Assert.Equal(new[] { "入力値が不足しています。" }, Answering(() => Find<Button>(form, "bt計算開始").PerformClick()));
        }

        [Fact]
        public void ErrorCheckReportsAMissingDiameterAndADateOutsideTheYear()
        {
            var form = OpenWindow();
            EnterRoute(form);
            var grid = Find<DataGridView>(form, "dgv工事内容");
            grid[5, 0].Value = "";
            // Each route error starts with "\r\n", and grid row n is reported as 路線n+1.
            Assert.Equal("\r\n路線1：管径がありません。", Call(form, "エラーチェック"));
            // A route after a blank row is checked too.
            grid[2, 2].Value = "3";
            grid[8, 2].Value = "1";
            Assert.Equal("\r\n路線1：管径がありません。\r\n路線3：管径がありません。", Call(form, "エラーチェック"));
            Find<TextBox>(form, "tx当初工期_着手_年").Text = "8";
            Find<TextBox>(form, "tx当初工期_着手_月").Text = "5";
            // Only the date error comes back here; the route errors are no longer in the text.
            Assert.Equal("当初工期_着手 入力エラー：年度内の日付を入力して下さい。", Call(form, "エラーチェック"));
        }

        [Fact]
        public void RegisteredNameAfterAFailedCallShowsNoOldError()
        {
            string copy = Path.Combine(NewFolder(), "DB_呼出データ.mdb");
            File.Copy(App.m_Table_Def_呼出.Replace('\\', '/'), copy);
            App.m_Table_Def_呼出 = copy;
            Query(copy, "UPDATE DBF3_お客様サービス課長 SET お客様サービス課長 = '中部 一郎' WHERE CODE = 0");
            var form = OpenWindow();
            // With no office chosen, the call button only shows this message.
            Assert.Equal(new[] { "出張所を選択してください。" }, Answering(() => Find<Button>(form, "btお客様サービス課長呼出").PerformClick()));
            Find<ComboBox>(form, "cb出張所").SelectedValue = 1;
            var registration = (ToolStripMenuItem)form.MainMenuStrip.Items[1];
            // Assert.Empty means the registration dialog, closed with its btOK, raised no message
            // box left over from the failed call.
            Assert.Empty(Answering(() => registration.DropDownItems[0].PerformClick(), DialogResult.OK, dialog => Find<Button>(dialog, "btOK").PerformClick()));
            // The name written to CODE 0 of the copy reaches the text box.
            Assert.Equal("中部 一郎", Find<TextBox>(form, "txお客様サービス課長名").Text);
        }

        [Fact]
        public void ACalledNameChangeReachesTheDatabase()
        {
            string copy = Path.Combine(NewFolder(), "DB_呼出データ.mdb");
            File.Copy(App.m_Table_Def_呼出.Replace('\\', '/'), copy);
            App.m_Table_Def_呼出 = copy;
            App.呼出code = 1;
            App.選択row = 2;
            App.dt.Read_sk();
            var dialog = new Form呼出変更();
            dialog.Show();
            Find<TextBox>(dialog, "tx名前").Text = "東部 一郎";
            Find<Button>(dialog, "btOK").PerformClick();
            // OK writes the new name both to the row with CODE 2 in the copy and to entry 2 of the
            // in-memory list.
            Assert.Equal("東部 一郎", Query(copy, "SELECT お客様サービス課長 FROM DBF3_お客様サービス課長 WHERE CODE = 2"));
            Assert.Equal("東部 一郎", App.dt.ks.inp.sk.Cサービス課長list[2].お客様サービス課長_手入力);
        }
    }
}
