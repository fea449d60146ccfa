namespace Calrivan.SQLServer.Entity 
{ 
	/// <summary> 
	/// 职员档案数据实体 
	/// </summary> 
	public class PersonEntity 
	{ 
		/// <summary>
		/// Every public field below pairs with an _isNull flag that is set on the first assignment
		/// and never reset in this class.
		/// </summary>
		private bool _isNullcPersonCode; 
		/// <summary> 
		/// 编码 
		/// </summary> 
		public string cPersonCode 
		{ 
			get { return _cPersonCode; } 
			set 
			{  
				_cPersonCode = value; 
				 _isNullcPersonCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 编码 是否有值 
		/// </summary> 
		private bool IsNullcPersonCode 
		{ 
			get { return _isNullcPersonCode; } 
		} 
		private bool _isNullcPersonName; 
		/// <summary> 
		/// 名称 
		/// </summary> 
		public string cPersonName 
		{ 
			get { return _cPersonName; } 
			set 
			{  
				_cPersonName = value; 
				 _isNullcPersonName=true; 
			} 
		} 
		
		/// <summary> 
		/// 名称 是否有值 
		/// </summary> 
		private bool IsNullcPersonName 
		{ 
			get { return _isNullcPersonName; } 
		} 
		private bool _isNullcDepCode; 
		/// <summary> 
		/// 所在部门编码 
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
		/// 所在部门编码 是否有值 
		/// </summary> 
		private bool IsNullcDepCode 
		{ 
			get { return _isNullcDepCode; } 
		} 
		private bool _isNullcPersonProp; 
		/// <summary> 
		/// 职务 
		/// </summary> 
		public string cPersonProp 
		{ 
			get { return _cPersonProp; } 
			set 
			{  
				_cPersonProp = value; 
				 _isNullcPersonProp=true; 
			} 
		} 
		
		/// <summary> 
		/// 职务 是否有值 
		/// </summary> 
		private bool IsNullcPersonProp 
		{ 
			get { return _isNullcPersonProp; } 
		} 
		private bool _isNullfCreditQuantity; 
		/// <summary> 
		/// 信用数量 
		/// </summary> 
		public decimal fCreditQuantity 
		{ 
			get { return _fCreditQuantity; } 
			// Decimal fields default to 0 when never assigned. Only the flag distinguishes "never
			// set" from an explicit 0.
			set 
			{  
				_fCreditQuantity = value; 
				 _isNullfCreditQuantity=true; 
			} 
		} 
		
		/// <summary> 
		/// 信用数量 是否有值 
		/// </summary> 
		private bool IsNullfCreditQuantity 
		{ 
			get { return _isNullfCreditQuantity; } 
		} 
		private bool _isNulliCreDate; 
		/// <summary> 
		/// 信用天数 
		/// </summary> 
		public int iCreDate 
		{ 
			get { return _iCreDate; } 
			// This is a count of days as an int, so it defaults to 0 when unassigned.
			set 
			{  
				_iCreDate = value; 
				 _isNulliCreDate=true; 
			} 
		} 
		
		/// <summary> 
		/// 信用天数 是否有值 
		/// </summary> 
		private bool IsNulliCreDate 
		{ 
			get { return _isNulliCreDate; } 
		} 
		private bool _isNullcCreGrade; 
		/// <summary> 
		/// 信用等级 
		/// </summary> 
		public string cCreGrade 
		{ 
			get { return _cCreGrade; } 
			set 
			{  
				_cCreGrade = value; 
				 _isNullcCreGrade=true; 
			} 
		} 
		
		/// <summary> 
		/// 信用等级 是否有值 
		/// </summary> 
		private bool IsNullcCreGrade 
		{ 
			get { return _isNullcCreGrade; } 
		} 
		private bool _isNulliLowRate; 
		/// <summary> 
		/// 信用额度 
		/// </summary> 
		public decimal iLowRate 
		{ 
			get { return _iLowRate; } 
			set 
			{  
				_iLowRate = value; 
				 _isNulliLowRate=true; 
			} 
		} 
		
		/// <summary> 
		/// 信用额度 是否有值 
		/// </summary> 
		private bool IsNulliLowRate 
		{ 
			get { return _isNulliLowRate; } 
		} 
		private bool _isNullcOfferGrade; 
		/// <summary> 
		/// 折扣等级 
		/// </summary> 
		public string cOfferGrade 
		{ 
			get { return _cOfferGrade; } 
			set 
			{  
				_cOfferGrade = value; 
				 _isNullcOfferGrade=true; 
			} 
		} 
		
		/// <summary> 
		/// 折扣等级 是否有值 
		/// </summary> 
		private bool IsNullcOfferGrade 
		{ 
			get { return _isNullcOfferGrade; } 
		} 
		private bool _isNulliOfferRate; 
		/// <summary> 
		/// 折扣率 
		/// </summary> 
		public decimal iOfferRate 
		{ 
			get { return _iOfferRate; } 
			set 
			{  
				_iOfferRate = value; 
				 _isNulliOfferRate=true; 
			} 
		} 
		
		/// <summary> 
		/// 折扣率 是否有值 
		/// </summary> 
		private bool IsNulliOfferRate 
		{ 
			get { return _isNulliOfferRate; } 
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
		private bool _isNullcPersonEmail; 
		/// <summary> 
		/// 电子邮件 
		/// </summary> 
		public string cPersonEmail 
		{ 
			get { return _cPersonEmail; } 
			set 
			{  
				_cPersonEmail = value; 
				 _isNullcPersonEmail=true; 
			} 
		} 
		
		/// <summary> 
		/// 电子邮件 是否有值 
		/// </summary> 
		private bool IsNullcPersonEmail 
		{ 
			get { return _isNullcPersonEmail; } 
		} 
		private bool _isNullcPersonPhone; 
		/// <summary> 
		/// 联系电话 
		/// </summary> 
		public string cPersonPhone 
		{ 
			get { return _cPersonPhone; } 
			set 
			{  
				_cPersonPhone = value; 
				 _isNullcPersonPhone=true; 
			} 
		} 
		
		/// <summary> 
		/// 联系电话 是否有值 
		/// </summary> 
		private bool IsNullcPersonPhone 
		{ 
			get { return _isNullcPersonPhone; } 
		} 
		private bool _isNulldefaultcall; 
		/// <summary> 
		/// 默认呼叫模式 
		/// </summary> 
		public string defaultcall 
		{ 
			get { return _defaultcall; } 
			set 
			{  
				_defaultcall = value; 
				 _isNulldefaultcall=true; 
			} 
		} 
		
		/// <summary> 
		/// 默认呼叫模式 是否有值 
		/// </summary> 
		private bool IsNulldefaultcall 
		{ 
			get { return _isNulldefaultcall; } 
		} 
/// <summary>
/// All string backing fields start as string.Empty, and the numeric ones start at 0.
/// </summary>
private string _cPersonCode = string.Empty;        //编码 
private string _cPersonName = string.Empty;        //名称 
private string _cDepCode = string.Empty;        //所在部门编码 
private string _cPersonProp = string.Empty;        //职务 
private decimal _fCreditQuantity;        //信用数量 
private int _iCreDate;        //信用天数 
private string _cCreGrade = string.Empty;        //信用等级 
private decimal _iLowRate;        //信用额度 
private string _cOfferGrade = string.Empty;        //折扣等级 
private decimal _iOfferRate;        //折扣率 
private string _pubufts = string.Empty;        //时间戳 
private string _cPersonEmail = string.Empty;        //电子邮件 
private string _cPersonPhone = string.Empty;        //联系电话 
private string _defaultcall = string.Empty;        //默认呼叫模式 

		/// <summary> 
		/// 构造函数 
		/// </summary> 
		public PersonEntity() 
		{ 
		} 
	} 
} 
