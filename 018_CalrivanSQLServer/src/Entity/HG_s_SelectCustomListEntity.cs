/*
 * Holds one HG_s_SelectCustomList record: the AutoIncreased(true) key SCL_ID, which has no flag,
 * plus a parent id, name, value and level, each with a bool that its setter turns true to record
 * that the member was assigned.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_s_SelectCustomListEntity
    {
        /// <summary>
        /// Empty constructor; the field initializers alone give string.Empty for SCL_Name and
        /// SCL_Value, 0 for the ints and false for every flag.
        /// </summary>
        public HG_s_SelectCustomListEntity()
        { }
        #region Model
        private int _SCL_ID;
        /// <summary>
        /// SCL_ParentId is an unchecked int; a row may point at itself or at any number.
        /// </summary>
        private int _SCL_ParentId;
        private bool _isNullSCL_ParentId = false;
        private string _SCL_Name = string.Empty;
        private bool _isNullSCL_Name = false;
        private string _SCL_Value = string.Empty;
        private bool _isNullSCL_Value = false;
        private int _SCL_Level;
        private bool _isNullSCL_Level = false;
        [AutoIncreased(true)]
        public int SCL_ID
        {
            set { _SCL_ID = value; }
            get { return _SCL_ID; }
        }
        public int SCL_ParentId
        {
            set
            {
                _SCL_ParentId = value;
                _isNullSCL_ParentId = true;
            }
            get { return _SCL_ParentId; }
        }
        private bool IsNullSCL_ParentId
        {
            get { return _isNullSCL_ParentId; }
        }
        public string SCL_Name
        {
            set
            {
                _SCL_Name = value;
                _isNullSCL_Name = true;
            }
            get { return _SCL_Name; }
        }
        private bool IsNullSCL_Name
        {
            get { return _isNullSCL_Name; }
        }
        public string SCL_Value
        {
            set
            {
                // Null is stored as given, replacing the initial string.Empty, and the flag is set
                // all the same.
                _SCL_Value = value;
                _isNullSCL_Value = true;
            }
            get { return _SCL_Value; }
        }
        private bool IsNullSCL_Value
        {
            get { return _isNullSCL_Value; }
        }
        public int SCL_Level
        {
            set
            {
                // SCL_Level is independent of SCL_ParentId; nothing here derives one from the
                // other.
                _SCL_Level = value;
                _isNullSCL_Level = true;
            }
            get { return _SCL_Level; }
        }
        private bool IsNullSCL_Level
        {
            get { return _isNullSCL_Level; }
        }
        #endregion Model
    }
}
