using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Xunit;
using 管路内清掃工;

namespace PipeCleaning.Tests
{
    /// <summary>New, save, overwrite, open and the defaults file, through the window's buttons.</summary>
    public class ProjectTests : TestBase
    {
        /// <summary>保存 with a name typed into Form保存選択; returns the messages shown.</summary>
        private static System.Collections.Generic.List<string> Save(Form入力画面 form, string name)
        {
            // Answering clicks 保存, answers dialogs with OK, and runs the callback on the save
            // dialog, returning every message shown.
            return Answering(() => Find<Button>(form, "bt保存").PerformClick(), DialogResult.OK, dialog =>
            {
                Find<TextBox>(dialog, "txフォルダ名").Text = name;
                Find<Button>(dialog, "bt新規データ保存").PerformClick();
                // After a refused name the dialog stays open, as it does for the user.
                if (!dialog.IsDisposed) dialog.Close();
            });
        }

        [Fact]
        public void SavedProjectOpensWithEveryValue()
        {
            // Each test saves under a fresh data folder, so saved project names never collide
            // between tests.
            App.m_dataDir = NewFolder();
            var form = ReportTests.EnteredProject();
            Find<TextBox>(form, "tx実測値_土砂").Text = "2.8";
            Find<TextBox>(form, "tx土砂処分工").Text = "1.5";
            Find<RadioButton>(form, "rd管フサ処分工_4").Checked = true;
            // The only message is 保存しました, and the project name shows in the window title.
            Assert.Equal(new[] { "保存しました" }, Save(form, "工事B"));
            string project = Path.Combine(App.m_dataDir, "工事B");
            Assert.True(File.Exists(Path.Combine(project, "DB_管路内清掃工使用単価.mdb")));
            Assert.Contains("工事B", form.Text);

            // Start again and open the folder.
            var started = new ProjectTests();
            // bt開く opens App.m_dataDir, so it is pointed at the saved project folder.
            App.m_dataDir = project;
            var opened = OpenWindow();
            Answering(() => Find<Button>(opened, "bt開く").PerformClick());
            Assert.Contains("工事B", opened.Text);
            Assert.Equal("千代田", Find<ComboBox>(opened, "cb出張所").Text);
            Assert.Equal("千代田区一丁目", Find<TextBox>(opened, "tx施工場所1").Text);
            Assert.Equal("30", Find<TextBox>(opened, "tx当初工期_完了_日").Text);
            Assert.Equal("2", Find<TextBox>(opened, "tx交通誘導員_昼A").Text);
            Assert.Equal("M-1", Find<TextBox>(opened, "txマニフェスト番号_1").Text);
            Assert.Equal(1, Find<ComboBox>(opened, "cb施工区分_1").SelectedValue);
            Assert.Equal("1.25", Find<TextBox>(opened, "tx下水道局発生量_1").Text);
            Assert.Equal(1, Find<ComboBox>(opened, "cb品種_1").SelectedValue);
            Assert.Equal("2.8", Find<TextBox>(opened, "tx実測値_土砂").Text);
            Assert.Equal("1.5", Find<TextBox>(opened, "tx土砂処分工").Text);
            Assert.True(Find<RadioButton>(opened, "rd管フサ処分工_4").Checked);
            Assert.Equal("クラック", Find<DataGridView>(opened, "dgv異常個所状況報告書")[2, 0].Value);
            var grid = Find<DataGridView>(opened, "dgv工事内容");
            // Row 2 of the route grid is compared across columns 2 to 8. Combo columns hold ints,
            // while the other columns hold strings.
            Assert.Equal(new object[] { "3", 4, 1, "400", "20", "", "8" }, new[] { 2, 3, 4, 5, 6, 7, 8 }.Select(c => grid[c, 2].Value).ToArray());
            Assert.Equal("A01-300-20-11", Find<DataGridView>(opened, "dgv計算詳細")[11, 0].Value);
        }

        [Fact]
        public void SavingUnderTheOpenNameOverwrites()
        {
            App.m_dataDir = NewFolder();
            var form = ReportTests.EnteredProject();
            Save(form, "工事C");
            Find<TextBox>(form, "tx施工場所1").Text = "中央区二丁目";
            // A second save under the same name overwrites the project without any further
            // question. The database read afterwards holds the changed 施工場所1.
            Assert.Equal(new[] { "保存しました" }, Save(form, "工事C"));
            App.dt.Read(Path.Combine(App.m_dataDir, "工事C", "DB_管路内清掃工.mdb"));
            Assert.Equal("中央区二丁目", App.dt.ks.inp.施工場所1_手入力);
        }

        [Fact]
        public void AnEmptyNameIsRefused()
        {
            App.m_dataDir = NewFolder();
            var form = OpenWindow();
            Assert.Equal(new[] { "作成するフォルダ名を入力して下さい。" }, Save(form, ""));
            // A refused name leaves the data folder without any subfolder.
            Assert.Empty(Directory.GetDirectories(App.m_dataDir));
        }

        [Fact]
        public void NewAsksThenClearsAndLaysTheDefaultsOver()
        {
            var form = OpenWindow();
            EnterRoute(form);
            Find<TextBox>(form, "tx施工会社名").Text = "別会社";
            var grid = Find<DataGridView>(form, "dgv工事内容");
            // Answering No keeps the entered route, while Yes clears both the grid and the company
            // name.
            Answering(() => Find<Button>(form, "bt新規作成").PerformClick(), DialogResult.No);
            Assert.Equal("1", grid[2, 0].Value);
            Answering(() => Find<Button>(form, "bt新規作成").PerformClick(), DialogResult.Yes);
            Assert.Equal("", grid[2, 0].Value);
            Assert.Equal("", Find<TextBox>(form, "tx施工会社名").Text);
        }

        [Fact]
        public void TheDefaultsFileOfTheFirstStartIsReadOnTheNext()
        {
            string file = Form入力画面.デフォルト設定のファイルパス.Replace('\\', '/');
            string def = Path.Combine(NewFolder(), "DB_管路内清掃工.mdb");
            File.Copy(App.m_Table_Def.Replace('\\', '/'), def);
            Query(def, "UPDATE DB10_デフォルト設定 SET 施工会社名 = '清掃建設', 運搬車両_土砂_CODE = 1");
            // Deleting the defaults file makes the first start write it from DB10_デフォルト設定 of the
            // database named by App.m_Table_Def.
            File.Delete(file);
            try
            {
                App.m_Table_Def = def;
                OpenWindow();
                // The file is Shift_JIS, with one tab-separated name and value per line.
                Assert.Contains("施工会社名\t清掃建設", File.ReadAllLines(file, System.Text.Encoding.GetEncoding("Shift_JIS")));

                new ProjectTests();
                var next = OpenWindow();
                Assert.Equal("清掃建設", Find<TextBox>(next, "tx施工会社名").Text);
                // 運搬車両_土砂_CODE 1 is shown as rd土砂4 checked.
                Assert.True(Find<RadioButton>(next, "rd土砂4").Checked);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void QuitAsksFirst()
        {
            var form = OpenWindow();
            // Answering No cancels the close and keeps the window open, while Yes lets it close
            // and be disposed.
            Assert.Equal(new[] { "終了してもよろしいでしょうか" }, Answering(() => form.Close(), DialogResult.No));
            Assert.False(form.IsDisposed);
            Answering(() => form.Close(), DialogResult.Yes);
            Assert.True(form.IsDisposed);
        }
    }
}
