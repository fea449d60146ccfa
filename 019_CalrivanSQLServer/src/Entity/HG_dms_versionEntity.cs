/*
 * Holds one record of an appfile_id, a file_id, a version_num string, start and stop times, a
 * user_id, a version_flag int and a version_fromfile string, keyed by version_id, which is marked
 * AutoIncreased. Each of the eight non-key setters writes its field and then sets a flag to true,
 * while the key setter sets none. Strings default to string.Empty, ints to 0 and the two DateTime
 * fields to DateTime.MinValue.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_versionEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_versionEntity
	{
        public HG_dms_versionEntity()
		{}
		#region Model
		private int _version_id;
		private int _appfile_id;
		private bool _isNullappfile_id=false;
		private int _file_id;
		private bool _isNullfile_id=false;
		private string _version_num= string.Empty;
		private bool _isNullversion_num=false;
		private DateTime _version_starttime;
		private bool _isNullversion_starttime=false;
		private DateTime _version_stoptime;
		private bool _isNullversion_stoptime=false;
		private int _user_id;
		private bool _isNulluser_id=false;
		private int _version_flag;
		private bool _isNullversion_flag=false;
		private string _version_fromfile= string.Empty;
		private bool _isNullversion_fromfile=false;
		[AutoIncreased(true)]
		public int version_id
		{
			set{_version_id = value;}
			get{return _version_id;}
		}
		public int appfile_id
		{
			// appfile_id and file_id are separate ints with separate flags, so setting one leaves
			// the other's flag false.
			set{ _appfile_id = value;_isNullappfile_id=true;}
			get{return _appfile_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullappfile_id
        {
            get { return _isNullappfile_id; }
        }
		public int file_id
		{
			set{ _file_id = value;_isNullfile_id=true;}
			get{return _file_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfile_id
        {
            get { return _isNullfile_id; }
        }
		public string version_num
		{
			// version_num is a string, so values are stored as given; nothing here parses them or
			// orders one version against another.
			set{ _version_num = value;_isNullversion_num=true;}
			get{return _version_num;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullversion_num
        {
            get { return _isNullversion_num; }
        }
		public DateTime version_starttime
		{
			set{ _version_starttime = value;_isNullversion_starttime=true;}
			get{return _version_starttime;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullversion_starttime
        {
            get { return _isNullversion_starttime; }
        }
		public DateTime version_stoptime
		{
			// Nothing ties version_stoptime to version_starttime; each is stored and flagged on
			// its own, and an untouched one reads DateTime.MinValue.
			set{ _version_stoptime = value;_isNullversion_stoptime=true;}
			get{return _version_stoptime;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullversion_stoptime
        {
            get { return _isNullversion_stoptime; }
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
		public int version_flag
		{
			// Any int is accepted for version_flag; the class defines no allowed set of values.
			set{ _version_flag = value;_isNullversion_flag=true;}
			get{return _version_flag;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullversion_flag
        {
            get { return _isNullversion_flag; }
        }
		public string version_fromfile
		{
			// Assigning null stores null in place of the string.Empty default and still sets the
			// flag.
			set{ _version_fromfile = value;_isNullversion_fromfile=true;}
			get{return _version_fromfile;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullversion_fromfile
        {
            get { return _isNullversion_fromfile; }
        }
		#endregion Model

	}
	#endregion Entity
}
