/*
 * Describes one folder node and its place in the tree, through a numeric parent id and a separate
 * string parent id. It also holds storage paths and size limits, owner and audit fields, and a
 * range of integer status flags. Each property except the auto-increment folder_id is backed by a
 * field plus a private boolean that turns true on the first call to its setter and never goes back
 * to false. Values are stored exactly as assigned: the class computes nothing, so counts, sizes
 * and paths stay whatever the caller last wrote. Most strings start as empty strings, while the
 * two delete_ fields start as null.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// hg_dms_folder
    /// </summary>
    public class HG_dms_folderEntity
    {
        #region Model
        /// <summary>
        /// The key alone has no assignment flag; it reads 0 on a new instance, and any value can be
        /// written to it.
        /// </summary>
        private int _folder_id;
        /// <summary>
        /// 文件夹编号
        /// </summary>
        [AutoIncreased(true)]
        public int folder_id
        {
            set { this._folder_id = value; }
            get { return this._folder_id; }
        }
        /// <summary>
        /// Defaults to 0 with a false flag; the flag is the only way to tell an unassigned area
        /// from an explicit 0.
        /// </summary>
        private int _area_id;
        private bool _isNullarea_id;
        /// <summary>
        /// 单元编号
        /// </summary>
        public int area_id
        {
            set
            {
                this._area_id = value;
                this._isNullarea_id = true;
            }
            get
            {
                return this._area_id;
            }
        }
        private bool IsNullarea_id
        {
            get { return this._isNullarea_id; }
        }
        /// <summary>
        /// Numeric parent link, independent of folder_parentFolderId below. Writing one does not
        /// change the other, so the two can disagree.
        /// </summary>
        private int _folder_parentID;
        private bool _isNullfolder_parentID;
        /// <summary>
        /// 父文件夹编号
        /// </summary>
        public int folder_parentID
        {
            set
            {
                this._folder_parentID = value;
                this._isNullfolder_parentID = true;
            }
            get
            {
                return this._folder_parentID;
            }
        }
        private bool IsNullfolder_parentID
        {
            get { return this._isNullfolder_parentID; }
        }
        /// <summary>
        /// String form of a parent reference with no description; it is kept apart from
        /// folder_parentID and starts as an empty string.
        /// </summary>
        private string _folder_parentFolderId = string.Empty;
        private bool _isNullfolder_parentFolderId;
        public string folder_parentFolderId
        {
            set
            {
                this._folder_parentFolderId = value;
                this._isNullfolder_parentFolderId = true;
            }
            get
            {
                return this._folder_parentFolderId;
            }
        }
        private bool IsNullfolder_parentFolderId
        {
            get { return this._isNullfolder_parentFolderId; }
        }
        /// <summary>
        /// Any string is accepted. The class neither generates a GUID nor checks its format, so a
        /// new instance holds an empty string here.
        /// </summary>
        private string _folder_guid = string.Empty;
        private bool _isNullfolder_guid;
        /// <summary>
        /// GID
        /// </summary>
        public string folder_guid
        {
            set
            {
                this._folder_guid = value;
                this._isNullfolder_guid = true;
            }
            get
            {
                return this._folder_guid;
            }
        }
        private bool IsNullfolder_guid
        {
            get { return this._isNullfolder_guid; }
        }
        /// <summary>
        /// Undocumented string that follows the usual pattern: an empty default, null accepted and
        /// the flag set on assignment.
        /// </summary>
        private string _folder_code = string.Empty;
        private bool _isNullfolder_code;
        public string folder_code
        {
            set
            {
                this._folder_code = value;
                this._isNullfolder_code = true;
            }
            get
            {
                return this._folder_code;
            }
        }
        private bool IsNullfolder_code
        {
            get { return this._isNullfolder_code; }
        }
        /// <summary>
        /// Ordering value stored as given; the class does not renumber siblings or keep the order
        /// unique, so two folders may share a sort order.
        /// </summary>
        private int _folder_sortOrder;
        private bool _isNullfolder_sortOrder;
        public int folder_sortOrder
        {
            set
            {
                this._folder_sortOrder = value;
                this._isNullfolder_sortOrder = true;
            }
            get
            {
                return this._folder_sortOrder;
            }
        }
        private bool IsNullfolder_sortOrder
        {
            get { return this._isNullfolder_sortOrder; }
        }
        /// <summary>
        /// The name is stored as given, so empty, duplicate or null names are all accepted;
        /// uniqueness among siblings is not checked here.
        /// </summary>
        private string _folder_name = string.Empty;
        private bool _isNullfolder_name;
        /// <summary>
        /// 名称
        /// </summary>
        public string folder_name
        {
            set
            {
                this._folder_name = value;
                this._isNullfolder_name = true;
            }
            get
            {
                return this._folder_name;
            }
        }
        private bool IsNullfolder_name
        {
            get { return this._isNullfolder_name; }
        }
        /// <summary>
        /// folder_path is not derived from folder_name or from the parent's path, so after a rename
        /// it still holds the old text until it is assigned again.
        /// </summary>
        private string _folder_path = string.Empty;
        private bool _isNullfolder_path;
        /// <summary>
        /// 路径
        /// </summary>
        public string folder_path
        {
            set
            {
                this._folder_path = value;
                this._isNullfolder_path = true;
            }
            get
            {
                return this._folder_path;
            }
        }
        private bool IsNullfolder_path
        {
            get { return this._isNullfolder_path; }
        }
        /// <summary>
        /// Independent of folder_path; the class keeps no link between the two, and either may be
        /// empty while the other is filled.
        /// </summary>
        private string _folder_dirverPath = string.Empty;
        private bool _isNullfolder_dirverPath;
        /// <summary>
        /// 文件夹本地路径
        /// </summary>
        public string folder_dirverPath
        {
            set
            {
                this._folder_dirverPath = value;
                this._isNullfolder_dirverPath = true;
            }
            get
            {
                return this._folder_dirverPath;
            }
        }
        private bool IsNullfolder_dirverPath
        {
            get { return this._isNullfolder_dirverPath; }
        }
        /// <summary>
        /// Sizes are strings, so no numeric comparison happens here. For example, folder_size
        /// "2048" and folder_maxFolderSize "1024" can both be stored without any error or check.
        /// </summary>
        private string _folder_size = string.Empty;
        private bool _isNullfolder_size;
        /// <summary>
        /// 文件容量
        /// </summary>
        public string folder_size
        {
            set
            {
                this._folder_size = value;
                this._isNullfolder_size = true;
            }
            get
            {
                return this._folder_size;
            }
        }
        private bool IsNullfolder_size
        {
            get { return this._isNullfolder_size; }
        }
        /// <summary>
        /// Text limit with no unit or format enforced; "", "10MB" and "-1" are all accepted
        /// unchanged.
        /// </summary>
        private string _folder_maxFolderSize = string.Empty;
        private bool _isNullfolder_maxFolderSize;
        /// <summary>
        /// 所允许大小
        /// </summary>
        public string folder_maxFolderSize
        {
            set
            {
                this._folder_maxFolderSize = value;
                this._isNullfolder_maxFolderSize = true;
            }
            get
            {
                return this._folder_maxFolderSize;
            }
        }
        private bool IsNullfolder_maxFolderSize
        {
            get { return this._isNullfolder_maxFolderSize; }
        }
        /// <summary>
        /// The child counts are plain stored numbers, not computed from any collection; adding a
        /// child elsewhere leaves them unchanged until they are assigned again.
        /// </summary>
        private int _folder_childFoldersCount;
        private bool _isNullfolder_childFoldersCount;
        public int folder_childFoldersCount
        {
            set
            {
                this._folder_childFoldersCount = value;
                this._isNullfolder_childFoldersCount = true;
            }
            get
            {
                return this._folder_childFoldersCount;
            }
        }
        private bool IsNullfolder_childFoldersCount
        {
            get { return this._isNullfolder_childFoldersCount; }
        }
        /// <summary>
        /// Same as folder_childFoldersCount: it starts at 0 with a false flag and accepts any int,
        /// including a negative one.
        /// </summary>
        private int _folder_childFilesCount;
        private bool _isNullfolder_childFilesCount;
        public int folder_childFilesCount
        {
            set
            {
                this._folder_childFilesCount = value;
                this._isNullfolder_childFilesCount = true;
            }
            get
            {
                return this._folder_childFilesCount;
            }
        }
        private bool IsNullfolder_childFilesCount
        {
            get { return this._isNullfolder_childFilesCount; }
        }
        /// <summary>
        /// Integer id with no lookup or range check.
        /// </summary>
        private int _securityLevel_id;
        private bool _isNullsecurityLevel_id;
        /// <summary>
        /// 访问权限
        /// </summary>
        public int securityLevel_id
        {
            set
            {
                this._securityLevel_id = value;
                this._isNullsecurityLevel_id = true;
            }
            get
            {
                return this._securityLevel_id;
            }
        }
        private bool IsNullsecurityLevel_id
        {
            get { return this._isNullsecurityLevel_id; }
        }
        /// <summary>
        /// String limit like folder_maxFolderSize, with no relation to it enforced; a file limit
        /// larger than the folder limit is stored as given.
        /// </summary>
        private string _folder_maxFileSize = string.Empty;
        private bool _isNullfolder_maxFileSize;
        public string folder_maxFileSize
        {
            set
            {
                this._folder_maxFileSize = value;
                this._isNullfolder_maxFileSize = true;
            }
            get
            {
                return this._folder_maxFileSize;
            }
        }
        private bool IsNullfolder_maxFileSize
        {
            get { return this._isNullfolder_maxFileSize; }
        }
        /// <summary>
        /// The owner, the creating operator and the modifying operator are separate ints; the class
        /// never copies one into another.
        /// </summary>
        private int _folder_ownerId;
        private bool _isNullfolder_ownerId;
        /// <summary>
        /// 拥有者编号
        /// </summary>
        public int folder_ownerId
        {
            set
            {
                this._folder_ownerId = value;
                this._isNullfolder_ownerId = true;
            }
            get
            {
                return this._folder_ownerId;
            }
        }
        private bool IsNullfolder_ownerId
        {
            get { return this._isNullfolder_ownerId; }
        }
        /// <summary>
        /// Status number with no list of allowed values; any integer is kept.
        /// </summary>
        private int _folder_state;
        private bool _isNullfolder_state;
        /// <summary>
        /// 状态
        /// </summary>
        public int folder_state
        {
            set
            {
                this._folder_state = value;
                this._isNullfolder_state = true;
            }
            get
            {
                return this._folder_state;
            }
        }
        private bool IsNullfolder_state
        {
            get { return this._isNullfolder_state; }
        }
        private int _folder_createOperator;
        private bool _isNullfolder_createOperator;
        /// <summary>
        /// 操作员
        /// </summary>
        public int folder_createOperator
        {
            set
            {
                this._folder_createOperator = value;
                this._isNullfolder_createOperator = true;
            }
            get
            {
                return this._folder_createOperator;
            }
        }
        private bool IsNullfolder_createOperator
        {
            get { return this._isNullfolder_createOperator; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue. The creation time is not stamped automatically, and a
        /// false flag shows it was never assigned.
        /// </summary>
        private DateTime _folder_createTime;
        private bool _isNullfolder_createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime folder_createTime
        {
            set
            {
                this._folder_createTime = value;
                this._isNullfolder_createTime = true;
            }
            get
            {
                return this._folder_createTime;
            }
        }
        private bool IsNullfolder_createTime
        {
            get { return this._isNullfolder_createTime; }
        }
        /// <summary>
        /// Mode number stored as a raw int with no interpretation here.
        /// </summary>
        private int _folder_createType;
        private bool _isNullfolder_createType;
        /// <summary>
        /// 创建模式
        /// </summary>
        public int folder_createType
        {
            set
            {
                this._folder_createType = value;
                this._isNullfolder_createType = true;
            }
            get
            {
                return this._folder_createType;
            }
        }
        private bool IsNullfolder_createType
        {
            get { return this._isNullfolder_createType; }
        }
        /// <summary>
        /// Not updated when other properties change. The modification time stays at whatever was
        /// last assigned, or at DateTime.MinValue if it was never set.
        /// </summary>
        private DateTime _folder_modifyTime;
        private bool _isNullfolder_modifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime folder_modifyTime
        {
            set
            {
                this._folder_modifyTime = value;
                this._isNullfolder_modifyTime = true;
            }
            get
            {
                return this._folder_modifyTime;
            }
        }
        private bool IsNullfolder_modifyTime
        {
            get { return this._isNullfolder_modifyTime; }
        }
        /// <summary>
        /// Set only by explicit assignment; changing any other property leaves this and its flag
        /// untouched.
        /// </summary>
        private int _folder_modifyOperator;
        private bool _isNullfolder_modifyOperator;
        /// <summary>
        /// 修改人
        /// </summary>
        public int folder_modifyOperator
        {
            set
            {
                this._folder_modifyOperator = value;
                this._isNullfolder_modifyOperator = true;
            }
            get
            {
                return this._folder_modifyOperator;
            }
        }
        private bool IsNullfolder_modifyOperator
        {
            get { return this._isNullfolder_modifyOperator; }
        }
        /// <summary>
        /// Shares the DateTime.MinValue default of the other times. An unassigned value and an
        /// assigned DateTime.MinValue read the same and differ only in the flag.
        /// </summary>
        private DateTime _folder_archiveTime;
        private bool _isNullfolder_archiveTime;
        /// <summary>
        /// 归档日期
        /// </summary>
        public DateTime folder_archiveTime
        {
            set
            {
                this._folder_archiveTime = value;
                this._isNullfolder_archiveTime = true;
            }
            get
            {
                return this._folder_archiveTime;
            }
        }
        private bool IsNullfolder_archiveTime
        {
            get { return this._isNullfolder_archiveTime; }
        }
        /// <summary>
        /// Independent of folder_archiveTime; either can be assigned without the other.
        /// </summary>
        private int _folder_archiveOperator;
        private bool _isNullfolder_archiveOperator;
        /// <summary>
        /// 归档人
        /// </summary>
        public int folder_archiveOperator
        {
            set
            {
                this._folder_archiveOperator = value;
                this._isNullfolder_archiveOperator = true;
            }
            get
            {
                return this._folder_archiveOperator;
            }
        }
        private bool IsNullfolder_archiveOperator
        {
            get { return this._isNullfolder_archiveOperator; }
        }
        /// <summary>
        /// Setting this does not set folder_mainFolder, or the reverse, so callers keep the pair
        /// consistent themselves.
        /// </summary>
        private int _folder_isshortcut;
        private bool _isNullfolder_isshortcut;
        /// <summary>
        /// 是否快捷方式
        /// </summary>
        public int folder_isshortcut
        {
            set
            {
                this._folder_isshortcut = value;
                this._isNullfolder_isshortcut = true;
            }
            get
            {
                return this._folder_isshortcut;
            }
        }
        private bool IsNullfolder_isshortcut
        {
            get { return this._isNullfolder_isshortcut; }
        }
        /// <summary>
        /// Holds an id number. 0 is both the default and a value that can be assigned, and only the
        /// flag distinguishes the two.
        /// </summary>
        private int _folder_mainFolder;
        private bool _isNullfolder_mainFolder;
        /// <summary>
        /// 快捷方式编号
        /// </summary>
        public int folder_mainFolder
        {
            set
            {
                this._folder_mainFolder = value;
                this._isNullfolder_mainFolder = true;
            }
            get
            {
                return this._folder_mainFolder;
            }
        }
        private bool IsNullfolder_mainFolder
        {
            get { return this._isNullfolder_mainFolder; }
        }
        /// <summary>
        /// folder_flag, folder_delflag, folder_typeflag and folder_display are plain ints with no
        /// allowed-value check, and each is tracked by its own flag.
        /// </summary>
        private int _folder_flag;
        private bool _isNullfolder_flag;
        /// <summary>
        /// 新建文档
        /// </summary>
        public int folder_flag
        {
            set
            {
                this._folder_flag = value;
                this._isNullfolder_flag = true;
            }
            get
            {
                return this._folder_flag;
            }
        }
        private bool IsNullfolder_flag
        {
            get { return this._isNullfolder_flag; }
        }
        /// <summary>
        /// Setting this does not fill delete_name or delete_foldername; those are assigned
        /// separately.
        /// </summary>
        private int _folder_delflag;
        private bool _isNullfolder_delflag;
        /// <summary>
        /// 垃圾删除
        /// </summary>
        public int folder_delflag
        {
            set
            {
                this._folder_delflag = value;
                this._isNullfolder_delflag = true;
            }
            get
            {
                return this._folder_delflag;
            }
        }
        private bool IsNullfolder_delflag
        {
            get { return this._isNullfolder_delflag; }
        }
        private int _folder_typeflag;
        private bool _isNullfolder_typeflag;
        /// <summary>
        /// 文件夹类型
        /// </summary>
        public int folder_typeflag
        {
            set
            {
                this._folder_typeflag = value;
                this._isNullfolder_typeflag = true;
            }
            get
            {
                return this._folder_typeflag;
            }
        }
        private bool IsNullfolder_typeflag
        {
            get { return this._isNullfolder_typeflag; }
        }
        /// <summary>
        /// Stored as an int rather than a bool, so any number, not only 0 or 1, is returned as
        /// written.
        /// </summary>
        private int _folder_display;
        private bool _isNullfolder_display;
        /// <summary>
        /// 是否可以查看
        /// </summary>
        public int folder_display
        {
            set
            {
                this._folder_display = value;
                this._isNullfolder_display = true;
            }
            get
            {
                return this._folder_display;
            }
        }
        private bool IsNullfolder_display
        {
            get { return this._isNullfolder_display; }
        }
        /// <summary>
        /// Integer reference with no check; 0 is the default.
        /// </summary>
        private int _folder_M_ID;
        private bool _isNullfolder_M_ID;
        /// <summary>
        /// 多级审核ID
        /// </summary>
        public int folder_M_ID
        {
            set
            {
                this._folder_M_ID = value;
                this._isNullfolder_M_ID = true;
            }
            get
            {
                return this._folder_M_ID;
            }
        }
        private bool IsNullfolder_M_ID
        {
            get { return this._isNullfolder_M_ID; }
        }
        /// <summary>
        /// Raw type code; the class attaches no meaning to particular values.
        /// </summary>
        private int _folder_sourcetype;
        private bool _isNullfolder_sourcetype;
        /// <summary>
        /// 源文件类型
        /// </summary>
        public int folder_sourcetype
        {
            set
            {
                this._folder_sourcetype = value;
                this._isNullfolder_sourcetype = true;
            }
            get
            {
                return this._folder_sourcetype;
            }
        }
        private bool IsNullfolder_sourcetype
        {
            get { return this._isNullfolder_sourcetype; }
        }
        /// <summary>
        /// The documented values are 1 and 0, but the setter stores any int unchanged; for example,
        /// 2 is kept as 2.
        /// </summary>
        private int _folder_perm;
        private bool _isNullfolder_perm;
        /// <summary>
        /// 目录属性 1：可继承 0：不可继承
        /// </summary>
        public int folder_perm
        {
            set
            {
                this._folder_perm = value;
                this._isNullfolder_perm = true;
            }
            get
            {
                return this._folder_perm;
            }
        }
        private bool IsNullfolder_perm
        {
            get { return this._isNullfolder_perm; }
        }
        /// <summary>
        /// Unlike the other strings, this field has no initializer, so it reads null until
        /// assigned, and callers must allow for null before then.
        /// </summary>
        private string _delete_name;
        private bool _isNulldelete_name;
        /// <summary>
        /// 删除人
        /// </summary>
        public string delete_name
        {
            set
            {
                this._delete_name = value;
                this._isNulldelete_name = true;
            }
            get
            {
                return this._delete_name;
            }
        }
        private bool IsNulldelete_name
        {
            get { return this._isNulldelete_name; }
        }
        /// <summary>
        /// Also starts as null rather than an empty string, with a false flag until the setter
        /// runs.
        /// </summary>
        private string _delete_foldername;
        private bool _isNulldelete_foldername;
        /// <summary>
        /// 删除前的文件夹名称
        /// </summary>
        public string delete_foldername
        {
            set
            {
                this._delete_foldername = value;
                this._isNulldelete_foldername = true;
            }
            get
            {
                return this._delete_foldername;
            }
        }
        private bool IsNulldelete_foldername
        {
            get { return this._isNulldelete_foldername; }
        }
        #endregion Model
        /// <summary>
        /// Leaves every field at its default: 0 for ints, DateTime.MinValue for times, and empty
        /// strings except for the two delete_ fields, which are null. Every flag starts false.
        /// </summary>
        public HG_dms_folderEntity()
        {
        }

    }
}
