/*
 * Holds one group row keyed by group_id with an integer group_parentId, an integer group_isSystem
 * and two strings. Each non-key value sits beside a flag that its setter turns true. The class
 * does not compare group_parentId with group_id or with any other value.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_oc_userGroupEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_oc_userGroupEntity
    {
        	public HG_oc_userGroupEntity()
		{}
		#region Model

		private int _group_id;
		private int _group_parentId;
		private bool _isNullgroup_parentId=false;
		private int _group_isSystem;
		private bool _isNullgroup_isSystem=false;
		private string _group_name=string.Empty;
		private bool _isNullgroup_name=false;
		private string _group_remark=string.Empty;
		private bool _isNullgroup_remark=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int group_id
        {
            set{ _group_id=value;}
            get{return _group_id;}
        }

        public int group_parentId
        {
            // Example: a fresh group reads group_parentId 0 with its flag false. Assigning 0 keeps
            // the value 0 but the flag becomes true.
            set{ _group_parentId=value;_isNullgroup_parentId=true;}
            get{return _group_parentId;}
        }

        private bool IsNullgroup_parentId
        {
            get { return _isNullgroup_parentId; }
        }

        public int group_isSystem
        {
            // Any int is stored; the setter does not limit group_isSystem to 0 or 1.
            set{ _group_isSystem=value;_isNullgroup_isSystem=true;}
            get{return _group_isSystem;}
        }

        private bool IsNullgroup_isSystem
        {
            get { return _isNullgroup_isSystem; }
        }

        public string group_name
        {
            set{ _group_name=value;_isNullgroup_name=true;}
            get{return _group_name;}
        }

        private bool IsNullgroup_name
        {
            get { return _isNullgroup_name; }
        }

        public string group_remark
        {
            set{ _group_remark=value;_isNullgroup_remark=true;}
            get{return _group_remark;}
        }

        private bool IsNullgroup_remark
        {
            get { return _isNullgroup_remark; }
        }
		#endregion Model

    }
}
