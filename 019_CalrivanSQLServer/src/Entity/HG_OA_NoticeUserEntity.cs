/*
 * Holds one notice-user row: a member id and type and a file id and type, each with a flag that
 * its setter sets true on every assignment, plus the Nuser_ID key with no flag.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_NoticeUser的实体
    /// </summary>
	public class HG_OA_NoticeUserEntity
	{
		/// <summary>
		/// HG_OA_UserActionEntity also has a Nuser_ID property, but there it is a flagged column,
		/// not an AutoIncreased key.
		/// </summary>
		private int _Nuser_ID;
		private int _member_id;
		private bool _isNullmember_id;
		private int _member_type;
		private bool _isNullmember_type;
		private int _Nuser_file;
		private bool _isNullNuser_file;
		private int _Nuser_filetype;
		private bool _isNullNuser_filetype;

		[AutoIncreased(true)]
		public int Nuser_ID
		{
			set{ _Nuser_ID=value;}
			get{return _Nuser_ID;}
		}

		public int member_id
		{
			set{ _member_id=value;_isNullmember_id=true;}
			get{return _member_id;}
		}
		private bool IsNullmember_id
		{
			get{return _isNullmember_id;}
		}

		/// <summary>
		/// member_type and Nuser_filetype are plain ints; the setters accept any value, so
		/// assigning 0 still marks them as set.
		/// </summary>
		public int member_type
		{
			set{ _member_type=value;_isNullmember_type=true;}
			get{return _member_type;}
		}
		private bool IsNullmember_type
		{
			get{return _isNullmember_type;}
		}

		public int Nuser_file
		{
			set{ _Nuser_file=value;_isNullNuser_file=true;}
			get{return _Nuser_file;}
		}
		private bool IsNullNuser_file
		{
			get{return _isNullNuser_file;}
		}

		public int Nuser_filetype
		{
			set{ _Nuser_filetype=value;_isNullNuser_filetype=true;}
			get{return _Nuser_filetype;}
		}
		private bool IsNullNuser_filetype
		{
			get{return _isNullNuser_filetype;}
		}

	}
}
