/*
 * Keeps seven hand-entered pairs of office area and manager text. Cサービス課長listAdd appends seven
 * empty entries. Clear blanks the first seven, so listAdd must run first or the indexer throws.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class Cサービス課長Data{

    public List<Cサービス課長> Cサービス課長list = new List<Cサービス課長>();

    public void Cサービス課長listAdd()
    {
        for (int i = 0; i < 7; i++)
        {
            Cサービス課長 data = new Cサービス課長();
            Cサービス課長list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 7; i++)
        {
            Cサービス課長list[i].下水道事務所地域_手入力 = "";
            Cサービス課長list[i].お客様サービス課長_手入力 = "";
        }

    }

}

public class Cサービス課長
{
    public  string 下水道事務所地域_手入力 = "";
    public  string お客様サービス課長_手入力 = "";


}
