/*
 * Holds eleven hand-entered rows, each with three text fields and a category code. Run
 * モルタル発生量listAdd exactly once before Clear, because Clear indexes entries 0 to 10 and a second
 * listAdd appends eleven more.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class Cモルタル発生量Data
{

    public List<Cモルタル発生量> モルタル発生量list = new List<Cモルタル発生量>();

    public void モルタル発生量listAdd()
    {
        for (int i = 0; i < 11; i++)
        {
            
            Cモルタル発生量 data = new Cモルタル発生量();

            モルタル発生量list.Add(data);
        }
    }

    public void Clear()
    {
        for (int i = 0; i < 11; i++)
        {
            モルタル発生量list[i].持込月日_手入力 = "";
            モルタル発生量list[i].発生量_モルタル_手入力 = "";
            モルタル発生量list[i].マニフェスト番号_手入力 = "";


            // Resetting to 0 makes a cleared row match a new one, whose int field also defaults to
            // 0.
            モルタル発生量list[i].施工区分_モルタル_code = 0;                 //--0=下水道局,1=環境局,2=自由処分,3=民地

        }

    }

}

public class Cモルタル発生量
{

    public   string 持込月日_手入力 = "";
    public   string 発生量_モルタル_手入力 = "";
    public   string マニフェスト番号_手入力 = "";
 

    public   int 施工区分_モルタル_code;                 //--0=下水道局,1=環境局,2=自由処分,3=民地


}
