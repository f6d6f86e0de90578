using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using WindowsFormsApplication3;
using Xunit;
using 管路内清掃工;


namespace PipeCleaning.Tests
{
    /// <summary>
    /// The program keeps its state in static fields of App: each test starts it afresh from the
    /// generated databases, as Program.Main does.
    /// </summary>
    public abstract class TestBase
    {
        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Waits until the X server takes a connection: Windows Forms opens the display once per
        /// process, and a failure then stays for every test.
        /// </summary>
        static TestBase()
        {
            for (int i = 0; i < 100; i++)
            {
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                if (display != IntPtr.Zero) { XCloseDisplay(display); return; }
                Console.Error.WriteLine("waiting for the X display " + Environment.GetEnvironmentVariable("DISPLAY"));
                System.Threading.Thread.Sleep(200);
            }
        }

        protected TestBase()
        {
            App.start();
            App.工事名 = "misettei未設定";
            App.保存フォルダパス = "";
            App.ds工事 = new System.Data.DataSet();
            App.施工地域code = -1;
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

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static Form入力画面 OpenWindow()
        {
            var form = new Form入力画面();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>出張所 千代田, dates in 令和7年度 and one route: 清掃工, HP 300, 土砂深 20, 延長 12.3.</summary>
        protected static void EnterRoute(Form入力画面 form)
        {
            Find<ComboBox>(form, "cb出張所").SelectedValue = 1;
            Find<TextBox>(form, "tx管掃").Text = "123";
            Find<TextBox>(form, "tx当初工期_着手_年").Text = "7";
            Find<TextBox>(form, "tx当初工期_着手_月").Text = "4";
            Find<TextBox>(form, "tx当初工期_着手_日").Text = "1";
            Find<TextBox>(form, "tx当初工期_完了_年").Text = "7";
            Find<TextBox>(form, "tx当初工期_完了_月").Text = "9";
            Find<TextBox>(form, "tx当初工期_完了_日").Text = "30";
            var grid = Find<DataGridView>(form, "dgv工事内容");
            grid[2, 0].Value = "1";
            grid[3, 0].Value = 1;
            grid[4, 0].Value = 1;
            grid[5, 0].Value = "300";
            grid[6, 0].Value = "20";
            grid[8, 0].Value = "12.3";
        }

        /// <summary>
        /// Runs the action while a timer answers the modal dialogs it opens: a message box with the
        /// reply (its text is returned), a folder dialog with OK on the folder it starts in, and any
        /// other dialog with the given answer.
        /// </summary>
        protected static List<string> Answering(Action action, DialogResult reply = DialogResult.OK, Action<Form> answer = null)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (!f.Modal || !f.Visible || !answered.Add(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(f));
                        f.DialogResult = reply;
                    }
                    else if (f.GetType().Name == "DialogForm") f.DialogResult = DialogResult.OK;
                    // Answered after the tick returns, so that the timer goes on answering the dialogs it opens.
                    else f.BeginInvoke(answer, f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return messages;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
