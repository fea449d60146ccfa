/*
 * Links user_id and position_id, plus the int up_ifmain. Each of the three has a private flag that
 * its setter sets to true and nothing resets. userPosition_id, tagged AutoIncreased(true), has no
 * flag. With no validation anywhere, the flags are the only record of which of the three were
 * supplied.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	public class  HG_oc_userPositionEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		private int _userPosition_id;
		private int _user_id;
		private bool _isNulluser_id = false;//是否为空
		private int _position_id;
		private bool _isNullposition_id = false;//是否为空
		/// <summary>
		/// up_ifmain is an int, so values other than 0 and 1 are stored as given.
		/// </summary>
		private int _up_ifmain;
		private bool _isNullup_ifmain = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// Assigning userPosition_id changes only its value. No flag marks it.
		/// </summary>
		[AutoIncreased(true)]
		public int userPosition_id
		{
			set{_userPosition_id=value;}
			get{return _userPosition_id;}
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
		public int position_id
		{
			set{
				_position_id=value;
				_isNullposition_id=true;}
			get{return _position_id;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullposition_id{
			get{return _isNullposition_id;}
		}
		public int up_ifmain
		{
			set{
				_up_ifmain=value;
				_isNullup_ifmain=true;}
			get{return _up_ifmain;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullup_ifmain{
			get{return _isNullup_ifmain;}
		}
		#endregion 
	}
}
