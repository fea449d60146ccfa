/*
 * Holds twenty-nine values in one object. Every value except user_id has a private bool that
 * becomes true on the first assignment and never goes back to false. Most flag readers are
 * private, but the readers for user_ifBinClient and user_ClientDiskID are public, so outside code
 * can ask whether just those two were set. Those two are declared ahead of the property region.
 * user_ifBinClient is the only bool value, which makes its flag the only way to tell an assigned
 * false from the initial false. Four values are DateTime and read DateTime.MinValue until set.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// A new object starts with ints at 0, strings at "", dates at DateTime.MinValue, the bool at
	/// false and all twenty-eight flags at false.
	/// </summary>
	public class  HG_oc_userEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		/// <summary>
		/// Backing field for user_id. It has no flag, matching the AutoIncreased property below,
		/// which writes only the value.
		/// </summary>
		private int _user_id;
		private string _user_loginName=string.Empty;
		private bool _isNulluser_loginName = false;//是否为空
		/// <summary>
		/// Holds exactly the string assigned through user_password. Nothing in this class
		/// transforms or checks it.
		/// </summary>
		private string _user_password=string.Empty;
		private bool _isNulluser_password = false;//是否为空
		private DateTime _user_registerTime;
		private bool _isNulluser_registerTime = false;//是否为空
		/// <summary>
		/// The class never compares user_expiredTime with user_registerTime or the current time, so
		/// an expiry earlier than registration is stored as given.
		/// </summary>
		private DateTime _user_expiredTime;
		private bool _isNulluser_expiredTime = false;//是否为空
		private DateTime _user_lastLoginTime;
		private bool _isNulluser_lastLoginTime = false;//是否为空
		private string _user_lastLoginIP=string.Empty;
		private bool _isNulluser_lastLoginIP = false;//是否为空
		private string _user_email=string.Empty;
		private bool _isNulluser_email = false;//是否为空
		private string _user_secuQuestion=string.Empty;
		private bool _isNulluser_secuQuestion = false;//是否为空
		private string _user_secuAnswer=string.Empty;
		private bool _isNulluser_secuAnswer = false;//是否为空
		private int _user_state;
		private bool _isNulluser_state = false;//是否为空
		private string _user_code=string.Empty;
		private bool _isNulluser_code = false;//是否为空
		private int _user_sortOrder;
		private bool _isNulluser_sortOrder = false;//是否为空
		private string _user_realName=string.Empty;
		private bool _isNulluser_realName = false;//是否为空
		/// <summary>
		/// user_gender is an int. The class imposes no set of allowed codes, so any int is kept.
		/// </summary>
		private int _user_gender;
		private bool _isNulluser_gender = false;//是否为空
		private DateTime _user_birthday;
		private bool _isNulluser_birthday = false;//是否为空
		private string _user_telephone=string.Empty;
		private bool _isNulluser_telephone = false;//是否为空
		private string _user_mobile=string.Empty;
		private bool _isNulluser_mobile = false;//是否为空
		private string _user_Fax=string.Empty;
		private bool _isNulluser_Fax = false;//是否为空
		private string _user_face=string.Empty;
		private bool _isNulluser_face = false;//是否为空
		private int _user_favoriteId;
		private bool _isNulluser_favoriteId = false;//是否为空
		private int _user_VirtualDisk;
		private bool _isNulluser_VirtualDisk = false;//是否为空
		private int _user_IfbtPerm;
		private bool _isNulluser_IfbtPerm = false;//是否为空
		private int _user_ifUSBdis;
		private bool _isNulluser_ifUSBdis = false;//是否为空
		private int _user_ifLongin;
		private bool _isNulluser_ifLongin = false;//是否为空
		private int _user_ifUninstall;
		private bool _isNulluser_ifUninstall = false;//是否为空
		private bool _user_ifBinClient=false;
		/// <summary>
		/// This flag is needed because user_ifBinClient is a bool. After user_ifBinClient = false
		/// the value reads false just as before, and only this flag, now true, shows that the write
		/// happened.
		/// </summary>
		private bool _isNulluser_ifBinClient = false;//是否为空

		/// <summary>
		/// Starts as an empty string. The setter still marks the flag when "" is assigned again.
		/// </summary>
		private string _user_ClientDiskID = "";
		private bool _isNulluser_ClientDiskID = false;//是否为空
		private string _user_FixedDisk=string.Empty;
		private bool _isNulluser_FixedDisk = false;//是否为空
		#endregion
		public bool user_ifBinClient
		{
			// Writes the value and then the flag in one block, so every assignment, repeated or
			// not, leaves IsNulluser_ifBinClient true.
			set{
				_user_ifBinClient=value;
				_isNulluser_ifBinClient=true;}
			get{return _user_ifBinClient;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		public bool IsNulluser_ifBinClient {
			// Public, unlike most flag readers in this class. It returns true after any assignment
			// to user_ifBinClient.
			get{return _isNulluser_ifBinClient;}
		}


		/// <summary>
		/// Accepts any string, null included, and marks _isNulluser_ClientDiskID on every write.
		/// </summary>
		public string user_ClientDiskID
		{
			set{
				_user_ClientDiskID=value;
				_isNulluser_ClientDiskID=true;}
			get{return _user_ClientDiskID;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		public bool IsNulluser_ClientDiskID {
			// The second public flag reader. It lets callers see whether user_ClientDiskID was
			// assigned even when the value still reads "".
			get{return _isNulluser_ClientDiskID;}
		}
		#region "属性定义"
		/// <summary>
		/// Marked AutoIncreased(true). Assigning user_id changes only the value, so no flag records
		/// the write.
		/// </summary>
		[AutoIncreased(true)]
		public int user_id
		{
			set{_user_id=value;}
			get{return _user_id;}
		}
		/// <summary>
		/// No trimming or uniqueness check happens here. A value such as " admin " is stored with
		/// its spaces.
		/// </summary>
		public string user_loginName
		{
			set{
				_user_loginName=value;
				_isNulluser_loginName=true;}
			get{return _user_loginName;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_loginName{
			get{return _isNulluser_loginName;}
		}
		public string user_password
		{
			set{
				_user_password=value;
				_isNulluser_password=true;}
			get{return _user_password;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_password{
			get{return _isNulluser_password;}
		}
		/// <summary>
		/// Assigning DateTime.MinValue here reads back the same as never assigning it. Only the
		/// private flag records the difference.
		/// </summary>
		public DateTime user_registerTime
		{
			set{
				_user_registerTime=value;
				_isNulluser_registerTime=true;}
			get{return _user_registerTime;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_registerTime{
			get{return _isNulluser_registerTime;}
		}
		public DateTime user_expiredTime
		{
			set{
				_user_expiredTime=value;
				_isNulluser_expiredTime=true;}
			get{return _user_expiredTime;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_expiredTime{
			get{return _isNulluser_expiredTime;}
		}
		/// <summary>
		/// user_lastLoginTime and user_lastLoginIP are independent. Setting one does not set the
		/// other or its flag.
		/// </summary>
		public DateTime user_lastLoginTime
		{
			set{
				_user_lastLoginTime=value;
				_isNulluser_lastLoginTime=true;}
			get{return _user_lastLoginTime;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_lastLoginTime{
			get{return _isNulluser_lastLoginTime;}
		}
		public string user_lastLoginIP
		{
			set{
				_user_lastLoginIP=value;
				_isNulluser_lastLoginIP=true;}
			get{return _user_lastLoginIP;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_lastLoginIP{
			get{return _isNulluser_lastLoginIP;}
		}
		public string user_email
		{
			set{
				_user_email=value;
				_isNulluser_email=true;}
			get{return _user_email;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_email{
			get{return _isNulluser_email;}
		}
		public string user_secuQuestion
		{
			set{
				_user_secuQuestion=value;
				_isNulluser_secuQuestion=true;}
			get{return _user_secuQuestion;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_secuQuestion{
			get{return _isNulluser_secuQuestion;}
		}
		public string user_secuAnswer
		{
			set{
				_user_secuAnswer=value;
				_isNulluser_secuAnswer=true;}
			get{return _user_secuAnswer;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_secuAnswer{
			get{return _isNulluser_secuAnswer;}
		}
		/// <summary>
		/// user_state is an int that starts at 0. An explicit 0 differs from the default only in
		/// its flag.
		/// </summary>
		public int user_state
		{
			set{
				_user_state=value;
				_isNulluser_state=true;}
			get{return _user_state;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_state{
			get{return _isNulluser_state;}
		}
		public string user_code
		{
			set{
				_user_code=value;
				_isNulluser_code=true;}
			get{return _user_code;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_code{
			get{return _isNulluser_code;}
		}
		public int user_sortOrder
		{
			set{
				_user_sortOrder=value;
				_isNulluser_sortOrder=true;}
			get{return _user_sortOrder;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_sortOrder{
			get{return _isNulluser_sortOrder;}
		}
		public string user_realName
		{
			set{
				_user_realName=value;
				_isNulluser_realName=true;}
			get{return _user_realName;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_realName{
			get{return _isNulluser_realName;}
		}
		public int user_gender
		{
			set{
				_user_gender=value;
				_isNulluser_gender=true;}
			get{return _user_gender;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_gender{
			get{return _isNulluser_gender;}
		}
		/// <summary>
		/// A birthday left unset reads as DateTime.MinValue, the same as the other three dates.
		/// </summary>
		public DateTime user_birthday
		{
			set{
				_user_birthday=value;
				_isNulluser_birthday=true;}
			get{return _user_birthday;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_birthday{
			get{return _isNulluser_birthday;}
		}
		public string user_telephone
		{
			set{
				_user_telephone=value;
				_isNulluser_telephone=true;}
			get{return _user_telephone;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_telephone{
			get{return _isNulluser_telephone;}
		}
		public string user_mobile
		{
			set{
				_user_mobile=value;
				_isNulluser_mobile=true;}
			get{return _user_mobile;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_mobile{
			get{return _isNulluser_mobile;}
		}
		public string user_Fax
		{
			set{
				_user_Fax=value;
				_isNulluser_Fax=true;}
			get{return _user_Fax;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_Fax{
			get{return _isNulluser_Fax;}
		}
		public string user_face
		{
			set{
				_user_face=value;
				_isNulluser_face=true;}
			get{return _user_face;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_face{
			get{return _isNulluser_face;}
		}
		/// <summary>
		/// user_favoriteId defaults to 0. The setter does not check it against any other value in
		/// this class.
		/// </summary>
		public int user_favoriteId
		{
			set{
				_user_favoriteId=value;
				_isNulluser_favoriteId=true;}
			get{return _user_favoriteId;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_favoriteId{
			get{return _isNulluser_favoriteId;}
		}
		public int user_VirtualDisk
		{
			set{
				_user_VirtualDisk=value;
				_isNulluser_VirtualDisk=true;}
			get{return _user_VirtualDisk;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_VirtualDisk{
			get{return _isNulluser_VirtualDisk;}
		}
		public int user_IfbtPerm
		{
			set{
				_user_IfbtPerm=value;
				_isNulluser_IfbtPerm=true;}
			get{return _user_IfbtPerm;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_IfbtPerm{
			get{return _isNulluser_IfbtPerm;}
		}
		public int user_ifUSBdis
		{
			set{
				_user_ifUSBdis=value;
				_isNulluser_ifUSBdis=true;}
			get{return _user_ifUSBdis;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_ifUSBdis{
			get{return _isNulluser_ifUSBdis;}
		}
		/// <summary>
		/// user_ifLongin, like the neighbouring if-prefixed members, is an int rather than a bool,
		/// so values other than 0 and 1 are stored unchanged.
		/// </summary>
		public int user_ifLongin
		{
			set{
				_user_ifLongin=value;
				_isNulluser_ifLongin=true;}
			get{return _user_ifLongin;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_ifLongin{
			get{return _isNulluser_ifLongin;}
		}
		public int user_ifUninstall
		{
			set{
				_user_ifUninstall=value;
				_isNulluser_ifUninstall=true;}
			get{return _user_ifUninstall;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_ifUninstall{
			get{return _isNulluser_ifUninstall;}
		}
		/// <summary>
		/// Its field is declared after user_ClientDiskID, but the property sits in the main region
		/// with a private flag reader, unlike that pair's public readers.
		/// </summary>
		public string user_FixedDisk
		{
			set{
				_user_FixedDisk=value;
				_isNulluser_FixedDisk=true;}
			get{return _user_FixedDisk;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_FixedDisk{
			// Last flag reader. It returns true once user_FixedDisk has been assigned by any
			// value.
			get{return _isNulluser_FixedDisk;}
		}
		#endregion 
	}
}
