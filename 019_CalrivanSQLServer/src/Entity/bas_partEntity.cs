    /*
     * Holds one part record: an inventory code, ten Free string slots, DrawCode and
     * cBasEngineerFigNo strings, planning quantities as decimals, several int and string settings
     * and a timestamp string. Every property, PartId included, writes its field and sets a paired
     * bool to true in the same setter. Each bool therefore tells whether its property was assigned
     * at least once. PartId carries no AutoIncreased attribute and is flagged like any other
     * value. Strings start as string.Empty and numbers as 0, so only the flags separate an unset
     * value from one set to its default.
     */
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// bas_part:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class bas_partEntity
	{
        /// <summary>
        /// 存货编码
        /// </summary>
		private string _InvCode = string.Empty;
		
        /// <summary>
        /// 自由项1
        /// </summary>
		private string _Free1 = string.Empty;
		
        /// <summary>
        /// 自由项2
        /// </summary>
		private string _Free2 = string.Empty;
		
        /// <summary>
        /// 自由项3
        /// </summary>
		private string _Free3 = string.Empty;
		
        /// <summary>
        /// 自由项4
        /// </summary>
		private string _Free4 = string.Empty;
		
        /// <summary>
        /// 自由项5
        /// </summary>
		private string _Free5 = string.Empty;
		
        /// <summary>
        /// 自由项6
        /// </summary>
		private string _Free6 = string.Empty;
		
        /// <summary>
        /// 自由项7
        /// </summary>
		private string _Free7 = string.Empty;
		
        /// <summary>
        /// 自由项8
        /// </summary>
		private string _Free8 = string.Empty;
		
        /// <summary>
        /// 自由项9
        /// </summary>
		private string _Free9 = string.Empty;
		
        /// <summary>
        /// 自由项10
        /// </summary>
		private string _Free10 = string.Empty;
		
        /// <summary>
        /// 图号
        /// </summary>
		private string _DrawCode = string.Empty;
		
        /// <summary>
        /// 时间戳
        /// </summary>
		private string _Ufts = string.Empty;
		
		private string _cBasEngineerFigNo = string.Empty;
		
		/// <summary>
		/// iSurenessType is declared as a string despite its i prefix, while iDateSum is an int and
		/// iBestrowSum and iPercentumSum are decimals; go by the declared types when reading or
		/// writing them.
		/// </summary>
		private string _iSurenessType = string.Empty;
		
		private string _iDateType = string.Empty;
		
		private string _iDynamicSurenessType = string.Empty;
		
		private int _PartId;
		
		/// <summary>
		/// SafeQty, MinQty, MulQty and FixQty are decimals with no range check; a negative or zero
		/// value is stored as given and flags the property as assigned.
		/// </summary>
		private decimal _SafeQty;
		
		private decimal _MinQty;
		
		private decimal _MulQty;
		
		private decimal _FixQty;
		
		/// <summary>
		/// 虚拟件标识 1为虚拟
		/// </summary>
		private int _bVirtual;
		
		/// <summary>
		/// Plain int with no bounds; 0 is both its default and a valid assignment, told apart only
		/// by _isNullLLC.
		/// </summary>
		private int _LLC;
		
		private decimal _fBasMaxSupply;
		
		private int _iDateSum;
		
		private decimal _iBestrowSum;
		
		private decimal _iPercentumSum;
		
		/// <summary>
		/// Set by the PartId setter, so PartId counts as assigned once any caller gives it a value,
		/// including 0.
		/// </summary>
		private bool _isNullPartId;
		
		private bool _isNullInvCode;
		
		/// <summary>
		/// _isNullFree1 through _isNullFree10 track the ten Free slots independently; setting Free3
		/// leaves the other nine flags false.
		/// </summary>
		private bool _isNullFree1;
		
		private bool _isNullFree2;
		
		private bool _isNullFree3;
		
		private bool _isNullFree4;
		
		private bool _isNullFree5;
		
		private bool _isNullFree6;
		
		private bool _isNullFree7;
		
		private bool _isNullFree8;
		
		private bool _isNullFree9;
		
		private bool _isNullFree10;
		
		private bool _isNullSafeQty;
		
		private bool _isNullMinQty;
		
		private bool _isNullMulQty;
		
		private bool _isNullFixQty;
		
		private bool _isNullbVirtual;
		
		private bool _isNullDrawCode;
		
		/// <summary>
		/// Flags the string timestamp, and turns true even when string.Empty is assigned.
		/// </summary>
		private bool _isNullUfts;
		
		private bool _isNullLLC;
		
		private bool _isNullcBasEngineerFigNo;
		
		private bool _isNullfBasMaxSupply;
		
		private bool _isNulliSurenessType;
		
		private bool _isNulliDateType;
		
		private bool _isNulliDateSum;
		
		private bool _isNulliDynamicSurenessType;
		
		private bool _isNulliBestrowSum;
		
		private bool _isNulliPercentumSum;
		
		/// <summary>
		/// PartId is an ordinary flagged property here, not an auto-increment-marked id.
		/// </summary>
		public int PartId
		{
			get { return _PartId; }
			
			set { _PartId = value;
			_isNullPartId =true; }
			
		}


		private bool IsNullPartId
		{
			get{return _isNullPartId;}
		}
		
		/// <summary>
		/// 存货编码
		/// </summary>
		public string InvCode
		{
			get { return _InvCode; }
			
			// An InvCode assignment of null stores null in place of the initial string.Empty and
			// still sets the flag.
			set { _InvCode = value;
			_isNullInvCode =true; }
			
		}


		private bool IsNullInvCode
		{
			get{return _isNullInvCode;}
		}
		
		/// <summary>
		/// 自由项1
		/// </summary>
		public string Free1
		{
			get { return _Free1; }
			
			set { _Free1 = value;
			_isNullFree1 =true; }
			
		}


		private bool IsNullFree1
		{
			get{return _isNullFree1;}
		}
		
		/// <summary>
		/// 自由项2
		/// </summary>
		public string Free2
		{
			get { return _Free2; }
			
			set { _Free2 = value;
			_isNullFree2 =true; }
			
		}


		private bool IsNullFree2
		{
			get{return _isNullFree2;}
		}
		
		/// <summary>
		/// 自由项3
		/// </summary>
		public string Free3
		{
			get { return _Free3; }
			
			// Assigning string.Empty to Free3 leaves Free3 equal to its initial value, yet
			// _isNullFree3 turns true, so only the flag records the write.
			set { _Free3 = value;
			_isNullFree3 =true; }
			
		}


		private bool IsNullFree3
		{
			get{return _isNullFree3;}
		}
		
		/// <summary>
		/// 自由项4
		/// </summary>
		public string Free4
		{
			get { return _Free4; }
			
			set { _Free4 = value;
			_isNullFree4 =true; }
			
		}


		private bool IsNullFree4
		{
			get{return _isNullFree4;}
		}
		
		/// <summary>
		/// 自由项5
		/// </summary>
		public string Free5
		{
			get { return _Free5; }
			
			set { _Free5 = value;
			_isNullFree5 =true; }
			
		}


		private bool IsNullFree5
		{
			get{return _isNullFree5;}
		}
		
		/// <summary>
		/// 自由项6
		/// </summary>
		public string Free6
		{
			get { return _Free6; }
			
			set { _Free6 = value;
			_isNullFree6 =true; }
			
		}


		private bool IsNullFree6
		{
			get{return _isNullFree6;}
		}
		
		/// <summary>
		/// 自由项7
		/// </summary>
		public string Free7
		{
			get { return _Free7; }
			
			set { _Free7 = value;
			_isNullFree7 =true; }
			
		}


		private bool IsNullFree7
		{
			get{return _isNullFree7;}
		}
		
		/// <summary>
		/// 自由项8
		/// </summary>
		public string Free8
		{
			get { return _Free8; }
			
			set { _Free8 = value;
			_isNullFree8 =true; }
			
		}


		private bool IsNullFree8
		{
			get{return _isNullFree8;}
		}
		
		/// <summary>
		/// 自由项9
		/// </summary>
		public string Free9
		{
			get { return _Free9; }
			
			set { _Free9 = value;
			_isNullFree9 =true; }
			
		}


		private bool IsNullFree9
		{
			get{return _isNullFree9;}
		}
		
		/// <summary>
		/// 自由项10
		/// </summary>
		public string Free10
		{
			get { return _Free10; }
			
			set { _Free10 = value;
			_isNullFree10 =true; }
			
		}


		private bool IsNullFree10
		{
			get{return _isNullFree10;}
		}
		
		public decimal SafeQty
		{
			get { return _SafeQty; }
			
			// SafeQty = 2.5m stores 2.5 and sets _isNullSafeQty; no rounding or clamping happens
			// here.
			set { _SafeQty = value;
			_isNullSafeQty =true; }
			
		}


		private bool IsNullSafeQty
		{
			get{return _isNullSafeQty;}
		}
		
		public decimal MinQty
		{
			get { return _MinQty; }
			
			set { _MinQty = value;
			_isNullMinQty =true; }
			
		}


		private bool IsNullMinQty
		{
			get{return _isNullMinQty;}
		}
		
		public decimal MulQty
		{
			get { return _MulQty; }
			
			set { _MulQty = value;
			_isNullMulQty =true; }
			
		}


		private bool IsNullMulQty
		{
			get{return _isNullMulQty;}
		}
		
		public decimal FixQty
		{
			get { return _FixQty; }
			
			set { _FixQty = value;
			_isNullFixQty =true; }
			
		}


		private bool IsNullFixQty
		{
			get{return _isNullFixQty;}
		}
		
		/// <summary>
		/// 虚拟件标识 1为虚拟
		/// </summary>
		public int bVirtual
		{
			get { return _bVirtual; }
			
			// Any int is accepted, not only the 1 the comment names; bVirtual = 2 is stored as 2.
			set { _bVirtual = value;
			_isNullbVirtual =true; }
			
		}


		private bool IsNullbVirtual
		{
			get{return _isNullbVirtual;}
		}
		
		/// <summary>
		/// 图号
		/// </summary>
		public string DrawCode
		{
			get { return _DrawCode; }
			
			set { _DrawCode = value;
			_isNullDrawCode =true; }
			
		}


		private bool IsNullDrawCode
		{
			get{return _isNullDrawCode;}
		}
		
		/// <summary>
		/// 时间戳
		/// </summary>
		public string Ufts
		{
			get { return _Ufts; }
			
			// The timestamp is held as a plain string with no parsing or format check.
			set { _Ufts = value;
			_isNullUfts =true; }
			
		}


		private bool IsNullUfts
		{
			get{return _isNullUfts;}
		}
		
		public int LLC
		{
			get { return _LLC; }
			
			set { _LLC = value;
			_isNullLLC =true; }
			
		}


		private bool IsNullLLC
		{
			get{return _isNullLLC;}
		}
		
		public string cBasEngineerFigNo
		{
			get { return _cBasEngineerFigNo; }
			
			set { _cBasEngineerFigNo = value;
			_isNullcBasEngineerFigNo =true; }
			
		}


		private bool IsNullcBasEngineerFigNo
		{
			get{return _isNullcBasEngineerFigNo;}
		}
		
		public decimal fBasMaxSupply
		{
			get { return _fBasMaxSupply; }
			
			set { _fBasMaxSupply = value;
			_isNullfBasMaxSupply =true; }
			
		}


		private bool IsNullfBasMaxSupply
		{
			get{return _isNullfBasMaxSupply;}
		}
		
		public string iSurenessType
		{
			get { return _iSurenessType; }
			
			set { _iSurenessType = value;
			_isNulliSurenessType =true; }
			
		}


		private bool IsNulliSurenessType
		{
			get{return _isNulliSurenessType;}
		}
		
		public string iDateType
		{
			get { return _iDateType; }
			
			set { _iDateType = value;
			_isNulliDateType =true; }
			
		}


		private bool IsNulliDateType
		{
			get{return _isNulliDateType;}
		}
		
		public int iDateSum
		{
			get { return _iDateSum; }
			
			// iDateSum is an int with no range check; -1 is stored as -1 and flagged.
			set { _iDateSum = value;
			_isNulliDateSum =true; }
			
		}


		private bool IsNulliDateSum
		{
			get{return _isNulliDateSum;}
		}
		
		public string iDynamicSurenessType
		{
			get { return _iDynamicSurenessType; }
			
			set { _iDynamicSurenessType = value;
			_isNulliDynamicSurenessType =true; }
			
		}


		private bool IsNulliDynamicSurenessType
		{
			get{return _isNulliDynamicSurenessType;}
		}
		
		public decimal iBestrowSum
		{
			get { return _iBestrowSum; }
			
			// iBestrowSum and iPercentumSum are decimals, and neither setter applies a range
			// check.
			set { _iBestrowSum = value;
			_isNulliBestrowSum =true; }
			
		}


		private bool IsNulliBestrowSum
		{
			get{return _isNulliBestrowSum;}
		}
		
		public decimal iPercentumSum
		{
			get { return _iPercentumSum; }
			
			set { _iPercentumSum = value;
			_isNulliPercentumSum =true; }
			
		}


		/// <summary>
		/// Like every IsNull member in this class, it is private and read-only, and it can only
		/// turn true through the iPercentumSum setter.
		/// </summary>
		private bool IsNulliPercentumSum
		{
			get{return _isNulliPercentumSum;}
		}
    }
}
