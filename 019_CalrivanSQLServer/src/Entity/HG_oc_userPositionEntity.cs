/*
 * Links a user_id to a position_id in one row keyed by userPosition_id, with an integer up_ifmain,
 * and has the same shape as HG_oc_userDepartmentEntity. Each non-key setter stores its value and
 * sets its flag true; the key setter sets no flag.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_oc_userPositionEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_oc_userPositionEntity
    {
        	public HG_oc_userPositionEntity()
		{}
		#region Model

		private int _userPosition_id;
		private int _user_id;
		private bool _isNulluser_id=false;
		private int _position_id;
		private bool _isNullposition_id=false;
		private int _up_ifmain;
		private bool _isNullup_ifmain=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int userPosition_id
        {
            set{ _userPosition_id=value;}
            get{return _userPosition_id;}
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

        public int position_id
        {
            set{ _position_id=value;_isNullposition_id=true;}
            get{return _position_id;}
        }

        private bool IsNullposition_id
        {
            get { return _isNullposition_id; }
        }

        public int up_ifmain
        {
            // up_ifmain accepts any int, and whether several rows for one user hold the same value
            // is not checked here.
            set{ _up_ifmain=value;_isNullup_ifmain=true;}
            get{return _up_ifmain;}
        }

        private bool IsNullup_ifmain
        {
            get { return _isNullup_ifmain; }
        }
		#endregion Model

    }
}
