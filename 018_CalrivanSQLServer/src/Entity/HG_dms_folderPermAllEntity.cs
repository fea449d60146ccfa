/*
 * Holds one expanded permission entry that links a permission record to a member, with extra
 * integer fields for index, handling state and permission type. Every property except the
 * auto-increment key has a private flag that becomes true once its setter is called, and none is
 * ever reset. The class only stores values; it does not look up the referenced permission or
 * member.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// hg_dms_folderPermAll
    /// </summary>
    public class HG_dms_folderPermAllEntity
    {
        #region Model
        /// <summary>
        /// No flag for the key; it reads 0 until set.
        /// </summary>
        private int _folderPermAll_id;
        /// <summary>
        /// 编号
        /// </summary>
        [AutoIncreased(true)]
        public int folderPermAll_id
        {
            set { this._folderPermAll_id = value; }
            get { return this._folderPermAll_id; }
        }
        /// <summary>
        /// Shares its name and type with the key of HG_dms_folderPermEntity, but no reference is
        /// checked or resolved here.
        /// </summary>
        private int _folderPerm_id;
        private bool _isNullfolderPerm_id;
        /// <summary>
        /// 授权编号
        /// </summary>
        public int folderPerm_id
        {
            set
            {
                this._folderPerm_id = value;
                this._isNullfolderPerm_id = true;
            }
            get
            {
                return this._folderPerm_id;
            }
        }
        private bool IsNullfolderPerm_id
        {
            get { return this._isNullfolderPerm_id; }
        }
        /// <summary>
        /// Member id stored unchanged; 0 is both the default and an assignable value, told apart
        /// only by the flag.
        /// </summary>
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
        /// Member type is an int without the value list that HG_dms_folderPermEntity documents; any
        /// integer is stored.
        /// </summary>
        private int _perm_memberType;
        private bool _isNullperm_memberType;
        /// <summary>
        /// 成员类型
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
        /// perm_index, fpa_ifhandle and perm_type have no description and follow the same pattern:
        /// 0 by default and the flag false until assigned.
        /// </summary>
        private int _perm_index;
        private bool _isNullperm_index;
        public int perm_index
        {
            set
            {
                this._perm_index = value;
                this._isNullperm_index = true;
            }
            get
            {
                return this._perm_index;
            }
        }
        private bool IsNullperm_index
        {
            get { return this._isNullperm_index; }
        }
        /// <summary>
        /// Integer with no check; assigning 0 sets the flag even though the value matches the
        /// default.
        /// </summary>
        private int _fpa_ifhandle;
        private bool _isNullfpa_ifhandle;
        public int fpa_ifhandle
        {
            set
            {
                this._fpa_ifhandle = value;
                this._isNullfpa_ifhandle = true;
            }
            get
            {
                return this._fpa_ifhandle;
            }
        }
        private bool IsNullfpa_ifhandle
        {
            get { return this._isNullfpa_ifhandle; }
        }
        private int _perm_type;
        private bool _isNullperm_type;
        public int perm_type
        {
            set
            {
                this._perm_type = value;
                this._isNullperm_type = true;
            }
            get
            {
                return this._perm_type;
            }
        }
        private bool IsNullperm_type
        {
            get { return this._isNullperm_type; }
        }
        #endregion Model
        /// <summary>
        /// All ints start at 0 and all flags false.
        /// </summary>
        public HG_dms_folderPermAllEntity()
        {
        }
    }
}
