/*
 * Holds one settings row per user_id: eight string settings and one integer user_state, each with
 * an assignment flag. Unlike the other entities here, no property carries the AutoIncreased
 * attribute. The user_id setter sets its own flag like any other column, so the caller supplies
 * the key. The value fields are declared first and the flags after, out of property order, so each
 * field is paired with its flag by name, not by position.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_oc_userConfigEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_oc_userConfigEntity
    {
        	public HG_oc_userConfigEntity()
		{}
		#region Model

		/// <summary>
		/// String settings start as string.Empty, so reading an unassigned one never gives null.
		/// </summary>
		private string _user_language=string.Empty;
		private string _user_timeZone=string.Empty;
        private string _user_theme=string.Empty;
        private string _user_head=string.Empty;
        private string _user_Typeface=string.Empty;
        private string _user_Fontsize=string.Empty;
        private string _user_Fontcolor=string.Empty;
        private string _user_Signature=string.Empty;
        /// <summary>
        /// user_id is an ordinary flagged column here: assigning it sets _isNulluser_id. This
        /// differs from user_id in HG_oc_userEntity, whose setter sets no flag.
        /// </summary>
        private int _user_id;
        private bool _isNulluser_id=false;
        private bool _isNulluser_language=false;
        private bool _isNulluser_timeZone=false;
        private bool _isNulluser_theme=false;
        private bool _isNulluser_head=false;
        private bool _isNulluser_Typeface=false;
        private bool _isNulluser_Fontsize=false;
        private bool _isNulluser_Fontcolor=false;
        private int _user_state;
        private bool _isNulluser_state=false;
        /// <summary>
        /// _isNulluser_Signature is declared last, after user_state, although the user_Signature
        /// value field is declared with the other strings at the top.
        /// </summary>
        private bool _isNulluser_Signature=false;

        /// <summary>
        /// Example: cfg.user_id = 7 stores 7 and sets _isNulluser_id to true, whereas a fresh
        /// object reads 0 with the flag false.
        /// </summary>
        public int user_id
        {
            set{ _user_id=value;_isNulluser_id=true;}
            get{return _user_id;}
        }

        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }

        public string user_language
        {
            set{ _user_language=value;_isNulluser_language=true;}
            get{return _user_language;}
        }

        private bool IsNulluser_language
        {
            get { return _isNulluser_language; }
        }

        public string user_timeZone
        {
            set{ _user_timeZone=value;_isNulluser_timeZone=true;}
            get{return _user_timeZone;}
        }

        private bool IsNulluser_timeZone
        {
            get { return _isNulluser_timeZone; }
        }

        public string user_theme
        {
            set{ _user_theme=value;_isNulluser_theme=true;}
            get{return _user_theme;}
        }

        private bool IsNulluser_theme
        {
            get { return _isNulluser_theme; }
        }

        public string user_head
        {
            set{ _user_head=value;_isNulluser_head=true;}
            get{return _user_head;}
        }

        private bool IsNulluser_head
        {
            get { return _isNulluser_head; }
        }

        public string user_Typeface
        {
            set{ _user_Typeface=value;_isNulluser_Typeface=true;}
            get{return _user_Typeface;}
        }

        private bool IsNulluser_Typeface
        {
            get { return _isNulluser_Typeface; }
        }

        public string user_Fontsize
        {
            set{ _user_Fontsize=value;_isNulluser_Fontsize=true;}
            get{return _user_Fontsize;}
        }

        private bool IsNulluser_Fontsize
        {
            get { return _isNulluser_Fontsize; }
        }

        public string user_Fontcolor
        {
            set{ _user_Fontcolor=value;_isNulluser_Fontcolor=true;}
            get{return _user_Fontcolor;}
        }

        private bool IsNulluser_Fontcolor
        {
            get { return _isNulluser_Fontcolor; }
        }

        public int user_state
        {
            set{ _user_state=value;_isNulluser_state=true;}
            get{return _user_state;}
        }

        private bool IsNulluser_state
        {
            get { return _isNulluser_state; }
        }

        public string user_Signature
        {
            // Setting user_Signature to the text it already holds still flips the flag, since the
            // setter never compares the old and new values.
            set{ _user_Signature=value;_isNulluser_Signature=true;}
            get{return _user_Signature;}
        }

        private bool IsNulluser_Signature
        {
            get { return _isNulluser_Signature; }
        }
		#endregion Model

    }
}
