/*
 * Keeps two independent lists that share one row type. Each add method appends exactly one empty
 * row to its own list, so the row count equals the number of calls. There is no Clear, so rows are
 * removed only by replacing the lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C土砂量管フサ計算書Data
{

    public List<C土砂量_管フサ計算書> 土砂量計算書list = new List<C土砂量_管フサ計算書>();
    public List<C土砂量_管フサ計算書> 管フサ計算書list = new List<C土砂量_管フサ計算書>();


    public void 土砂量計算書listAdd()
    {
        C土砂量_管フサ計算書 data = new C土砂量_管フサ計算書();
        土砂量計算書list.Add(data);
    }

    public void 管フサ計算書listAdd()
    {
        C土砂量_管フサ計算書 data = new C土砂量_管フサ計算書();
        管フサ計算書list.Add(data);
    }

}

public class C土砂量_管フサ計算書
{

    public  string 路線番号 = "";
    public  string 管種管径 = "";
    public  string 土砂深 = "";
    /// <summary>
    /// The double fields start at 0 and the string fields start empty.
    /// </summary>
    public  double 数量m;
    public  double 数量m2;
    public  double 重量;
    public  string 土砂深2 = "";
    public  double 重量2;
    public  string 施工区分 = "";
    public  string 備考 = "";
    public  double V2;

}
