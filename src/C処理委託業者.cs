/*
 * Holds twenty rows of hand-entered company, contact and phone text. C処理委託業者listAdd appends twenty
 * entries. Clear blanks the first twenty, so listAdd must have run, and calling it twice leaves
 * twenty extra entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class C処理委託業者Data{

    public List<C処理委託業者> C処理委託業者list = new List<C処理委託業者>();

    public void C処理委託業者listAdd()
    {
        for (int i = 0; i < 20; i++)
        {
            C処理委託業者 data = new C処理委託業者();
            C処理委託業者list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 20; i++)
        {
            C処理委託業者list[i].処理業者_手入力 = "";
            C処理委託業者list[i].担当者_手入力 = "";
            C処理委託業者list[i].電話番号_手入力 = "";


        }

    }

}

public class C処理委託業者
{
    public  string 処理業者_手入力 = "";
    public  string 担当者_手入力 = "";
    public  string 電話番号_手入力 = "";



}
