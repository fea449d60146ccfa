/*
 * Holds one operation record for a file: which file, a type code, who performed the operation, the
 * file state, the old and new file names, and a date. Each property except the auto-increment id
 * has a private flag that turns true when its setter runs. Values are stored as given; the class
 * does not compare the source and new names or fill in the date.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// hg_dms_folderrecord
    /// </summary>
    public class HG_dms_folderrecordEntity
    {
        #region Model
        /// <summary>
        /// The key has no assignment flag; a new record reads 0 here.
        /// </summary>
        private int _id;
        /// <summary>
        /// 编号
        /// </summary>
        [AutoIncreased(true)]
        public int id
        {
            set { this._id = value; }
            get { return this._id; }
        }
        /// <summary>
        /// File reference stored as a plain int with no existence check.
        /// </summary>
        private int _fileid;
        private bool _isNullfileid;
        /// <summary>
        /// 文件ID
        /// </summary>
        public int fileid
        {
            set
            {
                this._fileid = value;
                this._isNullfileid = true;
            }
            get
            {
                return this._fileid;
            }
        }
        private bool IsNullfileid
        {
            get { return this._isNullfileid; }
        }
        /// <summary>
        /// type is stored as a raw int; the class attaches no meaning to particular values.
        /// </summary>
        private int _type;
        private bool _isNulltype;
        /// <summary>
        /// 类型
        /// </summary>
        public int type
        {
            set
            {
                this._type = value;
                this._isNulltype = true;
            }
            get
            {
                return this._type;
            }
        }
        private bool IsNulltype
        {
            get { return this._isNulltype; }
        }
        /// <summary>
        /// userid and adminid are separate ints, both described as operator fields; setting one
        /// leaves the other at 0 with a false flag.
        /// </summary>
        private int _userid;
        private bool _isNulluserid;
        /// <summary>
        /// 操作人
        /// </summary>
        public int userid
        {
            set
            {
                this._userid = value;
                this._isNulluserid = true;
            }
            get
            {
                return this._userid;
            }
        }
        private bool IsNulluserid
        {
            get { return this._isNulluserid; }
        }
        /// <summary>
        /// File state is an int with no fixed list of values in this class.
        /// </summary>
        private int _filestate;
        private bool _isNullfilestate;
        /// <summary>
        /// 文件状态
        /// </summary>
        public int filestate
        {
            set
            {
                this._filestate = value;
                this._isNullfilestate = true;
            }
            get
            {
                return this._filestate;
            }
        }
        private bool IsNullfilestate
        {
            get { return this._isNullfilestate; }
        }
        private int _adminid;
        private bool _isNulladminid;
        /// <summary>
        /// 操作人ID
        /// </summary>
        public int adminid
        {
            set
            {
                this._adminid = value;
                this._isNulladminid = true;
            }
            get
            {
                return this._adminid;
            }
        }
        private bool IsNulladminid
        {
            get { return this._isNulladminid; }
        }
        /// <summary>
        /// The source and new names start empty and are independent; a record with equal names, or
        /// with only one of them filled in, is accepted.
        /// </summary>
        private string _sourcefilename = string.Empty;
        private bool _isNullsourcefilename;
        /// <summary>
        /// 源文件名
        /// </summary>
        public string sourcefilename
        {
            set
            {
                this._sourcefilename = value;
                this._isNullsourcefilename = true;
            }
            get
            {
                return this._sourcefilename;
            }
        }
        private bool IsNullsourcefilename
        {
            get { return this._isNullsourcefilename; }
        }
        private string _newfilename = string.Empty;
        private bool _isNullnewfilename;
        /// <summary>
        /// 新文件名
        /// </summary>
        public string newfilename
        {
            set
            {
                this._newfilename = value;
                this._isNullnewfilename = true;
            }
            get
            {
                return this._newfilename;
            }
        }
        private bool IsNullnewfilename
        {
            get { return this._isNullnewfilename; }
        }
        /// <summary>
        /// Undocumented int that follows the same flag pattern as the other properties.
        /// </summary>
        private int _sourcetype;
        private bool _isNullsourcetype;
        public int sourcetype
        {
            set
            {
                this._sourcetype = value;
                this._isNullsourcetype = true;
            }
            get
            {
                return this._sourcetype;
            }
        }
        private bool IsNullsourcetype
        {
            get { return this._isNullsourcetype; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue and is not stamped automatically; an unassigned date reads
        /// the same as an explicit minimum and differs only in its flag.
        /// </summary>
        private DateTime _del_date;
        private bool _isNulldel_date;
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime del_date
        {
            set
            {
                this._del_date = value;
                this._isNulldel_date = true;
            }
            get
            {
                return this._del_date;
            }
        }
        private bool IsNulldel_date
        {
            get { return this._isNulldel_date; }
        }
        #endregion Model
        /// <summary>
        /// All ints start at 0, strings empty, the date at DateTime.MinValue and every flag false.
        /// </summary>
        public HG_dms_folderrecordEntity()
        {
        }
    }
}
