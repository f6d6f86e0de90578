/*
 * Holds fourteen rows of hand-entered delivery data: date, slip and vehicle text, two amount
 * strings and a category code. C土砂等発生量listAdd appends fourteen entries, and Clear resets the first
 * fourteen, so listAdd must run first.
 */
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// **「土砂等発生量」クラス。
/// </summary>
public class C土砂等発生量Data
{


    public List<C土砂等発生量> C土砂等発生量list = new List<C土砂等発生量>();


    public void C土砂等発生量listAdd()
    {
        for (int i = 0; i < 14; i++)
        {
            C土砂等発生量 data = new C土砂等発生量();

            C土砂等発生量list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 14; i++)
        {
            C土砂等発生量list[i].持込年月日_手入力 = "";
            C土砂等発生量list[i].伝票番号_手入力 = "";
            C土砂等発生量list[i].下水道局発生量_手入力 = "";
            C土砂等発生量list[i].環境局発生量_手入力 = "";
            // Setting the code to 0 gives the same value a new row gets by default.
            C土砂等発生量list[i].品種_code = 0;
            C土砂等発生量list[i].車両番号_手入力 = "";

        }

    }

}
/// <summary>
/// **「土砂等発生量」クラス。
/// </summary>
public class C土砂等発生量
{

    public  string 持込年月日_手入力 = "";
    public  string 伝票番号_手入力 = "";
    public  string 下水道局発生量_手入力 = "";
    public  string 環境局発生量_手入力 = "";
    public  int 品種_code;
    public  string 車両番号_手入力 = "";

}
