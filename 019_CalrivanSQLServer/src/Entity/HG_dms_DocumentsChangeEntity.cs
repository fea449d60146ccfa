/*
 * Records one document change row: before and after names, a numeric type with a separate type
 * name, an update time, and the affected item's id and type. Every non-key setter stores its value
 * and raises its own flag, so the instance knows which columns were assigned. Flags start false
 * and are never cleared. The auto-increased dc_id keeps no flag. No setter derives one column from
 * another, so dc_Type and dc_TypeName can disagree if a caller sets them that way.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 文档修改记录表实体类
	/// </summary>
	public class HG_dms_DocumentsChangeEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_dms_DocumentsChangeEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key field. It defaults to 0, and its setter raises no flag.
        /// </summary>
        private int _dc_id = 0;
        /// <summary>
        /// The before and after names are separate strings. The class does not compare them or
        /// require them to differ.
        /// </summary>
        private string _dc_BeforePath = string.Empty;
        private bool _isNulldc_BeforePath = false;
        private string _dc_BehindPath = string.Empty;
        private bool _isNulldc_BehindPath = false;
        /// <summary>
        /// dc_Type and dc_TypeName are stored apart. Setting one neither fills nor flags the other.
        /// </summary>
        private int _dc_Type = 0;
        private bool _isNulldc_Type = false;
        private string _dc_TypeName = string.Empty;
        private bool _isNulldc_TypeName = false;
        /// <summary>
        /// new System.DateTime() equals DateTime.MinValue. This is the value read back while the
        /// flag is still false.
        /// </summary>
        private System.DateTime _dc_UpdateTime = new System.DateTime();
        private bool _isNulldc_UpdateTime = false;
        /// <summary>
        /// file_id and file_type together identify the item. Each still has its own flag and can be
        /// set alone.
        /// </summary>
        private int _file_id = 0;
        private bool _isNullfile_id = false;
        private int _file_type = 0;
        private bool _isNullfile_type = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //dc_id	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int dc_id
        {
            set
            {

                _dc_id = value;
            }
            get
            {

                return _dc_id;
            }
        }

        //dc_BeforePath	nvarchar(255)	是
        /// <summary>
        /// 修改前物理名
        /// </summary>
        public string dc_BeforePath
        {
            set
            {

                _dc_BeforePath = value;
                // Raised on every set, even when the value is null or "".
                _isNulldc_BeforePath = true;
            }
            get
            {

                return _dc_BeforePath;
            }
        }

        private bool IsNulldc_BeforePath
        {
            get
            {

                return _isNulldc_BeforePath;
            }
        }

        //dc_BehindPath	nvarchar(255)	是
        /// <summary>
        /// 修改后物理名
        /// </summary>
        public string dc_BehindPath
        {
            set
            {

                _dc_BehindPath = value;
                _isNulldc_BehindPath = true;
            }
            get
            {

                return _dc_BehindPath;
            }
        }

        private bool IsNulldc_BehindPath
        {
            get
            {

                return _isNulldc_BehindPath;
            }
        }

        //dc_Type	int	是
        /// <summary>
        /// 修改类型
        /// </summary>
        public int dc_Type
        {
            set
            {

                _dc_Type = value;
                _isNulldc_Type = true;
            }
            get
            {

                return _dc_Type;
            }
        }

        private bool IsNulldc_Type
        {
            get
            {

                return _isNulldc_Type;
            }
        }

        //dc_TypeName	nvarchar(50)	是
        /// <summary>
        /// 修改名称
        /// </summary>
        public string dc_TypeName
        {
            set
            {

                _dc_TypeName = value;
                _isNulldc_TypeName = true;
            }
            get
            {

                return _dc_TypeName;
            }
        }

        private bool IsNulldc_TypeName
        {
            get
            {

                return _isNulldc_TypeName;
            }
        }

        //dc_UpdateTime	datetime	是
        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime dc_UpdateTime
        {
            set
            {

                _dc_UpdateTime = value;
                // Stored as passed, with no time-zone or kind conversion. The flag then goes true.
                _isNulldc_UpdateTime = true;
            }
            get
            {

                return _dc_UpdateTime;
            }
        }

        private bool IsNulldc_UpdateTime
        {
            get
            {

                return _isNulldc_UpdateTime;
            }
        }

        //file_id	int	是
        /// <summary>
        /// 文件或文件主键
        /// </summary>
        public int file_id
        {
            set
            {

                _file_id = value;
                _isNullfile_id = true;
            }
            get
            {

                return _file_id;
            }
        }

        private bool IsNullfile_id
        {
            get
            {

                return _isNullfile_id;
            }
        }

        //file_type	int	是
        /// <summary>
        /// 文件类型 0文件夹   1文件 
        /// </summary>
        public int file_type
        {
            set
            {

                _file_type = value;
                // Any int is stored. The 0/1 meanings in the summary are not enforced here.
                _isNullfile_type = true;
            }
            get
            {

                return _file_type;
            }
        }

        /// <summary>
        /// The last private flag getter. It only reads the field.
        /// </summary>
        private bool IsNullfile_type
        {
            get
            {

                return _isNullfile_type;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
