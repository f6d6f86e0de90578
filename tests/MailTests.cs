using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 管路内清掃工;

namespace PipeCleaning.Tests
{
    /// <summary>メール自動送信: the attachment files, the 使用単価 rows and the attachment dialog.</summary>
    public class MailTests : TestBase
    {
        /// <summary>
        /// Saves a one-route project, runs メール自動送信 twice, and checks the file list from the second
        /// run. Rerunning must not add files or 使用単価 rows.
        /// </summary>
        [Fact]
        public void AttachmentsMatchTheCompletionListAndTotals()
        {
            var form = OpenWindow();
            EnterRoute(form);
            var grid = Find<DataGridView>(form, "dgv工事内容");
            // Route 2: 管きょ洗浄工, HP 300, 10 m; one common temporary cost.
            object[] route = { "2", 7, 1, "300", "", "", "10" };
            for (int c = 0; c < route.Length; c++) grid[c + 2, 1].Value = route[c];
            Find<TextBox>(form, "tx交通誘導員_昼A").Text = "2";
            ReportTests.Save(form);

            string[] listed = null;
            for (int pass = 0; pass < 2; pass++)
            {
                // Every dialog is answered with OK. The callback copies the list box items from
                // the attachment dialog and closes it.
                var messages = Answering(() => Find<Button>(form, "btメール自動送信").PerformClick(), DialogResult.OK, dialog =>
                {
                    listed = Find<ListBox>(dialog, "lst添付ファイル").Items.Cast<string>().ToArray();
                    dialog.Close();
                });
                // No message box may appear on either run.
                Assert.Empty(messages);
            }
            Assert.Equal(new[] { "DB_管路内清掃工.png", "DB_管路内清掃工使用単価.png", "千代田_000123K.txt", "千代田_000123T.txt" }, listed.OrderBy(f => f, System.StringComparer.Ordinal));

            var list = App.dt.ks.ku.C完了届list;
            Assert.Equal(8, list.Count);
            string folder = Path.Combine(App.保存フォルダパス, "添付ファイル");
            var k = File.ReadAllLines(Path.Combine(folder, "千代田_000123K.txt"), Encoding.UTF8);
            // The totals add up as follows: 39580 + 38000 = 77580, tax 7758 is 10% of that, and
            // 77580 + 7758 = 85338, the value left in App.合計.
            Assert.Contains("共通仮設費を除く金額\t39580", k);
            Assert.Contains("共通仮設費金額\t38000", k);
            Assert.Contains("消費税抜金額\t77580", k);
            Assert.Contains("消費税相当額\t7758", k);
            Assert.Contains("合計金額\t" + App.合計, k);
            Assert.Equal(85338, App.合計);

            var t = File.ReadAllLines(Path.Combine(folder, "千代田_000123T.txt"), Encoding.UTF8);
            Assert.Equal(new[] { "A01-300-20-11", "A07-300-11", "A09-10" }, t.Where(l => l.StartsWith("A0")).Select(l => l.Split('\t')[0]));
            // The temporary cost line is 2 人日 × 19000 = 38000, which is the 共通仮設費金額 above.
            Assert.Contains("A09-10\t人日\t2\t19000\t38000\t迅\t昼\t交通誘導員\t交通誘導員A 昼", t);
            Assert.Contains("[小計1]\t39580", t);

            string used = Path.Combine(App.保存フォルダパス, "DB_管路内清掃工使用単価.mdb");
            // There is one 使用単価 row per completion entry, numbered from 0 in list order.
            Assert.Equal((long)list.Count, Query(used, "SELECT COUNT(*) FROM 使用単価"));
            for (int i = 0; i < list.Count; i++)
                Assert.Equal("R7|千代田|123|" + list[i].単価番号_手入力 + "|" + list[i].金額_手入力,
                    Query(used, "SELECT 年度 || '|' || 出張所 || '|' || 作業番号 || '|' || 単価コード || '|' || 金額 FROM 使用単価 WHERE ナンバ = " + i));
        }

        [Fact]
        public void WithoutAProjectItSaysSo()
        {
            var form = OpenWindow();
            EnterRoute(form);
            // A route that is entered but not saved is refused with a message.
            Assert.Equal(new[] { "データがありません。データを選択もしくは保存してください" },
                Answering(() => Find<Button>(form, "btメール自動送信").PerformClick()));
        }
    }
}
