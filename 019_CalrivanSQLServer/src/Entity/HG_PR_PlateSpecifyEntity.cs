/*
 * Holds three int and string values. specified_id and PlateGUID each pair with a private flag that
 * their setters set to true. platespecify_id, marked AutoIncreased(true), has no flag.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_PR_PlateSpecify实体类
	/// </summary>
	public class HG_PR_PlateSpecifyEntity
	{
		#region 字段
		private int _platespecify_id = 0;
		private int _specified_id = 0;
		private bool _isNullspecified_id = false;
		private string _PlateGUID = string.Empty;
		private bool _isNullPlateGUID = false;
		
		#endregion
		

		#region 属性
		[AutoIncreased(true)]
		public int platespecify_id
		{
			get
			{
				return _platespecify_id;
			}
			set
			{
				// Unlike the other setters, this one records nothing beyond the value, so an
				// assignment to platespecify_id leaves no flag behind.
				_platespecify_id = value;
				
			}
		}
		
		
		public int specified_id
		{
			get
			{
				return _specified_id;
			}
			set
			{
				_specified_id = value;
				_isNullspecified_id = true;
			}
		}
		private bool IsNullspecified_id
		{
			get
			{
				return _isNullspecified_id;
			}
		}
		
		
		public string PlateGUID
		{
			get
			{
				return _PlateGUID;
			}
			set
			{
				_PlateGUID = value;
				_isNullPlateGUID = true;
			}
		}
		private bool IsNullPlateGUID
		{
			get
			{
				return _isNullPlateGUID;
			}
		}
		
		
		

		#endregion
	}
}
