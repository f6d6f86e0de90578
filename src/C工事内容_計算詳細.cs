/*
 * Holds 100 rows of text, one row type with seventeen string fields. C工事内容_計算詳細listAdd appends 100
 * rows. Clear blanks all seventeen fields of the first 100 rows and leaves the count as it is, so
 * listAdd must run before Clear.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C工事内容_計算詳細Data
{

    public List<C工事内容_計算詳細> C工事内容_計算詳細list = new List<C工事内容_計算詳細>();

    public void C工事内容_計算詳細listAdd()
    {
        for (int i = 0; i < 100; i++)
        {
            C工事内容_計算詳細 data = new C工事内容_計算詳細();

            C工事内容_計算詳細list.Add(data);
        }
    }

    public void Clear()
    {
        // The bound is fixed at 100 rather than the list's Count, so with fewer rows the indexer
        // throws, and with more rows the extra ones keep their values.
        for (int i = 0; i < 100; i++)
        {
            C工事内容_計算詳細list[i].路線番号_手入力 = "";
            C工事内容_計算詳細list[i].管種管径_手入力 = "";
            C工事内容_計算詳細list[i].土砂深堆積率_手入力 = "";
            C工事内容_計算詳細list[i].名称_手入力 = "";
            C工事内容_計算詳細list[i].形状_手入力 = "";
            C工事内容_計算詳細list[i].単位_手入力 = "";
            C工事内容_計算詳細list[i].数量_手入力 = "";
            C工事内容_計算詳細list[i].単価_手入力 = "";
            C工事内容_計算詳細list[i].金額_手入力 = "";
            C工事内容_計算詳細list[i].施工区分_手入力 = "";
            C工事内容_計算詳細list[i].単価番号_手入力 = "";
            C工事内容_計算詳細list[i].メンテコード = "";

            // The five fields A1, A2, V1, V2 and etc are cleared as well, so no value survives in
            // any of the seventeen fields.
            C工事内容_計算詳細list[i].A1 = "";
            C工事内容_計算詳細list[i].A2 = "";
            C工事内容_計算詳細list[i].V1 = "";
            C工事内容_計算詳細list[i].V2 = "";
            C工事内容_計算詳細list[i].etc = "";


        }

    }

}

public class C工事内容_計算詳細
{
    public  string 路線番号_手入力 = "";
    public  string 管種管径_手入力 = "";
    public  string 土砂深堆積率_手入力 = "";
    public  string 名称_手入力 = "";
    public  string 形状_手入力 = "";
    public  string 単位_手入力 = "";
    public  string 数量_手入力 = "";
    public  string 単価_手入力 = "";
    public  string 金額_手入力 = "";
    public  string 施工区分_手入力 = "";
    public  string 単価番号_手入力 = "";
    public  string メンテコード = "";

    public  string A1 = "";
    public  string A2 = "";
    public  string V1 = "";
    public  string V2 = "";
    public  string etc = "";


}
