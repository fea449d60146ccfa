/*
 * Holds one renewal row as plain properties. Every property except ID has a private flag that
 * starts false and turns true the first time its setter runs. Nothing in the class resets a flag,
 * so a reused instance keeps the flags from earlier writes. Each private IsNull getter returns its
 * flag unchanged. Despite the name, true means the value was assigned, even when it was assigned
 * the value the field already held.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_Read_ReadRenew
	{
		/// <summary>
		/// ID is the only property with no flag, so assigning it leaves nothing recorded.
		/// </summary>
		private int _ID;
		private string _RenewTitle = String.Empty;
		private bool _isNullRenewTitle;
		private string _RenewContent = String.Empty;
		private bool _isNullRenewContent;
		private int _RecordId = 0;
		private bool _isNullRecordId;
		/// <summary>
		/// Left unset, this and the other DateTime fields hold default(DateTime), which is
		/// DateTime.MinValue. A read before assignment returns that value instead of failing.
		/// </summary>
		private DateTime _RenewReadEndTime;
		private bool _isNullRenewReadEndTime;
		private int _RenewReadUserId = 0;
		private bool _isNullRenewReadUserId;
		private DateTime _ApplyTime;
		private bool _isNullApplyTime;
		private int _OperateUserId = 0;
		private bool _isNullOperateUserId;
		private DateTime _OperateTime;
		private bool _isNullOperateTime;
		private int _State = 0;
		private bool _isNullState;
		private DateTime _InsertTime;
		private bool _isNullInsertTime;

		/// <summary>
		/// The AutoIncreased(true) attribute is the only marker on the key. Its setter stores the
		/// value and touches no flag.
		/// </summary>
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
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

		public string RenewTitle
		{
			get
			{
				return _RenewTitle;
			}
			set
			{
				 // A null string is stored as given and still sets the flag. After RenewTitle =
				 // null, the getter returns null, not String.Empty.
				 _RenewTitle = value;
				 _isNullRenewTitle = true;
			}

		}

		/// <summary>
		/// Being private, this getter can be read only from inside the class.
		/// </summary>
		private bool IsNullRenewTitle
		{
			get
			{
				return _isNullRenewTitle;
			}
		}

		public string RenewContent
		{
			get
			{
				return _RenewContent;
			}
			set
			{
				 _RenewContent = value;
				 _isNullRenewContent = true;
			}

		}

		private bool IsNullRenewContent
		{
			get
			{
				return _isNullRenewContent;
			}
		}

		public int RecordId
		{
			get
			{
				return _RecordId;
			}
			set
			{
				 _RecordId = value;
				 // Setting RecordId to 0 leaves the value equal to its initializer but still turns
				 // this flag true. Only the flag tells a written 0 apart from the untouched
				 // starting 0.
				 _isNullRecordId = true;
			}

		}

		private bool IsNullRecordId
		{
			get
			{
				return _isNullRecordId;
			}
		}

		public DateTime RenewReadEndTime
		{
			get
			{
				return _RenewReadEndTime;
			}
			set
			{
				 _RenewReadEndTime = value;
				 _isNullRenewReadEndTime = true;
			}

		}

		private bool IsNullRenewReadEndTime
		{
			get
			{
				return _isNullRenewReadEndTime;
			}
		}

		public int RenewReadUserId
		{
			get
			{
				return _RenewReadUserId;
			}
			set
			{
				 _RenewReadUserId = value;
				 _isNullRenewReadUserId = true;
			}

		}

		private bool IsNullRenewReadUserId
		{
			get
			{
				return _isNullRenewReadUserId;
			}
		}

		public DateTime ApplyTime
		{
			get
			{
				return _ApplyTime;
			}
			set
			{
				 _ApplyTime = value;
				 _isNullApplyTime = true;
			}

		}

		private bool IsNullApplyTime
		{
			get
			{
				return _isNullApplyTime;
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

		public int State
		{
			get
			{
				return _State;
			}
			set
			{
				 _State = value;
				 _isNullState = true;
			}

		}

		private bool IsNullState
		{
			get
			{
				return _isNullState;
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

	}
}
