/*
 * Holds one comment on a file: file and user IDs, an anonymity value, the text, a timestamp, a
 * numeric key with a related string, and keywords. Every property other than comment_id sets a
 * private flag to true when assigned. The flags never go back to false, so they record which
 * fields a caller has touched since construction. The class keeps no rule linking fields; for
 * example, setting comment_anonymous does not clear or alter user_id.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_fileCommentEntity 
	{
		#region Entity
        private int _comment_id;
        private int _file_id;
        private bool _isNullfile_id = false;

        private int _user_id;
        private bool _isNulluser_id = false;

        private int _comment_anonymous;
        private bool _isNullcomment_anonymous = false;

        private bool _isNullcomment_content = false;

        /// <summary>
        /// Starts as DateTime.MinValue; only _isNullcomment_time tells whether a caller supplied a
        /// time.
        /// </summary>
        private DateTime _comment_time;
        private bool _isNullcomment_time = false;

        private int _code_key;
        private bool _isNullcode_key = false;

        private bool _isNullcomment_code = false;

        private bool _isNullKeywords = false;

		/// <summary>
		/// 评论编号
        ///</summary>
         [AutoIncreased(true)]
		public int comment_id
		{ 
			get{ return _comment_id; }
			set{ _comment_id = value; }
		}
		/// <summary>
		/// 文件编号
        ///</summary>
        public int file_id
		{
			get{ return _file_id; }
			set{ _file_id = value;
             _isNullfile_id = true;
			}
		}
		private bool IsNullfile_id
		{	
			get{ return _isNullfile_id; }
		}
		/// <summary>
		/// 评论用户
        ///</summary>
        public int user_id
		{
			get{ return _user_id; }
			set{ _user_id = value;
             _isNulluser_id = true;
			}
		}
		private bool IsNulluser_id
		{	
			get{ return _isNulluser_id; }
		}
		/// <summary>
		/// 匿名号
        ///</summary>
        public int comment_anonymous
		{
			get{ return _comment_anonymous; }
			// Plain int with no check; 0 is both the default and a value a caller may assign, and
			// only the flag separates the two.
			set{ _comment_anonymous = value;
             _isNullcomment_anonymous = true;
			}
		}
		private bool IsNullcomment_anonymous
		{	
			get{ return _isNullcomment_anonymous; }
		}
		/// <summary>
		/// 评论内容
        ///</summary>
        private string _comment_content = String.Empty;
		public string comment_content
		{
			get{ return _comment_content; }
			set{ _comment_content = value;
             _isNullcomment_content = true;
			}
		}
		private bool IsNullcomment_content
		{	
			get{ return _isNullcomment_content; }
		}
		/// <summary>
		/// 评论时间
        ///</summary>
        public DateTime comment_time
		{
			get{ return _comment_time; }
			set{ _comment_time = value;
             _isNullcomment_time = true;
			}
		}
		private bool IsNullcomment_time
		{	
			get{ return _isNullcomment_time; }
		}
		/// <summary>
		/// 验证码
        ///</summary>
        public int code_key
		{
			get{ return _code_key; }
			// This integer key is kept separate from the string comment_code; neither setter
			// compares the two or derives one from the other.
			set{ _code_key = value;
             _isNullcode_key = true;
			}
		}
		private bool IsNullcode_key
		{	
			get{ return _isNullcode_key; }
		}
		/// <summary>
		/// 验证码评论
        ///</summary>
        private string _comment_code = String.Empty;
		public string comment_code
		{
			get{ return _comment_code; }
			set{ _comment_code = value;
             _isNullcomment_code = true;
			}
		}
		private bool IsNullcomment_code
		{	
			get{ return _isNullcomment_code; }
		}
		/// <summary>
		/// 评论关键字
        ///</summary>
        private string _Keywords = String.Empty;
		public string Keywords
		{
			get{ return _Keywords; }
			// Keywords is a single string with no splitting or trimming, so any separators stay in
			// the stored text.
			set{ _Keywords = value;
             _isNullKeywords = true;
			}
		}
		private bool IsNullKeywords
		{	
			get{ return _isNullKeywords; }
		}
		#endregion
	}
}
