/*
 * Keeps eight quantity strings, one per entry. 共通仮設費listAdd appends eight empty entries, and Clear
 * blanks the first eight, so listAdd must run first.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C共通仮設費Data{

    public List<C共通仮設費> 共通仮設費list = new List<C共通仮設費>();

    public void 共通仮設費listAdd()
    {
        for (int i = 0; i < 8; i++)
        {
            C共通仮設費 data = new C共通仮設費();
            共通仮設費list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 8; i++)
        {
            共通仮設費list[i].数量 = "";

        }

    }

}

public class C共通仮設費
{
    public  string 数量 = "";  


}
