/*
 * Links a user_id to a group_id in one row keyed by userGroup_id. Each of the two non-key setters
 * marks only its own flag true, so a caller can assign one id and leave the other's flag false.
 * Nothing here stops two objects from holding the same pair.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_oc_userInUserGroupEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_oc_userInUserGroupEntity
    {
        	public HG_oc_userInUserGroupEntity()
		{}
		#region Model

		private int _userGroup_id;
		private int _user_id;
		private bool _isNulluser_id=false;
		private int _group_id;
		private bool _isNullgroup_id=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int userGroup_id
        {
            set{ _userGroup_id=value;}
            get{return _userGroup_id;}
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

        public int group_id
        {
            set{ _group_id=value;_isNullgroup_id=true;}
            get{return _group_id;}
        }

        private bool IsNullgroup_id
        {
            get { return _isNullgroup_id; }
        }
		#endregion Model

    }

}
