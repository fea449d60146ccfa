/*
 * Holds version_id, tagged with the AutoIncreased attribute and without a flag, and eight more
 * values: four ints, two DateTime values and two strings. Every one of those eight setters stores
 * the value and sets its own _isNull flag to true. Nothing here clears a flag, so each records
 * that the setter ran at least once.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_versionEntity
	{
	    #region Fields
		private int _version_id;
		private int _appfile_id;
		private bool _isNullappfile_id;
		private int _file_id;
		private bool _isNullfile_id;
		/// <summary>
		/// Stored as a string starting at string.Empty, and nothing here parses or checks it.
		/// </summary>
		private string _version_num = string.Empty;
		private bool _isNullversion_num;
		/// <summary>
		/// Both version_starttime and version_stoptime start at default(DateTime), and the flags,
		/// not the values, show which was set. No ordering between them is enforced, so a stop time
		/// before the start time is stored as given.
		/// </summary>
		private DateTime _version_starttime;
		private bool _isNullversion_starttime;
		private DateTime _version_stoptime;
		private bool _isNullversion_stoptime;
		private int _user_id;
		private bool _isNulluser_id;
		private int _version_flag;
		private bool _isNullversion_flag;
		private string _version_fromfile = string.Empty;
		private bool _isNullversion_fromfile;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int version_id//version_id
		{
            get { return _version_id; }
            set { _version_id = value; }
		}
		/// <summary>
		/// appfile_id and file_id are separate ints with separate flags, so setting one leaves the
		/// other at 0 with its flag false.
		/// </summary>
		public int appfile_id//appfile_id
		{
            get { return _appfile_id; }
            set { _appfile_id = value; _isNullappfile_id = true; }
		}
		private bool IsNullappfile_id
		{
			get { return _isNullappfile_id; }
		}
		public int file_id//file_id
		{
            get { return _file_id; }
            set { _file_id = value; _isNullfile_id = true; }
		}
		private bool IsNullfile_id
		{
			get { return _isNullfile_id; }
		}
		public string version_num//version_num
		{
            get { return _version_num; }
            set { _version_num = value; _isNullversion_num = true; }
		}
		private bool IsNullversion_num
		{
			get { return _isNullversion_num; }
		}
		public DateTime version_starttime//version_starttime
		{
            get { return _version_starttime; }
            set { _version_starttime = value; _isNullversion_starttime = true; }
		}
		private bool IsNullversion_starttime
		{
			get { return _isNullversion_starttime; }
		}
		public DateTime version_stoptime//version_stoptime
		{
            get { return _version_stoptime; }
            set { _version_stoptime = value; _isNullversion_stoptime = true; }
		}
		private bool IsNullversion_stoptime
		{
			get { return _isNullversion_stoptime; }
		}
		public int user_id//user_id
		{
            get { return _user_id; }
            set { _user_id = value; _isNulluser_id = true; }
		}
		private bool IsNulluser_id
		{
			get { return _isNulluser_id; }
		}
		/// <summary>
		/// An int starting at 0, and its flag distinguishes an assigned 0 from the default.
		/// </summary>
		public int version_flag//version_flag
		{
            get { return _version_flag; }
            set { _version_flag = value; _isNullversion_flag = true; }
		}
		private bool IsNullversion_flag
		{
			get { return _isNullversion_flag; }
		}
		public string version_fromfile//version_fromfile
		{
            get { return _version_fromfile; }
            set { _version_fromfile = value; _isNullversion_fromfile = true; }
		}
		private bool IsNullversion_fromfile
		{
			get { return _isNullversion_fromfile; }
		}
        #endregion
	}

}
