/*
 * Holds four values, group_parentId, group_isSystem, group_name and group_remark, each with a
 * private flag set by its setter, plus group_id, which is tagged AutoIncreased(true). Setters
 * store values as given and never clear a flag. That lets an explicit 0 or "" be told apart from
 * the defaults a new object starts with.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	public class  HG_oc_userGroupEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		private int _group_id;
		private int _group_parentId;
		private bool _isNullgroup_parentId = false;//是否为空
		/// <summary>
		/// group_isSystem is an int, not a bool, so any int assigned is kept unchanged.
		/// </summary>
		private int _group_isSystem;
		private bool _isNullgroup_isSystem = false;//是否为空
		private string _group_name=string.Empty;
		private bool _isNullgroup_name = false;//是否为空
		private string _group_remark=string.Empty;
		private bool _isNullgroup_remark = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// Has no flag. Assigning group_id updates only the value.
		/// </summary>
		[AutoIncreased(true)]
		public int group_id
		{
			set{_group_id=value;}
			get{return _group_id;}
		}
		public int group_parentId
		{
			set{
				_group_parentId=value;
				_isNullgroup_parentId=true;}
			get{return _group_parentId;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullgroup_parentId{
			get{return _isNullgroup_parentId;}
		}
		public int group_isSystem
		{
			set{
				_group_isSystem=value;
				_isNullgroup_isSystem=true;}
			get{return _group_isSystem;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullgroup_isSystem{
			get{return _isNullgroup_isSystem;}
		}
		public string group_name
		{
			set{
				_group_name=value;
				_isNullgroup_name=true;}
			get{return _group_name;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullgroup_name{
			get{return _isNullgroup_name;}
		}
		public string group_remark
		{
			set{
				_group_remark=value;
				_isNullgroup_remark=true;}
			get{return _group_remark;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullgroup_remark{
			// Returns true after any assignment to group_remark, including null.
			get{return _isNullgroup_remark;}
		}
		#endregion 
	}
}
