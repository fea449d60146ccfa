/*
 * Holds one user-action row: the Nuser_ID it refers to, an action string, and a file id and type.
 * These four columns each keep a flag their setter turns true on assignment; the UA_ID key keeps
 * none.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_UserAction的实体
    /// </summary>
	public class HG_OA_UserActionEntity
	{
		private int _UA_ID;
		private int _Nuser_ID;
		private bool _isNullNuser_ID;
		/// <summary>
		/// Starts as an empty string, so reading UA_Action before any assignment gives "" with its
		/// flag false.
		/// </summary>
		private string _UA_Action = string.Empty;
		private bool _isNullUA_Action;
		private int _UA_fileid;
		private bool _isNullUA_fileid;
		private int _UA_filetype;
		private bool _isNullUA_filetype;

		[AutoIncreased(true)]
		public int UA_ID
		{
			set{ _UA_ID=value;}
			get{return _UA_ID;}
		}

		public int Nuser_ID
		{
			set{ _Nuser_ID=value;_isNullNuser_ID=true;}
			get{return _Nuser_ID;}
		}
		private bool IsNullNuser_ID
		{
			get{return _isNullNuser_ID;}
		}

		public string UA_Action
		{
			set{ _UA_Action=value;_isNullUA_Action=true;}
			get{return _UA_Action;}
		}
		private bool IsNullUA_Action
		{
			get{return _isNullUA_Action;}
		}

		public int UA_fileid
		{
			set{ _UA_fileid=value;_isNullUA_fileid=true;}
			get{return _UA_fileid;}
		}
		private bool IsNullUA_fileid
		{
			get{return _isNullUA_fileid;}
		}

		public int UA_filetype
		{
			set{ _UA_filetype=value;_isNullUA_filetype=true;}
			get{return _UA_filetype;}
		}
		private bool IsNullUA_filetype
		{
			get{return _isNullUA_filetype;}
		}

	}
}
