/*
 * Holds one user department row: an auto-increased t_udid key, a t_udGroup string, a t_udCreate
 * int and a t_udText string. Each non-key setter turns a private flag true, recording which values
 * were assigned; the key's setter does not.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_tl_userDeptEntity
    {
        private int _t_udid;
        [AutoIncreased(true)]
        public int t_udid
        {
            get { return _t_udid; }
            set { _t_udid = value; }
        }
        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        private string _t_udGroup = string.Empty;
        private bool _isNullt_udGroup;
        public string t_udGroup
        {
            get { return _t_udGroup; }
            set 
            { 
                _t_udGroup = value;
                _isNullt_udGroup = true;
            }
        }
        private bool IsNullt_udGroup
        {
            get { return _isNullt_udGroup; }
        }
        /// <summary>
        /// Plain int with no range check; assigning 0 still sets the flag, so an assigned 0 is told
        /// apart from an unassigned one.
        /// </summary>
        private int _t_udCreate;
        private bool _isNullt_udCreate;
        public int t_udCreate
        {
            get { return _t_udCreate; }
            set 
            { 
                _t_udCreate = value;
                _isNullt_udCreate = true;
            }
        }
        private bool IsNullt_udCreate
        {
            get { return _isNullt_udCreate; }
        }
        private string _t_udText = string.Empty;
        private bool _isNullt_udText;
        public string t_udText
        {
            get { return _t_udText; }
            set 
            { 
                _t_udText = value;
                _isNullt_udText = true;
            }
        }
        private bool IsNullt_udText
        {
            get { return _isNullt_udText; }
        }
    }
}
