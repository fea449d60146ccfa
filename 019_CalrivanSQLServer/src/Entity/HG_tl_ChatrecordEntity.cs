   /*
    * Holds one chat message record: the owner, the sender, whether it is personal or group and
    * sent or received, the text, an optional image and a time. Each property except cr_Uid sets a
    * paired bool to true when assigned, marking it as set. cr_Uid carries AutoIncreased(true) and
    * has no flag. Strings start empty, ints at 0 and cr_datetime at DateTime.MinValue; cr_img
    * starts as null because its field has no initializer. The int codes for type and direction are
    * stored as given, with no check against the 0 or 1 values named in the comments.
    */
   using System;
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_tl_Chatrecord:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class HG_tl_ChatrecordEntity
	{
        /// <summary>
        /// 用户名
        /// </summary>
		private string _cr_username = string.Empty;
		
        /// <summary>
        /// 用户名称
        /// </summary>
		private string _cr_name = string.Empty;
		
        /// <summary>
        /// 发送人用户名
        /// </summary>
		private string _cr_susername = string.Empty;
		
        /// <summary>
        /// 发送人用户名称
        /// </summary>
		private string _cr_sname = string.Empty;
		
        /// <summary>
        /// 内容
        /// </summary>
		private string _cr_msg = string.Empty;
		
        /// <summary>
        /// 所属群用户id，以；结尾(群时，用户id和当前群ID对比)
        /// </summary>
		private string _cr_users = string.Empty;
		
        /// <summary>
        /// 存资料信息的id
        /// </summary>
		private string _cr_txt = string.Empty;
		
        /// <summary>
        /// 存图片
        /// </summary>
		private byte[] _cr_img;
		
		/// <summary>
		/// 主键ID
		/// </summary>
		private int _cr_Uid;
		
		/// <summary>
		/// 区分群或个人0个人1群
		/// </summary>
		private int _cr_type;
		
		/// <summary>
		/// Assigned flag for cr_type; a fresh message already reads cr_type 0, the personal value,
		/// so only this flag shows whether a type was actually chosen.
		/// </summary>
		private bool _isNullcr_type;
		
		/// <summary>
		/// 个人用户Id或群Id
		/// </summary>
		private int _cr_id;
		
		private bool _isNullcr_id;
		
		private bool _isNullcr_username;
		
		private bool _isNullcr_name;
		
		/// <summary>
		/// 发送或接收判断0发送1接收
		/// </summary>
		private int _cr_ifSend;
		
		/// <summary>
		/// Likewise cr_ifSend reads 0, the sent value, until assigned; this flag tells an explicit
		/// 0 from the default.
		/// </summary>
		private bool _isNullcr_ifSend;
		
		/// <summary>
		/// 发送人ID
		/// </summary>
		private int _cr_suid;
		
		private bool _isNullcr_suid;
		
		private bool _isNullcr_susername;
		
		private bool _isNullcr_sname;
		
		private bool _isNullcr_msg;
		
		private DateTime _cr_datetime;
		
		private bool _isNullcr_datetime;
		
		private bool _isNullcr_users;
		
		private bool _isNullcr_txt;
		
		/// <summary>
		/// Assigned flag for cr_img; setting cr_img = null still turns it true.
		/// </summary>
		private bool _isNullcr_img;

        /// <summary>
        /// 主键ID
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int cr_Uid
		{
			get { return _cr_Uid; }
			
			// No flag is set here, unlike every other setter in this class.
			set { _cr_Uid = value;  }
			
		}
		
		/// <summary>
		/// 区分群或个人0个人1群
		/// </summary>
		public int cr_type
		{
			get { return _cr_type; }
			
			set { _cr_type = value;
			_isNullcr_type =true; }
			
		}


		/// <summary>
		/// Private; true after any cr_type assignment, whatever the value.
		/// </summary>
		private bool IsNullcr_type
		{
			get{return _isNullcr_type;}
		}
		
		/// <summary>
		/// 个人用户Id或群Id
		/// </summary>
		public int cr_id
		{
			get { return _cr_id; }
			
			set { _cr_id = value;
			_isNullcr_id =true; }
			
		}


		private bool IsNullcr_id
		{
			get{return _isNullcr_id;}
		}
		
		/// <summary>
		/// 用户名
		/// </summary>
		public string cr_username
		{
			get { return _cr_username; }
			
			set { _cr_username = value;
			_isNullcr_username =true; }
			
		}


		private bool IsNullcr_username
		{
			get{return _isNullcr_username;}
		}
		
		/// <summary>
		/// 用户名称
		/// </summary>
		public string cr_name
		{
			get { return _cr_name; }
			
			set { _cr_name = value;
			_isNullcr_name =true; }
			
		}


		private bool IsNullcr_name
		{
			get{return _isNullcr_name;}
		}
		
		/// <summary>
		/// 发送或接收判断0发送1接收
		/// </summary>
		public int cr_ifSend
		{
			get { return _cr_ifSend; }
			
			set { _cr_ifSend = value;
			_isNullcr_ifSend =true; }
			
		}


		private bool IsNullcr_ifSend
		{
			get{return _isNullcr_ifSend;}
		}
		
		/// <summary>
		/// 发送人ID
		/// </summary>
		public int cr_suid
		{
			get { return _cr_suid; }
			
			set { _cr_suid = value;
			_isNullcr_suid =true; }
			
		}


		private bool IsNullcr_suid
		{
			get{return _isNullcr_suid;}
		}
		
		/// <summary>
		/// 发送人用户名
		/// </summary>
		public string cr_susername
		{
			get { return _cr_susername; }
			
			set { _cr_susername = value;
			_isNullcr_susername =true; }
			
		}


		private bool IsNullcr_susername
		{
			get{return _isNullcr_susername;}
		}
		
		/// <summary>
		/// 发送人用户名称
		/// </summary>
		public string cr_sname
		{
			get { return _cr_sname; }
			
			set { _cr_sname = value;
			_isNullcr_sname =true; }
			
		}


		private bool IsNullcr_sname
		{
			get{return _isNullcr_sname;}
		}
		
		/// <summary>
		/// 内容
		/// </summary>
		public string cr_msg
		{
			get { return _cr_msg; }
			
			set { _cr_msg = value;
			_isNullcr_msg =true; }
			
		}


		private bool IsNullcr_msg
		{
			get{return _isNullcr_msg;}
		}
		
		public DateTime cr_datetime
		{
			get { return _cr_datetime; }
			
			// The DateTime is kept exactly as given, Kind included, with no conversion.
			set { _cr_datetime = value;
			_isNullcr_datetime =true; }
			
		}


		private bool IsNullcr_datetime
		{
			get{return _isNullcr_datetime;}
		}
		
		/// <summary>
		/// 所属群用户id，以；结尾(群时，用户id和当前群ID对比)
		/// </summary>
		public string cr_users
		{
			get { return _cr_users; }
			
			// Stored as given; the trailing separator described above is neither added nor checked
			// here.
			set { _cr_users = value;
			_isNullcr_users =true; }
			
		}


		private bool IsNullcr_users
		{
			get{return _isNullcr_users;}
		}
		
		/// <summary>
		/// 存资料信息的id
		/// </summary>
		public string cr_txt
		{
			get { return _cr_txt; }
			
			set { _cr_txt = value;
			_isNullcr_txt =true; }
			
		}


		private bool IsNullcr_txt
		{
			get{return _isNullcr_txt;}
		}
		
		/// <summary>
		/// 存图片
		/// </summary>
		public byte[] cr_img
		{
			get { return _cr_img; }
			
			// Stores the caller's array reference, not a copy, so later changes to that array show
			// through cr_img.
			set { _cr_img = value;
			_isNullcr_img =true; }
			
		}


		private bool IsNullcr_img
		{
			get{return _isNullcr_img;}
		}
    }
}
