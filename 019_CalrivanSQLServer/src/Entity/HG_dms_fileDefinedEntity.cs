/*
 * Holds one row that links a file to a user-defined field and its text value. id is the
 * AutoIncreased key. fileId, userDefinedId and value each set their own private _isNull flag
 * whenever they are assigned.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_fileDefinedEntity
	/// 说明：文件自定义数据字段
	/// </summary>
	public class HG_dms_fileDefinedEntity
	{
		#region Private Variables

		private int _id;
		private int _fileId;
		private bool _isNullfileId;
		private int _userDefinedId;
		private bool _isNulluserDefinedId;
		private string _value = string.Empty;
		private bool _isNullvalue= false;

		#endregion

		#region Public Properties

		/// <summary>
		/// id
		/// </summary>
		[AutoIncreased(true)]
		public int id
		{
			get { return _id; }
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// fileId
		/// </summary>
		public int fileId
		{
			get { return _fileId; }
			set
			{
				_fileId = value;
				_isNullfileId = true;
			}
		} 
		private bool IsNullfileId
		{
			get { return _isNullfileId; }
		}

		/// <summary>
		/// userDefinedId
		/// </summary>
		public int userDefinedId
		{
			get { return _userDefinedId; }
			set
			{
				_userDefinedId = value;
				_isNulluserDefinedId = true;
			}
		} 
		private bool IsNulluserDefinedId
		{
			get { return _isNulluserDefinedId; }
		}

		/// <summary>
		/// value
		/// </summary>
		public string value
		{
			get { return _value; }
			set
			{
				// Because the property is itself named value, "value" on the right of this line is
				// the setter's implicit argument, and the backing field is _value.
				_value = value;
				_isNullvalue = true;
			}
		} 
		private bool IsNullvalue
		{
			get { return _isNullvalue; }
		}

		#endregion
	}
}
