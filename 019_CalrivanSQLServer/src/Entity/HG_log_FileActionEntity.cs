/*
 * Holds one record of a user_id, a user_IP string, the strings FA_Action, FA_filename,
 * FA_filepath, FA_dirverPath and FA_version, and an FA_time timestamp, keyed by FA_ID, which is
 * marked AutoIncreased. Each of the eight non-key setters writes its field and then sets a
 * matching flag to true, and no member clears that flag afterward. Strings start as string.Empty,
 * user_id as 0 and FA_time as DateTime.MinValue.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_log_FileActionEntity:实体类(属性声明)
	/// </summary>
	public class HG_log_FileActionEntity
	{
        public HG_log_FileActionEntity()
		{}
		#region Model
		private int _FA_ID;
		private int _user_id;
		private bool _isNulluser_id=false;
		private string _user_IP= string.Empty;
		private bool _isNulluser_IP=false;
		private string _FA_Action= string.Empty;
		private bool _isNullFA_Action=false;
		private string _FA_filename= string.Empty;
		private bool _isNullFA_filename=false;
		private string _FA_filepath= string.Empty;
		private bool _isNullFA_filepath=false;
		private string _FA_dirverPath= string.Empty;
		private bool _isNullFA_dirverPath=false;
		private string _FA_version= string.Empty;
		private bool _isNullFA_version=false;
		private DateTime _FA_time;
		private bool _isNullFA_time=false;
		[AutoIncreased(true)]
		public int FA_ID
		{
			set{_FA_ID = value;}
			get{return _FA_ID;}
		}
		public int user_id
		{
			set{ _user_id = value;_isNulluser_id=true;}
			get{return _user_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
		public string user_IP
		{
			// user_IP is a plain string and no address format is checked, so any text, including
			// an empty one, is stored and flagged.
			set{ _user_IP = value;_isNulluser_IP=true;}
			get{return _user_IP;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_IP
        {
            get { return _isNulluser_IP; }
        }
		public string FA_Action
		{
			// FA_Action is a string, and no allowed set of values is checked here.
			set{ _FA_Action = value;_isNullFA_Action=true;}
			get{return _FA_Action;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFA_Action
        {
            get { return _isNullFA_Action; }
        }
		/// <summary>
		/// 文件名
		/// </summary>
		public string FA_filename
		{
			set{ _FA_filename = value;_isNullFA_filename=true;}
			get{return _FA_filename;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFA_filename
        {
            get { return _isNullFA_filename; }
        }
		public string FA_filepath
		{
			set{ _FA_filepath = value;_isNullFA_filepath=true;}
			get{return _FA_filepath;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFA_filepath
        {
            get { return _isNullFA_filepath; }
        }
		public string FA_dirverPath
		{
			// FA_dirverPath is stored apart from FA_filepath; neither setter reads or changes the
			// other.
			set{ _FA_dirverPath = value;_isNullFA_dirverPath=true;}
			get{return _FA_dirverPath;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFA_dirverPath
        {
            get { return _isNullFA_dirverPath; }
        }
		public string FA_version
		{
			// FA_version is a string, unlike the int ids, so it is stored as given without
			// parsing.
			set{ _FA_version = value;_isNullFA_version=true;}
			get{return _FA_version;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFA_version
        {
            get { return _isNullFA_version; }
        }
		public DateTime FA_time
		{
			// The time is taken as given and nothing here fills it from the clock, so an
			// unassigned FA_time reads DateTime.MinValue with its flag false.
			set{ _FA_time = value;_isNullFA_time=true;}
			get{return _FA_time;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFA_time
        {
            get { return _isNullFA_time; }
        }
		#endregion Model

	}
	#endregion Entity
}
