using System;
using System.IO;
using WindowsFormsApplication3;
using Xunit;

namespace PipeCleaning.Tests
{
    /// <summary>
    /// Checks that start-up loads the price and office tables, and that ClassData reads and writes
    /// the project database. Both write tests work on copies in fresh folders, so the shared
    /// defaults database is never changed.
    /// </summary>
    public class DataLayerTests : TestBase
    {
        [Fact]
        public void StartLoadsThePriceTablesAndTheOfficeList()
        {
            // Start-up loads 13 price tables. The office combo table has 24 rows, and its last
            // row, index 23, is 世田谷.
            Assert.Equal(13, App.ds単価DB.Tables.Count);
            Assert.Equal(16, App.ds単価DB.Tables["T09_単価_共通仮設費"].Rows.Count);
            // The third argument asks Assert.Equal to compare doubles rounded to 6 decimal places.
            // Row 1 of the table is read through column "20".
            Assert.Equal(0.010064, Convert.ToDouble(App.ds単価DB.Tables["計算_円形管閉塞断面"].Rows[1]["20"]), 6);
            var offices = App.dsCombo_管路内清掃工.Tables["M_CB_00_施工地域"];
            Assert.Equal(24, offices.Rows.Count);
            Assert.Equal("世田谷", offices.Rows[23]["NAME"]);
        }

        [Fact]
        public void ReadOfTheDefDatabaseFillsTheInput()
        {
            var data = new ClassData();
            data.Read(App.m_Table_Def);
            var inp = data.ks.inp;
            // The defaults database holds an empty work name and code 0. It also has 99 data-input
            // rows but 100 calculation-detail rows, so the two lists are not the same length.
            Assert.Equal("", inp.管掃_手入力);
            Assert.Equal(0, inp.作業番号_code);
            Assert.Equal(99, inp.kd.C工事内容_データ入力list.Count);
            Assert.False(inp.kd.C工事内容_データ入力list[98].除外_FLG);
            Assert.Equal(100, inp.ks.C工事内容_計算詳細list.Count);
            Assert.Equal(14, inp.dh.C土砂等発生量list.Count);
            // Read also fills App.ds工事, not just the input object.
            Assert.Equal("南部", App.ds工事.Tables["DBF3_お客様サービス課長"].Rows[6]["下水道事務所地域"]);
        }

        [Fact]
        public void UpdateWritesWhatReadGivesBack()
        {
            string copy = Path.Combine(NewFolder(), "DB_管路内清掃工.mdb");
            // The program's path uses backslashes, which are turned into slashes before File.Copy.
            File.Copy(App.m_Table_Def.Replace('\\', '/'), copy);
            var inp = App.dt.ks.inp;
            // The apostrophe checks that a single quote in text survives the SQL written by
            // update.
            inp.管掃_手入力 = "O'Neil 12";
            inp.作業番号_code = 5;
            inp.kk.共通仮設費list[7].数量 = "2.5";
            // Indexes 98 and 99 below are the last entries of their lists, so writes reach the end
            // of each table.
            inp.kd.C工事内容_データ入力list[3].除外_FLG = true;
            inp.kd.C工事内容_データ入力list[3].管径_手入力 = "300";
            inp.ik.C異常個所list[98].異常内容_手入力 = "クラック";
            inp.sb.C処分工list[3].実測値_手入力 = "2.2";
            inp.ks.C工事内容_計算詳細list[99].V1 = "1.5";
            inp.運搬車両_土砂_code = 1;

            var db = new ClassMdb();
            db.Connect(copy, -1);
            db.BeginTransaction();
            // update writes the whole input object inside one transaction, which is committed
            // before disconnecting.
            App.dt.ks.update(inp, db._con, db._trn);
            db.CommitTransaction();
            db.Disconnect();

            // Read replaces App.dt.ks.inp, so back is a freshly loaded object rather than the one
            // edited above.
            App.dt.Read(copy);
            var back = App.dt.ks.inp;
            Assert.Equal("O'Neil 12", back.管掃_手入力);
            Assert.Equal(5, back.作業番号_code);
            Assert.Equal("2.5", back.kk.共通仮設費list[7].数量);
            Assert.True(back.kd.C工事内容_データ入力list[3].除外_FLG);
            Assert.Equal("300", back.kd.C工事内容_データ入力list[3].管径_手入力);
            Assert.Equal("クラック", back.ik.C異常個所list[98].異常内容_手入力);
            Assert.Equal("2.2", back.sb.C処分工list[3].実測値_手入力);
            Assert.Equal("1.5", back.ks.C工事内容_計算詳細list[99].V1);
            Assert.Equal(1, back.運搬車両_土砂_code);
        }

        [Fact]
        public void InsertWritesTheUsedPricesWithTheFiscalYear()
        {
            string copy = Path.Combine(NewFolder(), "DB_管路内清掃工使用単価.mdb");
            File.Copy((App.m_defDir + @"\DB_管路内清掃工使用単価.mdb").Replace('\\', '/'), copy);
            // insert writes to the file named by App.m_DB_使用単価, so it is pointed at the copy.
            App.m_DB_使用単価 = copy;
            var inp = App.dt.ks.inp;
            inp.作業番号_code = 3;
            inp.管掃_手入力 = "123";
            inp.当初工期_完了_年_手入力 = "8";
            inp.当初工期_完了_月_手入力 = "2";
            App.dt.ks.ku.C完了届list.Clear();
            for (int i = 0; i < 2; i++)
            {
                App.dt.ks.ku.C完了届listAdd();
                App.dt.ks.ku.C完了届list[i].単価番号_手入力 = "A0" + i;
                App.dt.ks.ku.C完了届list[i].金額_手入力 = (1000 * (i + 1)).ToString();
            }
            // Inserting twice still leaves 2 rows, which shows that insert replaces the rows
            // already written for this project instead of adding to them.
            for (int pass = 0; pass < 2; pass++)
            {
                var db = new ClassMdb();
                db.Connect(copy, -1);
                db.BeginTransaction();
                App.dt.ks.insert(inp, db._con, db._trn);
                db.CommitTransaction();
                db.Disconnect();
            }
            Assert.Equal(2L, Query(copy, "SELECT COUNT(*) FROM 使用単価"));
            // ナンバ is the list index, so row 1 is the second entry, A01 with 2000. Year "8" and
            // month "2" give 年度 R7, and 作業番号_code 3 gives 出張所 港.
            Assert.Equal("R7|港|123|A01|2000", Query(copy, "SELECT 年度 || '|' || 出張所 || '|' || 作業番号 || '|' || 単価コード || '|' || 金額 FROM 使用単価 WHERE ナンバ = 1"));
        }
    }
}
