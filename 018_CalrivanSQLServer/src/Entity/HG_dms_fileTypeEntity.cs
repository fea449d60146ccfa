/*
 * Carries the values for one file-extension entry as independent properties, each backed by a
 * field and a private boolean that records whether the setter has been called. Unlike most sibling
 * entities, it has no property marked AutoIncreased, so every property, instance_id included,
 * tracks assignment the same way. Values pass through unchanged: extension text is not normalised,
 * and the integer settings accept any number.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// hg_dms_fileType
    /// </summary>
    public class HG_dms_fileTypeEntity
    {
        #region Model
        
        /// <summary>
        /// Defaults to 0 with a false flag. After 0 is assigned explicitly the value is the same
        /// but the flag is true, which is the only way the object tells the two cases apart.
        /// </summary>
        private int _instance_id;
        private bool _isNullinstance_id;
        /// <summary>
        /// 安装实例
        /// </summary>
        public int instance_id
        {
            set
            {
                this._instance_id = value;
                this._isNullinstance_id = true;
            }
            get
            {
                return this._instance_id;
            }
        }
        private bool IsNullinstance_id
        {
            get { return this._isNullinstance_id; }
        }
        /// <summary>
        /// Stored exactly as given, so ".doc" and "doc", or the same text in different letter case,
        /// stay distinct values; no trimming or lower-casing happens here.
        /// </summary>
        private string _extName = string.Empty;
        private bool _isNullextName;
        /// <summary>
        /// 后缀名
        /// </summary>
        public string extName
        {
            set
            {
                this._extName = value;
                this._isNullextName = true;
            }
            get
            {
                return this._extName;
            }
        }
        private bool IsNullextName
        {
            get { return this._isNullextName; }
        }
        /// <summary>
        /// Icon text is kept apart from customIcon below; setting one does not change the other or
        /// its flag.
        /// </summary>
        private string _iconType = string.Empty;
        private bool _isNulliconType;
        /// <summary>
        /// 图标类型
        /// </summary>
        public string iconType
        {
            set
            {
                this._iconType = value;
                this._isNulliconType = true;
            }
            get
            {
                return this._iconType;
            }
        }
        private bool IsNulliconType
        {
            get { return this._isNulliconType; }
        }
        /// <summary>
        /// Plain integer with no range check; whatever number is assigned is returned as is.
        /// </summary>
        private int _customIcon;
        private bool _isNullcustomIcon;
        /// <summary>
        /// 自定义图标
        /// </summary>
        public int customIcon
        {
            set
            {
                this._customIcon = value;
                this._isNullcustomIcon = true;
            }
            get
            {
                return this._customIcon;
            }
        }
        private bool IsNullcustomIcon
        {
            get { return this._isNullcustomIcon; }
        }
        private string _remark = string.Empty;
        private bool _isNullremark;
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            set
            {
                this._remark = value;
                this._isNullremark = true;
            }
            get
            {
                return this._remark;
            }
        }
        private bool IsNullremark
        {
            get { return this._isNullremark; }
        }
        /// <summary>
        /// Has no description but follows the same pattern as the other strings: an empty-string
        /// default, any string or null accepted, and the flag set on assignment.
        /// </summary>
        private string _contentType = string.Empty;
        private bool _isNullcontentType;
        public string contentType
        {
            set
            {
                this._contentType = value;
                this._isNullcontentType = true;
            }
            get
            {
                return this._contentType;
            }
        }
        private bool IsNullcontentType
        {
            get { return this._isNullcontentType; }
        }
        /// <summary>
        /// Held as an int with no mapping to true or false; the class returns whatever number was
        /// stored, so 0, 1 and 5 are all kept as they are.
        /// </summary>
        private int _canExtEdit;
        private bool _isNullcanExtEdit;
        /// <summary>
        /// 能否扩展编辑
        /// </summary>
        public int canExtEdit
        {
            set
            {
                this._canExtEdit = value;
                this._isNullcanExtEdit = true;
            }
            get
            {
                return this._canExtEdit;
            }
        }
        private bool IsNullcanExtEdit
        {
            get { return this._isNullcanExtEdit; }
        }
        #endregion Model
        /// <summary>
        /// All fields take their defaults and all flags start false.
        /// </summary>
        public HG_dms_fileTypeEntity()
        {
        }
    }
}
