/*
 * Holds one notice-action row: numeric file id, type and parent; string name, path, dirverPath and
 * version; a user_id, an action string, a time, a flag value and an NAction_userid. Each of these
 * columns pairs its value with a bool that its setter turns true on every assignment and no code
 * in the class turns back. The NAction_ID key has no such bool. Values pass through unchanged,
 * with no checks on strings, ids or the time.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_NoticeAction的实体
    /// </summary>
	public class HG_OA_NoticeActionEntity
	{
		/// <summary>
		/// Key field; it has no flag, so setting it leaves no trace besides its value.
		/// </summary>
		private int _NAction_ID;
		private int _NAction_fileid;
		private bool _isNullNAction_fileid;
		private int _NAction_filetype;
		private bool _isNullNAction_filetype;
		private int _NAction_fileparent;
		private bool _isNullNAction_fileparent;
		/// <summary>
		/// The string columns start as empty strings rather than null; assigning null is allowed
		/// and still marks the column as set.
		/// </summary>
		private string _NAction_name = string.Empty;
		private bool _isNullNAction_name;
		private string _NAction_path = string.Empty;
		private bool _isNullNAction_path;
		private string _NAction_dirverPath = string.Empty;
		private bool _isNullNAction_dirverPath;
		private string _NAction_version = string.Empty;
		private bool _isNullNAction_version;
		/// <summary>
		/// user_id and NAction_userid are separate columns with separate flags; setting one leaves
		/// the other and its flag unchanged.
		/// </summary>
		private int _user_id;
		private bool _isNulluser_id;
		private string _NAction_Action = string.Empty;
		private bool _isNullNAction_Action;
		/// <summary>
		/// DateTime is a value type, so this reads default(DateTime) until assigned, and its flag
		/// is the only sign of a real time.
		/// </summary>
		private DateTime _NAction_time;
		private bool _isNullNAction_time;
		/// <summary>
		/// The int NAction_flag is a column value, distinct from the bool _isNullNAction_flag that
		/// records whether it was assigned.
		/// </summary>
		private int _NAction_flag;
		private bool _isNullNAction_flag;
		private int _NAction_userid;
		private bool _isNullNAction_userid;

		[AutoIncreased(true)]
		public int NAction_ID
		{
			set{ _NAction_ID=value;}
			get{return _NAction_ID;}
		}

		public int NAction_fileid
		{
			set{ _NAction_fileid=value;_isNullNAction_fileid=true;}
			get{return _NAction_fileid;}
		}
		/// <summary>
		/// Returns true once the setter has run, whatever value it stored; the property is private,
		/// so outside code can reach it only by reflection.
		/// </summary>
		private bool IsNullNAction_fileid
		{
			get{return _isNullNAction_fileid;}
		}

		public int NAction_filetype
		{
			set{ _NAction_filetype=value;_isNullNAction_filetype=true;}
			get{return _NAction_filetype;}
		}
		private bool IsNullNAction_filetype
		{
			get{return _isNullNAction_filetype;}
		}

		public int NAction_fileparent
		{
			set{ _NAction_fileparent=value;_isNullNAction_fileparent=true;}
			get{return _NAction_fileparent;}
		}
		private bool IsNullNAction_fileparent
		{
			get{return _isNullNAction_fileparent;}
		}

		public string NAction_name
		{
			set{ _NAction_name=value;_isNullNAction_name=true;}
			get{return _NAction_name;}
		}
		private bool IsNullNAction_name
		{
			get{return _isNullNAction_name;}
		}

		public string NAction_path
		{
			set{ _NAction_path=value;_isNullNAction_path=true;}
			get{return _NAction_path;}
		}
		private bool IsNullNAction_path
		{
			get{return _isNullNAction_path;}
		}

		public string NAction_dirverPath
		{
			set{ _NAction_dirverPath=value;_isNullNAction_dirverPath=true;}
			get{return _NAction_dirverPath;}
		}
		private bool IsNullNAction_dirverPath
		{
			get{return _isNullNAction_dirverPath;}
		}

		public string NAction_version
		{
			set{ _NAction_version=value;_isNullNAction_version=true;}
			get{return _NAction_version;}
		}
		private bool IsNullNAction_version
		{
			get{return _isNullNAction_version;}
		}

		public int user_id
		{
			set{ _user_id=value;_isNulluser_id=true;}
			get{return _user_id;}
		}
		private bool IsNulluser_id
		{
			get{return _isNulluser_id;}
		}

		public string NAction_Action
		{
			set{ _NAction_Action=value;_isNullNAction_Action=true;}
			get{return _NAction_Action;}
		}
		private bool IsNullNAction_Action
		{
			get{return _isNullNAction_Action;}
		}

		public DateTime NAction_time
		{
			set{ _NAction_time=value;_isNullNAction_time=true;}
			get{return _NAction_time;}
		}
		private bool IsNullNAction_time
		{
			get{return _isNullNAction_time;}
		}

		public int NAction_flag
		{
			set{ _NAction_flag=value;_isNullNAction_flag=true;}
			get{return _NAction_flag;}
		}
		private bool IsNullNAction_flag
		{
			get{return _isNullNAction_flag;}
		}

		public int NAction_userid
		{
			set{ _NAction_userid=value;_isNullNAction_userid=true;}
			get{return _NAction_userid;}
		}
		private bool IsNullNAction_userid
		{
			get{return _isNullNAction_userid;}
		}

	}
}
