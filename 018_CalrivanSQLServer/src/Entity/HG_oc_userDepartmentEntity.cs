/*
 * Holds three linked ints, user_id, dept_id and ud_ifmain, plus userDept_id, which is tagged
 * AutoIncreased(true). Each of the three linked values has a private flag that turns true when its
 * setter runs, so a value assigned as 0 can be told apart from one left at the default 0.
 * userDept_id has no flag.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	public class  HG_oc_userDepartmentEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		private int _userDept_id;
		private int _user_id;
		private bool _isNulluser_id = false;//是否为空
		private int _dept_id;
		private bool _isNulldept_id = false;//是否为空
		/// <summary>
		/// ud_ifmain is an int and is stored as given. Nothing limits it to 0 or 1.
		/// </summary>
		private int _ud_ifmain;
		private bool _isNullud_ifmain = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// The setter writes only the value, so no flag records whether userDept_id was assigned.
		/// </summary>
		[AutoIncreased(true)]
		public int userDept_id
		{
			set{_userDept_id=value;}
			get{return _userDept_id;}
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
		public int dept_id
		{
			set{
				_dept_id=value;
				_isNulldept_id=true;}
			get{return _dept_id;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_id{
			get{return _isNulldept_id;}
		}
		public int ud_ifmain
		{
			set{
				_ud_ifmain=value;
				_isNullud_ifmain=true;}
			get{return _ud_ifmain;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullud_ifmain{
			get{return _isNullud_ifmain;}
		}
		#endregion 
	}
}
