/*
 * Represents one department permission row: dept_id and perm_index as ints, plus a string handling
 * column, under an auto-increased dp_id. Each non-key setter stores its value and raises a flag
 * that stays true. The key keeps no flag. Nothing in the class relates the columns to each other
 * or checks their values.
 */
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 部门权限表实体类
	/// </summary>
	public class HG_dms_DeptPermEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_dms_DeptPermEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key field. It is 0 until set and has no flag.
        /// </summary>
        private int _dp_id = 0;
        private int _dept_id = 0;
        private bool _isNulldept_id = false;
        private int _perm_index = 0;
        private bool _isNullperm_index = false;
        /// <summary>
        /// Held as a string rather than a bool, so any text is accepted. The class defines no fixed
        /// true or false spelling.
        /// </summary>
        private string _dp_ifhandle = string.Empty;
        private bool _isNulldp_ifhandle = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //dp_id	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int dp_id
        {
            set
            {

                _dp_id = value;
            }
            get
            {

                return _dp_id;
            }
        }

        //dept_id	int	是
        /// <summary>
        /// 部门表主键
        /// </summary>
        public int dept_id
        {
            set
            {

                _dept_id = value;
                // Setting 0 still raises the flag, which keeps an explicit 0 apart from the
                // default.
                _isNulldept_id = true;
            }
            get
            {

                return _dept_id;
            }
        }

        private bool IsNulldept_id
        {
            get
            {

                return _isNulldept_id;
            }
        }

        //perm_index	int	是
        /// <summary>
        /// 权限索引
        /// </summary>
        public int perm_index
        {
            set
            {

                _perm_index = value;
                // The perm_index flag is independent of dept_id's. Each records only its own
                // column.
                _isNullperm_index = true;
            }
            get
            {

                return _perm_index;
            }
        }

        private bool IsNullperm_index
        {
            get
            {

                return _isNullperm_index;
            }
        }

        //dp_ifhandle	nvarchar(255)	是
        /// <summary>
        /// 是否有处理权限
        /// </summary>
        public string dp_ifhandle
        {
            set
            {

                _dp_ifhandle = value;
                // Null or "" passed here is stored as is and still marks the column as written.
                _isNulldp_ifhandle = true;
            }
            get
            {

                return _dp_ifhandle;
            }
        }

        /// <summary>
        /// Private: outside code cannot read this flag through the getter.
        /// </summary>
        private bool IsNulldp_ifhandle
        {
            get
            {

                return _isNulldp_ifhandle;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
