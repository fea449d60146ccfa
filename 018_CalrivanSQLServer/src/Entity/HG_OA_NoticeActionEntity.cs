/*
 * Holds thirteen values as properties. Twelve of them each have a private bool that starts false
 * and becomes true the first time the property's setter runs. Callers fill the object by assigning
 * properties in any order. Afterwards the flags separate a value that was written from one left at
 * its default, even when both read the same, such as 0 or an empty string. NAction_ID carries
 * AutoIncreased(true) and has no flag. No member ever sets a flag back to false.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// There is no explicit constructor, so a new object leaves every field at its initializer.
	/// Ints read 0, strings read empty, the DateTime reads its default and every flag is false.
	/// </summary>
	public class  HG_OA_NoticeActionEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		/// <summary>
		/// Backing field for NAction_ID, the one value in this class with no flag beside it.
		/// </summary>
		private int _NAction_ID;
		private int _NAction_fileid;
		/// <summary>
		/// Only the NAction_fileid setter writes this flag, and it always writes true. Once any
		/// assignment has happened, later assignments of any value leave it true.
		/// </summary>
		private bool _isNullNAction_fileid = false;//是否为空
		private int _NAction_filetype;
		private bool _isNullNAction_filetype = false;//是否为空
		private int _NAction_fileparent;
		private bool _isNullNAction_fileparent = false;//是否为空
		/// <summary>
		/// String fields start as an empty string, not null, so reading NAction_name before any
		/// assignment gives "". Assigning null stores null and still sets the flag.
		/// </summary>
		private string _NAction_name=string.Empty;
		private bool _isNullNAction_name = false;//是否为空
		private string _NAction_path=string.Empty;
		private bool _isNullNAction_path = false;//是否为空
		private string _NAction_dirverPath=string.Empty;
		private bool _isNullNAction_dirverPath = false;//是否为空
		private string _NAction_version=string.Empty;
		private bool _isNullNAction_version = false;//是否为空
		private int _user_id;
		private bool _isNulluser_id = false;//是否为空
		private string _NAction_Action=string.Empty;
		private bool _isNullNAction_Action = false;//是否为空
		/// <summary>
		/// DateTime is a value type, so an unassigned NAction_time reads as DateTime.MinValue. The
		/// paired flag is what tells that apart from an assigned time.
		/// </summary>
		private DateTime _NAction_time;
		private bool _isNullNAction_time = false;//是否为空
		private int _NAction_flag;
		private bool _isNullNAction_flag = false;//是否为空
		private int _NAction_userid;
		private bool _isNullNAction_userid = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// The setter writes only the value, so nothing records whether NAction_ID was ever
		/// assigned.
		/// </summary>
		[AutoIncreased(true)]
		public int NAction_ID
		{
			set{_NAction_ID=value;}
			get{return _NAction_ID;}
		}
		public int NAction_fileid
		{
			// Value and flag are written together, so any write marks the flag, even one equal to
			// the current value. For example, NAction_fileid = 0 on a new object still reads 0,
			// but the flag goes from false to true.
			set{
				_NAction_fileid=value;
				_isNullNAction_fileid=true;}
			get{return _NAction_fileid;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_fileid{
			// Reports true only after NAction_fileid has been assigned at least once. It has no
			// setter, so the flag can change only through NAction_fileid.
			get{return _isNullNAction_fileid;}
		}
		public int NAction_filetype
		{
			set{
				_NAction_filetype=value;
				_isNullNAction_filetype=true;}
			get{return _NAction_filetype;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_filetype{
			get{return _isNullNAction_filetype;}
		}
		public int NAction_fileparent
		{
			set{
				_NAction_fileparent=value;
				_isNullNAction_fileparent=true;}
			get{return _NAction_fileparent;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_fileparent{
			get{return _isNullNAction_fileparent;}
		}
		public string NAction_name
		{
			set{
				_NAction_name=value;
				_isNullNAction_name=true;}
			get{return _NAction_name;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_name{
			get{return _isNullNAction_name;}
		}
		public string NAction_path
		{
			set{
				_NAction_path=value;
				_isNullNAction_path=true;}
			get{return _NAction_path;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_path{
			get{return _isNullNAction_path;}
		}
		public string NAction_dirverPath
		{
			set{
				_NAction_dirverPath=value;
				_isNullNAction_dirverPath=true;}
			get{return _NAction_dirverPath;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_dirverPath{
			get{return _isNullNAction_dirverPath;}
		}
		public string NAction_version
		{
			set{
				_NAction_version=value;
				_isNullNAction_version=true;}
			get{return _NAction_version;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_version{
			get{return _isNullNAction_version;}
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
		public string NAction_Action
		{
			set{
				_NAction_Action=value;
				_isNullNAction_Action=true;}
			get{return _NAction_Action;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_Action{
			get{return _isNullNAction_Action;}
		}
		/// <summary>
		/// Assigning DateTime.MinValue here reads back the same as never assigning it. Only
		/// IsNullNAction_time shows the difference.
		/// </summary>
		public DateTime NAction_time
		{
			set{
				_NAction_time=value;
				_isNullNAction_time=true;}
			get{return _NAction_time;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_time{
			get{return _isNullNAction_time;}
		}
		public int NAction_flag
		{
			set{
				_NAction_flag=value;
				_isNullNAction_flag=true;}
			get{return _NAction_flag;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_flag{
			get{return _isNullNAction_flag;}
		}
		/// <summary>
		/// NAction_userid and user_id are separate ints with separate flags. Setting one leaves the
		/// other's value at 0 and its flag false.
		/// </summary>
		public int NAction_userid
		{
			set{
				_NAction_userid=value;
				_isNullNAction_userid=true;}
			get{return _NAction_userid;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullNAction_userid{
			// Last of the flag readers. Like the others it only returns the stored flag and does
			// no computation.
			get{return _isNullNAction_userid;}
		}
		#endregion 
	}
}
