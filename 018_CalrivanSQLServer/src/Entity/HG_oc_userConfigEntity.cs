/*
 * Holds ten values as properties, and every one of them, user_id included, has a private bool that
 * its setter turns true. Unlike the other classes in this group, no property here carries
 * AutoIncreased, so the id is tracked like any other value. Eight of the values are strings that
 * start as "", and two are ints that start at 0. None of the setters validate or convert what they
 * receive.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// With no explicit constructor, a new object has every flag false and every value at its
	/// initializer.
	/// </summary>
	public class  HG_oc_userConfigEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		/// <summary>
		/// Unlike the id fields of the neighbouring classes, this one has a flag right after it.
		/// </summary>
		private int _user_id;
		private bool _isNulluser_id = false;//是否为空
		private string _user_language=string.Empty;
		private bool _isNulluser_language = false;//是否为空
		private string _user_timeZone=string.Empty;
		private bool _isNulluser_timeZone = false;//是否为空
		private string _user_theme=string.Empty;
		private bool _isNulluser_theme = false;//是否为空
		private string _user_head=string.Empty;
		private bool _isNulluser_head = false;//是否为空
		private string _user_Typeface=string.Empty;
		private bool _isNulluser_Typeface = false;//是否为空
		/// <summary>
		/// user_Fontsize and user_Fontcolor are strings, so a size is kept as text such as "12" and
		/// is never parsed or range-checked here.
		/// </summary>
		private string _user_Fontsize=string.Empty;
		private bool _isNulluser_Fontsize = false;//是否为空
		private string _user_Fontcolor=string.Empty;
		private bool _isNulluser_Fontcolor = false;//是否为空
		/// <summary>
		/// user_state starts at 0 with its flag false. Assigning 0 makes the flag true without
		/// changing the value.
		/// </summary>
		private int _user_state;
		private bool _isNulluser_state = false;//是否为空
		private string _user_Signature=string.Empty;
		private bool _isNulluser_Signature = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// Assigning user_id, even to 0, sets _isNulluser_id. That is the only way this object can
		/// show the id was supplied rather than left at its default.
		/// </summary>
		public int user_id
		{
			set{
				_user_id=value;
				_isNulluser_id=true;}
			get{return _user_id;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_id{
			get{return _isNulluser_id;}
		}
		public string user_language
		{
			set{
				_user_language=value;
				_isNulluser_language=true;}
			get{return _user_language;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_language{
			get{return _isNulluser_language;}
		}
		public string user_timeZone
		{
			set{
				_user_timeZone=value;
				_isNulluser_timeZone=true;}
			get{return _user_timeZone;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_timeZone{
			get{return _isNulluser_timeZone;}
		}
		public string user_theme
		{
			set{
				_user_theme=value;
				_isNulluser_theme=true;}
			get{return _user_theme;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_theme{
			get{return _isNulluser_theme;}
		}
		public string user_head
		{
			set{
				_user_head=value;
				_isNulluser_head=true;}
			get{return _user_head;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_head{
			get{return _isNulluser_head;}
		}
		public string user_Typeface
		{
			set{
				_user_Typeface=value;
				_isNulluser_Typeface=true;}
			get{return _user_Typeface;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_Typeface{
			get{return _isNulluser_Typeface;}
		}
		public string user_Fontsize
		{
			set{
				_user_Fontsize=value;
				_isNulluser_Fontsize=true;}
			get{return _user_Fontsize;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_Fontsize{
			get{return _isNulluser_Fontsize;}
		}
		public string user_Fontcolor
		{
			set{
				_user_Fontcolor=value;
				_isNulluser_Fontcolor=true;}
			get{return _user_Fontcolor;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_Fontcolor{
			get{return _isNulluser_Fontcolor;}
		}
		public int user_state
		{
			set{
				_user_state=value;
				_isNulluser_state=true;}
			get{return _user_state;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_state{
			get{return _isNulluser_state;}
		}
		/// <summary>
		/// user_Signature stores null or any length of text unchanged, and it marks the flag in
		/// every case.
		/// </summary>
		public string user_Signature
		{
			set{
				_user_Signature=value;
				_isNulluser_Signature=true;}
			get{return _user_Signature;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulluser_Signature{
			// Last flag reader. It only ever reports what the user_Signature setter recorded.
			get{return _isNulluser_Signature;}
		}
		#endregion 
	}
}
