/*
 * Holds a public int datatype and a 備考 string, initially empty.
 */
namespace WindowsFormsApplication3
{
    class ClassData_Base
    {
        public int datatype;
        public string 備考 = "";

        ~ClassData_Base()
        {
        }
    }
}
