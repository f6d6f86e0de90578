/*
 * Groups the data objects for one job: the input objects inp and inp2, inpV, work, and the report
 * data ku and dk. The read methods delegate to inp with index 0. update and insert pass a
 * caller-supplied C管路内清掃工Inp, together with the caller's open connection and transaction, to
 * C管路内清掃工DB.
 */
using System.Windows.Forms;
using System.Data;

namespace WindowsFormsApplication3
{
    public class C管路内清掃工
    {
        public string 備考 = "";

        public C管路内清掃工Inp inp = new C管路内清掃工Inp();
        public C管路内清掃工Inp inp2 = new C管路内清掃工Inp();
        public C管路内清掃工InpV inpV = new C管路内清掃工InpV();
        public C管路内清掃工Work work = new C管路内清掃工Work();
        public C完了届内訳書Data ku = new C完了届内訳書Data();
        public C土砂量管フサ計算書Data dk = new C土砂量管フサ計算書Data();

        public C管路内清掃工DB C管路内清掃工DB = new C管路内清掃工DB();

        ClassMdb CMdb = new ClassMdb();

        string dsn = "";
        string sql = "";
        DataTable dt = new DataTable();
        DataSet ds = new DataSet();

        public void read()
        {
            inp.read(0);
        }

        public void read_sk()
        {
            inp.read_sk(0);
        }

        public void read_gj()
        {
            inp.read_gj(0);
        }

        public void read_gk()
        {
            inp.read_gk(0);
        }

        public void read_si()
        {
            inp.read_si(0);
        }

        /// <summary>
        /// The parameter inp hides the field of the same name, so the object that is written is the
        /// one passed in, not this.inp.
        /// </summary>
        public void update(C管路内清掃工Inp inp, System.Data.OleDb.OleDbConnection _con, System.Data.OleDb.OleDbTransaction _trn)
        {
            C管路内清掃工DB.DB更新(inp, _con, _trn);
        }

        public void insert(C管路内清掃工Inp inp, System.Data.OleDb.OleDbConnection _con, System.Data.OleDb.OleDbTransaction _trn)
        {
            C管路内清掃工DB.DB追加(inp, _con, _trn);
        }
    }
}
