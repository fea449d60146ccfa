/*
 * Holds one row that links two ints, pc_ID and ct_ID, under its own ID marked AutoIncreased(true).
 * Each of the two link properties sets a private flag to true when it is assigned.
 */
namespace Calrivan.SQLServer.Entity
{
    public class HG_bt_UserApplicationEntity
    {
        private int _ua_ID;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int ua_ID
        {
            get { return _ua_ID; }
            set { _ua_ID = value; }
        }
        private int _pc_ID;
        public int pc_ID
        {
            get { return _pc_ID; }
            // Any int is stored; nothing here checks that a matching record exists.
            set { _pc_ID = value; _isNullpc_ID = true; }
        }
        private bool _isNullpc_ID=false;
        private bool IsNullpc_ID
        {
            get { return _isNullpc_ID; }
        }
        private int _ct_ID;
        public int ct_ID
        {
            get { return _ct_ID; }
            set { _ct_ID = value; _isNullct_ID = true; }
        }
        private bool _isNullct_ID=false;
        private bool IsNullct_ID
        {
            get { return _isNullct_ID; }
        }
    }
}
