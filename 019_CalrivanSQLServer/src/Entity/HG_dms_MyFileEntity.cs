/*
 * Holds one record tying a file_id and file_type to a user_id and a user_action string, keyed by
 * MyFile_id, which is marked AutoIncreased. The four non-key setters each write their field and
 * then set a flag to true, and the matching private getter returns that flag. Only the setters
 * write the flags, and they never set one back to false.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_MyFileEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_MyFileEntity
	{
        public HG_dms_MyFileEntity()
		{}
		#region Model
		private int _MyFile_id;
		private int _file_id;
		private bool _isNullfile_id=false;
		private int _file_type;
		private bool _isNullfile_type=false;
		private int _user_id;
		private bool _isNulluser_id=false;
		private string _user_action= string.Empty;
		private bool _isNulluser_action=false;
		[AutoIncreased(true)]
		public int MyFile_id
		{
			set{_MyFile_id = value;}
			get{return _MyFile_id;}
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
		public int file_type
		{
			set{ _file_type = value;_isNullfile_type=true;}
			get{return _file_type;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfile_type
        {
            get { return _isNullfile_type; }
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
		public string user_action
		{
			// user_action starts as string.Empty rather than null, so reading an untouched
			// instance gives an empty string while its flag is still false.
			set{ _user_action = value;_isNulluser_action=true;}
			get{return _user_action;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_action
        {
            get { return _isNulluser_action; }
        }
		#endregion Model

	}
	#endregion Entity
}
