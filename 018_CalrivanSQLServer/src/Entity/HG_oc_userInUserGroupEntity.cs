/*
 * Pairs two ints, user_id and group_id, each with a private flag that the setter turns true.
 * userGroup_id is tagged AutoIncreased(true) and has no flag. Assigning 0 to either paired value
 * still marks it, which separates a given 0 from the default.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	public class  HG_oc_userInUserGroupEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		private int _userGroup_id;
		private int _user_id;
		private bool _isNulluser_id = false;//是否为空
		private int _group_id;
		private bool _isNullgroup_id = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// The setter writes only the value, so this id leaves no trace of being assigned.
		/// </summary>
		[AutoIncreased(true)]
		public int userGroup_id
		{
			set{_userGroup_id=value;}
			get{return _userGroup_id;}
		}
		public int user_id
		{
			set{
				_user_id=value;
				_isNulluser_id=true;}
			get{return _user_id;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_id{
			get{return _isNulluser_id;}
		}
		public int group_id
		{
			set{
				_group_id=value;
				_isNullgroup_id=true;}
			get{return _group_id;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullgroup_id{
			get{return _isNullgroup_id;}
		}
		#endregion 
	}
}
