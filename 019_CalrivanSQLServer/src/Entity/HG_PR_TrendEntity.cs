/*
 * Holds eight values. Seven properties pair with a private flag that their setter sets to true.
 * Trend_ID, marked AutoIncreased(true), has no flag, and its setter only stores the value. Each
 * flag starts false and is never cleared, so it records that its property has been assigned, not
 * whether the value is null or empty.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_PR_Trend实体类
	/// </summary>
	public class HG_PR_TrendEntity
	{
		#region 字段
		private int _Trend_ID = 0;
		/// <summary>
		/// PlateGUID and PlateNodeGUID are independent strings; nothing here checks that they
		/// belong together.
		/// </summary>
		private string _PlateGUID = string.Empty;
		private bool _isNullPlateGUID = false;
		private string _PlateNodeGUID = string.Empty;
		private bool _isNullPlateNodeGUID = false;
		private string _taskid = string.Empty;
		private bool _isNulltaskid = false;
		/// <summary>
		/// Defaults to 0, the same as an explicit Trend_status = 0; only the flag tells the two
		/// apart.
		/// </summary>
		private int _Trend_status = 0;
		private bool _isNullTrend_status = false;
		private string _steps_GUID = string.Empty;
		private bool _isNullsteps_GUID = false;
		/// <summary>
		/// With no initializer this starts at DateTime.MinValue; read it together with
		/// _isNullTrend_starttime to know whether a time was set.
		/// </summary>
		private DateTime _Trend_starttime;
		private bool _isNullTrend_starttime = false;
		private int _user_id = 0;
		private bool _isNulluser_id = false;
		
		#endregion
		

		#region 属性
		[AutoIncreased(true)]
		public int Trend_ID
		{
			get
			{
				return _Trend_ID;
			}
			set
			{
				_Trend_ID = value;
				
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
		
		
		public string taskid
		{
			get
			{
				return _taskid;
			}
			set
			{
				_taskid = value;
				_isNulltaskid = true;
			}
		}
		private bool IsNulltaskid
		{
			get
			{
				return _isNulltaskid;
			}
		}
		
		
		public int Trend_status
		{
			get
			{
				return _Trend_status;
			}
			set
			{
				_Trend_status = value;
				_isNullTrend_status = true;
			}
		}
		private bool IsNullTrend_status
		{
			get
			{
				return _isNullTrend_status;
			}
		}
		
		
		public string steps_GUID
		{
			get
			{
				return _steps_GUID;
			}
			set
			{
				_steps_GUID = value;
				_isNullsteps_GUID = true;
			}
		}
		private bool IsNullsteps_GUID
		{
			get
			{
				return _isNullsteps_GUID;
			}
		}
		
		
		public DateTime Trend_starttime
		{
			get
			{
				return _Trend_starttime;
			}
			set
			{
				_Trend_starttime = value;
				_isNullTrend_starttime = true;
			}
		}
		private bool IsNullTrend_starttime
		{
			get
			{
				return _isNullTrend_starttime;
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
				// As in every flagged setter, reassignment keeps the flag true; no member can mark
				// user_id as unassigned again.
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
