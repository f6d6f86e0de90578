/*
 * Holds a growable list of text rows. C完了届listAdd appends one empty row per call. Clear blanks
 * every field of every current row and keeps the row count.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C完了届内訳書Data
{

    public List<C完了届> C完了届list = new List<C完了届>();

    public void C完了届listAdd()
    {
        C完了届 data = new C完了届();
        C完了届list.Add(data);

    }

    public void Clear(int 列数)
    {
        // The loop runs to the list's current Count rather than a fixed number, so Clear works
        // after any number of adds, including none.
        for (int i = 0; i < C完了届list.Count ; i++)
        {
            C完了届list[i].路線番号_手入力 = "";
            C完了届list[i].名称_手入力 = "";
            C完了届list[i].形状_手入力 = "";
            C完了届list[i].単位_手入力 = "";
            C完了届list[i].数量_手入力 = "";
            C完了届list[i].単価_手入力 = "";
            C完了届list[i].金額_手入力 = "";
            C完了届list[i].施工区分_手入力 = "";
            C完了届list[i].単価番号_手入力 = "";
            C完了届list[i].メンテコード = "";


        }

    }

}

public class C完了届
{
    public  string 路線番号_手入力 = "";
    public  string 名称_手入力 = "";
    public  string 形状_手入力 = "";
    public  string 単位_手入力 = "";
    public  string 数量_手入力 = "";
    public  string 単価_手入力 = "";
    public  string 金額_手入力 = "";
    public  string 施工区分_手入力 = "";
    public  string 単価番号_手入力 = "";
    public  string メンテコード = "";

}
