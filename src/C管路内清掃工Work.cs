/*
 * Declares InpSetWork, which takes a row index plus the text and numeric input objects.
 */
using System.Windows.Forms;

public class C管路内清掃工Work
{



    public void InpSetWork(int row, C管路内清掃工Inp inp, C管路内清掃工InpV inpV)
    {
    }
}
