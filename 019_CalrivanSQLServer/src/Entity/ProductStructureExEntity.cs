namespace Calrivan.SQLServer.Entity 
{ 
	/// <summary> 
	/// 产品结构ext数据实体 
	/// </summary> 
	public class ProductStructureExEntity 
	{ 
		/// <summary>
		/// This entity carries only three tracked fields, sharing the names cPSPCode, cDepCode and
		/// pubufts with ProductStructureEntity. Its flags follow the same set-once rule.
		/// </summary>
		private bool _isNullcPSPCode; 
		/// <summary> 
		/// 母件编码 
		/// </summary> 
		public string cPSPCode 
		{ 
			get { return _cPSPCode; } 
			set 
			{  
				_cPSPCode = value; 
				 _isNullcPSPCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 母件编码 是否有值 
		/// </summary> 
		private bool IsNullcPSPCode 
		{ 
			get { return _isNullcPSPCode; } 
		} 
		private bool _isNullcDepCode; 
		/// <summary> 
		/// 部门编码 
		/// </summary> 
		public string cDepCode 
		{ 
			get { return _cDepCode; } 
			set 
			{  
				_cDepCode = value; 
				 _isNullcDepCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 部门编码 是否有值 
		/// </summary> 
		private bool IsNullcDepCode 
		{ 
			get { return _isNullcDepCode; } 
		} 
		private bool _isNullpubufts; 
		/// <summary> 
		/// 时间戳 
		/// </summary> 
		public string pubufts 
		{ 
			get { return _pubufts; } 
			// Any write raises the flag, including writing string.Empty over the default.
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
/// <summary>
/// All three fields default to string.Empty, and none is null until null is assigned.
/// </summary>
private string _cPSPCode = string.Empty;        //母件编码 
private string _cDepCode = string.Empty;        //部门编码 
private string _pubufts = string.Empty;        //时间戳 

		/// <summary> 
		/// 构造函数 
		/// </summary> 
		public ProductStructureExEntity() 
		{ 
		} 
	} 
} 
