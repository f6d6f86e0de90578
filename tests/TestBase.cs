using System;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using WindowsFormsApplication3;
using Xunit;


namespace PipeCleaning.Tests
{
    /// <summary>
    /// The program keeps its state in static fields of App: each test starts it afresh from the
    /// generated databases, as Program.Main does.
    /// </summary>
    public abstract class TestBase
    {
        protected TestBase()
        {
            App.start();
            App.工事名 = "misettei未設定";
            App.保存フォルダパス = "";
            App.ds工事 = new System.Data.DataSet();
            App.dt = new WindowsFormsApplication3.ClassData();
            App.dt.Read(App.m_Table_Def);
            // setup() clears the input it read, as the window does on start.
            App.dt.ks.inp.Clear();
        }

        /// <summary>A scalar from one of the program's databases.</summary>
        protected static object Query(string mdb, string sql)
        {
            using (var con = new SqliteConnection("Data Source=" + mdb.Replace('\\', '/')))
            {
                con.Open();
                using (var cmd = new SqliteCommand(sql, con)) return cmd.ExecuteScalar();
            }
        }

        /// <summary>A new empty folder to save projects into.</summary>
        protected static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pipecleaning-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
