/*
 * Keeps twenty single-field rows. C現場管理者listAdd appends twenty empty rows, and Clear blanks the
 * first twenty, so it needs listAdd first.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C現場管理者Data{

    public List<C現場管理者> C現場管理者list = new List<C現場管理者>();

    public void C現場管理者listAdd()
    {
        for (int i = 0; i < 20; i++)
        {
            C現場管理者 data = new C現場管理者();
            C現場管理者list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 20; i++)
        {
            C現場管理者list[i].現場管理者_手入力 = "";
        }

    }

}

public class C現場管理者
{
    public  string 現場管理者_手入力 = "";

}
