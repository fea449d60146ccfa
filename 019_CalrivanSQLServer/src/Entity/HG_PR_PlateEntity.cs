/*
 * Holds eight string and int values, each behind a public property whose setter also sets a
 * matching private bool flag to true. The flags start false and only the setters change them, so
 * each flag tells whether its property has ever been assigned, not whether the value is null. No
 * member resets a flag to false.
 */
using Calrivan.SQLServer;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_PR_Plate实体类
	/// </summary>
	public class HG_PR_PlateEntity
	{
		#region 字段
		private string _PlateGUID = string.Empty;
		/// <summary>
		/// Becomes true on the first assignment to PlateGUID and stays true, even if null or an
		/// empty string is assigned later.
		/// </summary>
		private bool _isNullPlateGUID = false;
		private string _PlateparentGUID = string.Empty;
		private bool _isNullPlateparentGUID = false;
		private string _Plate_name = string.Empty;
		private bool _isNullPlate_name = false;
		private int _Plate_type = 0;
		private bool _isNullPlate_type = false;
		private int _Plate_status = 0;
		private bool _isNullPlate_status = false;
		private int _Plate_check = 0;
		private bool _isNullPlate_check = false;
		private int _Check_userid = 0;
		private bool _isNullCheck_userid = false;
		private int _Plate_Del = 0;
		private bool _isNullPlate_Del = false;
		
		#endregion
		

		#region 属性

		public string PlateGUID
		{
			get
			{
				return _PlateGUID;
			}
			set
			{
				_PlateGUID = value;
				// This flag is what tells an assigned value from the initializer. A new object
				// reads PlateGUID as "" with the flag false. After PlateGUID = "" the value is the
				// same but the flag is true.
				_isNullPlateGUID = true;
			}
		}
		/// <summary>
		/// Private, so other classes can't read it through ordinary member access; it returns the
		/// flag as it is.
		/// </summary>
		private bool IsNullPlateGUID
		{
			get
			{
				return _isNullPlateGUID;
			}
		}
		
		
		public string PlateparentGUID
		{
			get
			{
				return _PlateparentGUID;
			}
			set
			{
				_PlateparentGUID = value;
				_isNullPlateparentGUID = true;
			}
		}
		private bool IsNullPlateparentGUID
		{
			get
			{
				return _isNullPlateparentGUID;
			}
		}
		
		
		public string Plate_name
		{
			get
			{
				return _Plate_name;
			}
			set
			{
				_Plate_name = value;
				_isNullPlate_name = true;
			}
		}
		private bool IsNullPlate_name
		{
			get
			{
				return _isNullPlate_name;
			}
		}
		
		
		public int Plate_type
		{
			get
			{
				return _Plate_type;
			}
			set
			{
				_Plate_type = value;
				_isNullPlate_type = true;
			}
		}
		private bool IsNullPlate_type
		{
			get
			{
				return _isNullPlate_type;
			}
		}
		
		
		public int Plate_status
		{
			get
			{
				return _Plate_status;
			}
			set
			{
				_Plate_status = value;
				_isNullPlate_status = true;
			}
		}
		private bool IsNullPlate_status
		{
			get
			{
				return _isNullPlate_status;
			}
		}
		
		
		public int Plate_check
		{
			get
			{
				return _Plate_check;
			}
			set
			{
				_Plate_check = value;
				_isNullPlate_check = true;
			}
		}
		private bool IsNullPlate_check
		{
			get
			{
				return _isNullPlate_check;
			}
		}
		
		
		public int Check_userid
		{
			get
			{
				return _Check_userid;
			}
			set
			{
				_Check_userid = value;
				_isNullCheck_userid = true;
			}
		}
		private bool IsNullCheck_userid
		{
			get
			{
				return _isNullCheck_userid;
			}
		}
		
		
		public int Plate_Del
		{
			get
			{
				return _Plate_Del;
			}
			set
			{
				_Plate_Del = value;
				// Same pattern for an int: assigning 0 leaves Plate_Del at 0 but still marks it as
				// set.
				_isNullPlate_Del = true;
			}
		}
		private bool IsNullPlate_Del
		{
			get
			{
				return _isNullPlate_Del;
			}
		}
		
		
		

		#endregion
	}
}
