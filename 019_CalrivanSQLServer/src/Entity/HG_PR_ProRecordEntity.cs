/*
 * Holds thirteen values of int, string and DateTime type. Twelve properties pair with a private
 * bool flag that their setter sets to true; Precords_id, marked AutoIncreased(true), has none.
 * Flags start false and nothing resets them, so each tells whether its property was ever assigned.
 * The two DateTime fields have no initializer and so start at DateTime.MinValue, which should not
 * be read as a real time without checking the flag.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_PR_ProRecord实体类
	/// </summary>
	public class HG_PR_ProRecordEntity
	{
		#region 字段
		/// <summary>
		/// No flag goes with this field; its setter stores the value only.
		/// </summary>
		private int _Precords_id = 0;
		/// <summary>
		/// Precords_taskid and taskid are separate fields with separate flags; setting one does not
		/// change the other.
		/// </summary>
		private string _Precords_taskid = string.Empty;
		private bool _isNullPrecords_taskid = false;
		private string _PlateNodeGUID = string.Empty;
		private bool _isNullPlateNodeGUID = false;
		private int _Precords_status = 0;
		private bool _isNullPrecords_status = false;
		private int _user_id = 0;
		private bool _isNulluser_id = false;
		private string _Precords_mess = string.Empty;
		private bool _isNullPrecords_mess = false;
		/// <summary>
		/// Defaults to DateTime.MinValue; _isNullPrecords_starttime is the only sign of whether
		/// that value came from a setter.
		/// </summary>
		private DateTime _Precords_starttime;
		private bool _isNullPrecords_starttime = false;
		/// <summary>
		/// Nothing relates the stop time to the start time, so a stop earlier than the start is
		/// stored as given.
		/// </summary>
		private DateTime _Precords_stoptime;
		private bool _isNullPrecords_stoptime = false;
		private string _taskid = string.Empty;
		private bool _isNulltaskid = false;
		/// <summary>
		/// Reads 0 until assigned; no range is checked here.
		/// </summary>
		private int _Precords_through = 0;
		private bool _isNullPrecords_through = false;
		private string _Precords_topics = string.Empty;
		private bool _isNullPrecords_topics = false;
		/// <summary>
		/// Another int that defaults to 0. A new object and one after Precords_ifbox = 0 differ
		/// only in _isNullPrecords_ifbox.
		/// </summary>
		private int _Precords_ifbox = 0;
		private bool _isNullPrecords_ifbox = false;
		private string _steps_GUID = string.Empty;
		private bool _isNullsteps_GUID = false;
		
		#endregion
		

		#region 属性
		[AutoIncreased(true)]
		public int Precords_id
		{
			get
			{
				return _Precords_id;
			}
			set
			{
				_Precords_id = value;
				
			}
		}
		
		
		public string Precords_taskid
		{
			get
			{
				return _Precords_taskid;
			}
			set
			{
				_Precords_taskid = value;
				_isNullPrecords_taskid = true;
			}
		}
		private bool IsNullPrecords_taskid
		{
			get
			{
				return _isNullPrecords_taskid;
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
		
		
		public int Precords_status
		{
			get
			{
				return _Precords_status;
			}
			set
			{
				_Precords_status = value;
				_isNullPrecords_status = true;
			}
		}
		private bool IsNullPrecords_status
		{
			get
			{
				return _isNullPrecords_status;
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
		
		
		public string Precords_mess
		{
			get
			{
				return _Precords_mess;
			}
			set
			{
				_Precords_mess = value;
				_isNullPrecords_mess = true;
			}
		}
		private bool IsNullPrecords_mess
		{
			get
			{
				return _isNullPrecords_mess;
			}
		}
		
		
		public DateTime Precords_starttime
		{
			get
			{
				return _Precords_starttime;
			}
			set
			{
				_Precords_starttime = value;
				// DateTime is a value type, so the setter stores a copy. The flag goes true even
				// when the assigned value is DateTime.MinValue.
				_isNullPrecords_starttime = true;
			}
		}
		private bool IsNullPrecords_starttime
		{
			get
			{
				return _isNullPrecords_starttime;
			}
		}
		
		
		public DateTime Precords_stoptime
		{
			get
			{
				return _Precords_stoptime;
			}
			set
			{
				_Precords_stoptime = value;
				_isNullPrecords_stoptime = true;
			}
		}
		private bool IsNullPrecords_stoptime
		{
			get
			{
				return _isNullPrecords_stoptime;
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
		
		
		public int Precords_through
		{
			get
			{
				return _Precords_through;
			}
			set
			{
				_Precords_through = value;
				_isNullPrecords_through = true;
			}
		}
		private bool IsNullPrecords_through
		{
			get
			{
				return _isNullPrecords_through;
			}
		}
		
		
		public string Precords_topics
		{
			get
			{
				return _Precords_topics;
			}
			set
			{
				_Precords_topics = value;
				_isNullPrecords_topics = true;
			}
		}
		private bool IsNullPrecords_topics
		{
			get
			{
				return _isNullPrecords_topics;
			}
		}
		
		
		public int Precords_ifbox
		{
			get
			{
				return _Precords_ifbox;
			}
			set
			{
				_Precords_ifbox = value;
				_isNullPrecords_ifbox = true;
			}
		}
		private bool IsNullPrecords_ifbox
		{
			get
			{
				return _isNullPrecords_ifbox;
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
				// Last of the flagged properties; like the rest, its flag only ever moves from
				// false to true.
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
		
		
		

		#endregion
	}
}
