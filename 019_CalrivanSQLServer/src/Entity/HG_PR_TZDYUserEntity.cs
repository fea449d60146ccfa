/*
 * Holds a record linking a node identifier string to a user ID and user name, keyed by the
 * AutoIncreased(true) nodeuser_id. Each of the three value properties has a flag that its setter
 * raises and nothing clears.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PR_TZDYUser 流程分配实体类
    /// </summary>
    public class HG_PR_TZDYUserEntity
    {
        #region 字段属性
        private int _nodeuser_id;
        /// <summary>
        /// 编号
        /// </summary>
        [AutoIncreased(true)]
        public int nodeuser_id
        {
            set { _nodeuser_id = value; }
            get { return _nodeuser_id; }
        }
        /// <summary>
        /// PlateNodeGUID is stored as a string, so no GUID format is checked. Any text, empty or
        /// null, is kept as given.
        /// </summary>
        private string _PlateNodeGUID = string.Empty;
        private bool _isNullPlateNodeGUID = false;
        public string PlateNodeGUID
        {
            set { _PlateNodeGUID = value; _isNullPlateNodeGUID = true; }
            get { return _PlateNodeGUID; }
        }
        /// <summary>
        /// 判断字段_PlateNodeGUID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullPlateNodeGUID
        {
            get { return _isNullPlateNodeGUID; }
        }
        /// <summary>
        /// user_id and user_name are not kept in step. Setting one leaves the other and its flag
        /// unchanged.
        /// </summary>
        private int _user_id;
        private bool _isNulluser_id = false;
        /// <summary>
        /// 操作用户ID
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
        private string _user_name = string.Empty;
        private bool _isNulluser_name = false;
        /// <summary>
        /// 操作用用户名
        /// </summary>
        public string user_name
        {
            // The flag is raised after the value is stored, on every call.
            set { _user_name = value; _isNulluser_name = true; }
            get { return _user_name; }
        }
        /// <summary>
        /// 判断字段_user_name是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNulluser_name
        {
            get { return _isNulluser_name; }
        }
        #endregion
    }
}
