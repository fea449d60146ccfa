/*
 * Holds twelve values of int, string and DateTime type. Eleven properties pair with a private bool
 * flag that their setter sets to true; ID, marked AutoIncreased(true), has none. Flags start false
 * and are never cleared, so each reports that its property was assigned at least once. The four
 * DateTime fields have no initializer and start at DateTime.MinValue.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_Read_ReadRecord实体类
	/// </summary>
	public class HG_Read_ReadRecord
	{
		#region 字段
		private int _ID = 0;
		/// <summary>
		/// ReadInfoId and ReadUserId are plain ints that start at 0; no member validates them.
		/// </summary>
		private int _ReadInfoId = 0;
		private bool _isNullReadInfoId = false;
		private int _ReadUserId = 0;
		private bool _isNullReadUserId = false;
		/// <summary>
		/// The begin and end times are independent, so an end time one day before the begin time is
		/// stored without complaint.
		/// </summary>
		private DateTime _ReadBeginTime;
		private bool _isNullReadBeginTime = false;
		private DateTime _ReadEndTime;
		private bool _isNullReadEndTime = false;
		/// <summary>
		/// OperateUserId is separate from ReadUserId; setting one leaves the other and its flag
		/// untouched.
		/// </summary>
		private int _OperateUserId = 0;
		private bool _isNullOperateUserId = false;
		private DateTime _OperateTime;
		private bool _isNullOperateTime = false;
		private int _RecordState = 0;
		private bool _isNullRecordState = false;
		/// <summary>
		/// Defaults to 0 with its flag false. After RecordSum = 0 the value is still 0 but the flag
		/// is true, and the flag is the only way to tell the two apart.
		/// </summary>
		private int _RecordSum = 0;
		private bool _isNullRecordSum = false;
		private string _RecordTitle = string.Empty;
		private bool _isNullRecordTitle = false;
		private string _RecordDes = string.Empty;
		private bool _isNullRecordDes = false;
		private DateTime _InsertTime;
		private bool _isNullInsertTime = false;
		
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
				_ID = value;
				
			}
		}
		
		
		public int ReadInfoId
		{
			get
			{
				return _ReadInfoId;
			}
			set
			{
				_ReadInfoId = value;
				_isNullReadInfoId = true;
			}
		}
		private bool IsNullReadInfoId
		{
			get
			{
				return _isNullReadInfoId;
			}
		}
		
		
		public int ReadUserId
		{
			get
			{
				return _ReadUserId;
			}
			set
			{
				_ReadUserId = value;
				_isNullReadUserId = true;
			}
		}
		private bool IsNullReadUserId
		{
			get
			{
				return _isNullReadUserId;
			}
		}
		
		
		public DateTime ReadBeginTime
		{
			get
			{
				return _ReadBeginTime;
			}
			set
			{
				_ReadBeginTime = value;
				// The flag goes true even if DateTime.MinValue is assigned. A MinValue reading
				// with the flag true therefore means the value was set on purpose.
				_isNullReadBeginTime = true;
			}
		}
		private bool IsNullReadBeginTime
		{
			get
			{
				return _isNullReadBeginTime;
			}
		}
		
		
		public DateTime ReadEndTime
		{
			get
			{
				return _ReadEndTime;
			}
			set
			{
				_ReadEndTime = value;
				_isNullReadEndTime = true;
			}
		}
		private bool IsNullReadEndTime
		{
			get
			{
				return _isNullReadEndTime;
			}
		}
		
		
		public int OperateUserId
		{
			get
			{
				return _OperateUserId;
			}
			set
			{
				_OperateUserId = value;
				_isNullOperateUserId = true;
			}
		}
		private bool IsNullOperateUserId
		{
			get
			{
				return _isNullOperateUserId;
			}
		}
		
		
		public DateTime OperateTime
		{
			get
			{
				return _OperateTime;
			}
			set
			{
				_OperateTime = value;
				_isNullOperateTime = true;
			}
		}
		private bool IsNullOperateTime
		{
			get
			{
				return _isNullOperateTime;
			}
		}
		
		
		public int RecordState
		{
			get
			{
				return _RecordState;
			}
			set
			{
				_RecordState = value;
				_isNullRecordState = true;
			}
		}
		private bool IsNullRecordState
		{
			get
			{
				return _isNullRecordState;
			}
		}
		
		
		public int RecordSum
		{
			get
			{
				return _RecordSum;
			}
			set
			{
				_RecordSum = value;
				_isNullRecordSum = true;
			}
		}
		private bool IsNullRecordSum
		{
			get
			{
				return _isNullRecordSum;
			}
		}
		
		
		public string RecordTitle
		{
			get
			{
				return _RecordTitle;
			}
			set
			{
				_RecordTitle = value;
				_isNullRecordTitle = true;
			}
		}
		private bool IsNullRecordTitle
		{
			get
			{
				return _isNullRecordTitle;
			}
		}
		
		
		public string RecordDes
		{
			get
			{
				return _RecordDes;
			}
			set
			{
				_RecordDes = value;
				// RecordDes accepts null; the setter stores it and still sets the flag to true.
				_isNullRecordDes = true;
			}
		}
		private bool IsNullRecordDes
		{
			get
			{
				return _isNullRecordDes;
			}
		}
		
		
		public DateTime InsertTime
		{
			get
			{
				return _InsertTime;
			}
			set
			{
				_InsertTime = value;
				_isNullInsertTime = true;
			}
		}
		private bool IsNullInsertTime
		{
			get
			{
				return _isNullInsertTime;
			}
		}
		
		
		

		#endregion
	}
}
