/*
 * Describes one grant of access on a folder. It records which member receives the grant, its
 * validity window, three permission strings, who granted it, and the bottom setting. Every
 * property except the auto-increment key pairs its field with a private flag set on assignment.
 * The class stores values only, so it neither evaluates the time window nor parses the permission
 * strings.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// hg_dms_folderPerm
    /// </summary>
    public class HG_dms_folderPermEntity
    {
        #region Model
        /// <summary>
        /// The key has no flag and reads 0 on a new instance.
        /// </summary>
        private int _folderPerm_id;
        /// <summary>
        /// ID编号
        /// </summary>
        [AutoIncreased(true)]
        public int folderPerm_id
        {
            set { this._folderPerm_id = value; }
            get { return this._folderPerm_id; }
        }
        private int _perm_memberId;
        private bool _isNullperm_memberId;
        /// <summary>
        /// 成员编号
        /// </summary>
        public int perm_memberId
        {
            set
            {
                this._perm_memberId = value;
                this._isNullperm_memberId = true;
            }
            get
            {
                return this._perm_memberId;
            }
        }
        private bool IsNullperm_memberId
        {
            get { return this._isNullperm_memberId; }
        }
        /// <summary>
        /// The documented values are 1, 2 and 3, but the setter accepts any int, so the 0 on a new
        /// instance falls outside that list until a value is assigned.
        /// </summary>
        private int _perm_memberType;
        private bool _isNullperm_memberType;
        /// <summary>
        /// 成员类型 1:用户 2:角色 3:组织
        /// </summary>
        public int perm_memberType
        {
            set
            {
                this._perm_memberType = value;
                this._isNullperm_memberType = true;
            }
            get
            {
                return this._perm_memberType;
            }
        }
        private bool IsNullperm_memberType
        {
            get { return this._isNullperm_memberType; }
        }
        /// <summary>
        /// Folder reference stored as a plain int; no folder lookup happens here.
        /// </summary>
        private int _folder_id;
        private bool _isNullfolder_id;
        /// <summary>
        /// 文件夹编号
        /// </summary>
        public int folder_id
        {
            set
            {
                this._folder_id = value;
                this._isNullfolder_id = true;
            }
            get
            {
                return this._folder_id;
            }
        }
        private bool IsNullfolder_id
        {
            get { return this._isNullfolder_id; }
        }
        /// <summary>
        /// Both times default to DateTime.MinValue, and nothing checks that the start precedes the
        /// expiry; a start later than the expiry is stored as given.
        /// </summary>
        private DateTime _perm_startTime;
        private bool _isNullperm_startTime;
        /// <summary>
        /// 有效开始时间
        /// </summary>
        public DateTime perm_startTime
        {
            set
            {
                this._perm_startTime = value;
                this._isNullperm_startTime = true;
            }
            get
            {
                return this._perm_startTime;
            }
        }
        private bool IsNullperm_startTime
        {
            get { return this._isNullperm_startTime; }
        }
        /// <summary>
        /// An unassigned expiry reads DateTime.MinValue, the same as an explicit minimum value;
        /// only the flag tells them apart.
        /// </summary>
        private DateTime _perm_expiredTime;
        private bool _isNullperm_expiredTime;
        /// <summary>
        /// 有效结束时间
        /// </summary>
        public DateTime perm_expiredTime
        {
            set
            {
                this._perm_expiredTime = value;
                this._isNullperm_expiredTime = true;
            }
            get
            {
                return this._perm_expiredTime;
            }
        }
        private bool IsNullperm_expiredTime
        {
            get { return this._isNullperm_expiredTime; }
        }
        /// <summary>
        /// The permission strings are opaque text here. perm_permission, perm_permFolders and
        /// perm_permFiles are independent, and no format is checked.
        /// </summary>
        private string _perm_permission = string.Empty;
        private bool _isNullperm_permission;
        /// <summary>
        /// 权限值
        /// </summary>
        public string perm_permission
        {
            set
            {
                this._perm_permission = value;
                this._isNullperm_permission = true;
            }
            get
            {
                return this._perm_permission;
            }
        }
        private bool IsNullperm_permission
        {
            get { return this._isNullperm_permission; }
        }
        private string _perm_permFolders = string.Empty;
        private bool _isNullperm_permFolders;
        /// <summary>
        /// 文件夹权限
        /// </summary>
        public string perm_permFolders
        {
            set
            {
                this._perm_permFolders = value;
                this._isNullperm_permFolders = true;
            }
            get
            {
                return this._perm_permFolders;
            }
        }
        private bool IsNullperm_permFolders
        {
            get { return this._isNullperm_permFolders; }
        }
        /// <summary>
        /// Starts empty like the other two permission strings; assigning null stores null.
        /// </summary>
        private string _perm_permFiles = string.Empty;
        private bool _isNullperm_permFiles;
        /// <summary>
        /// 文件权限
        /// </summary>
        public string perm_permFiles
        {
            set
            {
                this._perm_permFiles = value;
                this._isNullperm_permFiles = true;
            }
            get
            {
                return this._perm_permFiles;
            }
        }
        private bool IsNullperm_permFiles
        {
            get { return this._isNullperm_permFiles; }
        }
        /// <summary>
        /// Grantor id stored unchanged and not compared with perm_memberId, so the same id may
        /// appear in both.
        /// </summary>
        private int _perm_authorId;
        private bool _isNullperm_authorId;
        /// <summary>
        /// 授权者编号
        /// </summary>
        public int perm_authorId
        {
            set
            {
                this._perm_authorId = value;
                this._isNullperm_authorId = true;
            }
            get
            {
                return this._perm_authorId;
            }
        }
        private bool IsNullperm_authorId
        {
            get { return this._isNullperm_authorId; }
        }
        /// <summary>
        /// Documented as 1 or 0, but the int stores any value; a new instance reads 0 with a false
        /// flag.
        /// </summary>
        private int _perm_bottom;
        private bool _isNullperm_bottom;
        /// <summary>
        /// 是否到底 1:是 0:否
        /// </summary>
        public int perm_bottom
        {
            set
            {
                this._perm_bottom = value;
                this._isNullperm_bottom = true;
            }
            get
            {
                return this._perm_bottom;
            }
        }
        private bool IsNullperm_bottom
        {
            get { return this._isNullperm_bottom; }
        }
        #endregion Model
        /// <summary>
        /// All fields take their defaults and all flags start false.
        /// </summary>
        public HG_dms_folderPermEntity()
        {
        }
    }
}
