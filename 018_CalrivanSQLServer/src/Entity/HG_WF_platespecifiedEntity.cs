/*
 * Holds one row linking a specified_id to a plate_id, with an auto-increased key. Setting
 * specified_id or plate_id also sets a private flag to true, so the object records which of the
 * two were assigned. platespecified_id keeps no such flag.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_WF_platespecifiedEntity
    {
        private int _platespecified_id;
        [AutoIncreased(true)]
        public int platespecified_id
        {
            get { return _platespecified_id; }
            set { _platespecified_id = value; }
        }
        private int _specified_id;
        /// <summary>
        /// Starts false and only ever becomes true; despite the name, true means the value was set,
        /// even to 0.
        /// </summary>
        private bool _isNullspecified_id;
        public int specified_id
        {
            get { return _specified_id; }
            set 
            { 
                _specified_id = value;
                _isNullspecified_id = true;
            }
        }
        private bool IsNullspecified_id
        {
            get { return _isNullspecified_id; }
        }
        private int _plate_id;
        private bool _isNullplate_id;
        public int plate_id
        {
            get { return _plate_id; }
            set 
            { 
                _plate_id = value;
                _isNullplate_id = true;
            }
        }
        private bool IsNullplate_id
        {
            get { return _isNullplate_id; }
        }
    }
}
