/*
 * Holds licence details for an installation: the licence code, the expiry text, the maximum number
 * of concurrent users, and the registration and last-login times. All the time values are strings
 * rather than DateTime, and every property except the auto-increment Id tracks assignment through
 * a private flag. The class performs no licence check and no date handling itself.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// HG_dms_instance
    /// </summary>
    public class HG_dms_instanceEntity
    {
        #region Model
        /// <summary>
        /// The key has no flag and reads 0 until assigned.
        /// </summary>
        private int _Id;
        /// <summary>
        /// 编号
        /// </summary>
        [AutoIncreased(true)]
        public int Id
        {
            set { this._Id = value; }
            get { return this._Id; }
        }
        /// <summary>
        /// Stored as an opaque string; it is not validated or checked against any other field.
        /// </summary>
        private string _instance_license = string.Empty;
        private bool _isNullinstance_license;
        /// <summary>
        /// 授权码
        /// </summary>
        public string instance_license
        {
            set
            {
                this._instance_license = value;
                this._isNullinstance_license = true;
            }
            get
            {
                return this._instance_license;
            }
        }
        private bool IsNullinstance_license
        {
            get { return this._isNullinstance_license; }
        }
        /// <summary>
        /// Stored as text and never parsed here, so any check against the never-expires value has
        /// to compare text; a date written in another format does not equal it.
        /// </summary>
        private string _instance_Days = string.Empty;
        private bool _isNullinstance_Days;
        /// <summary>
        /// 授权证书到期时间1900-01-01，表示永不过期
        /// </summary>
        public string instance_Days
        {
            set
            {
                this._instance_Days = value;
                this._isNullinstance_Days = true;
            }
            get
            {
                return this._instance_Days;
            }
        }
        private bool IsNullinstance_Days
        {
            get { return this._isNullinstance_Days; }
        }
        /// <summary>
        /// Defaults to 0 and accepts any int, including negative values; no limit is enforced here.
        /// </summary>
        private int _instance_Count;
        private bool _isNullinstance_Count;
        /// <summary>
        /// 允许授权同时登录的最大用户数
        /// </summary>
        public int instance_Count
        {
            set
            {
                this._instance_Count = value;
                this._isNullinstance_Count = true;
            }
            get
            {
                return this._instance_Count;
            }
        }
        private bool IsNullinstance_Count
        {
            get { return this._isNullinstance_Count; }
        }
        /// <summary>
        /// Registration and last-login times are strings with empty defaults, so comparing or
        /// ordering them as times requires the caller to parse them.
        /// </summary>
        private string _instance_registerTime = string.Empty;
        private bool _isNullinstance_registerTime;
        /// <summary>
        /// 注册的时间
        /// </summary>
        public string instance_registerTime
        {
            set
            {
                this._instance_registerTime = value;
                this._isNullinstance_registerTime = true;
            }
            get
            {
                return this._instance_registerTime;
            }
        }
        private bool IsNullinstance_registerTime
        {
            get { return this._isNullinstance_registerTime; }
        }
        private string _instance_LastrerTime = string.Empty;
        private bool _isNullinstance_LastrerTime;
        /// <summary>
        /// 上次登陆时间
        /// </summary>
        public string instance_LastrerTime
        {
            set
            {
                this._instance_LastrerTime = value;
                this._isNullinstance_LastrerTime = true;
            }
            get
            {
                return this._instance_LastrerTime;
            }
        }
        private bool IsNullinstance_LastrerTime
        {
            get { return this._isNullinstance_LastrerTime; }
        }
        #endregion Model
        /// <summary>
        /// Leaves the strings empty, the ints at 0 and every flag false.
        /// </summary>
        public HG_dms_instanceEntity()
        {
        }
    }
}
