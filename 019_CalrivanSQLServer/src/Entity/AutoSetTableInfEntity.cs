/*
 * Holds one row of table-description data as plain properties. Each property except AutoID is
 * paired with a private flag that records whether a caller has assigned it. Each setter stores the
 * value and raises its flag. A matching private IsNull getter exposes the flag to code inside the
 * class, including other parts of this partial class, or to reflection. Unassigned strings read as
 * an empty string, so the flag, not the value, tells an untouched field apart from one assigned an
 * empty string.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// AutoSetTableInfEntity
    /// </summary>
    public partial class AutoSetTableInfEntity
    {
        public AutoSetTableInfEntity()
        { }
        #region Model
        /// <summary>
        /// This field has no companion flag, and its setter records nothing, so code that reads the
        /// flags cannot tell whether AutoID was assigned.
        /// </summary>
        private int _AutoID;
        private string _CTableCode = string.Empty;
        /// <summary>
        /// Starts false and turns true on any assignment to CTableCode, even of null or an empty
        /// string; only the setter changes it.
        /// </summary>
        private bool _isNullCTableCode = false;
        private string _CTableEName = string.Empty;
        private bool _isNullCTableEName = false;
        private string _CTableCName = string.Empty;
        private bool _isNullCTableCName = false;
        private string _CTableRemark = string.Empty;
        private bool _isNullCTableRemark = false;
        private string _isDefined = string.Empty;
        private bool _isNullisDefined = false;
        private string _isUsed = string.Empty;
        private bool _isNullisUsed = false;

        /// <summary>
        /// 自增ID
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int AutoID
        {
            set { _AutoID = value; }
            get { return _AutoID; }
        }
        /// <summary>
        /// 表代码
        /// </summary>
        public string CTableCode
        {
            // Example: a new instance reads CTableCode as an empty string with the flag false;
            // after CTableCode = null, the getter returns null and the flag is true.
            set { _CTableCode = value; _isNullCTableCode = true; }
            get { return _CTableCode; }
        }
        private bool IsNullCTableCode
        {
            get { return _isNullCTableCode; }
        }
        /// <summary>
        /// 表英文名字
        /// </summary>
        public string CTableEName
        {
            set { _CTableEName = value; _isNullCTableEName = true; }
            get { return _CTableEName; }
        }
        private bool IsNullCTableEName
        {
            get { return _isNullCTableEName; }
        }
        /// <summary>
        /// 表中文名字
        /// </summary>
        public string CTableCName
        {
            set { _CTableCName = value; _isNullCTableCName = true; }
            get { return _CTableCName; }
        }
        private bool IsNullCTableCName
        {
            get { return _isNullCTableCName; }
        }
        /// <summary>
        /// 表备注
        /// </summary>
        public string CTableRemark
        {
            set { _CTableRemark = value; _isNullCTableRemark = true; }
            get { return _CTableRemark; }
        }
        private bool IsNullCTableRemark
        {
            get { return _isNullCTableRemark; }
        }
        /// <summary>
        /// 是否自增
        /// </summary>
        public string isDefined
        {
            set { _isDefined = value; _isNullisDefined = true; }
            get { return _isDefined; }
        }
        private bool IsNullisDefined
        {
            get { return _isNullisDefined; }
        }
        public string isUsed
        {
            // As with every flagged setter here, the flag is set even when the value is null or
            // unchanged, so true means assigned, not non-null.
            set { _isUsed = value; _isNullisUsed = true; }
            get { return _isUsed; }
        }
        private bool IsNullisUsed
        {
            get { return _isNullisUsed; }
        }
        #endregion Model
    }
}
