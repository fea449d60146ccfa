/*
 * Holds one category record: an auto-ID plus type, code and name properties. The last three are
 * each tracked by a private flag that the setter sets to true and that a private IsNull getter
 * returns.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_BM_CategoryEntity
    /// </summary>
    public partial class HG_BM_CategoryEntity
    {
        public HG_BM_CategoryEntity()
        { }
        #region Model
        private int _C_ID;
        /// <summary>
        /// Defaults to 0, which is not among the values listed on C_Type, so a 0 read while
        /// _isNullC_Type is false means no type was assigned.
        /// </summary>
        private int _C_Type;
        private bool _isNullC_Type = false;
        private string _C_Code = string.Empty;
        private bool _isNullC_Code = false;
        private string _C_Name = string.Empty;
        private bool _isNullC_Name = false;

        /// <summary>
        /// 自增ID
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int C_ID
        {
            set { _C_ID = value; }
            get { return _C_ID; }
        }
        /// <summary>
        /// 自定义类型（1：仓库，2：职员）
        /// </summary>
        public int C_Type
        {
            // The setter accepts any int, and nothing here restricts it to the listed codes.
            set { _C_Type = value; _isNullC_Type = true; }
            get { return _C_Type; }
        }
        private bool IsNullC_Type
        {
            get { return _isNullC_Type; }
        }
        /// <summary>
        /// 自定义代码
        /// </summary>
        public string C_Code
        {
            set { _C_Code = value; _isNullC_Code = true; }
            get { return _C_Code; }
        }
        private bool IsNullC_Code
        {
            get { return _isNullC_Code; }
        }
        /// <summary>
        /// 自定义名称
        /// </summary>
        public string C_Name
        {
            set { _C_Name = value; _isNullC_Name = true; }
            get { return _C_Name; }
        }
        private bool IsNullC_Name
        {
            get { return _isNullC_Name; }
        }
        #endregion Model
    }
}
