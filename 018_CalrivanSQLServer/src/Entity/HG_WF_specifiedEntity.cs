/*
 * Holds one row of specified names: an auto-increased specified_id plus two strings,
 * specified_ename and specified_cname. Each string setter also sets a private flag to true, so
 * assigned values can be told from the initial empty strings, even when the assigned value is
 * itself empty.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_WF_specifiedEntity
    {
        private int _specified_id;
        /// <summary>
        /// Setting this key records no flag.
        /// </summary>
        [AutoIncreased(true)]
        public int specified_id
        {
            get { return _specified_id; }
            set { _specified_id = value; }
        }
        private string _specified_ename = string.Empty;
        private bool _isNullspecified_ename;
        public string specified_ename
        {
            get { return _specified_ename; }
            set 
            { 
                _specified_ename = value;
                _isNullspecified_ename = true;
            }
        }
        private bool IsNullspecified_ename
        {
            get { return _isNullspecified_ename; }
        }
        private string _specified_cname = string.Empty;
        private bool _isNullspecified_cname;
        public string specified_cname
        {
            get { return _specified_cname; }
            set 
            { 
                _specified_cname = value;
                _isNullspecified_cname = true;
            }
        }
        private bool IsNullspecified_cname
        {
            get { return _isNullspecified_cname; }
        }
    }
}
