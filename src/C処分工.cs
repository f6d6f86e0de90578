/*
 * Holds four rows, each with four hand-entered text values. C処分工listAdd appends four entries.
 * Clear blanks every field of the first four and throws ArgumentOutOfRangeException if fewer
 * exist.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C処分工Data
{

    public List<C処分工> C処分工list = new List<C処分工>();


    public void C処分工listAdd()
    {
        for (int i = 0; i < 4; i++)
        {

            C処分工 data = new C処分工();

            C処分工list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 4; i++)
        {
            C処分工list[i].計算値_手入力 = "";
            C処分工list[i].換算値_手入力 = "";
            C処分工list[i].実測値_手入力 = "";
            C処分工list[i].容積換算値_手入力 = "";


        }


    }

}

public class C処分工
{
    
    public   string 計算値_手入力 = "";
    public   string 換算値_手入力 = "";
    public   string 実測値_手入力 = "";
    public   string 容積換算値_手入力 = "";

}
