/*
 * Holds a category record with an AutoIncreased(true) key, an int parent reference and a name. The
 * parent and name setters each raise a private flag that stays true.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// RENTANEX_Category BOM分类实体类
    /// </summary>
    public class RENTANEX_CategoryEntity
    {
        #region 字段属性
        private int _Category_id;
        [AutoIncreased(true)]
        public int Category_id
        {
            set { _Category_id = value; }
            get { return _Category_id; }
        }
        /// <summary>
        /// Category_parentid defaults to 0, and whether a 0 was assigned is known only from
        /// _isNullCategory_parentid. Nothing here compares it with Category_id.
        /// </summary>
        private int _Category_parentid;
        private bool _isNullCategory_parentid = false;
        public int Category_parentid
        {
            set { _Category_parentid = value; _isNullCategory_parentid = true; }
            get { return _Category_parentid; }
        }
        /// <summary>
        /// 判断字段_Category_parentid是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullCategory_parentid
        {
            get { return _isNullCategory_parentid; }
        }
        /// <summary>
        /// Starts as string.Empty, so an unnamed new instance reads "".
        /// </summary>
        private string _Category_name = string.Empty;
        private bool _isNullCategory_name = false;
        public string Category_name
        {
            set { _Category_name = value; _isNullCategory_name = true; }
            get { return _Category_name; }
        }
        /// <summary>
        /// 判断字段_Category_name是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullCategory_name
        {
            get { return _isNullCategory_name; }
        }
        #endregion
    }
}
