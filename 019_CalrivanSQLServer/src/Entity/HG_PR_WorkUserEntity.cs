/*
 * Holds four values. Precords_id, PlateNodeGUID and user_id each pair with a private flag that
 * their setter sets to true. ID, marked AutoIncreased(true), has none. Flags start false and are
 * never cleared.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_PR_WorkUser实体类
	/// </summary>
	public class HG_PR_WorkUserEntity
	{
		#region 字段
		private int _ID = 0;
		/// <summary>
		/// Precords_id is a string here and starts as an empty string, so it is held as text rather
		/// than as a number.
		/// </summary>
		private string _Precords_id = string.Empty;
		private bool _isNullPrecords_id = false;
		private string _PlateNodeGUID = string.Empty;
		private bool _isNullPlateNodeGUID = false;
		private int _user_id = 0;
		private bool _isNulluser_id = false;
		
		#endregion
		

		#region 属性
		[AutoIncreased(true)]
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Stores the value only; no flag records that ID was assigned.
				_ID = value;
				
			}
		}
		
		
		public string Precords_id
		{
			get
			{
				return _Precords_id;
			}
			set
			{
				_Precords_id = value;
				_isNullPrecords_id = true;
			}
		}
		private bool IsNullPrecords_id
		{
			get
			{
				return _isNullPrecords_id;
			}
		}
		
		
		public string PlateNodeGUID
		{
			get
			{
				return _PlateNodeGUID;
			}
			set
			{
				_PlateNodeGUID = value;
				_isNullPlateNodeGUID = true;
			}
		}
		private bool IsNullPlateNodeGUID
		{
			get
			{
				return _isNullPlateNodeGUID;
			}
		}
		
		
		public int user_id
		{
			get
			{
				return _user_id;
			}
			set
			{
				_user_id = value;
				_isNulluser_id = true;
			}
		}
		private bool IsNulluser_id
		{
			get
			{
				return _isNulluser_id;
			}
		}
		
		
		

		#endregion
	}
}
