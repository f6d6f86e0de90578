/*
 * Checks the price lookups SELECT_SQL_T01 to SELECT_SQL_T05 of C管路内清掃工DB against the sample price
 * database. Each test goes through Lookup. Lookup writes the arguments into the first input row
 * and opens App.m_DB_単価. It may run a setup statement, then calls one lookup and reads back the
 * code and price left in App.単価番号 and App.単価. TestBase rebuilds App before every test, so input
 * set here does not carry over.
 */
using System;
using WindowsFormsApplication3;
using Xunit;

namespace PipeCleaning.Tests
{
    /// <summary>The unit-price lookups of C管路内清掃工DB, one rule each, on the sample prices.</summary>
    public class LookupTests : TestBase
    {
        /// <summary>The price code and price found; <paramref name="before"/> runs first, in a transaction rolled back after.</summary>
        private string Lookup(Action<C管路内清掃工DB, ClassMdb> select,
            string 管径, string 率1, string 率2 = "", int 管種 = 1, string before = null)
        {
            var inp = App.dt.ks.inp;
            // 単価区分_code and 施工区分_code are fixed here, so results vary only with the arguments.
            inp.単価区分_code = 0;
            var row = inp.kd.C工事内容_データ入力list[0];
            row.管径_手入力 = 管径;
            row.土砂深堆積率_手入力 = 率1;
            row.堆積率2_手入力 = 率2;
            row.管種_code = 管種;
            row.施工区分_code = 1;
            var db = new ClassMdb();
            db.Connect(App.m_DB_単価, -1);
            try
            {
                if (before != null)
                {
                    // The before statement runs inside a transaction, so its change can be undone
                    // after the lookup.
                    db.BeginTransaction();
                    db.ExecuteNonQuery(before);
                }
                select(new C管路内清掃工DB(), db);
                // The code and price are joined by a space, for example "A01-300-20-01 1900".
                return App.単価番号 + " " + App.単価;
            }
            finally
            {
                // This runs in finally, so rows changed by a before statement are restored even
                // when the lookup throws.
                db.RollbackTransaction();
                db.Disconnect();
            }
        }

        [Fact]
        public void SingleRateTakesTheFirstBandReachingIt()
        {
            Assert.Equal("A01-300-20-01 1900", Lookup((d, m) => d.SELECT_SQL_T01(App.dt.ks.inp, m._con, m._trn, 0), "300", "20"));
            // Whatever order the table holds its bands in: here the higher and wider ones first.
            Assert.Equal("A01-300-20-01 1900", Lookup((d, m) => d.SELECT_SQL_T01(App.dt.ks.inp, m._con, m._trn, 0), "300", "20",
                before: "UPDATE T01_単価_清掃工土砂 SET ID = -ID WHERE 土砂深堆積率上 > 20"));
            // A rate on a band's edge falls into the higher band when the upper limit is exclusive.
            Assert.StartsWith("A02-300-1-40-01", Lookup((d, m) => d.SELECT_SQL_T02(App.dt.ks.inp, m._con, m._trn, 0), "300", "30"));
        }

        [Fact]
        public void RateRangeNeedsABandCoveringBothRates()
        {
            Assert.StartsWith("A02-450-1-30-01", Lookup((d, m) => d.SELECT_SQL_T02(App.dt.ks.inp, m._con, m._trn, 0), "400", "23", "30"));
            Assert.StartsWith("A04-700-60-01", Lookup((d, m) => d.SELECT_SQL_T04(App.dt.ks.inp, m._con, m._trn, 0), "600", "35", "60"));
        }

        [Fact]
        public void PipeKind2HasItsOwnRowsAndTheRestShareKind1()
        {
            Assert.StartsWith("A03-300-2-", Lookup((d, m) => d.SELECT_SQL_T03(App.dt.ks.inp, m._con, m._trn, 0), "300", "10", "", 2));
            // 管種 code 2 gets its own rows, while code 5 falls back to the kind-1 rows.
            Assert.StartsWith("A03-300-1-", Lookup((d, m) => d.SELECT_SQL_T03(App.dt.ks.inp, m._con, m._trn, 0), "300", "10", "", 5));
        }

        [Fact]
        public void DiameterBandsIncludeBothEdges()
        {
            Assert.StartsWith("A05-300-", Lookup((d, m) => d.SELECT_SQL_T05(App.dt.ks.inp, m._con, m._trn, 0), "300", ""));
            Assert.StartsWith("A05-450-", Lookup((d, m) => d.SELECT_SQL_T05(App.dt.ks.inp, m._con, m._trn, 0), "350", ""));
        }

        [Fact]
        public void NoMatchingRowThrows()
        {
            // With diameter 275 no row matches, and the lookup throws rather than returning an
            // empty price.
            Assert.Throws<IndexOutOfRangeException>(() => Lookup((d, m) => d.SELECT_SQL_T01(App.dt.ks.inp, m._con, m._trn, 0), "275", "20"));
        }
    }
}
