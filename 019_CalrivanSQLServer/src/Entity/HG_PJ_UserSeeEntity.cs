/*
 * Links a project ID, a user ID and a user name in one record, keyed by the AutoIncreased(true)
 * See_id. Each of the three value properties has a flag that its setter raises and nothing lowers.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJ_UserSee UserSee实体类
    /// </summary>
    public class HG_PJ_UserSeeEntity
    {
        #region 字段属性
        private int _See_id;
        [AutoIncreased(true)]
        public int See_id
        {
            set { _See_id = value; }
            get { return _See_id; }
        }
        /// <summary>
        /// ProjectID and user_id default to 0. Their flags are the only way to tell an explicit 0
        /// from an untouched field.
        /// </summary>
        private int _ProjectID;
        private bool _isNullProjectID = false;
        public int ProjectID
        {
            set { _ProjectID = value; _isNullProjectID = true; }
            get { return _ProjectID; }
        }
        /// <summary>
        /// 判断字段_ProjectID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectID
        {
            get { return _isNullProjectID; }
        }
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
        /// susername keeps whatever string is assigned, null included, and its flag is raised
        /// either way.
        /// </summary>
        private string _susername = string.Empty;
        private bool _isNullsusername = false;
        public string susername
        {
            set { _susername = value; _isNullsusername = true; }
            get { return _susername; }
        }
        /// <summary>
        /// 判断字段_susername是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullsusername
        {
            get { return _isNullsusername; }
        }
        #endregion
    }
}
