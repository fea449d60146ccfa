using System; 
namespace Calrivan.SQLServer.Entity 
{ 
	/// <summary> 
	/// 产品结构数据实体 
	/// </summary> 
	public class ProductStructureEntity 
	{ 
		/// <summary>
		/// This entity follows the same assigned-flag pattern as the others. Each setter raises its
		/// flag on any write, including writes of default values.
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
		private bool _isNullcFree1; 
		/// <summary> 
		/// 自由项1 
		/// </summary> 
		public string cFree1 
		{ 
			get { return _cFree1; } 
			set 
			{  
				_cFree1 = value; 
				 _isNullcFree1=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项1 是否有值 
		/// </summary> 
		private bool IsNullcFree1 
		{ 
			get { return _isNullcFree1; } 
		} 
		private bool _isNullcFree2; 
		/// <summary> 
		/// 自由项2 
		/// </summary> 
		public string cFree2 
		{ 
			get { return _cFree2; } 
			set 
			{  
				_cFree2 = value; 
				 _isNullcFree2=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项2 是否有值 
		/// </summary> 
		private bool IsNullcFree2 
		{ 
			get { return _isNullcFree2; } 
		} 
		private bool _isNullcFree3; 
		/// <summary> 
		/// 自由项3 
		/// </summary> 
		public string cFree3 
		{ 
			get { return _cFree3; } 
			set 
			{  
				_cFree3 = value; 
				 _isNullcFree3=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项3 是否有值 
		/// </summary> 
		private bool IsNullcFree3 
		{ 
			get { return _isNullcFree3; } 
		} 
		private bool _isNullcFree4; 
		/// <summary> 
		/// 自由项4 
		/// </summary> 
		public string cFree4 
		{ 
			get { return _cFree4; } 
			set 
			{  
				_cFree4 = value; 
				 _isNullcFree4=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项4 是否有值 
		/// </summary> 
		private bool IsNullcFree4 
		{ 
			get { return _isNullcFree4; } 
		} 
		private bool _isNullcFree5; 
		/// <summary> 
		/// 自由项5 
		/// </summary> 
		public string cFree5 
		{ 
			get { return _cFree5; } 
			set 
			{  
				_cFree5 = value; 
				 _isNullcFree5=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项5 是否有值 
		/// </summary> 
		private bool IsNullcFree5 
		{ 
			get { return _isNullcFree5; } 
		} 
		private bool _isNullcFree6; 
		/// <summary> 
		/// 自由项6 
		/// </summary> 
		public string cFree6 
		{ 
			get { return _cFree6; } 
			set 
			{  
				_cFree6 = value; 
				 _isNullcFree6=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项6 是否有值 
		/// </summary> 
		private bool IsNullcFree6 
		{ 
			get { return _isNullcFree6; } 
		} 
		private bool _isNullcFree7; 
		/// <summary> 
		/// 自由项7 
		/// </summary> 
		public string cFree7 
		{ 
			get { return _cFree7; } 
			set 
			{  
				_cFree7 = value; 
				 _isNullcFree7=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项7 是否有值 
		/// </summary> 
		private bool IsNullcFree7 
		{ 
			get { return _isNullcFree7; } 
		} 
		private bool _isNullcFree8; 
		/// <summary> 
		/// 自由项8 
		/// </summary> 
		public string cFree8 
		{ 
			get { return _cFree8; } 
			set 
			{  
				_cFree8 = value; 
				 _isNullcFree8=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项8 是否有值 
		/// </summary> 
		private bool IsNullcFree8 
		{ 
			get { return _isNullcFree8; } 
		} 
		private bool _isNullcFree9; 
		/// <summary> 
		/// 自由项9 
		/// </summary> 
		public string cFree9 
		{ 
			get { return _cFree9; } 
			set 
			{  
				_cFree9 = value; 
				 _isNullcFree9=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项9 是否有值 
		/// </summary> 
		private bool IsNullcFree9 
		{ 
			get { return _isNullcFree9; } 
		} 
		private bool _isNullcFree10; 
		/// <summary> 
		/// 自由项10 
		/// </summary> 
		public string cFree10 
		{ 
			get { return _cFree10; } 
			set 
			{  
				_cFree10 = value; 
				 _isNullcFree10=true; 
			} 
		} 
		
		/// <summary> 
		/// 自由项10 是否有值 
		/// </summary> 
		private bool IsNullcFree10 
		{ 
			get { return _isNullcFree10; } 
		} 
		private bool _isNullbExpand; 
		/// <summary> 
		/// 替代方式 
		/// </summary> 
		public int bExpand 
		{ 
			get { return _bExpand; } 
			set 
			{  
				_bExpand = value; 
				 _isNullbExpand=true; 
			} 
		} 
		
		/// <summary> 
		/// 替代方式 是否有值 
		/// </summary> 
		private bool IsNullbExpand 
		{ 
			get { return _isNullbExpand; } 
		} 
		private bool _isNulliFinishExch; 
		/// <summary> 
		/// 成套件 
		/// </summary> 
		public decimal iFinishExch 
		{ 
			get { return _iFinishExch; } 
			set 
			{  
				_iFinishExch = value; 
				 _isNulliFinishExch=true; 
			} 
		} 
		
		/// <summary> 
		/// 成套件 是否有值 
		/// </summary> 
		private bool IsNulliFinishExch 
		{ 
			get { return _isNulliFinishExch; } 
		} 
		private bool _isNullcCheck; 
		/// <summary> 
		/// 审核人 
		/// </summary> 
		public string cCheck 
		{ 
			get { return _cCheck; } 
			set 
			{  
				_cCheck = value; 
				 _isNullcCheck=true; 
			} 
		} 
		
		/// <summary> 
		/// 审核人 是否有值 
		/// </summary> 
		private bool IsNullcCheck 
		{ 
			get { return _isNullcCheck; } 
		} 
		private bool _isNulliAutoId; 
		/// <summary> 
		/// iAutoId 
		/// </summary> 
		public string iAutoId 
		{ 
			get { return _iAutoId; } 
			set 
			{  
				_iAutoId = value; 
				 _isNulliAutoId=true; 
			} 
		} 
		
		/// <summary> 
		/// iAutoId 是否有值 
		/// </summary> 
		private bool IsNulliAutoId 
		{ 
			get { return _isNulliAutoId; } 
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
		private bool _isNullcsocode; 
		/// <summary> 
		/// 计划号 
		/// </summary> 
		public string csocode 
		{ 
			get { return _csocode; } 
			set 
			{  
				_csocode = value; 
				 _isNullcsocode=true; 
			} 
		} 
		
		/// <summary> 
		/// 计划号 是否有值 
		/// </summary> 
		private bool IsNullcsocode 
		{ 
			get { return _isNullcsocode; } 
		} 
		private bool _isNullcdefine1; 
		/// <summary> 
		/// 自定义项1 
		/// </summary> 
		public string cdefine1 
		{ 
			get { return _cdefine1; } 
			set 
			{  
				_cdefine1 = value; 
				 _isNullcdefine1=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项1 是否有值 
		/// </summary> 
		private bool IsNullcdefine1 
		{ 
			get { return _isNullcdefine1; } 
		} 
		private bool _isNullcdefine2; 
		/// <summary> 
		/// 自定义项2 
		/// </summary> 
		public string cdefine2 
		{ 
			get { return _cdefine2; } 
			set 
			{  
				_cdefine2 = value; 
				 _isNullcdefine2=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项2 是否有值 
		/// </summary> 
		private bool IsNullcdefine2 
		{ 
			get { return _isNullcdefine2; } 
		} 
		private bool _isNullcdefine3; 
		/// <summary> 
		/// 自定义项3 
		/// </summary> 
		public string cdefine3 
		{ 
			get { return _cdefine3; } 
			set 
			{  
				_cdefine3 = value; 
				 _isNullcdefine3=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项3 是否有值 
		/// </summary> 
		private bool IsNullcdefine3 
		{ 
			get { return _isNullcdefine3; } 
		} 
		private bool _isNullcdefine4; 
		/// <summary> 
		/// 自定义项4 
		/// </summary> 
		public DateTime cdefine4 
		{ 
			get { return _cdefine4; } 
			set 
			{  
				_cdefine4 = value; 
				 _isNullcdefine4=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项4 是否有值 
		/// </summary> 
		private bool IsNullcdefine4 
		{ 
			get { return _isNullcdefine4; } 
		} 
		private bool _isNullcdefine5; 
		/// <summary> 
		/// 自定义项5 
		/// </summary> 
		public int cdefine5 
		{ 
			get { return _cdefine5; } 
			set 
			{  
				_cdefine5 = value; 
				 _isNullcdefine5=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项5 是否有值 
		/// </summary> 
		private bool IsNullcdefine5 
		{ 
			get { return _isNullcdefine5; } 
		} 
		private bool _isNullcdefine6; 
		/// <summary> 
		/// 自定义项6 
		/// </summary> 
		public DateTime cdefine6 
		{ 
			get { return _cdefine6; } 
			set 
			{  
				_cdefine6 = value; 
				 _isNullcdefine6=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项6 是否有值 
		/// </summary> 
		private bool IsNullcdefine6 
		{ 
			get { return _isNullcdefine6; } 
		} 
		private bool _isNullcdefine7; 
		/// <summary> 
		/// 自定义项7 
		/// </summary> 
		public decimal cdefine7 
		{ 
			get { return _cdefine7; } 
			set 
			{  
				_cdefine7 = value; 
				 _isNullcdefine7=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项7 是否有值 
		/// </summary> 
		private bool IsNullcdefine7 
		{ 
			get { return _isNullcdefine7; } 
		} 
		private bool _isNullcdefine8; 
		/// <summary> 
		/// 自定义项8 
		/// </summary> 
		public string cdefine8 
		{ 
			get { return _cdefine8; } 
			set 
			{  
				_cdefine8 = value; 
				 _isNullcdefine8=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项8 是否有值 
		/// </summary> 
		private bool IsNullcdefine8 
		{ 
			get { return _isNullcdefine8; } 
		} 
		private bool _isNullcdefine9; 
		/// <summary> 
		/// 自定义项9 
		/// </summary> 
		public string cdefine9 
		{ 
			get { return _cdefine9; } 
			set 
			{  
				_cdefine9 = value; 
				 _isNullcdefine9=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项9 是否有值 
		/// </summary> 
		private bool IsNullcdefine9 
		{ 
			get { return _isNullcdefine9; } 
		} 
		private bool _isNullcdefine10; 
		/// <summary> 
		/// 自定义项10 
		/// </summary> 
		public string cdefine10 
		{ 
			get { return _cdefine10; } 
			set 
			{  
				_cdefine10 = value; 
				 _isNullcdefine10=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项10 是否有值 
		/// </summary> 
		private bool IsNullcdefine10 
		{ 
			get { return _isNullcdefine10; } 
		} 
		private bool _isNullcdefine11; 
		/// <summary> 
		/// 自定义项11 
		/// </summary> 
		public string cdefine11 
		{ 
			get { return _cdefine11; } 
			set 
			{  
				_cdefine11 = value; 
				 _isNullcdefine11=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项11 是否有值 
		/// </summary> 
		private bool IsNullcdefine11 
		{ 
			get { return _isNullcdefine11; } 
		} 
		private bool _isNullcdefine12; 
		/// <summary> 
		/// 自定义项12 
		/// </summary> 
		public string cdefine12 
		{ 
			get { return _cdefine12; } 
			set 
			{  
				_cdefine12 = value; 
				 _isNullcdefine12=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项12 是否有值 
		/// </summary> 
		private bool IsNullcdefine12 
		{ 
			get { return _isNullcdefine12; } 
		} 
		private bool _isNullcdefine13; 
		/// <summary> 
		/// 自定义项13 
		/// </summary> 
		public string cdefine13 
		{ 
			get { return _cdefine13; } 
			set 
			{  
				_cdefine13 = value; 
				 _isNullcdefine13=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项13 是否有值 
		/// </summary> 
		private bool IsNullcdefine13 
		{ 
			get { return _isNullcdefine13; } 
		} 
		private bool _isNullcdefine14; 
		/// <summary> 
		/// 自定义项14 
		/// </summary> 
		public string cdefine14 
		{ 
			get { return _cdefine14; } 
			set 
			{  
				_cdefine14 = value; 
				 _isNullcdefine14=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项14 是否有值 
		/// </summary> 
		private bool IsNullcdefine14 
		{ 
			get { return _isNullcdefine14; } 
		} 
		private bool _isNullcdefine15; 
		/// <summary> 
		/// 自定义项15 
		/// </summary> 
		public int cdefine15 
		{ 
			get { return _cdefine15; } 
			set 
			{  
				_cdefine15 = value; 
				 _isNullcdefine15=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项15 是否有值 
		/// </summary> 
		private bool IsNullcdefine15 
		{ 
			get { return _isNullcdefine15; } 
		} 
		private bool _isNullcdefine16; 
		/// <summary> 
		/// 自定义项16 
		/// </summary> 
		public decimal cdefine16 
		{ 
			get { return _cdefine16; } 
			set 
			{  
				_cdefine16 = value; 
				 _isNullcdefine16=true; 
			} 
		} 
		
		/// <summary> 
		/// 自定义项16 是否有值 
		/// </summary> 
		private bool IsNullcdefine16 
		{ 
			get { return _isNullcdefine16; } 
		} 
		private bool _isNullfBZGS; 
		/// <summary> 
		/// 标准工时 
		/// </summary> 
		public decimal fBZGS 
		{ 
			get { return _fBZGS; } 
			set 
			{  
				_fBZGS = value; 
				 _isNullfBZGS=true; 
			} 
		} 
		
		/// <summary> 
		/// 标准工时 是否有值 
		/// </summary> 
		private bool IsNullfBZGS 
		{ 
			get { return _isNullfBZGS; } 
		} 
		private bool _isNullfBZGZL; 
		/// <summary> 
		/// 标准工资率 
		/// </summary> 
		public decimal fBZGZL 
		{ 
			get { return _fBZGZL; } 
			set 
			{  
				_fBZGZL = value; 
				 _isNullfBZGZL=true; 
			} 
		} 
		
		/// <summary> 
		/// 标准工资率 是否有值 
		/// </summary> 
		private bool IsNullfBZGZL 
		{ 
			get { return _isNullfBZGZL; } 
		} 
		private bool _isNullfBZRGCB; 
		/// <summary> 
		/// 标准人工成本 
		/// </summary> 
		public decimal fBZRGCB 
		{ 
			get { return _fBZRGCB; } 
			set 
			{  
				_fBZRGCB = value; 
				 _isNullfBZRGCB=true; 
			} 
		} 
		
		/// <summary> 
		/// 标准人工成本 是否有值 
		/// </summary> 
		private bool IsNullfBZRGCB 
		{ 
			get { return _isNullfBZRGCB; } 
		} 
		private bool _isNullfBZFYL; 
		/// <summary> 
		/// 标准费用率 
		/// </summary> 
		public decimal fBZFYL 
		{ 
			get { return _fBZFYL; } 
			set 
			{  
				_fBZFYL = value; 
				 _isNullfBZFYL=true; 
			} 
		} 
		
		/// <summary> 
		/// 标准费用率 是否有值 
		/// </summary> 
		private bool IsNullfBZFYL 
		{ 
			get { return _isNullfBZFYL; } 
		} 
		private bool _isNullfBZZFY; 
		/// <summary> 
		/// 标准制造费用 
		/// </summary> 
		public decimal fBZZFY 
		{ 
			get { return _fBZZFY; } 
			set 
			{  
				_fBZZFY = value; 
				 _isNullfBZZFY=true; 
			} 
		} 
		
		/// <summary> 
		/// 标准制造费用 是否有值 
		/// </summary> 
		private bool IsNullfBZZFY 
		{ 
			get { return _isNullfBZZFY; } 
		} 
		private bool _isNullfBZCB; 
		/// <summary> 
		/// 标准成本 
		/// </summary> 
		public decimal fBZCB 
		{ 
			get { return _fBZCB; } 
			set 
			{  
				_fBZCB = value; 
				 _isNullfBZCB=true; 
			} 
		} 
		
		/// <summary> 
		/// 标准成本 是否有值 
		/// </summary> 
		private bool IsNullfBZCB 
		{ 
			get { return _isNullfBZCB; } 
		} 
		private bool _isNullfQMZCPWLCB; 
		/// <summary> 
		/// 期末在产品物料成本 
		/// </summary> 
		public decimal fQMZCPWLCB 
		{ 
			get { return _fQMZCPWLCB; } 
			set 
			{  
				_fQMZCPWLCB = value; 
				 _isNullfQMZCPWLCB=true; 
			} 
		} 
		
		/// <summary> 
		/// 期末在产品物料成本 是否有值 
		/// </summary> 
		private bool IsNullfQMZCPWLCB 
		{ 
			get { return _isNullfQMZCPWLCB; } 
		} 
		private bool _isNullfQMZCPRGCB; 
		/// <summary> 
		/// 期末在产品人工成本 
		/// </summary> 
		public decimal fQMZCPRGCB 
		{ 
			get { return _fQMZCPRGCB; } 
			set 
			{  
				_fQMZCPRGCB = value; 
				 _isNullfQMZCPRGCB=true; 
			} 
		} 
		
		/// <summary> 
		/// 期末在产品人工成本 是否有值 
		/// </summary> 
		private bool IsNullfQMZCPRGCB 
		{ 
			get { return _isNullfQMZCPRGCB; } 
		} 
		private bool _isNullfQMZCPZZFY; 
		/// <summary> 
		/// 期末在产品制造费用 
		/// </summary> 
		public decimal fQMZCPZZFY 
		{ 
			get { return _fQMZCPZZFY; } 
			set 
			{  
				_fQMZCPZZFY = value; 
				 _isNullfQMZCPZZFY=true; 
			} 
		} 
		
		/// <summary> 
		/// 期末在产品制造费用 是否有值 
		/// </summary> 
		private bool IsNullfQMZCPZZFY 
		{ 
			get { return _isNullfQMZCPZZFY; } 
		} 
		private bool _isNullbMRCBBOM; 
		/// <summary> 
		/// 是否BOM物料成本 
		/// </summary> 
		public int bMRCBBOM 
		{ 
			get { return _bMRCBBOM; } 
			set 
			{  
				_bMRCBBOM = value; 
				 _isNullbMRCBBOM=true; 
			} 
		} 
		
		/// <summary> 
		/// 是否BOM物料成本 是否有值 
		/// </summary> 
		private bool IsNullbMRCBBOM 
		{ 
			get { return _isNullbMRCBBOM; } 
		} 

		/// <summary> 
		/// 标识 
		/// </summary> 
		private int _ID ; 
		/// <summary> 
		/// 标识 
		/// </summary> 
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)] 
		public int ID 
		{ 
			get { return _ID; } 
			set { _ID = value; } 
		} 

		private bool _isNullbStopFlag; 
		/// <summary> 
		/// 停用表示 
		/// </summary> 
		public int bStopFlag 
		{ 
			get { return _bStopFlag; } 
			set 
			{  
				_bStopFlag = value; 
				 _isNullbStopFlag=true; 
			} 
		} 
		
		/// <summary> 
		/// 停用表示 是否有值 
		/// </summary> 
		private bool IsNullbStopFlag 
		{ 
			get { return _isNullbStopFlag; } 
		} 
		private bool _isNullivtid; 
		/// <summary> 
		/// 工作日历 
		/// </summary> 
		public int ivtid 
		{ 
			get { return _ivtid; } 
			set 
			{  
				_ivtid = value; 
				 _isNullivtid=true; 
			} 
		} 
		
		/// <summary> 
		/// 工作日历 是否有值 
		/// </summary> 
		private bool IsNullivtid 
		{ 
			get { return _isNullivtid; } 
		} 
		private bool _isNullRoutCode; 
		/// <summary> 
		/// 工艺路线号 
		/// </summary> 
		public string RoutCode 
		{ 
			get { return _RoutCode; } 
			set 
			{  
				_RoutCode = value; 
				 _isNullRoutCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 工艺路线号 是否有值 
		/// </summary> 
		private bool IsNullRoutCode 
		{ 
			get { return _isNullRoutCode; } 
		} 
		private bool _isNullRoutName; 
		/// <summary> 
		/// 工艺线路名称 
		/// </summary> 
		public string RoutName 
		{ 
			get { return _RoutName; } 
			set 
			{  
				_RoutName = value; 
				 _isNullRoutName=true; 
			} 
		} 
		
		/// <summary> 
		/// 工艺线路名称 是否有值 
		/// </summary> 
		private bool IsNullRoutName 
		{ 
			get { return _isNullRoutName; } 
		} 
		private bool _isNullcRoutSoCode; 
		/// <summary> 
		/// 工艺路线计划内码 
		/// </summary> 
		public string cRoutSoCode 
		{ 
			get { return _cRoutSoCode; } 
			set 
			{  
				_cRoutSoCode = value; 
				 _isNullcRoutSoCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 工艺路线计划内码 是否有值 
		/// </summary> 
		private bool IsNullcRoutSoCode 
		{ 
			get { return _isNullcRoutSoCode; } 
		} 
private string _cPSPCode = string.Empty;        //母件编码 
private string _cDepCode = string.Empty;        //部门编码 
private string _cFree1 = string.Empty;        //自由项1 
private string _cFree2 = string.Empty;        //自由项2 
private string _cFree3 = string.Empty;        //自由项3 
private string _cFree4 = string.Empty;        //自由项4 
private string _cFree5 = string.Empty;        //自由项5 
private string _cFree6 = string.Empty;        //自由项6 
private string _cFree7 = string.Empty;        //自由项7 
private string _cFree8 = string.Empty;        //自由项8 
private string _cFree9 = string.Empty;        //自由项9 
private string _cFree10 = string.Empty;        //自由项10 
private int _bExpand;        //替代方式 
private decimal _iFinishExch;        //成套件 
private string _cCheck = string.Empty;        //审核人 
private string _iAutoId = string.Empty;        //iAutoId 
private string _pubufts = string.Empty;        //时间戳 
private string _cMemo = string.Empty;        //备注 
private string _csocode = string.Empty;        //计划号 
private string _cdefine1 = string.Empty;        //自定义项1 
private string _cdefine2 = string.Empty;        //自定义项2 
private string _cdefine3 = string.Empty;        //自定义项3 
/// <summary>
/// This is an unassigned DateTime, so it reads as DateTime.MinValue.
/// </summary>
private DateTime _cdefine4;        //自定义项4 
private int _cdefine5;        //自定义项5 
/// <summary>
/// This is also DateTime.MinValue until assigned.
/// </summary>
private DateTime _cdefine6;        //自定义项6 
private decimal _cdefine7;        //自定义项7 
private string _cdefine8 = string.Empty;        //自定义项8 
private string _cdefine9 = string.Empty;        //自定义项9 
private string _cdefine10 = string.Empty;        //自定义项10 
private string _cdefine11 = string.Empty;        //自定义项11 
private string _cdefine12 = string.Empty;        //自定义项12 
private string _cdefine13 = string.Empty;        //自定义项13 
private string _cdefine14 = string.Empty;        //自定义项14 
private int _cdefine15;        //自定义项15 
private decimal _cdefine16;        //自定义项16 
private decimal _fBZGS;        //标准工时 
private decimal _fBZGZL;        //标准工资率 
private decimal _fBZRGCB;        //标准人工成本 
private decimal _fBZFYL;        //标准费用率 
private decimal _fBZZFY;        //标准制造费用 
private decimal _fBZCB;        //标准成本 
private decimal _fQMZCPWLCB;        //期末在产品物料成本 
private decimal _fQMZCPRGCB;        //期末在产品人工成本 
private decimal _fQMZCPZZFY;        //期末在产品制造费用 
private int _bMRCBBOM;        //是否BOM物料成本 
private int _bStopFlag;        //停用表示 
private int _ivtid;        //工作日历 
private string _RoutCode = string.Empty;        //工艺路线号 
private string _RoutName = string.Empty;        //工艺线路名称 
private string _cRoutSoCode = string.Empty;        //工艺路线计划内码 

		/// <summary> 
		/// 构造函数 
		/// </summary> 
		public ProductStructureEntity() 
		{ 
		} 
	} 
} 
