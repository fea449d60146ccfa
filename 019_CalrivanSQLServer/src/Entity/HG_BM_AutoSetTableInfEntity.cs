/*
 * Models one row describing a table as settable properties: an auto-ID plus five strings, each
 * string paired with a private flag that records whether it was assigned. Setters store the value
 * and flip the flag to true. Private IsNull getters make the flags readable within the class or
 * through reflection. Because the strings begin as an empty string, checking the flag is the only
 * way to tell an unassigned field from one explicitly set to empty.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_BM_AutoSetTableInfEntity
    /// </summary>
    public partial class HG_BM_AutoSetTableInfEntity
    {
        public HG_BM_AutoSetTableInfEntity()
        { }
        #region Model
        /// <summary>
        /// This is the only field with no assignment flag; its property carries the
        /// AutoIncreased(true) attribute, and its setter just stores the value.
        /// </summary>
        private int _AutoID;
        private string _CTableCode = string.Empty;
        private bool _isNullCTableCode = false;
        private string _CTableEName = string.Empty;
        private bool _isNullCTableEName = false;
        private string _CTableCName = string.Empty;
        private bool _isNullCTableCName = false;
        private string _CTableRemark = string.Empty;
        private bool _isNullCTableRemark = false;
        /// <summary>
        /// Typed as string, so it holds whatever text a caller sets, and the class does not
        /// restrict it to particular values.
        /// </summary>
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
            // Like every other flagged setter in this class, it sets the flag even when the value
            // is null, so a true flag means assigned, not non-null.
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
