/*
 * Describes one document conversion row: a file id, two name strings and a path string, under an
 * auto-increased file_convertId. Each non-key setter stores its value and raises the matching
 * flag, which remains true afterwards. The path and names are kept separately, and the class never
 * joins them into a full path.
 */
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 文档转换表实体类
	/// </summary>
	public class HG_dms_convertEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_dms_convertEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key field. It starts at 0 and has no flag.
        /// </summary>
        private int _file_convertId = 0;
        /// <summary>
        /// A plain int. The class does not check that it refers to an existing file.
        /// </summary>
        private int _file_id = 0;
        private bool _isNullfile_id = false;
        private string _file_name = string.Empty;
        private bool _isNullfile_name = false;
        /// <summary>
        /// Holds the directory part only. Combining it with a name is left to whatever code reads
        /// these properties.
        /// </summary>
        private string _file_path = string.Empty;
        private bool _isNullfile_path = false;
        private string _file_convertName = string.Empty;
        private bool _isNullfile_convertName = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //file_convertId	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int file_convertId
        {
            set
            {

                _file_convertId = value;
            }
            get
            {

                return _file_convertId;
            }
        }

        //file_id	int	是
        /// <summary>
        /// 文件id
        /// </summary>
        public int file_id
        {
            set
            {

                _file_id = value;
                // Setting 0 still marks file_id as written.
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

        //file_name	nvarchar(MAX)	是
        /// <summary>
        /// 转换文件名称
        /// </summary>
        public string file_name
        {
            set
            {

                _file_name = value;
                // file_name and file_convertName are independent. Setting one leaves the other
                // unchanged and unflagged.
                _isNullfile_name = true;
            }
            get
            {

                return _file_name;
            }
        }

        private bool IsNullfile_name
        {
            get
            {

                return _isNullfile_name;
            }
        }

        //file_path	nvarchar(MAX)	是
        /// <summary>
        /// 文件的不带名称路径
        /// </summary>
        public string file_path
        {
            set
            {

                _file_path = value;
                _isNullfile_path = true;
            }
            get
            {

                return _file_path;
            }
        }

        private bool IsNullfile_path
        {
            get
            {

                return _isNullfile_path;
            }
        }

        //file_convertName	nvarchar(MAX)	是
        /// <summary>
        /// 转换文件的名称
        /// </summary>
        public string file_convertName
        {
            set
            {

                _file_convertName = value;
                // Raised after storing. An empty or null name still counts as assigned.
                _isNullfile_convertName = true;
            }
            get
            {

                return _file_convertName;
            }
        }

        /// <summary>
        /// Private: the flag is readable only inside the class.
        /// </summary>
        private bool IsNullfile_convertName
        {
            get
            {

                return _isNullfile_convertName;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
