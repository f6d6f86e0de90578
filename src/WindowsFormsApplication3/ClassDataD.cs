/*
 * Holds a ClassData_Base and a C管路内清掃工. 管路内清掃工DATAread ends by calling ks.read().
 */
namespace WindowsFormsApplication3
{
    class ClassDataD
    {
        public ClassData_Base bs = new ClassData_Base();

        public C管路内清掃工 ks = new C管路内清掃工();

        ~ClassDataD()
        {
        }

        public void 管路内清掃工DATAread() {
            C管路内清掃工Inp inp = new C管路内清掃工Inp();
            C管路内清掃工InpV inpV = new C管路内清掃工InpV();
            C管路内清掃工Work work = new C管路内清掃工Work();
            ks.read();
        }


    }
}
