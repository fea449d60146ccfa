/*
 * Carries one row of the database type table: an auto-increased int key and three string columns.
 * Each string setter stores the value and raises the matching flag. That flag stays true for the
 * object's life, so the flags show which columns were written since construction, whatever the
 * values are. The key has no flag and carries [AutoIncreased(true)].
 */
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 数据应用库类型实体类
	/// </summary>
	public class HG_DataBaseTypeEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_DataBaseTypeEntity()
        {
        }

        #endregion

        #region 私有变量

        private int _HG_DT_ID = 0;
        /// <summary>
        /// Starts as an empty string rather than null, so an untouched instance reads "" while its
        /// flag is still false.
        /// </summary>
        private string _HG_DT_Name = string.Empty;
        private bool _isNullHG_DT_Name = false;
        private string _HG_DT_Key = string.Empty;
        private bool _isNullHG_DT_Key = false;
        private string _HG_DT_EnKey = string.Empty;
        private bool _isNullHG_DT_EnKey = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //HG_DT_ID	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int HG_DT_ID
        {
            set
            {

                _HG_DT_ID = value;
            }
            get
            {

                return _HG_DT_ID;
            }
        }

        //HG_DT_Name	nvarchar(255)	是
        /// <summary>
        /// 数据库类型名
        /// </summary>
        public string HG_DT_Name
        {
            set
            {

                _HG_DT_Name = value;
                // The flag is raised even when the value passed equals the current one, because it
                // records the assignment and not a change of value.
                _isNullHG_DT_Name = true;
            }
            get
            {

                return _HG_DT_Name;
            }
        }

        /// <summary>
        /// Private getter for the flag. It only reads the field and has no side effect.
        /// </summary>
        private bool IsNullHG_DT_Name
        {
            get
            {

                return _isNullHG_DT_Name;
            }
        }

        //HG_DT_Key	nvarchar(255)	是
        /// <summary>
        /// 加密KEY
        /// </summary>
        public string HG_DT_Key
        {
            set
            {

                // The value is stored exactly as passed. The class neither transforms nor checks
                // it, and the nvarchar(255) note is not enforced here.
                _HG_DT_Key = value;
                _isNullHG_DT_Key = true;
            }
            get
            {

                return _HG_DT_Key;
            }
        }

        private bool IsNullHG_DT_Key
        {
            get
            {

                return _isNullHG_DT_Key;
            }
        }

        //HG_DT_EnKey	nvarchar(255)	是
        /// <summary>
        /// 加密加盐
        /// </summary>
        public string HG_DT_EnKey
        {
            set
            {

                _HG_DT_EnKey = value;
                // Follows the same pattern as the other string columns: store first, then mark as
                // written.
                _isNullHG_DT_EnKey = true;
            }
            get
            {

                return _HG_DT_EnKey;
            }
        }

        private bool IsNullHG_DT_EnKey
        {
            get
            {

                return _isNullHG_DT_EnKey;
            }
        }


        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
