/*
 * Models one row of the process control table: an auto-increased int key, two int columns and
 * eleven string columns describing a program file. Every non-key setter stores its value and then
 * raises a private bool, so each instance tracks which columns have been written since it was
 * built. Getters only return the stored field. The flags are exposed only through private getters,
 * so outside code sees values but not flags. No setter validates, trims or derives anything, and
 * each column is independent of the others.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 进程控制表实体类
    /// </summary>
    public class HG_bt_ProcessControlEntity
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_bt_ProcessControlEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key field. It defaults to 0, and no flag is kept for it.
        /// </summary>
        private int _pc_ID = 0;
        /// <summary>
        /// Parent key, stored as a plain int. Nothing here checks that it names an existing row or
        /// differs from pc_ID.
        /// </summary>
        private int _pc_ParentId = 0;
        private bool _isNullpc_ParentId = false;
        /// <summary>
        /// Level is an int with no range applied. Negative or very large values are stored
        /// unchanged.
        /// </summary>
        private int _pc_Level = 0;
        private bool _isNullpc_Level = false;
        /// <summary>
        /// String columns start as "" rather than null. Their flags start false, so "" with a false
        /// flag means the column was never set.
        /// </summary>
        private string _pc_PName = string.Empty;
        private bool _isNullpc_PName = false;
        private string _pc_Name = string.Empty;
        private bool _isNullpc_Name = false;
        private string _pc_SuffixName = string.Empty;
        private bool _isNullpc_SuffixName = false;
        /// <summary>
        /// Stored as whatever string is passed. The class does not compute, hash or verify it, and
        /// its length is not held to the nvarchar(254) note.
        /// </summary>
        private string _pc_Guid = string.Empty;
        private bool _isNullpc_Guid = false;
        private string _pc_CompanyName = string.Empty;
        private bool _isNullpc_CompanyName = false;
        private string _pc_Filename = string.Empty;
        private bool _isNullpc_Filename = false;
        private string _pc_ProductName = string.Empty;
        private bool _isNullpc_ProductName = false;
        private string _pc_SignatureCName = string.Empty;
        private bool _isNullpc_SignatureCName = false;
        private string _pc_SignaturePName = string.Empty;
        private bool _isNullpc_SignaturePName = false;
        private string _pc_Authcode = string.Empty;
        private bool _isNullpc_Authcode = false;
        private string _pc_TemporarySuffix = string.Empty;
        private bool _isNullpc_TemporarySuffix = false;
        private string _pc_TemporaryPath = string.Empty;
        private bool _isNullpc_TemporaryPath = false;

        #endregion
        
        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //pc_ID	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int pc_ID
        {
            // The key setter only stores the value and sets no flag, unlike every other setter in
            // this class.
            set
            {
                _pc_ID = value;
            }
            get
            {
                return _pc_ID;
            }
        }

        //pc_ParentId	int	是
        /// <summary>
        /// 父级主键
        /// </summary>
        public int pc_ParentId
        {
            set
            {
                _pc_ParentId = value;
                // pc_ParentId defaults to 0. Without this flag, a row whose parent was set to 0
                // and a row whose parent was never set would look the same, and the flag is what
                // separates them.
                _isNullpc_ParentId = true;
            }
            get
            {
                return _pc_ParentId;
            }
        }

        /// <summary>
        /// Private: only the class itself can read the parent flag through this getter.
        /// </summary>
        private bool IsNullpc_ParentId
        {
            get
            {
                return _isNullpc_ParentId;
            }
        }

        //pc_Level	int	是
        /// <summary>
        /// 等级
        /// </summary>
        public int pc_Level
        {
            set
            {
                _pc_Level = value;
                // The level flag is raised after the store. Repeated sets keep it true.
                _isNullpc_Level = true;
            }
            get
            {
                return _pc_Level;
            }
        }

        private bool IsNullpc_Level
        {
            get
            {
                return _isNullpc_Level;
            }
        }

        //pc_PName	nvarchar(254)	是
        /// <summary>
        /// 原始文件名
        /// </summary>
        public string pc_PName
        {
            set
            {
                // Assigning null stores null and still marks the column as written, so a null here
                // is an explicit value, not the unset default "".
                _pc_PName = value;
                _isNullpc_PName = true;
            }
            get
            {
                return _pc_PName;
            }
        }

        private bool IsNullpc_PName
        {
            get
            {
                return _isNullpc_PName;
            }
        }

        //pc_Name	nvarchar(254)	是
        /// <summary>
        /// 注册名
        /// </summary>
        public string pc_Name
        {
            set
            {
                // Independent of pc_PName. Setting one name never updates or flags the other.
                _pc_Name = value;
                _isNullpc_Name = true;
            }
            get
            {
                return _pc_Name;
            }
        }

        private bool IsNullpc_Name
        {
            get
            {
                return _isNullpc_Name;
            }
        }

        //pc_SuffixName	nvarchar(254)	是
        /// <summary>
        /// 后缀名
        /// </summary>
        public string pc_SuffixName
        {
            set
            {
                _pc_SuffixName = value;
                _isNullpc_SuffixName = true;
            }
            get
            {
                return _pc_SuffixName;
            }
        }

        private bool IsNullpc_SuffixName
        {
            get
            {
                return _isNullpc_SuffixName;
            }
        }

        //pc_Guid	nvarchar(254)	是
        /// <summary>
        /// MD5指纹
        /// </summary>
        public string pc_Guid
        {
            set
            {
                // Raising the flag on each set means even an empty string counts as written for
                // this column.
                _pc_Guid = value;
                _isNullpc_Guid = true;
            }
            get
            {
                return _pc_Guid;
            }
        }

        private bool IsNullpc_Guid
        {
            get
            {
                return _isNullpc_Guid;
            }
        }

        //pc_CompanyName	nvarchar(254)	是
        /// <summary>
        /// 公司名称
        /// </summary>
        public string pc_CompanyName
        {
            set
            {
                _pc_CompanyName = value;
                _isNullpc_CompanyName = true;
            }
            get
            {
                return _pc_CompanyName;
            }
        }

        private bool IsNullpc_CompanyName
        {
            get
            {
                return _isNullpc_CompanyName;
            }
        }

        //pc_Filename	nvarchar(254)	是
        /// <summary>
        /// 文件名
        /// </summary>
        public string pc_Filename
        {
            set
            {
                // pc_Filename and pc_PName are separate fields with separate flags. The class
                // copies nothing between them.
                _pc_Filename = value;
                _isNullpc_Filename = true;
            }
            get
            {
                return _pc_Filename;
            }
        }

        private bool IsNullpc_Filename
        {
            get
            {
                return _isNullpc_Filename;
            }
        }

        //pc_ProductName	nvarchar(254)	是
        /// <summary>
        /// 产品名称
        /// </summary>
        public string pc_ProductName
        {
            set
            {
                _pc_ProductName = value;
                _isNullpc_ProductName = true;
            }
            get
            {
                return _pc_ProductName;
            }
        }

        private bool IsNullpc_ProductName
        {
            get
            {
                return _isNullpc_ProductName;
            }
        }

        //pc_SignatureCName	nvarchar(254)	是
        /// <summary>
        /// 数字签名名称
        /// </summary>
        public string pc_SignatureCName
        {
            set
            {
                // The two signature columns are independent. Setting pc_SignatureCName does not
                // mark pc_SignaturePName, and the reverse is also true.
                _pc_SignatureCName = value;
                _isNullpc_SignatureCName = true;
            }
            get
            {
                return _pc_SignatureCName;
            }
        }

        private bool IsNullpc_SignatureCName
        {
            get
            {
                return _isNullpc_SignatureCName;
            }
        }

        //pc_SignaturePName	nvarchar(254)	是
        /// <summary>
        /// 数字签名
        /// </summary>
        public string pc_SignaturePName
        {
            set
            {
                _pc_SignaturePName = value;
                _isNullpc_SignaturePName = true;
            }
            get
            {
                return _pc_SignaturePName;
            }
        }

        private bool IsNullpc_SignaturePName
        {
            get
            {
                return _isNullpc_SignaturePName;
            }
        }

        //pc_Authcode	nvarchar(254)	是
        /// <summary>
        /// 授权文件MD5
        /// </summary>
        public string pc_Authcode
        {
            set
            {
                // The value is kept verbatim. No comparison or check is made against pc_Guid or
                // any file.
                _pc_Authcode = value;
                _isNullpc_Authcode = true;
            }
            get
            {
                return _pc_Authcode;
            }
        }

        private bool IsNullpc_Authcode
        {
            get
            {
                return _isNullpc_Authcode;
            }
        }

        //pc_TemporarySuffix	nvarchar(254)	是
        /// <summary>
        /// 临时息后缀名
        /// </summary>
        public string pc_TemporarySuffix
        {
            set
            {
                // The suffix is stored as given, with no leading dot added or removed.
                _pc_TemporarySuffix = value;
                _isNullpc_TemporarySuffix = true;
            }
            get
            {
                return _pc_TemporarySuffix;
            }
        }

        private bool IsNullpc_TemporarySuffix
        {
            get
            {
                return _isNullpc_TemporarySuffix;
            }
        }

        //pc_TemporaryPath	nvarchar(254)	是
        /// <summary>
        /// 临时文件路径
        /// </summary>
        public string pc_TemporaryPath
        {
            set
            {
                // The path is kept as a plain string. It is not normalised, combined with
                // pc_TemporarySuffix or checked on disk.
                _pc_TemporaryPath = value;
                _isNullpc_TemporaryPath = true;
            }
            get
            {
                return _pc_TemporaryPath;
            }
        }

        /// <summary>
        /// Last of the thirteen flag getters. It only reads the field and never resets it.
        /// </summary>
        private bool IsNullpc_TemporaryPath
        {
            get
            {
                return _isNullpc_TemporaryPath;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值
        
    }
}
