/*
 * Holds sixteen values of int, string and DateTime type. Fifteen properties pair with a private
 * bool flag that their setter sets to true; ID, marked AutoIncreased(true), has no flag. Every
 * flag starts false and only setters touch it, so it records that its property was assigned at
 * least once, never whether the value is null. Strings start empty, ints at 0, and the two
 * DateTime fields at DateTime.MinValue.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_Read_ReadInfo实体类
	/// </summary>
	public class HG_Read_ReadInfo
	{
		#region 字段
		/// <summary>
		/// This is the only field without a flag; its setter stores the value alone.
		/// </summary>
		private int _ID = 0;
		private string _ReadNo = string.Empty;
		private bool _isNullReadNo = false;
		private string _ReadName = string.Empty;
		private bool _isNullReadName = false;
		/// <summary>
		/// RollType is an int while ReadType is a string. The two are stored independently, and
		/// neither is checked against a set of allowed values.
		/// </summary>
		private int _RollType = 0;
		private bool _isNullRollType = false;
		private string _ReadInfo = string.Empty;
		private bool _isNullReadInfo = false;
		private string _RollInfo = string.Empty;
		private bool _isNullRollInfo = false;
		/// <summary>
		/// RollFiles is one string; any list it holds is not split or parsed here.
		/// </summary>
		private string _RollFiles = string.Empty;
		private bool _isNullRollFiles = false;
		private string _ReadDescribe = string.Empty;
		private bool _isNullReadDescribe = false;
		private string _ReadType = string.Empty;
		private bool _isNullReadType = false;
		/// <summary>
		/// ReadSum, ReadLendSum and ReadScrappedSum are independent ints. Nothing keeps the lent or
		/// scrapped count at or below ReadSum, so ReadSum = 3 with ReadLendSum = 5 is stored as
		/// given.
		/// </summary>
		private int _ReadSum = 0;
		private bool _isNullReadSum = false;
		private int _ReadLendSum = 0;
		private bool _isNullReadLendSum = false;
		private int _ReadScrappedSum = 0;
		private bool _isNullReadScrappedSum = false;
		private int _ReadState = 0;
		private bool _isNullReadState = false;
		private int _InserAuthor = 0;
		private bool _isNullInserAuthor = false;
		/// <summary>
		/// Starts at DateTime.MinValue and is not refreshed when other properties change; only an
		/// explicit assignment updates it and sets its flag.
		/// </summary>
		private DateTime _UpdateTime;
		private bool _isNullUpdateTime = false;
		/// <summary>
		/// Also starts at DateTime.MinValue. UpdateTime and InsertTime are not compared, so an
		/// update time before the insert time is accepted.
		/// </summary>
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
		
		
		public string ReadNo
		{
			get
			{
				return _ReadNo;
			}
			set
			{
				_ReadNo = value;
				_isNullReadNo = true;
			}
		}
		private bool IsNullReadNo
		{
			get
			{
				return _isNullReadNo;
			}
		}
		
		
		public string ReadName
		{
			get
			{
				return _ReadName;
			}
			set
			{
				_ReadName = value;
				_isNullReadName = true;
			}
		}
		private bool IsNullReadName
		{
			get
			{
				return _isNullReadName;
			}
		}
		
		
		public int RollType
		{
			get
			{
				return _RollType;
			}
			set
			{
				_RollType = value;
				_isNullRollType = true;
			}
		}
		private bool IsNullRollType
		{
			get
			{
				return _isNullRollType;
			}
		}
		
		
		public string ReadInfo
		{
			get
			{
				return _ReadInfo;
			}
			set
			{
				_ReadInfo = value;
				_isNullReadInfo = true;
			}
		}
		private bool IsNullReadInfo
		{
			get
			{
				return _isNullReadInfo;
			}
		}
		
		
		public string RollInfo
		{
			get
			{
				return _RollInfo;
			}
			set
			{
				_RollInfo = value;
				_isNullRollInfo = true;
			}
		}
		private bool IsNullRollInfo
		{
			get
			{
				return _isNullRollInfo;
			}
		}
		
		
		public string RollFiles
		{
			get
			{
				return _RollFiles;
			}
			set
			{
				_RollFiles = value;
				_isNullRollFiles = true;
			}
		}
		private bool IsNullRollFiles
		{
			get
			{
				return _isNullRollFiles;
			}
		}
		
		
		public string ReadDescribe
		{
			get
			{
				return _ReadDescribe;
			}
			set
			{
				_ReadDescribe = value;
				_isNullReadDescribe = true;
			}
		}
		private bool IsNullReadDescribe
		{
			get
			{
				return _isNullReadDescribe;
			}
		}
		
		
		public string ReadType
		{
			get
			{
				return _ReadType;
			}
			set
			{
				_ReadType = value;
				_isNullReadType = true;
			}
		}
		private bool IsNullReadType
		{
			get
			{
				return _isNullReadType;
			}
		}
		
		
		public int ReadSum
		{
			get
			{
				return _ReadSum;
			}
			set
			{
				_ReadSum = value;
				// As with every int here, ReadSum = 0 leaves the value unchanged on a new object
				// but still sets the flag to true.
				_isNullReadSum = true;
			}
		}
		private bool IsNullReadSum
		{
			get
			{
				return _isNullReadSum;
			}
		}
		
		
		public int ReadLendSum
		{
			get
			{
				return _ReadLendSum;
			}
			set
			{
				_ReadLendSum = value;
				_isNullReadLendSum = true;
			}
		}
		private bool IsNullReadLendSum
		{
			get
			{
				return _isNullReadLendSum;
			}
		}
		
		
		public int ReadScrappedSum
		{
			get
			{
				return _ReadScrappedSum;
			}
			set
			{
				_ReadScrappedSum = value;
				_isNullReadScrappedSum = true;
			}
		}
		private bool IsNullReadScrappedSum
		{
			get
			{
				return _isNullReadScrappedSum;
			}
		}
		
		
		public int ReadState
		{
			get
			{
				return _ReadState;
			}
			set
			{
				_ReadState = value;
				_isNullReadState = true;
			}
		}
		private bool IsNullReadState
		{
			get
			{
				return _isNullReadState;
			}
		}
		
		
		public int InserAuthor
		{
			get
			{
				return _InserAuthor;
			}
			set
			{
				_InserAuthor = value;
				_isNullInserAuthor = true;
			}
		}
		private bool IsNullInserAuthor
		{
			get
			{
				return _isNullInserAuthor;
			}
		}
		
		
		public DateTime UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
			set
			{
				_UpdateTime = value;
				_isNullUpdateTime = true;
			}
		}
		private bool IsNullUpdateTime
		{
			get
			{
				return _isNullUpdateTime;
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
				// Flags never go back to false, so once InsertTime has been assigned no member can
				// mark it as unassigned again.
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
