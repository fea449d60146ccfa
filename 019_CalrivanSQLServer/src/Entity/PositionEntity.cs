namespace Calrivan.SQLServer.Entity 
{ 
	/// <summary> 
	/// 货位档案数据实体 
	/// </summary> 
	public class PositionEntity 
	{ 
		/// <summary>
		/// The assigned-flag rule is the same as in the other entities: a setter raises the flag,
		/// and nothing shown clears it.
		/// </summary>
		private bool _isNullcPosCode; 
		/// <summary> 
		/// 编码 
		/// </summary> 
		public string cPosCode 
		{ 
			get { return _cPosCode; } 
			set 
			{  
				_cPosCode = value; 
				 _isNullcPosCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 编码 是否有值 
		/// </summary> 
		private bool IsNullcPosCode 
		{ 
			get { return _isNullcPosCode; } 
		} 
		private bool _isNullcPosName; 
		/// <summary> 
		/// 名称 
		/// </summary> 
		public string cPosName 
		{ 
			get { return _cPosName; } 
			set 
			{  
				_cPosName = value; 
				 _isNullcPosName=true; 
			} 
		} 
		
		/// <summary> 
		/// 名称 是否有值 
		/// </summary> 
		private bool IsNullcPosName 
		{ 
			get { return _isNullcPosName; } 
		} 
		private bool _isNulliPosGrade; 
		/// <summary> 
		/// 级次 
		/// </summary> 
		public string iPosGrade 
		{ 
			get { return _iPosGrade; } 
			set 
			{  
				_iPosGrade = value; 
				 _isNulliPosGrade=true; 
			} 
		} 
		
		/// <summary> 
		/// 级次 是否有值 
		/// </summary> 
		private bool IsNulliPosGrade 
		{ 
			get { return _isNulliPosGrade; } 
		} 
		private bool _isNullbPosEnd; 
		/// <summary> 
		/// 末级标志 
		/// </summary> 
		public int bPosEnd 
		{ 
			get { return _bPosEnd; } 
			set 
			{  
				_bPosEnd = value; 
				 _isNullbPosEnd=true; 
			} 
		} 
		
		/// <summary> 
		/// 末级标志 是否有值 
		/// </summary> 
		private bool IsNullbPosEnd 
		{ 
			get { return _isNullbPosEnd; } 
		} 
		private bool _isNullcWhCode; 
		/// <summary> 
		/// 仓库编码 
		/// </summary> 
		public string cWhCode 
		{ 
			get { return _cWhCode; } 
			set 
			{  
				_cWhCode = value; 
				 _isNullcWhCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 仓库编码 是否有值 
		/// </summary> 
		private bool IsNullcWhCode 
		{ 
			get { return _isNullcWhCode; } 
		} 
		private bool _isNulliMaxCubage; 
		/// <summary> 
		/// 最大容积(M3) 
		/// </summary> 
		public decimal iMaxCubage 
		{ 
			get { return _iMaxCubage; } 
			set 
			{  
				_iMaxCubage = value; 
				 _isNulliMaxCubage=true; 
			} 
		} 
		
		/// <summary> 
		/// 最大容积(M3) 是否有值 
		/// </summary> 
		private bool IsNulliMaxCubage 
		{ 
			get { return _isNulliMaxCubage; } 
		} 
		private bool _isNulliMaxWeight; 
		/// <summary> 
		/// 最大承重 
		/// </summary> 
		public decimal iMaxWeight 
		{ 
			get { return _iMaxWeight; } 
			set 
			{  
				_iMaxWeight = value; 
				 _isNulliMaxWeight=true; 
			} 
		} 
		
		/// <summary> 
		/// 最大承重 是否有值 
		/// </summary> 
		private bool IsNulliMaxWeight 
		{ 
			get { return _isNulliMaxWeight; } 
		} 
		private bool _isNullcMemo; 
		/// <summary> 
		/// 备注 
		/// </summary> 
		public string cMemo 
		{ 
			get { return _cMemo; } 
			set 
			{  
				_cMemo = value; 
				 _isNullcMemo=true; 
			} 
		} 
		
		/// <summary> 
		/// 备注 是否有值 
		/// </summary> 
		private bool IsNullcMemo 
		{ 
			get { return _isNullcMemo; } 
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
		private bool _isNullpubufts; 
		/// <summary> 
		/// 时间戳 
		/// </summary> 
		public string pubufts 
		{ 
			get { return _pubufts; } 
			set 
			{  
				_pubufts = value; 
				 _isNullpubufts=true; 
			} 
		} 
		
		/// <summary> 
		/// 时间戳 是否有值 
		/// </summary> 
		private bool IsNullpubufts 
		{ 
			get { return _isNullpubufts; } 
		} 
private string _cPosCode = string.Empty;        //编码 
private string _cPosName = string.Empty;        //名称 
/// <summary>
/// The default here is string.Empty, not 0, because iPosGrade is a string.
/// </summary>
private string _iPosGrade = string.Empty;        //级次 
private int _bPosEnd;        //末级标志 
private string _cWhCode = string.Empty;        //仓库编码 
private decimal _iMaxCubage;        //最大容积(M3) 
private decimal _iMaxWeight;        //最大承重 
private string _cMemo = string.Empty;        //备注 
private string _cBarCode = string.Empty;        //条形码 
private string _pubufts = string.Empty;        //时间戳 

		/// <summary> 
		/// 构造函数 
		/// </summary> 
		public PositionEntity() 
		{ 
		} 
	} 
} 
