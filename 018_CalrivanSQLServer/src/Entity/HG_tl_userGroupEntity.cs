/*
 * Holds one user group row: an auto-increased t_ugid key, a t_ugName string and a t_ugCreat int.
 * Setting the name or t_ugCreat also sets a private flag to true that is never cleared; setting
 * the key sets none.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_tl_userGroupEntity
    {
        private int _t_ugid;
        [AutoIncreased(true)]
        public int t_ugid
        {
            get { return _t_ugid; }
            set { _t_ugid = value; }
        }
        private string _t_ugName = string.Empty;
        private bool _isNullt_ugName;
        public string t_ugName
        {
            get { return _t_ugName; }
            set 
            { 
                _t_ugName = value;
                _isNullt_ugName = true;
            }
        }
        private bool IsNullt_ugName
        {
            get { return _isNullt_ugName; }
        }
        private int _t_ugCreat;
        /// <summary>
        /// True once t_ugCreat is assigned, even to its default of 0.
        /// </summary>
        private bool _isNullt_ugCreat;
        public int t_ugCreat
        {
            get { return _t_ugCreat; }
            set 
            { 
                _t_ugCreat = value;
                _isNullt_ugCreat = true;
            }
        }
        private bool IsNullt_ugCreat
        {
            get { return _isNullt_ugCreat; }
        }
    }
}
