/*
 * Holds one row of three ints, t_type, t_tid and t_uid, with no auto-increased key. Every setter
 * stores its value and turns the matching private flag true, so an assigned 0 can be told from an
 * unassigned one.
 */
namespace Calrivan.SQLServer.Entity
{
    public class HG_tl_userInGroupEntity
    {
        /// <summary>
        /// No range or consistency check links these ints; any combination is accepted.
        /// </summary>
        private int _t_type;
        private bool _isNullt_type;
        public int t_type
        {
            get { return _t_type; }
            set 
            { 
                _t_type = value;
                _isNullt_type = true;
            }
        }
        private bool IsNullt_type
        {
            get { return _isNullt_type; }
        }
        private int _t_tid;
        private bool _isNullt_tid;
        public int t_tid
        {
            get { return _t_tid; }
            set 
            { 
                _t_tid = value;
                _isNullt_tid = true;
            }
        }
        private bool IsNullt_tid
        {
            get { return _isNullt_tid; }
        }
        private int _t_uid;
        private bool _isNullt_uid;
        public int t_uid
        {
            get { return _t_uid; }
            set 
            { 
                _t_uid = value;
                _isNullt_uid = true;
            }
        }
        private bool IsNullt_uid
        {
            get { return _isNullt_uid; }
        }
    }
}
