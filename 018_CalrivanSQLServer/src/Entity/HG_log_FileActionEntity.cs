/*
 * Holds FA_ID, tagged with the AutoIncreased attribute and without a flag, and eight more values:
 * user_id as an int, six strings starting as string.Empty, and FA_time as a DateTime. Every one of
 * those eight setters also sets its own _isNull flag to true, and no flag is cleared again. A flag
 * therefore tells whether the setter ran, not whether the value is null or empty.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
	public class HG_log_FileActionEntity
	{
	    #region Fields
		private int _FA_ID;
		private int _user_id;
		private bool _isNulluser_id;
		private string _user_IP = string.Empty;
		private bool _isNulluser_IP;
		private string _FA_Action = string.Empty;
		private bool _isNullFA_Action;
		private string _FA_filename = string.Empty;
		private bool _isNullFA_filename;
		private string _FA_filepath = string.Empty;
		private bool _isNullFA_filepath;
		/// <summary>
		/// FA_dirverPath has its own field and flag apart from FA_filepath, so setting one leaves
		/// the other as string.Empty with its flag false.
		/// </summary>
		private string _FA_dirverPath = string.Empty;
		private bool _isNullFA_dirverPath;
		/// <summary>
		/// A string, not a number, and nothing here parses or checks its content.
		/// </summary>
		private string _FA_version = string.Empty;
		private bool _isNullFA_version;
		/// <summary>
		/// No initializer, so FA_time reads default(DateTime) until assigned, and nothing here
		/// fills in the current time.
		/// </summary>
		private DateTime _FA_time;
		private bool _isNullFA_time;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int FA_ID//FA_ID
		{
            get { return _FA_ID; }
            set { _FA_ID = value; }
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
		public string user_IP//user_IP
		{
            get { return _user_IP; }
            set { _user_IP = value; _isNulluser_IP = true; }
		}
		private bool IsNulluser_IP
		{
			get { return _isNulluser_IP; }
		}
		public string FA_Action//FA_Action
		{
            get { return _FA_Action; }
            set { _FA_Action = value; _isNullFA_Action = true; }
		}
		private bool IsNullFA_Action
		{
			get { return _isNullFA_Action; }
		}
		public string FA_filename//FA_filename
		{
            get { return _FA_filename; }
            set { _FA_filename = value; _isNullFA_filename = true; }
		}
		private bool IsNullFA_filename
		{
			get { return _isNullFA_filename; }
		}
		public string FA_filepath//FA_filepath
		{
            get { return _FA_filepath; }
            set { _FA_filepath = value; _isNullFA_filepath = true; }
		}
		private bool IsNullFA_filepath
		{
			get { return _isNullFA_filepath; }
		}
		public string FA_dirverPath//FA_dirverPath
		{
            get { return _FA_dirverPath; }
            set { _FA_dirverPath = value; _isNullFA_dirverPath = true; }
		}
		private bool IsNullFA_dirverPath
		{
			get { return _isNullFA_dirverPath; }
		}
		public string FA_version//FA_version
		{
            get { return _FA_version; }
            set { _FA_version = value; _isNullFA_version = true; }
		}
		private bool IsNullFA_version
		{
			get { return _isNullFA_version; }
		}
		public DateTime FA_time//FA_time
		{
            get { return _FA_time; }
            set { _FA_time = value; _isNullFA_time = true; }
		}
		private bool IsNullFA_time
		{
			// Private like the other IsNull getters, so only this class or reflection can read the
			// flag.
			get { return _isNullFA_time; }
		}
        #endregion
	}

}
