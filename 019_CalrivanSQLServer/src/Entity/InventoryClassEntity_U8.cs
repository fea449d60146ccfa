/*
 * Holds one inventory classification record as plain fields, each paired with a flag that its
 * property setter turns true on any assignment. Despite the "IsNull" names, a true flag means the
 * value was assigned, not that it is null. Strings start empty and ints start at zero, and no
 * setter checks or compares its input, so assigning null, zero or the current value still sets the
 * flag.
 */
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 对应表 InventoryClass 的实体类（表注释：存货分类数据属性）
	/// </summary>
    public class InventoryClassEntity_U8
	
	{
		#region 成员变量

		/// <summary>
		/// Every flag starts false and only ever changes to true; nothing here resets one.
		/// </summary>
		private bool _isNullcInvCCode;
		private string _cInvCCode = string.Empty;
		private bool _isNullcInvCName;
		private string _cInvCName = string.Empty;
		private bool _isNulliInvCGrade;
		private int _iInvCGrade;
		private bool _isNullbInvCEnd;
		private int _bInvCEnd;
		private bool _isNullcEcoCode;
		private string _cEcoCode = string.Empty;
		private bool _isNullcBarCode;
        /// <summary>
        /// With no modifier this field is private by default, like the others.
        /// </summary>
        string _cBarCode = string.Empty;
		private bool _isNullpubufts;
		private string _pubufts = string.Empty;
		#endregion
        #region 构造函数
        public InventoryClassEntity_U8()
		{
		}

        #endregion

        #region 属性
        public string cInvCCode
		{
			get { return _cInvCCode; }
			set
			{
				_cInvCCode = value;
				// The flag is set after storing, even when value is null or the same as before.
				_isNullcInvCCode = true;
			}
		}
		private bool IsNullcInvCCode
		{
			get { return _isNullcInvCCode; }
		}
 
		public string cInvCName
		{
			get { return _cInvCName; }
			set
			{
				_cInvCName = value;
				_isNullcInvCName = true;
			}
		}
		private bool IsNullcInvCName
		{
			get { return _isNullcInvCName; }
		}
 
		public int iInvCGrade
		{
			get { return _iInvCGrade; }
			set
			{
				_iInvCGrade = value;
				_isNulliInvCGrade = true;
			}
		}
		private bool IsNulliInvCGrade
		{
			get { return _isNulliInvCGrade; }
		}
 
		/// <summary>
		/// Held as an int rather than a bool, so any integer value is accepted.
		/// </summary>
		public int bInvCEnd
		{
			get { return _bInvCEnd; }
			set
			{
				_bInvCEnd = value;
				_isNullbInvCEnd = true;
			}
		}
		private bool IsNullbInvCEnd
		{
			get { return _isNullbInvCEnd; }
		}
 
		public string cEcoCode
		{
			get { return _cEcoCode; }
			set
			{
				_cEcoCode = value;
				_isNullcEcoCode = true;
			}
		}
		private bool IsNullcEcoCode
		{
			get { return _isNullcEcoCode; }
		}
 
		public string cBarCode
		{
            get { return _cBarCode; }
            set
            {
                _cBarCode = value;
                _isNullcBarCode = true;
            }
		}
		private bool IsNullcBarCode
		{
			get { return _isNullcBarCode; }
		}
 
		public string pubufts
		{
			get { return _pubufts; }
			set
			{
				_pubufts = value;
				_isNullpubufts = true;
			}
		}
		/// <summary>
		/// Like every IsNull getter here, this is private, so only code inside the class can read
		/// it.
		/// </summary>
		private bool IsNullpubufts
		{
			get { return _isNullpubufts; }
		}
 
        #endregion
	}
}
