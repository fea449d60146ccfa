/*
 * Holds one row linking two other keys, pc_ID and ct_ID, under an auto-increased ua_ID. Both link
 * columns are ints with their own "written" flags, which their setters raise and nothing resets.
 * The class stores numbers only and holds no object references, so it never checks that the linked
 * rows exist.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 用户对进程排行表实体类
    /// </summary>
    public class HG_bt_UserApplicationEntity
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_bt_UserApplicationEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key field. It defaults to 0 and has no flag.
        /// </summary>
        private int _ua_ID = 0;
        /// <summary>
        /// A plain int copy of a key. Changing it here affects no process control object.
        /// </summary>
        private int _pc_ID = 0;
        private bool _isNullpc_ID = false;
        private int _ct_ID = 0;
        private bool _isNullct_ID = false;

        #endregion
        
        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //ua_ID	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int ua_ID
        {
            set
            {
                _ua_ID = value;
            }
            get
            {
                return _ua_ID;
            }
        }

        //pc_ID	int	是
        /// <summary>
        /// 为进程控制表主键
        /// </summary>
        public int pc_ID
        {
            set
            {
                _pc_ID = value;
                // Raised even for 0, so an explicit 0 is kept apart from the untouched default.
                _isNullpc_ID = true;
            }
            get
            {
                return _pc_ID;
            }
        }

        private bool IsNullpc_ID
        {
            get
            {
                return _isNullpc_ID;
            }
        }

        //ct_ID	int	是
        /// <summary>
        /// 授权类型表主键
        /// </summary>
        public int ct_ID
        {
            set
            {
                _ct_ID = value;
                // ct_ID is marked independently of pc_ID. Setting one leaves the other's flag
                // false.
                _isNullct_ID = true;
            }
            get
            {
                return _ct_ID;
            }
        }

        /// <summary>
        /// Private getter: the flag is readable only inside this class.
        /// </summary>
        private bool IsNullct_ID
        {
            get
            {
                return _isNullct_ID;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值
        
    }
}
