using System;
using System.Windows.Forms;

namespace 管路内清掃工
{
    static class Program
    {
        /// <summary>
        /// The program's start: loads the unit-price and list tables, marks that no project is
        /// open yet, and shows the input window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            App.start();
            App.工事名 = "misettei未設定";
            Application.Run(new Form入力画面());
        }
    }
}
