/*
 * Holds numeric versions of hand-entered values. InpSetInpV converts the daytime and nighttime day
 * counts from the text fields of a C管路内清掃工Inp.
 */
using System.Windows.Forms;

public class C管路内清掃工InpV
{
    //-----------------------------
    //-- 当初作業日数
    //-----------------------------
    public double 当初作業日数_昼間_手入力;
    public double 当初作業日数_夜間_手入力;
    public double 交通誘導員_昼A_手入力;
    public double 交通誘導員_夜A_手入力;
    public double 交通誘導員_昼B_手入力;
    public double 交通誘導員_夜B_手入力;
    public double 仮締切排水工_昼_手入力;
    public double 仮締切排水工_夜_手入力;
    public double 換気設備工_昼_手入力;
    public double 換気設備工_夜_手入力;

    public void InpSetInpV(C管路内清掃工Inp inp)
    {
        //-- 当初作業日数
        当初作業日数_昼間_手入力 = inp.当初作業日数_昼間_手入力 == "" ? 0 : double.Parse(inp.当初作業日数_昼間_手入力);
        // An empty string becomes 0; for example, "2.5" becomes 2.5. Other text goes to
        // double.Parse under the current culture, which throws FormatException if the text is not
        // a number.
        当初作業日数_夜間_手入力 = inp.当初作業日数_夜間_手入力 == "" ? 0 : double.Parse(inp.当初作業日数_夜間_手入力);

    }

}
