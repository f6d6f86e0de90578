/*
 * Keeps seven hand-entered pairs of office area and office head text. C下水道事務所長listAdd appends
 * seven empty entries. Clear blanks the first seven and throws if listAdd has not run.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C下水道事務所長Data
{

    public List<C下水道事務所長> C下水道事務所長list = new List<C下水道事務所長>();

    public void C下水道事務所長listAdd()
    {
        for (int i = 0; i < 7; i++)
        {
            C下水道事務所長 data = new C下水道事務所長();
            C下水道事務所長list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 7; i++)
        {
            C下水道事務所長list[i].下水道事務所地域_手入力 = "";
            C下水道事務所長list[i].下水道事務所長_手入力 = "";
        }

    }

}

public class C下水道事務所長
{
    public  string 下水道事務所地域_手入力 = "";
    public  string 下水道事務所長_手入力 = "";


}
