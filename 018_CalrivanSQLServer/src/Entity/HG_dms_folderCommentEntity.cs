/*
 * Represents one comment record attached to a folder. It combines who wrote the comment and when
 * with a set of numbering settings: prefix, postfix, date flag, keywords, inherit and cover. Every
 * property except the auto-increment key keeps a private flag that turns true when its setter
 * runs, so a fresh instance can be told apart from one whose fields were deliberately set to their
 * defaults. The class holds data only: it builds no code string from the prefix, postfix or
 * keyword parts and checks none of the values against each other.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// hg_dms_folderComment
    /// </summary>
    public class HG_dms_folderCommentEntity
    {
        #region Model
        /// <summary>
        /// No tracking flag for the key; a new instance reads 0 here until the key is assigned.
        /// </summary>
        private int _comment_id;
        /// <summary>
        /// 编号
        /// </summary>
        [AutoIncreased(true)]
        public int comment_id
        {
            set { this._comment_id = value; }
            get { return this._comment_id; }
        }
        /// <summary>
        /// Shares its name and type with the key of HG_dms_folderEntity, but nothing here checks
        /// that such a folder exists.
        /// </summary>
        private int _folder_id;
        private bool _isNullfolder_id;
        /// <summary>
        /// 文件编号
        /// </summary>
        public int folder_id
        {
            set
            {
                this._folder_id = value;
                this._isNullfolder_id = true;
            }
            get
            {
                return this._folder_id;
            }
        }
        private bool IsNullfolder_id
        {
            get { return this._isNullfolder_id; }
        }
        /// <summary>
        /// Stored as given; the id is not compared with any other field, and 0 remains the default
        /// until assigned.
        /// </summary>
        private int _user_id;
        private bool _isNulluser_id;
        /// <summary>
        /// 批阅人编号
        /// </summary>
        public int user_id
        {
            set
            {
                this._user_id = value;
                this._isNulluser_id = true;
            }
            get
            {
                return this._user_id;
            }
        }
        private bool IsNulluser_id
        {
            get { return this._isNulluser_id; }
        }
        /// <summary>
        /// An int used for a yes/no setting according to its description; any integer is stored
        /// unchanged, so readers should not assume that only 0 or 1 appears.
        /// </summary>
        private int _comment_anonymous;
        private bool _isNullcomment_anonymous;
        /// <summary>
        /// 是否匿名
        /// </summary>
        public int comment_anonymous
        {
            set
            {
                this._comment_anonymous = value;
                this._isNullcomment_anonymous = true;
            }
            get
            {
                return this._comment_anonymous;
            }
        }
        private bool IsNullcomment_anonymous
        {
            get { return this._isNullcomment_anonymous; }
        }
        /// <summary>
        /// Empty by default; empty, null and very long text are all accepted, because no length or
        /// content check exists here.
        /// </summary>
        private string _comment_content = string.Empty;
        private bool _isNullcomment_content;
        /// <summary>
        /// 批注内容
        /// </summary>
        public string comment_content
        {
            set
            {
                this._comment_content = value;
                this._isNullcomment_content = true;
            }
            get
            {
                return this._comment_content;
            }
        }
        private bool IsNullcomment_content
        {
            get { return this._isNullcomment_content; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue, not the current time. The comment time is never filled
        /// automatically, so a caller that skips the setter gets that minimum date and a false
        /// flag.
        /// </summary>
        private DateTime _comment_time;
        private bool _isNullcomment_time;
        /// <summary>
        /// 批注时间
        /// </summary>
        public DateTime comment_time
        {
            set
            {
                this._comment_time = value;
                this._isNullcomment_time = true;
            }
            get
            {
                return this._comment_time;
            }
        }
        private bool IsNullcomment_time
        {
            get { return this._isNullcomment_time; }
        }
        /// <summary>
        /// Stored separately from comment_code; changing one does not update the other.
        /// </summary>
        private int _code_key;
        private bool _isNullcode_key;
        /// <summary>
        /// 编码KEY
        /// </summary>
        public int code_key
        {
            set
            {
                this._code_key = value;
                this._isNullcode_key = true;
            }
            get
            {
                return this._code_key;
            }
        }
        private bool IsNullcode_key
        {
            get { return this._isNullcode_key; }
        }
        /// <summary>
        /// Kept alongside prefix and postfix as separate strings. The class never joins them, so no
        /// combined code text is produced here.
        /// </summary>
        private string _comment_code = string.Empty;
        private bool _isNullcomment_code;
        /// <summary>
        /// 编码
        /// </summary>
        public string comment_code
        {
            set
            {
                this._comment_code = value;
                this._isNullcomment_code = true;
            }
            get
            {
                return this._comment_code;
            }
        }
        private bool IsNullcomment_code
        {
            get { return this._isNullcomment_code; }
        }
        private string _prefix = string.Empty;
        private bool _isNullprefix;
        /// <summary>
        /// 前缀
        /// </summary>
        public string prefix
        {
            set
            {
                this._prefix = value;
                this._isNullprefix = true;
            }
            get
            {
                return this._prefix;
            }
        }
        private bool IsNullprefix
        {
            get { return this._isNullprefix; }
        }
        private string _postfix = string.Empty;
        private bool _isNullpostfix;
        /// <summary>
        /// 后缀
        /// </summary>
        public string postfix
        {
            set
            {
                this._postfix = value;
                this._isNullpostfix = true;
            }
            get
            {
                return this._postfix;
            }
        }
        private bool IsNullpostfix
        {
            get { return this._isNullpostfix; }
        }
        /// <summary>
        /// Plain integer; setting it does not read comment_time or any other date.
        /// </summary>
        private int _date_flag;
        private bool _isNulldate_flag;
        /// <summary>
        /// 是否带日期
        /// </summary>
        public int date_flag
        {
            set
            {
                this._date_flag = value;
                this._isNulldate_flag = true;
            }
            get
            {
                return this._date_flag;
            }
        }
        private bool IsNulldate_flag
        {
            get { return this._isNulldate_flag; }
        }
        /// <summary>
        /// Keywords and the lowercase keywords below are separate properties, because C# names are
        /// case-sensitive. Each has its own backing field and flag, so setting one leaves the other
        /// at its empty default.
        /// </summary>
        private string _Keywords = string.Empty;
        private bool _isNullKeywords;
        /// <summary>
        /// 流水号关键字
        /// </summary>
        public string Keywords
        {
            set
            {
                this._Keywords = value;
                this._isNullKeywords = true;
            }
            get
            {
                return this._Keywords;
            }
        }
        private bool IsNullKeywords
        {
            get { return this._isNullKeywords; }
        }
        /// <summary>
        /// Integer setting with no range check; its meaning is not interpreted anywhere in this
        /// class.
        /// </summary>
        private int _inherit;
        private bool _isNullinherit;
        /// <summary>
        /// 是否按资料流水
        /// </summary>
        public int inherit
        {
            set
            {
                this._inherit = value;
                this._isNullinherit = true;
            }
            get
            {
                return this._inherit;
            }
        }
        private bool IsNullinherit
        {
            get { return this._isNullinherit; }
        }
        /// <summary>
        /// Stored as a raw int alongside inherit; neither property affects the other.
        /// </summary>
        private int _cover;
        private bool _isNullcover;
        /// <summary>
        /// 追号
        /// </summary>
        public int cover
        {
            set
            {
                this._cover = value;
                this._isNullcover = true;
            }
            get
            {
                return this._cover;
            }
        }
        private bool IsNullcover
        {
            get { return this._isNullcover; }
        }
        /// <summary>
        /// Has the same description as Keywords but holds an independent value; code that reads one
        /// of the pair does not see data written to the other.
        /// </summary>
        private string _keywords = string.Empty;
        private bool _isNullkeywords;
        /// <summary>
        /// 流水号关键字
        /// </summary>
        public string keywords
        {
            set
            {
                this._keywords = value;
                this._isNullkeywords = true;
            }
            get
            {
                return this._keywords;
            }
        }
        private bool IsNullkeywords
        {
            get { return this._isNullkeywords; }
        }
        #endregion Model
        /// <summary>
        /// Starts with ints at 0, comment_time at DateTime.MinValue, strings empty and every flag
        /// false.
        /// </summary>
        public HG_dms_folderCommentEntity()
        {
        }
    }
}
