/*
 * Describes a product-type row with the same six properties and the same assignment-tracking
 * scheme as HG_PJM_ProductTypeEntity, differing only in class name and member docs. The key
 * ProductType_id is marked AutoIncreased(true) and is not tracked. Every other setter stores its
 * value and sets a private flag that stays true for the object's lifetime. Reading a property
 * never changes any flag.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJ_ProductType 类型实体类
    /// </summary>
    public class HG_PJ_ProductTypeEntity
    {
        #region 字段属性
        /// <summary>
        /// Default 0 until assigned. Assigning it does not affect any IsNull* result.
        /// </summary>
        private int _ProductType_id;
        [AutoIncreased(true)]
        public int ProductType_id
        {
            set { _ProductType_id = value; }
            get { return _ProductType_id; }
        }
        /// <summary>
        /// The flag and the value are separate fields. A caller can set ProductType_parentid = 0
        /// and still have it counted as assigned, while a new object holding the same 0 is counted
        /// as unassigned.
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
        /// <summary>
        /// 编码
        /// </summary>
        public string ProductType_code
        {
            // Null is accepted here without a check. The getter then returns null and the flag is
            // true.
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
        /// <summary>
        /// 类型名
        /// </summary>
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
        private int _user_id;
        private bool _isNulluser_id = false;
        /// <summary>
        /// 操作人ID
        /// </summary>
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
        /// Same default of string.Empty as the other string properties, so "" alone does not show
        /// whether this property was set.
        /// </summary>
        private string _ProductType_remarks = string.Empty;
        private bool _isNullProductType_remarks = false;
        /// <summary>
        /// 标识
        /// </summary>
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
