/*
 * Holds ten values of int, string and DateTime type. Nine properties pair with a private bool flag
 * that their setter sets to true; ID, marked AutoIncreased(true), has none. Flags start false and
 * nothing clears them, so each records that its property was assigned at least once. OpearTime and
 * InsertTime start at DateTime.MinValue because their fields have no initializer.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_Read_DeleteRead实体类
	/// </summary>
	public class HG_Read_DeleteRead
	{
		#region 字段
		private int _ID = 0;
		/// <summary>
		/// ReadId and ApplyId are plain ints that start at 0; nothing here validates them.
		/// </summary>
		private int _ReadId = 0;
		private bool _isNullReadId = false;
		private int _ApplyId = 0;
		private bool _isNullApplyId = false;
		private string _ApplyTitle = string.Empty;
		private bool _isNullApplyTitle = false;
		private string _ApplyContent = string.Empty;
		private bool _isNullApplyContent = false;
		private int _OpearId = 0;
		private bool _isNullOpearId = false;
		/// <summary>
		/// Defaults to DateTime.MinValue. Without checking _isNullOpearTime, that value can't be
		/// told from an assigned DateTime.MinValue.
		/// </summary>
		private DateTime _OpearTime;
		private bool _isNullOpearTime = false;
		private int _OState = 0;
		private bool _isNullOState = false;
		/// <summary>
		/// DeleteSum is stored as given; the class neither bounds it nor relates it to any other
		/// count.
		/// </summary>
		private int _DeleteSum = 0;
		private bool _isNullDeleteSum = false;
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
		
		
		public int ReadId
		{
			get
			{
				return _ReadId;
			}
			set
			{
				_ReadId = value;
				_isNullReadId = true;
			}
		}
		private bool IsNullReadId
		{
			get
			{
				return _isNullReadId;
			}
		}
		
		
		public int ApplyId
		{
			get
			{
				return _ApplyId;
			}
			set
			{
				_ApplyId = value;
				_isNullApplyId = true;
			}
		}
		private bool IsNullApplyId
		{
			get
			{
				return _isNullApplyId;
			}
		}
		
		
		public string ApplyTitle
		{
			get
			{
				return _ApplyTitle;
			}
			set
			{
				_ApplyTitle = value;
				_isNullApplyTitle = true;
			}
		}
		private bool IsNullApplyTitle
		{
			get
			{
				return _isNullApplyTitle;
			}
		}
		
		
		public string ApplyContent
		{
			get
			{
				return _ApplyContent;
			}
			set
			{
				_ApplyContent = value;
				_isNullApplyContent = true;
			}
		}
		private bool IsNullApplyContent
		{
			get
			{
				return _isNullApplyContent;
			}
		}
		
		
		public int OpearId
		{
			get
			{
				return _OpearId;
			}
			set
			{
				_OpearId = value;
				_isNullOpearId = true;
			}
		}
		private bool IsNullOpearId
		{
			get
			{
				return _isNullOpearId;
			}
		}
		
		
		public DateTime OpearTime
		{
			get
			{
				return _OpearTime;
			}
			set
			{
				_OpearTime = value;
				// The flag is set whatever time is assigned, including DateTime.MinValue itself.
				_isNullOpearTime = true;
			}
		}
		private bool IsNullOpearTime
		{
			get
			{
				return _isNullOpearTime;
			}
		}
		
		
		public int OState
		{
			get
			{
				return _OState;
			}
			set
			{
				_OState = value;
				_isNullOState = true;
			}
		}
		private bool IsNullOState
		{
			get
			{
				return _isNullOState;
			}
		}
		
		
		public int DeleteSum
		{
			get
			{
				return _DeleteSum;
			}
			set
			{
				_DeleteSum = value;
				// Assigning 0 keeps DeleteSum at 0 but sets the flag to true. A new object and one
				// after DeleteSum = 0 differ only in _isNullDeleteSum.
				_isNullDeleteSum = true;
			}
		}
		private bool IsNullDeleteSum
		{
			get
			{
				return _isNullDeleteSum;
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
