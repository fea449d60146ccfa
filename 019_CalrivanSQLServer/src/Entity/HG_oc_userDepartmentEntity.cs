/*
 * Links a user_id to a dept_id in one row keyed by userDept_id, with an integer ud_ifmain
 * alongside. Each non-key setter stores its value and sets its flag true; the key's setter sets
 * none.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_oc_userDepartmentEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_oc_userDepartmentEntity
    {
        	public HG_oc_userDepartmentEntity()
		{}
		#region Model

		private int _userDept_id;
		private int _user_id;
		private bool _isNulluser_id=false;
		private int _dept_id;
		private bool _isNulldept_id=false;
		private int _ud_ifmain;
		private bool _isNullud_ifmain=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int userDept_id
        {
            set{ _userDept_id=value;}
            get{return _userDept_id;}
        }

        public int user_id
        {
            set{ _user_id=value;_isNulluser_id=true;}
            get{return _user_id;}
        }

        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }

        public int dept_id
        {
            set{ _dept_id=value;_isNulldept_id=true;}
            get{return _dept_id;}
        }

        private bool IsNulldept_id
        {
            get { return _isNulldept_id; }
        }

        public int ud_ifmain
        {
            // ud_ifmain is a plain int with no range check; any value, including a negative one,
            // is stored and flagged as assigned.
            set{ _ud_ifmain=value;_isNullud_ifmain=true;}
            get{return _ud_ifmain;}
        }

        private bool IsNullud_ifmain
        {
            get { return _isNullud_ifmain; }
        }
		#endregion Model

    }
}
