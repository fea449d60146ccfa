/*
 * Holds MyFile_id, tagged with the AutoIncreased attribute and without a flag, plus file_id,
 * file_type, user_id and user_action, each with a setter that also sets a matching _isNull flag to
 * true.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_MyFileEntity
	{
	    #region Fields
		private int _MyFile_id;
		private int _file_id;
		private bool _isNullfile_id;
		private int _file_type;
		private bool _isNullfile_type;
		private string _user_action = string.Empty;
		/// <summary>
		/// Starts false and turns true on the first assignment of user_action, whatever string is
		/// given.
		/// </summary>
		private bool _isNulluser_action;
		private int _user_id;
		private bool _isNulluser_id;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int MyFile_id//MyFile_id
		{
            get { return _MyFile_id; }
            set { _MyFile_id = value; }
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
		public int file_type//file_type
		{
            get { return _file_type; }
            set { _file_type = value; _isNullfile_type = true; }
		}
		private bool IsNullfile_type
		{
			get { return _isNullfile_type; }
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
		/// Declared last, after user_id, while its backing field sits before _user_id in the fields
		/// region.
		/// </summary>
		public string user_action//user_action
		{
            get { return _user_action; }
            set { _user_action = value; _isNulluser_action = true; }
		}
		private bool IsNulluser_action
		{
			get { return _isNulluser_action; }
		}
        #endregion
	}

}
