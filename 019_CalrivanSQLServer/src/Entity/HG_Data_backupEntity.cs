/*
 * Represents one backup record row: an auto-increased int key and seven string columns, each with
 * an "assigned" flag that its setter raises. The date and time columns are strings too, so the
 * class does no parsing or formatting. A value is held exactly as the caller wrote it. Flags begin
 * false, only setters change them, and they never return to false. That lets an instance tell "set
 * to an empty string" apart from "never touched", since both read as "".
 */
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 备份记录实体类
	/// </summary>
	public class HG_Data_backupEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_Data_backupEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key backing field. It defaults to 0, has no flag, and belongs to the property marked
        /// [AutoIncreased(true)].
        /// </summary>
        private int _Datab_ID = 0;
        private string _Datab_name = string.Empty;
        private bool _isNullDatab_name = false;
        private string _Datab_type = string.Empty;
        private bool _isNullDatab_type = false;
        /// <summary>
        /// The source and target columns are nvarchar(MAX) in the notes and nvarchar(255)
        /// elsewhere. The setters treat every length the same way and truncate nothing.
        /// </summary>
        private string _Datab_From = string.Empty;
        private bool _isNullDatab_From = false;
        private string _Datab_To = string.Empty;
        private bool _isNullDatab_To = false;
        private string _Datab_backtype = string.Empty;
        private bool _isNullDatab_backtype = false;
        /// <summary>
        /// Held as a string, not a DateTime, so no format is checked. For example, both "2" and any
        /// free text are accepted unchanged.
        /// </summary>
        private string _Datab_date = string.Empty;
        private bool _isNullDatab_date = false;
        private string _Datab_backtime = string.Empty;
        private bool _isNullDatab_backtime = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //Datab_ID	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int Datab_ID
        {
            set
            {

                _Datab_ID = value;
            }
            get
            {

                return _Datab_ID;
            }
        }

        //Datab_name	nvarchar(255)	是
        /// <summary>
        /// 备份名称名
        /// </summary>
        public string Datab_name
        {
            set
            {

                _Datab_name = value;
                // Raised on each call, so assigning null also counts as written. Null is stored as
                // is and is not replaced with the empty default.
                _isNullDatab_name = true;
            }
            get
            {

                return _Datab_name;
            }
        }

        /// <summary>
        /// Private: only members of this class can read this flag through the getter.
        /// </summary>
        private bool IsNullDatab_name
        {
            get
            {

                return _isNullDatab_name;
            }
        }

        //Datab_type	nvarchar(255)	是
        /// <summary>
        /// 备份类型
        /// </summary>
        public string Datab_type
        {
            set
            {

                _Datab_type = value;
                _isNullDatab_type = true;
            }
            get
            {

                return _Datab_type;
            }
        }

        private bool IsNullDatab_type
        {
            get
            {

                return _isNullDatab_type;
            }
        }

        //Datab_From	nvarchar(MAX)	是
        /// <summary>
        /// 备份网络位置
        /// </summary>
        public string Datab_From
        {
            set
            {

                _Datab_From = value;
                _isNullDatab_From = true;
            }
            get
            {

                return _Datab_From;
            }
        }

        private bool IsNullDatab_From
        {
            get
            {

                return _isNullDatab_From;
            }
        }

        //Datab_To	nvarchar(MAX)	是
        /// <summary>
        /// 备份位置
        /// </summary>
        public string Datab_To
        {
            set
            {

                _Datab_To = value;
                // This setter updates the field and the flag only. Datab_From is left alone, and
                // nothing ties the two locations to each other.
                _isNullDatab_To = true;
            }
            get
            {

                return _Datab_To;
            }
        }

        private bool IsNullDatab_To
        {
            get
            {

                return _isNullDatab_To;
            }
        }

        //Datab_backtype	nvarchar(255)	是
        /// <summary>
        /// 备份方式
        /// </summary>
        public string Datab_backtype
        {
            set
            {

                _Datab_backtype = value;
                // Marks the method column as written, independent of Datab_type. Each column keeps
                // its own flag.
                _isNullDatab_backtype = true;
            }
            get
            {

                return _Datab_backtype;
            }
        }

        private bool IsNullDatab_backtype
        {
            get
            {

                return _isNullDatab_backtype;
            }
        }

        //Datab_date	nvarchar(255)	是
        /// <summary>
        /// 备份日期
        /// </summary>
        public string Datab_date
        {
            set
            {

                _Datab_date = value;
                _isNullDatab_date = true;
            }
            get
            {

                return _Datab_date;
            }
        }

        private bool IsNullDatab_date
        {
            get
            {

                return _isNullDatab_date;
            }
        }

        //Datab_backtime	nvarchar(255)	是
        /// <summary>
        /// 备份时间 
        /// </summary>
        public string Datab_backtime
        {
            set
            {

                _Datab_backtime = value;
                // The last column follows the same rule. After all seven setters have run, every
                // flag is true and none can be cleared.
                _isNullDatab_backtime = true;
            }
            get
            {

                return _Datab_backtime;
            }
        }

        /// <summary>
        /// Returns the flag for Datab_backtime. It reads the field and changes nothing.
        /// </summary>
        private bool IsNullDatab_backtime
        {
            get
            {

                return _isNullDatab_backtime;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
