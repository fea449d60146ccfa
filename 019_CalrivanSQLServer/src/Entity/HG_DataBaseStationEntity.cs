/*
 * Holds one row of the data station table as plain properties: an auto-increased int key plus four
 * nullable columns. Each nullable column pairs a backing field with a bool that its setter turns
 * true, so the object records which columns a caller has written, apart from their values. The
 * flags start false, reading a property never touches them, and nothing in the class resets them.
 * The key carries [AutoIncreased(true)] and has no flag.
 */
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 数据应用服务表实体类
	/// </summary>
	public class HG_DataBaseStationEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_DataBaseStationEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key backing field. It stays 0 until HG_DS_ID is set, and setting it marks nothing.
        /// </summary>
        private int _HG_DS_ID = 0;
        private int _HG_DT_ID = 0;
        /// <summary>
        /// Despite its name, this turns true on assignment, so true means "was set", not "is null".
        /// Setting HG_DT_ID = 0 still makes it true, which tells an explicit 0 apart from the
        /// untouched default.
        /// </summary>
        private bool _isNullHG_DT_ID = false;
        private string _HG_DS_Connect = string.Empty;
        private bool _isNullHG_DS_Connect = false;
        private int _HG_DS_State = 0;
        private bool _isNullHG_DS_State = false;
        private int _HG_DS_IfEncry = 0;
        private bool _isNullHG_DS_IfEncry = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //HG_DS_ID	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int HG_DS_ID
        {
            set
            {

                _HG_DS_ID = value;
            }
            get
            {

                return _HG_DS_ID;
            }
        }

        //HG_DT_ID	int	是
        /// <summary>
        /// 数据库类型
        /// </summary>
        public int HG_DT_ID
        {
            set
            {

                _HG_DT_ID = value;
                // The flag is raised after the value is stored, on every call. A second assignment
                // leaves it true, and it cannot go back to false.
                _isNullHG_DT_ID = true;
            }
            get
            {

                return _HG_DT_ID;
            }
        }

        /// <summary>
        /// Private, so code outside the class cannot read the flag through this getter.
        /// </summary>
        private bool IsNullHG_DT_ID
        {
            get
            {

                return _isNullHG_DT_ID;
            }
        }

        //HG_DS_Connect	nvarchar(MAX)	是
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string HG_DS_Connect
        {
            set
            {

                _HG_DS_Connect = value;
                // Any string is stored as given, including null or an empty string, and either one
                // still marks the column as written. The nvarchar(MAX) note sets no limit that
                // this setter would need to check.
                _isNullHG_DS_Connect = true;
            }
            get
            {

                return _HG_DS_Connect;
            }
        }

        private bool IsNullHG_DS_Connect
        {
            get
            {

                return _isNullHG_DS_Connect;
            }
        }

        //HG_DS_State	int	是
        /// <summary>
        /// 连接服务状态
        /// </summary>
        public int HG_DS_State
        {
            set
            {

                _HG_DS_State = value;
                // HG_DS_State and HG_DS_IfEncry are plain ints. The setters accept any int, with
                // no range check.
                _isNullHG_DS_State = true;
            }
            get
            {

                return _HG_DS_State;
            }
        }

        private bool IsNullHG_DS_State
        {
            get
            {

                return _isNullHG_DS_State;
            }
        }

        //HG_DS_IfEncry	int	是
        /// <summary>
        /// 是否加密连接字符
        /// </summary>
        public int HG_DS_IfEncry
        {
            set
            {

                _HG_DS_IfEncry = value;
                _isNullHG_DS_IfEncry = true;
            }
            get
            {

                return _HG_DS_IfEncry;
            }
        }

        private bool IsNullHG_DS_IfEncry
        {
            get
            {

                return _isNullHG_DS_IfEncry;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
