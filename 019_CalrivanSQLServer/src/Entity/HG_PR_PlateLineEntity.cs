/*
 * Holds six values for a line: four strings and the int IFBack. Each public property is paired
 * with a private flag that its setter sets to true. A flag therefore records that its property was
 * assigned at least once; it starts false and no member clears it.
 */
using Calrivan.SQLServer;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_PR_PlateLine实体类
	/// </summary>
	public class HG_PR_PlateLineEntity
	{
		#region 字段
		private string _PlateLineGUID = string.Empty;
		private bool _isNullPlateLineGUID = false;
		private string _PlateGUID = string.Empty;
		private bool _isNullPlateGUID = false;
		private string _PlateLineName = string.Empty;
		private bool _isNullPlateLineName = false;
		/// <summary>
		/// StartNodeGUID and StopNodeGUID are separate strings; nothing here checks that they
		/// differ or are non-empty.
		/// </summary>
		private string _StartNodeGUID = string.Empty;
		private bool _isNullStartNodeGUID = false;
		private string _StopNodeGUID = string.Empty;
		private bool _isNullStopNodeGUID = false;
		/// <summary>
		/// Reads 0 until assigned; only _isNullIFBack shows whether that 0 came from a setter.
		/// </summary>
		private int _IFBack = 0;
		private bool _isNullIFBack = false;
		
		#endregion
		

		#region 属性

		public string PlateLineGUID
		{
			get
			{
				return _PlateLineGUID;
			}
			set
			{
				_PlateLineGUID = value;
				_isNullPlateLineGUID = true;
			}
		}
		private bool IsNullPlateLineGUID
		{
			get
			{
				return _isNullPlateLineGUID;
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
		
		
		public string PlateLineName
		{
			get
			{
				return _PlateLineName;
			}
			set
			{
				_PlateLineName = value;
				_isNullPlateLineName = true;
			}
		}
		private bool IsNullPlateLineName
		{
			get
			{
				return _isNullPlateLineName;
			}
		}
		
		
		public string StartNodeGUID
		{
			get
			{
				return _StartNodeGUID;
			}
			set
			{
				_StartNodeGUID = value;
				_isNullStartNodeGUID = true;
			}
		}
		private bool IsNullStartNodeGUID
		{
			get
			{
				return _isNullStartNodeGUID;
			}
		}
		
		
		public string StopNodeGUID
		{
			get
			{
				return _StopNodeGUID;
			}
			set
			{
				_StopNodeGUID = value;
				_isNullStopNodeGUID = true;
			}
		}
		private bool IsNullStopNodeGUID
		{
			get
			{
				return _isNullStopNodeGUID;
			}
		}
		
		
		public int IFBack
		{
			get
			{
				return _IFBack;
			}
			set
			{
				_IFBack = value;
				// Runs on every assignment, including repeated ones, so the flag stays true once
				// set.
				_isNullIFBack = true;
			}
		}
		private bool IsNullIFBack
		{
			get
			{
				return _isNullIFBack;
			}
		}
		
		
		

		#endregion
	}
}
