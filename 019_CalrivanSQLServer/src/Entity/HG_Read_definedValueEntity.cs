/*
 * Holds three values. userDefinedId and value each pair with a private flag that their setter sets
 * to true. id, marked AutoIncreased(true), has none.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_Read_definedValue实体类
	/// </summary>
	public class HG_Read_definedValueEntity
	{
		#region 字段
		private int _id = 0;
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
				// Inside this setter the keyword value means the incoming argument, not the
				// property named value, so _value receives what was assigned.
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
