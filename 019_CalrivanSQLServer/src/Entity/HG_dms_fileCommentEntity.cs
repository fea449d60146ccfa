/*
 * Holds one comment row. comment_id is the AutoIncreased key and keeps no flag. Each of the other
 * eight properties turns on its own private _isNull flag whenever its setter runs, whatever value
 * is given, so the flags mark which fields were assigned on this instance.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_fileCommentEntity
	/// 说明：文件评论表
	/// </summary>
	public class HG_dms_fileCommentEntity
	{
		#region Private Variables

		private int _comment_id;
		private int _file_id;
		private bool _isNullfile_id;
		private int _user_id;
		private bool _isNulluser_id;
		private int _comment_anonymous;
		private bool _isNullcomment_anonymous;
		private string _comment_content = string.Empty;
		private bool _isNullcomment_content= false;
		/// <summary>
		/// Until comment_time is assigned, it reads DateTime.MinValue, the default for the struct,
		/// while _isNullcomment_time stays false.
		/// </summary>
		private DateTime _comment_time;
		private bool _isNullcomment_time;
		private int _code_key;
		private bool _isNullcode_key;
		/// <summary>
		/// The string fields start as string.Empty, not null, so an unassigned comment_code reads
		/// as an empty string.
		/// </summary>
		private string _comment_code = string.Empty;
		private bool _isNullcomment_code= false;
		private string _Keywords = string.Empty;
		private bool _isNullKeywords= false;

		#endregion

		#region Public Properties

		/// <summary>
		/// comment_id
		/// </summary>
		[AutoIncreased(true)]
		public int comment_id
		{
			get { return _comment_id; }
			set
			{
				_comment_id = value;
			}
		}

		/// <summary>
		/// file_id
		/// </summary>
		public int file_id
		{
			get { return _file_id; }
			set
			{
				_file_id = value;
				_isNullfile_id = true;
			}
		} 
		private bool IsNullfile_id
		{
			get { return _isNullfile_id; }
		}

		/// <summary>
		/// user_id
		/// </summary>
		public int user_id
		{
			get { return _user_id; }
			set
			{
				_user_id = value;
				_isNulluser_id = true;
			}
		} 
		private bool IsNulluser_id
		{
			get { return _isNulluser_id; }
		}

		/// <summary>
		/// comment_anonymous
		/// </summary>
		public int comment_anonymous
		{
			get { return _comment_anonymous; }
			set
			{
				_comment_anonymous = value;
				_isNullcomment_anonymous = true;
			}
		} 
		private bool IsNullcomment_anonymous
		{
			get { return _isNullcomment_anonymous; }
		}

		/// <summary>
		/// comment_content
		/// </summary>
		public string comment_content
		{
			get { return _comment_content; }
			set
			{
				_comment_content = value;
				// Assigning null sets the flag to true, and the getter then returns null, not the
				// initial empty string.
				_isNullcomment_content = true;
			}
		} 
		private bool IsNullcomment_content
		{
			get { return _isNullcomment_content; }
		}

		/// <summary>
		/// comment_time
		/// </summary>
		public DateTime comment_time
		{
			get { return _comment_time; }
			set
			{
				_comment_time = value;
				// Setting a time equal to DateTime.MinValue still marks the field as assigned, so
				// the flag, not the value, tells an explicit assignment from the default.
				_isNullcomment_time = true;
			}
		} 
		private bool IsNullcomment_time
		{
			get { return _isNullcomment_time; }
		}

		/// <summary>
		/// code_key
		/// </summary>
		public int code_key
		{
			get { return _code_key; }
			set
			{
				_code_key = value;
				_isNullcode_key = true;
			}
		} 
		private bool IsNullcode_key
		{
			get { return _isNullcode_key; }
		}

		/// <summary>
		/// comment_code
		/// </summary>
		public string comment_code
		{
			get { return _comment_code; }
			set
			{
				_comment_code = value;
				_isNullcomment_code = true;
			}
		} 
		private bool IsNullcomment_code
		{
			get { return _isNullcomment_code; }
		}

		/// <summary>
		/// Keywords
		/// </summary>
		public string Keywords
		{
			get { return _Keywords; }
			set
			{
				_Keywords = value;
				_isNullKeywords = true;
			}
		} 
		private bool IsNullKeywords
		{
			get { return _isNullKeywords; }
		}

		#endregion
	}
}
