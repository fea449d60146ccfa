/*
 * Represents one menu row tying fc_id to a perm_index under an auto-increased cm_id. Each of the
 * two non-key setters stores its int and raises its own flag, which stays true afterwards. The key
 * has no flag, and the class performs no checks on any value.
 */
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 新建文件类型菜单表实体类
	/// </summary>
	public class HG_dms_CateMenuEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_dms_CateMenuEntity()
        {
        }

        #endregion

        #region 私有变量

        private int _cm_id = 0;
        /// <summary>
        /// A link stored as an int only. The class does not check that it refers to an existing
        /// row.
        /// </summary>
        private int _fc_id = 0;
        private bool _isNullfc_id = false;
        /// <summary>
        /// The index is accepted as any int, including negative ones. No range is applied.
        /// </summary>
        private int _perm_index = 0;
        private bool _isNullperm_index = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //cm_id	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int cm_id
        {
            set
            {

                _cm_id = value;
            }
            get
            {

                return _cm_id;
            }
        }

        //fc_id	int	是
        /// <summary>
        /// 文件类型表主键
        /// </summary>
        public int fc_id
        {
            set
            {

                _fc_id = value;
                // The flag is raised on every set, including 0, so "set to 0" and "never set" can
                // be told apart.
                _isNullfc_id = true;
            }
            get
            {

                return _fc_id;
            }
        }

        private bool IsNullfc_id
        {
            get
            {

                return _isNullfc_id;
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
                // This flag is separate from the fc_id flag. Each column records its own
                // assignment.
                _isNullperm_index = true;
            }
            get
            {

                return _perm_index;
            }
        }

        /// <summary>
        /// Private: only members of this class can read this flag.
        /// </summary>
        private bool IsNullperm_index
        {
            get
            {

                return _isNullperm_index;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
