/*
 * Holds four values. fileId, userDefinedId and value each pair with a private flag that their
 * setter sets to true. id, marked AutoIncreased(true), has none. Flags start false and are never
 * reset.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_Read_fileDefined实体类
	/// </summary>
	public class HG_Read_fileDefinedEntity
	{
		#region 字段
		private int _id = 0;
		/// <summary>
		/// fileId and userDefinedId are plain ints that start at 0; only their flags show whether a
		/// 0 was assigned.
		/// </summary>
		private int _fileId = 0;
		private bool _isNullfileId = false;
		private int _userDefinedId = 0;
		private bool _isNulluserDefinedId = false;
		private string _value = string.Empty;
		private bool _isNullvalue = false;
		
		#endregion
		

		#region 属性
		[AutoIncreased(true)]
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
				
			}
		}
		
		
		public int fileId
		{
			get
			{
				return _fileId;
			}
			set
			{
				_fileId = value;
				_isNullfileId = true;
			}
		}
		private bool IsNullfileId
		{
			get
			{
				return _isNullfileId;
			}
		}
		
		
		public int userDefinedId
		{
			get
			{
				return _userDefinedId;
			}
			set
			{
				_userDefinedId = value;
				_isNulluserDefinedId = true;
			}
		}
		private bool IsNulluserDefinedId
		{
			get
			{
				return _isNulluserDefinedId;
			}
		}
		
		
		public string value
		{
			get
			{
				return _value;
			}
			set
			{
				// The contextual keyword value here is the assigned argument; the property of the
				// same name isn't read.
				_value = value;
				_isNullvalue = true;
			}
		}
		private bool IsNullvalue
		{
			get
			{
				return _isNullvalue;
			}
		}
		
		
		

		#endregion
	}
}
