/*
 * Holds a type record with an AutoIncreased(true) key and a single tracked name, whose flag turns
 * true on first assignment and stays true.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJ_Type Type实体类
    /// </summary>
    public class HG_PJ_TypeEntity
    {
        #region 字段属性
        private int _Type_id;
        [AutoIncreased(true)]
        public int Type_id
        {
            set { _Type_id = value; }
            get { return _Type_id; }
        }
        /// <summary>
        /// Starts as string.Empty, so a new instance reads "" and reports IsNullType_name false.
        /// </summary>
        private string _Type_name = string.Empty;
        private bool _isNullType_name = false;
        public string Type_name
        {
            set { _Type_name = value; _isNullType_name = true; }
            get { return _Type_name; }
        }
        /// <summary>
        /// 判断字段_Type_name是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullType_name
        {
            get { return _isNullType_name; }
        }
        #endregion
    }
}
