/*
 * Holds one grant of permission on a file: who receives it and of what member type, the file, a
 * start and expiry time, the granting user, and a lowest permission value. All setters except
 * filePerm_id also set a private flag to true, and the flags are never reset, so they mark which
 * fields a caller assigned. No member compares the two times or checks any ID.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_filePermEntity 
	{
		#region Entity
        private int _filePerm_id;
        private int _perm_memberId;
        private bool _isNullperm_memberId = false;

        private int _perm_memberType;
        private bool _isNullperm_memberType = false;

        private int _file_id;
        private bool _isNullfile_id = false;

        /// <summary>
        /// Both time fields start at DateTime.MinValue, so a grant built without setting them reads
        /// as starting and expiring at that minimum; only the false flags show they were never set.
        /// </summary>
        private DateTime _perm_startTime;
        private bool _isNullperm_startTime = false;

        private DateTime _perm_expiredTime;
        private bool _isNullperm_expiredTime = false;

        private int _perm_authorId;
        private bool _isNullperm_authorId = false;

        private int _perm_bottom;
        private bool _isNullperm_bottom = false;

		/// <summary>
		/// 文件权限编号
        ///</summary>
         [AutoIncreased(true)]
		public int filePerm_id
		{ 
			get{ return _filePerm_id; }
			set{ _filePerm_id = value; }
		}
		/// <summary>
		/// 被授权者编号
        ///</summary>
        public int perm_memberId
		{
			get{ return _perm_memberId; }
			set{ _perm_memberId = value;
             _isNullperm_memberId = true;
			}
		}
		private bool IsNullperm_memberId
		{	
			get{ return _isNullperm_memberId; }
		}
		/// <summary>
		/// 被授权者类型（人或是部门角色）
        ///</summary>
        public int perm_memberType
		{
			get{ return _perm_memberType; }
			set{ _perm_memberType = value;
             _isNullperm_memberType = true;
			}
		}
		private bool IsNullperm_memberType
		{	
			get{ return _isNullperm_memberType; }
		}
		/// <summary>
		/// 文件编号
        ///</summary>
        public int file_id
		{
			get{ return _file_id; }
			set{ _file_id = value;
             _isNullfile_id = true;
			}
		}
		private bool IsNullfile_id
		{	
			get{ return _isNullfile_id; }
		}
		/// <summary>
		/// 开始时间
        ///</summary>
        public DateTime perm_startTime
		{
			get{ return _perm_startTime; }
			set{ _perm_startTime = value;
             _isNullperm_startTime = true;
			}
		}
		private bool IsNullperm_startTime
		{	
			get{ return _isNullperm_startTime; }
		}
		/// <summary>
		/// 过期时间
        ///</summary>
        public DateTime perm_expiredTime
		{
			get{ return _perm_expiredTime; }
			// The setter does not compare with perm_startTime, so an expiry earlier than the start
			// is stored as given.
			set{ _perm_expiredTime = value;
             _isNullperm_expiredTime = true;
			}
		}
		private bool IsNullperm_expiredTime
		{	
			get{ return _isNullperm_expiredTime; }
		}
		/// <summary>
		/// 授权人编号
        ///</summary>
        public int perm_authorId
		{
			get{ return _perm_authorId; }
			// The author is stored separately from perm_memberId, and the same ID may be assigned
			// to both without any check.
			set{ _perm_authorId = value;
             _isNullperm_authorId = true;
			}
		}
		private bool IsNullperm_authorId
		{	
			get{ return _isNullperm_authorId; }
		}
		/// <summary>
		/// 最低权限
        ///</summary>
        public int perm_bottom
		{
			get{ return _perm_bottom; }
			// Any int is accepted as the lowest permission value.
			set{ _perm_bottom = value;
             _isNullperm_bottom = true;
			}
		}
		private bool IsNullperm_bottom
		{	
			get{ return _isNullperm_bottom; }
		}
		#endregion
	}
}
