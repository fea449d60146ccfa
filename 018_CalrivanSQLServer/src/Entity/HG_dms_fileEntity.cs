/*
 * Holds one document or folder record: location, current version data, size and type strings,
 * owner and security level, create, modify and archive times with their operators, and a set of
 * integer status values. Every property except file_id stores its value and sets a private flag to
 * true. No member sets a flag back to false, so the flags show which fields were assigned since
 * construction. Fields are independent: no setter validates, converts or updates another field, so
 * changing file_curVerId, for example, leaves file_curVerNumStr and file_path as they were.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_fileEntity 
	{
		#region Entity
        /// <summary>
        /// Key value with no assignment flag; it reads 0 until a caller sets it.
        /// </summary>
        private int _file_id;
        private int _folder_id;
        private bool _isNullfolder_id = false;

        /// <summary>
        /// The current version is held twice, as this int ID and as the string version number
        /// below; the two stay in step only if a caller sets both.
        /// </summary>
        private int _file_curVerId;
        private bool _isNullfile_curVerId = false;

        private bool _isNullfile_curVerNumStr = false;

        /// <summary>
        /// Sizes are text, not numbers: file_curSize and file_totalSize accept any string, so a
        /// value such as "1.2MB" or "" is stored without parsing.
        /// </summary>
        private bool _isNullfile_curSize = false;

        private bool _isNullfile_name = false;

        private bool _isNullfile_path = false;

        /// <summary>
        /// Flag for file_dirverPath, the second path string; it and file_path are set separately,
        /// and neither setter reads the other.
        /// </summary>
        private bool _isNullfile_dirverPath = false;

        private bool _isNullfile_extName = false;

        private bool _isNullfile_contentType = false;

        private bool _isNullfile_totalSize = false;

        private int _securityLevel_id;
        private bool _isNullsecurityLevel_id = false;

        private int _file_ownerId;
        private bool _isNullfile_ownerId = false;

        private int _file_state;
        private bool _isNullfile_state = false;

        private int _file_createType;
        private bool _isNullfile_createType = false;

        /// <summary>
        /// Each DateTime field defaults to DateTime.MinValue (year 1) until set; its flag is the
        /// only record of whether the minimum was assigned or is just the default.
        /// </summary>
        private DateTime _file_createTime;
        private bool _isNullfile_createTime = false;

        private int _file_createOperator;
        private bool _isNullfile_createOperator = false;

        private DateTime _file_modifyTime;
        private bool _isNullfile_modifyTime = false;

        private int _file_modifyOperator;
        private bool _isNullfile_modifyOperator = false;

        /// <summary>
        /// Archive time and archive operator have separate setters; assigning one leaves the
        /// other's value and flag unchanged.
        /// </summary>
        private DateTime _file_archiveTime;
        private bool _isNullfile_archiveTime = false;

        private int _file_archiveOperator;
        private bool _isNullfile_archiveOperator = false;

        /// <summary>
        /// The int status fields from here to _file_perm all default to 0 and take any int without
        /// a range check, and each has its own flag.
        /// </summary>
        private int _file_convertState;
        private bool _isNullfile_convertState = false;

        private int _file_isshortcut;
        private bool _isNullfile_isshortcut = false;

        private int _file_mainFile;
        private bool _isNullfile_mainFile = false;

        private int _file_flag;
        private bool _isNullfile_flag = false;

        private int _file_delflag;
        private bool _isNullfile_delflag = false;

        private int _file_typeflag;
        private bool _isNullfile_typeflag = false;

        private int _file_display;
        private bool _isNullfile_display = false;

        private int _file_M_ID;
        private bool _isNullfile_M_ID = false;

        private int _file_sourcetype;
        private bool _isNullfile_sourcetype = false;

        private int _file_perm;
        private bool _isNullfile_perm = false;

		/// <summary>
		/// 文档编号
        ///</summary>
         [AutoIncreased(true)]
		public int file_id
		{ 
			get{ return _file_id; }
			set{ _file_id = value; }
		}
		/// <summary>
		/// 文件夹
        ///</summary>
        public int folder_id
		{
			get{ return _folder_id; }
			// Stores the folder reference as a bare int; nothing here checks that it names an
			// existing folder.
			set{ _folder_id = value;
             _isNullfolder_id = true;
			}
		}
		private bool IsNullfolder_id
		{	
			get{ return _isNullfolder_id; }
		}
		/// <summary>
		/// 当前版本编号
        ///</summary>
        public int file_curVerId
		{
			get{ return _file_curVerId; }
			set{ _file_curVerId = value;
             _isNullfile_curVerId = true;
			}
		}
		private bool IsNullfile_curVerId
		{	
			get{ return _isNullfile_curVerId; }
		}
		/// <summary>
		/// 当前版本号
        ///</summary>
        private string _file_curVerNumStr = String.Empty;
		public string file_curVerNumStr
		{
			get{ return _file_curVerNumStr; }
			// Version text is stored as given; no format, such as a dotted number, is enforced.
			set{ _file_curVerNumStr = value;
             _isNullfile_curVerNumStr = true;
			}
		}
		private bool IsNullfile_curVerNumStr
		{	
			get{ return _isNullfile_curVerNumStr; }
		}
		/// <summary>
		/// 文件大小
        ///</summary>
        private string _file_curSize = String.Empty;
		public string file_curSize
		{
			get{ return _file_curSize; }
			set{ _file_curSize = value;
             _isNullfile_curSize = true;
			}
		}
		private bool IsNullfile_curSize
		{	
			get{ return _isNullfile_curSize; }
		}
		/// <summary>
		/// 文件名
        ///</summary>
        private string _file_name = String.Empty;
		public string file_name
		{
			get{ return _file_name; }
			set{ _file_name = value;
             _isNullfile_name = true;
			}
		}
		private bool IsNullfile_name
		{	
			get{ return _isNullfile_name; }
		}
		/// <summary>
		/// 当前版本文件物理路径
        ///</summary>
        private string _file_path = String.Empty;
		public string file_path
		{
			get{ return _file_path; }
			// Path strings are stored verbatim; null can be assigned and still sets the flag to
			// true.
			set{ _file_path = value;
             _isNullfile_path = true;
			}
		}
		private bool IsNullfile_path
		{	
			get{ return _isNullfile_path; }
		}
		/// <summary>
		/// 文件在版本库中存储路径
        ///</summary>
        private string _file_dirverPath = String.Empty;
		public string file_dirverPath
		{
			get{ return _file_dirverPath; }
			set{ _file_dirverPath = value;
             _isNullfile_dirverPath = true;
			}
		}
		private bool IsNullfile_dirverPath
		{	
			get{ return _isNullfile_dirverPath; }
		}
		/// <summary>
		/// 文件类型
        ///</summary>
        private string _file_extName = String.Empty;
		public string file_extName
		{
			get{ return _file_extName; }
			set{ _file_extName = value;
             _isNullfile_extName = true;
			}
		}
		private bool IsNullfile_extName
		{	
			get{ return _isNullfile_extName; }
		}
		/// <summary>
		/// 文档内容类型
        ///</summary>
        private string _file_contentType = String.Empty;
		public string file_contentType
		{
			get{ return _file_contentType; }
			// Content type is independent of file_extName; setting one never derives the other.
			set{ _file_contentType = value;
             _isNullfile_contentType = true;
			}
		}
		private bool IsNullfile_contentType
		{	
			get{ return _isNullfile_contentType; }
		}
		/// <summary>
		/// 总大小
        ///</summary>
        private string _file_totalSize = String.Empty;
		public string file_totalSize
		{
			get{ return _file_totalSize; }
			set{ _file_totalSize = value;
             _isNullfile_totalSize = true;
			}
		}
		private bool IsNullfile_totalSize
		{	
			get{ return _isNullfile_totalSize; }
		}
		/// <summary>
		/// 密级
        ///</summary>
        public int securityLevel_id
		{
			get{ return _securityLevel_id; }
			// Any int is taken as the security level, with no ordering or bounds applied here.
			set{ _securityLevel_id = value;
             _isNullsecurityLevel_id = true;
			}
		}
		private bool IsNullsecurityLevel_id
		{	
			get{ return _isNullsecurityLevel_id; }
		}
		/// <summary>
		/// 文件拥有者
        ///</summary>
        public int file_ownerId
		{
			get{ return _file_ownerId; }
			// Owner is a bare user ID; changing it does not touch file_createOperator or any other
			// operator field.
			set{ _file_ownerId = value;
             _isNullfile_ownerId = true;
			}
		}
		private bool IsNullfile_ownerId
		{	
			get{ return _isNullfile_ownerId; }
		}
		/// <summary>
		/// 文件状态
        ///</summary>
        public int file_state
		{
			get{ return _file_state; }
			// State code is an unchecked int, and the flag turns true even when the assigned value
			// equals the current one.
			set{ _file_state = value;
             _isNullfile_state = true;
			}
		}
		private bool IsNullfile_state
		{	
			get{ return _isNullfile_state; }
		}
		/// <summary>
		/// 归档类型
        ///</summary>
        public int file_createType
		{
			get{ return _file_createType; }
			// Example: after file_createType = 0 on a new object, the value still reads 0, but
			// _isNullfile_createType is now true, which is the only visible trace of the
			// assignment.
			set{ _file_createType = value;
             _isNullfile_createType = true;
			}
		}
		private bool IsNullfile_createType
		{	
			get{ return _isNullfile_createType; }
		}
		/// <summary>
		/// 创建时间
        ///</summary>
        public DateTime file_createTime
		{
			get{ return _file_createTime; }
			set{ _file_createTime = value;
             _isNullfile_createTime = true;
			}
		}
		private bool IsNullfile_createTime
		{	
			get{ return _isNullfile_createTime; }
		}
		/// <summary>
		/// 创建者
        ///</summary>
        public int file_createOperator
		{
			get{ return _file_createOperator; }
			set{ _file_createOperator = value;
             _isNullfile_createOperator = true;
			}
		}
		private bool IsNullfile_createOperator
		{	
			get{ return _isNullfile_createOperator; }
		}
		/// <summary>
		/// 最近一次修改时间
        ///</summary>
        public DateTime file_modifyTime
		{
			get{ return _file_modifyTime; }
			// No other setter updates the modify time; it changes only when assigned directly.
			set{ _file_modifyTime = value;
             _isNullfile_modifyTime = true;
			}
		}
		private bool IsNullfile_modifyTime
		{	
			get{ return _isNullfile_modifyTime; }
		}
		/// <summary>
		/// 最近一次修改者
        ///</summary>
        public int file_modifyOperator
		{
			get{ return _file_modifyOperator; }
			set{ _file_modifyOperator = value;
             _isNullfile_modifyOperator = true;
			}
		}
		private bool IsNullfile_modifyOperator
		{	
			get{ return _isNullfile_modifyOperator; }
		}
		/// <summary>
		/// 归档时间
        ///</summary>
        public DateTime file_archiveTime
		{
			get{ return _file_archiveTime; }
			set{ _file_archiveTime = value;
             _isNullfile_archiveTime = true;
			}
		}
		private bool IsNullfile_archiveTime
		{	
			get{ return _isNullfile_archiveTime; }
		}
		/// <summary>
		/// 归档者
        ///</summary>
        public int file_archiveOperator
		{
			get{ return _file_archiveOperator; }
			// Archive operator takes any int, with no check that an archive time was also set.
			set{ _file_archiveOperator = value;
             _isNullfile_archiveOperator = true;
			}
		}
		private bool IsNullfile_archiveOperator
		{	
			get{ return _isNullfile_archiveOperator; }
		}
		/// <summary>
		/// 转pdf状态
        ///</summary>
        public int file_convertState
		{
			get{ return _file_convertState; }
			// Conversion state is kept apart from any HG_dms_convertEntity row; no member here
			// links the two.
			set{ _file_convertState = value;
             _isNullfile_convertState = true;
			}
		}
		private bool IsNullfile_convertState
		{	
			get{ return _isNullfile_convertState; }
		}
		/// <summary>
		/// 是否快捷方式
        ///</summary>
        public int file_isshortcut
		{
			get{ return _file_isshortcut; }
			// Flag-like values such as this one are ints rather than bools, so values beyond 0 and
			// 1 are stored unchanged.
			set{ _file_isshortcut = value;
             _isNullfile_isshortcut = true;
			}
		}
		private bool IsNullfile_isshortcut
		{	
			get{ return _isNullfile_isshortcut; }
		}
		/// <summary>
		/// 项目主文件
        ///</summary>
        public int file_mainFile
		{
			get{ return _file_mainFile; }
			set{ _file_mainFile = value;
             _isNullfile_mainFile = true;
			}
		}
		private bool IsNullfile_mainFile
		{	
			get{ return _isNullfile_mainFile; }
		}
		/// <summary>
		/// 是否为文控化文件
        ///</summary>
        public int file_flag
		{
			get{ return _file_flag; }
			set{ _file_flag = value;
             _isNullfile_flag = true;
			}
		}
		private bool IsNullfile_flag
		{	
			get{ return _isNullfile_flag; }
		}
		/// <summary>
		/// 删除标识
        ///</summary>
        public int file_delflag
		{
			get{ return _file_delflag; }
			// Deletion marking is only a value here; setting it removes nothing and changes no
			// other field.
			set{ _file_delflag = value;
             _isNullfile_delflag = true;
			}
		}
		private bool IsNullfile_delflag
		{	
			get{ return _isNullfile_delflag; }
		}
		/// <summary>
		/// 文件类型（是文件in或是文件夹0）
        ///</summary>
        public int file_typeflag
		{
			get{ return _file_typeflag; }
			// The setter accepts any int and is not tied to file_extName or file_contentType.
			set{ _file_typeflag = value;
             _isNullfile_typeflag = true;
			}
		}
		private bool IsNullfile_typeflag
		{	
			get{ return _isNullfile_typeflag; }
		}
		/// <summary>
		/// 是否显示
        ///</summary>
        public int file_display
		{
			get{ return _file_display; }
			set{ _file_display = value;
             _isNullfile_display = true;
			}
		}
		private bool IsNullfile_display
		{	
			get{ return _isNullfile_display; }
		}
		/// <summary>
		/// 文件主编号
        ///</summary>
        public int file_M_ID
		{
			get{ return _file_M_ID; }
			// Another unchecked int reference; 0 is both the default and a valid assignment, told
			// apart only by the flag.
			set{ _file_M_ID = value;
             _isNullfile_M_ID = true;
			}
		}
		private bool IsNullfile_M_ID
		{	
			get{ return _isNullfile_M_ID; }
		}
		/// <summary>
		/// 文件创自类型（0,移动创建、1，WEB端创建）
        ///</summary>
        public int file_sourcetype
		{
			get{ return _file_sourcetype; }
			// Any int is kept, including values other than 0 and 1.
			set{ _file_sourcetype = value;
             _isNullfile_sourcetype = true;
			}
		}
		private bool IsNullfile_sourcetype
		{	
			get{ return _isNullfile_sourcetype; }
		}
		/// <summary>
		/// 删除标识2
        ///</summary>
        public int file_perm
		{
			get{ return _file_perm; }
			// Last of the flagged fields; like the others, its flag stays true for the object's
			// lifetime once set.
			set{ _file_perm = value;
             _isNullfile_perm = true;
			}
		}
		private bool IsNullfile_perm
		{	
			get{ return _isNullfile_perm; }
		}
		#endregion
	}
}
