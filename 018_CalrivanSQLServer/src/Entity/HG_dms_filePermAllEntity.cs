/*
 * Holds one permission entry: a reference to a file permission record, the member it applies to
 * and that member's type, a permission index, and an integer page-control value. Each of these
 * five integer setters also sets a private flag to true, so an assigned 0 can be told from the
 * default 0; filePermAll_id is set without a flag.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_filePermAllEntity 
	{
		#region Entity
        private int _filePermAll_id;
        private int _filePerm_id;
        private bool _isNullfilePerm_id = false;

        private int _perm_memberId;
        private bool _isNullperm_memberId = false;

        /// <summary>
        /// Member type is a plain int that determines what perm_memberId refers to, yet neither
        /// setter checks or changes the other.
        /// </summary>
        private int _perm_memberType;
        private bool _isNullperm_memberType = false;

        private int _perm_index;
        private bool _isNullperm_index = false;

        private int _fpa_ifhandle;
        private bool _isNullfpa_ifhandle = false;

		/// <summary>
		/// 文件权限表
        ///</summary>
         [AutoIncreased(true)]
		public int filePermAll_id
		{ 
			get{ return _filePermAll_id; }
			set{ _filePermAll_id = value; }
		}
		/// <summary>
		/// 文件权限编号
        ///</summary>
        public int filePerm_id
		{
			get{ return _filePerm_id; }
			set{ _filePerm_id = value;
             _isNullfilePerm_id = true;
			}
		}
		private bool IsNullfilePerm_id
		{	
			get{ return _isNullfilePerm_id; }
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
		/// 权限
        ///</summary>
        public int perm_index
		{
			get{ return _perm_index; }
			set{ _perm_index = value;
             _isNullperm_index = true;
			}
		}
		private bool IsNullperm_index
		{	
			get{ return _isNullperm_index; }
		}
		/// <summary>
		/// 是否页面控制
        ///</summary>
        public int fpa_ifhandle
		{
			get{ return _fpa_ifhandle; }
			// This is an int here, while HG_dms_DeptPermEntity stores its dp_ifhandle as a string,
			// and values do not convert between the two classes automatically.
			set{ _fpa_ifhandle = value;
             _isNullfpa_ifhandle = true;
			}
		}
		private bool IsNullfpa_ifhandle
		{	
			get{ return _isNullfpa_ifhandle; }
		}
		#endregion
	}
}
