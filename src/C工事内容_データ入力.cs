/*
 * Holds 99 rows of hand-entered data, each with an exclusion flag, three int codes and six text
 * fields. C工事内容_データ入力listAdd appends 99 rows, and Clear resets the first 99, so listAdd must run
 * first; a second listAdd call would grow the list to 198 rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C工事内容_データ入力Data
{

    public List<C工事内容_データ入力> C工事内容_データ入力list = new List<C工事内容_データ入力>();

    public void C工事内容_データ入力listAdd()
    {
        for (int i = 0; i < 99; i++)
        {
            C工事内容_データ入力 data = new C工事内容_データ入力();

            C工事内容_データ入力list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 99; i++)
        {
            // The flag goes back to false and the codes to 0, the same defaults a new row has, so
            // a cleared row cannot be told apart from a new one.
            C工事内容_データ入力list[i].除外_FLG = false;
            C工事内容_データ入力list[i].路線番号_手入力 = "";
            C工事内容_データ入力list[i].タイプ_code = 0;
            C工事内容_データ入力list[i].管種_code = 0;
            C工事内容_データ入力list[i].管径_手入力 = "";
            C工事内容_データ入力list[i].土砂深堆積率_手入力 = "";
            C工事内容_データ入力list[i].堆積率2_手入力 = "";
            C工事内容_データ入力list[i].延長体積_手入力 = "";
            C工事内容_データ入力list[i].施工区分_code = 0;
            C工事内容_データ入力list[i].備考_手入力 = "";


        }

    }

}

public class C工事内容_データ入力
{
    public  bool 除外_FLG;
    public  int タイプ_code;
    public  int 管種_code;
    public  int 施工区分_code;


    public  string 路線番号_手入力 = "";
    public  string 管径_手入力 = "";
    public  string 土砂深堆積率_手入力 = "";
    public  string 堆積率2_手入力 = "";
    public  string 延長体積_手入力 = "";
    public  string 備考_手入力 = "";


}
