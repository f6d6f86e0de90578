/*
 * Holds 99 rows with four hand-entered text fields. C異常個所listAdd appends 99 rows, and Clear blanks
 * the first 99, so listAdd must have run once.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C異常個所Data
{

    public List<C異常個所> C異常個所list = new List<C異常個所>();

    public void C異常個所listAdd()
    {
        for (int i = 0; i < 99; i++)
        {

            C異常個所 data = new C異常個所();

            C異常個所list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 99; i++)
        {
            C異常個所list[i].路線番号_手入力 = "";
            C異常個所list[i].異常内容_手入力 = "";
            C異常個所list[i].管径_手入力 = "";
            C異常個所list[i].異常部分延長_手入力 = "";

        }




    }

}

public class C異常個所
{

    public  string 路線番号_手入力 = "";
    public  string 異常内容_手入力 = "";
    public  string 管径_手入力 = "";
    public  string 異常部分延長_手入力 = "";

}
