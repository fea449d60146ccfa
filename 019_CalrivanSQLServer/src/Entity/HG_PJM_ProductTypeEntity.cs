/*
 * Carries the columns of a product-type record as properties, with ProductType_id marked
 * AutoIncreased(true). Every other property is paired with a bool that turns true on its first
 * assignment and stays true. A freshly built instance has all flags false, strings equal to
 * string.Empty and ints equal to 0. Each setter call adds one property to the set reported by the
 * private IsNull* getters.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJM_ProductType 成品类型实体类
    /// </summary>
    public class HG_PJM_ProductTypeEntity
    {
        #region 字段属性
        /// <summary>
        /// The key's setter has no companion flag, so there is no IsNull getter for ProductType_id.
        /// </summary>
        private int _ProductType_id;
        [AutoIncreased(true)]
        public int ProductType_id
        {
            set { _ProductType_id = value; }
            get { return _ProductType_id; }
        }
        /// <summary>
        /// An int with default 0. A row with parent 0 and one never given a parent look the same
        /// through the getter and differ only in _isNullProductType_parentid.
        /// </summary>
        private int _ProductType_parentid;
        private bool _isNullProductType_parentid = false;
        public int ProductType_parentid
        {
            set { _ProductType_parentid = value; _isNullProductType_parentid = true; }
            get { return _ProductType_parentid; }
        }
        /// <summary>
        /// 判断字段_ProductType_parentid是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProductType_parentid
        {
            get { return _isNullProductType_parentid; }
        }
        private string _ProductType_code = string.Empty;
        private bool _isNullProductType_code = false;
        public string ProductType_code
        {
            set { _ProductType_code = value; _isNullProductType_code = true; }
            get { return _ProductType_code; }
        }
        /// <summary>
        /// 判断字段_ProductType_code是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProductType_code
        {
            get { return _isNullProductType_code; }
        }
        private string _ProductType_name = string.Empty;
        private bool _isNullProductType_name = false;
        public string ProductType_name
        {
            set { _ProductType_name = value; _isNullProductType_name = true; }
            get { return _ProductType_name; }
        }
        /// <summary>
        /// 判断字段_ProductType_name是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProductType_name
        {
            get { return _isNullProductType_name; }
        }
        /// <summary>
        /// Plain int like the others. Setting it to any value, including 0, turns _isNulluser_id to
        /// true for the rest of this instance's life.
        /// </summary>
        private int _user_id;
        private bool _isNulluser_id = false;
        public int user_id
        {
            set { _user_id = value; _isNulluser_id = true; }
            get { return _user_id; }
        }
        /// <summary>
        /// 判断字段_user_id是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
        /// <summary>
        /// Initialised to string.Empty, so reading it before any assignment never yields null.
        /// </summary>
        private string _ProductType_remarks = string.Empty;
        private bool _isNullProductType_remarks = false;
        public string ProductType_remarks
        {
            set { _ProductType_remarks = value; _isNullProductType_remarks = true; }
            get { return _ProductType_remarks; }
        }
        /// <summary>
        /// 判断字段_ProductType_remarks是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProductType_remarks
        {
            get { return _isNullProductType_remarks; }
        }
        #endregion
    }
}
