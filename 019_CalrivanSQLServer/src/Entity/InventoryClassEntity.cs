namespace Calrivan.SQLServer.Entity 
{ 
	/// <summary> 
	/// 存货分类数据实体 
	/// </summary> 
	public class InventoryClassEntity 
	{ 
		/// <summary>
		/// The _isNull flags mean "assigned", not "is null". Each one starts false and becomes true
		/// on the first set of its property. No shown code clears it, so a flag stays true for the
		/// life of the instance.
		/// </summary>
		private bool _isNullcInvCCode; 
		/// <summary> 
		/// 编码 
		/// </summary> 
		public string cInvCCode 
		{ 
			get { return _cInvCCode; } 
			// Any assignment marks the field as set, including null, string.Empty, or the value it
			// already holds. Only fields never touched keep a false flag.
			set 
			{  
				_cInvCCode = value; 
				 // The flag is raised after the value is stored, so a set flag always goes with
				 // the value last written.
				 _isNullcInvCCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 编码 是否有值 
		/// </summary> 
		private bool IsNullcInvCCode 
		{ 
			// Despite the name, true here means cInvCCode was assigned at least once, not that it
			// holds null.
			get { return _isNullcInvCCode; } 
		} 
		private bool _isNullcInvCName; 
		/// <summary> 
		/// 名称 
		/// </summary> 
		public string cInvCName 
		{ 
			get { return _cInvCName; } 
			set 
			{  
				_cInvCName = value; 
				 _isNullcInvCName=true; 
			} 
		} 
		
		/// <summary> 
		/// 名称 是否有值 
		/// </summary> 
		private bool IsNullcInvCName 
		{ 
			get { return _isNullcInvCName; } 
		} 
		private bool _isNulliInvCGrade; 
		/// <summary> 
		/// 级次 
		/// </summary> 
		public int iInvCGrade 
		{ 
			// An unassigned grade reads as 0, which cannot be told apart from an assigned 0 except
			// by the flag.
			get { return _iInvCGrade; } 
			set 
			{  
				_iInvCGrade = value; 
				 _isNulliInvCGrade=true; 
			} 
		} 
		
		/// <summary> 
		/// 级次 是否有值 
		/// </summary> 
		private bool IsNulliInvCGrade 
		{ 
			get { return _isNulliInvCGrade; } 
		} 
		private bool _isNullbInvCEnd; 
		/// <summary> 
		/// 末级标志 
		/// </summary> 
		public int bInvCEnd 
		{ 
			// This is an int, not a bool. An unassigned instance reads 0 here, and only
			// IsNullbInvCEnd separates that from an explicit 0.
			get { return _bInvCEnd; } 
			set 
			{  
				_bInvCEnd = value; 
				 _isNullbInvCEnd=true; 
			} 
		} 
		
		/// <summary> 
		/// 末级标志 是否有值 
		/// </summary> 
		private bool IsNullbInvCEnd 
		{ 
			get { return _isNullbInvCEnd; } 
		} 
		private bool _isNullcEcoCode; 
		/// <summary> 
		/// 经济分类码 
		/// </summary> 
		public string cEcoCode 
		{ 
			get { return _cEcoCode; } 
			set 
			{  
				_cEcoCode = value; 
				 _isNullcEcoCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 经济分类码 是否有值 
		/// </summary> 
		private bool IsNullcEcoCode 
		{ 
			get { return _isNullcEcoCode; } 
		} 
		private bool _isNullcBarCode; 
		/// <summary> 
		/// 条形码 
		/// </summary> 
		public string cBarCode 
		{ 
			get { return _cBarCode; } 
			set 
			{  
				_cBarCode = value; 
				 _isNullcBarCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 条形码 是否有值 
		/// </summary> 
		private bool IsNullcBarCode 
		{ 
			get { return _isNullcBarCode; } 
		} 
/// <summary>
/// String fields start as string.Empty, so getters return "" rather than null until something is
/// assigned. Assigning null replaces that.
/// </summary>
private string _cInvCCode = string.Empty;        //编码 
private string _cInvCName = string.Empty;        //名称 
private int _iInvCGrade;        //级次 
private int _bInvCEnd;        //末级标志 
private string _cEcoCode = string.Empty;        //经济分类码 
private string _cBarCode = string.Empty;        //条形码 

		/// <summary> 
		/// 构造函数 
		/// </summary> 
		public InventoryClassEntity() 
		{ 
		} 
	} 
} 
