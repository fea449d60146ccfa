/*
 * Holds one row of item data as a plain object: each public property stores its value in a private
 * backing field. Every property except AutoId also sets a matching private bool flag to true
 * whenever its setter runs. Each flag can be read through a private IsNull-prefixed property, so
 * code holding an instance can tell a property that was never assigned from one assigned a value
 * equal to its default. Flags start false, and nothing in the class resets them, so an instance
 * records every property set since it was created. The class has no constructor, no methods and no
 * locking.
 */
namespace Calrivan.SQLServer.Entity {
	/// <summary>
	/// 单据模板表体项目表
	/// </summary>
	public class VoucherItemsEntity_U8 	{
		/// <summary>
		/// AutoId carries the AutoIncreased attribute with argument true, and it is the only
		/// property with no assignment flag; its setter just stores the value, so whether it was
		/// ever set cannot be recovered from the object.
		/// </summary>
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int AutoId { get { return _AutoId; } set { _AutoId = value; } }
		/// <summary>
		/// The setter stores the value and then marks the flag true, even when the new value equals
		/// the current one; for example, a fresh object has VT_ID 0 and IsNullVT_ID false, and
		/// after VT_ID = 0 it still returns 0 while IsNullVT_ID becomes true.
		/// </summary>
		public int VT_ID { get { return _VT_ID; } set { _VT_ID = value; _isNullVT_ID=true;} }
		/// <summary>
		/// The flag getter only returns the backing bool; being private, it can be reached only
		/// from inside this class or through reflection.
		/// </summary>
		private bool IsNullVT_ID { get { return _isNullVT_ID; } }
		/// <summary>
		/// Assigning null to a string property stores null, so the getter then returns null instead
		/// of the initial string.Empty, and the flag still turns true because the setter does not
		/// check the value.
		/// </summary>
		public string CardNum { get { return _CardNum; } set { _CardNum = value; _isNullCardNum=true;} }
		private bool IsNullCardNum { get { return _isNullCardNum; } }
		public string CardItemNum { get { return _CardItemNum; } set { _CardItemNum = value; _isNullCardItemNum=true;} }
		private bool IsNullCardItemNum { get { return _isNullCardItemNum; } }
		public string CardItemName { get { return _CardItemName; } set { _CardItemName = value; _isNullCardItemName=true;} }
		private bool IsNullCardItemName { get { return _isNullCardItemName; } }
		/// <summary>
		/// Int properties follow the same pattern: the getter returns 0 both before any assignment
		/// and after an explicit 0, and only the flag separates the two cases.
		/// </summary>
		public int CanNotSelect { get { return _CanNotSelect; } set { _CanNotSelect = value; _isNullCanNotSelect=true;} }
		private bool IsNullCanNotSelect { get { return _isNullCanNotSelect; } }
		public int ShowIt { get { return _ShowIt; } set { _ShowIt = value; _isNullShowIt=true;} }
		private bool IsNullShowIt { get { return _isNullShowIt; } }
		public string LinkIt { get { return _LinkIt; } set { _LinkIt = value; _isNullLinkIt=true;} }
		private bool IsNullLinkIt { get { return _isNullLinkIt; } }
		public string LinkTbl { get { return _LinkTbl; } set { _LinkTbl = value; _isNullLinkTbl=true;} }
		private bool IsNullLinkTbl { get { return _isNullLinkTbl; } }
		public string LinkField { get { return _LinkField; } set { _LinkField = value; _isNullLinkField=true;} }
		private bool IsNullLinkField { get { return _isNullLinkField; } }
		/// <summary>
		/// TableName and FieldName are ordinary string properties like the rest; their setters do
		/// no trimming or validation, so any text, empty or null, is stored as given and marks the
		/// flag.
		/// </summary>
		public string TableName { get { return _TableName; } set { _TableName = value; _isNullTableName=true;} }
		private bool IsNullTableName { get { return _isNullTableName; } }
		public string FieldName { get { return _FieldName; } set { _FieldName = value; _isNullFieldName=true;} }
		private bool IsNullFieldName { get { return _isNullFieldName; } }
		public string FieldType { get { return _FieldType; } set { _FieldType = value; _isNullFieldType=true;} }
		private bool IsNullFieldType { get { return _isNullFieldType; } }
		public string ReferType { get { return _ReferType; } set { _ReferType = value; _isNullReferType=true;} }
		private bool IsNullReferType { get { return _isNullReferType; } }
		public string ReferTable { get { return _ReferTable; } set { _ReferTable = value; _isNullReferTable=true;} }
		private bool IsNullReferTable { get { return _isNullReferTable; } }
		public string CardSection { get { return _CardSection; } set { _CardSection = value; _isNullCardSection=true;} }
		private bool IsNullCardSection { get { return _isNullCardSection; } }
		public string CardFormula1 { get { return _CardFormula1; } set { _CardFormula1 = value; _isNullCardFormula1=true;} }
		private bool IsNullCardFormula1 { get { return _isNullCardFormula1; } }
		public string CardFormula2 { get { return _CardFormula2; } set { _CardFormula2 = value; _isNullCardFormula2=true;} }
		private bool IsNullCardFormula2 { get { return _isNullCardFormula2; } }
		public int CanModify { get { return _CanModify; } set { _CanModify = value; _isNullCanModify=true;} }
		private bool IsNullCanModify { get { return _isNullCanModify; } }
		public int MaxLength { get { return _MaxLength; } set { _MaxLength = value; _isNullMaxLength=true;} }
		private bool IsNullMaxLength { get { return _isNullMaxLength; } }
		public int MaxShowLen { get { return _MaxShowLen; } set { _MaxShowLen = value; _isNullMaxShowLen=true;} }
		private bool IsNullMaxShowLen { get { return _isNullMaxShowLen; } }
		public int NumPoint { get { return _NumPoint; } set { _NumPoint = value; _isNullNumPoint=true;} }
		private bool IsNullNumPoint { get { return _isNullNumPoint; } }
		/// <summary>
		/// IsNull is an ordinary int property despite its name; its own assignment flag is
		/// _isNullIsNull, read through IsNullIsNull, which must not be mixed up with the flag
		/// pattern used for the other properties.
		/// </summary>
		public int IsNull { get { return _IsNull; } set { _IsNull = value; _isNullIsNull=true;} }
		private bool IsNullIsNull { get { return _isNullIsNull; } }
		public int CanDelete { get { return _CanDelete; } set { _CanDelete = value; _isNullCanDelete=true;} }
		private bool IsNullCanDelete { get { return _isNullCanDelete; } }
		public string UserCheck { get { return _UserCheck; } set { _UserCheck = value; _isNullUserCheck=true;} }
		private bool IsNullUserCheck { get { return _isNullUserCheck; } }
		public string UserPrompt { get { return _UserPrompt; } set { _UserPrompt = value; _isNullUserPrompt=true;} }
		private bool IsNullUserPrompt { get { return _isNullUserPrompt; } }
		public string FormatChar { get { return _FormatChar; } set { _FormatChar = value; _isNullFormatChar=true;} }
		private bool IsNullFormatChar { get { return _isNullFormatChar; } }
		public int IsMain { get { return _IsMain; } set { _IsMain = value; _isNullIsMain=true;} }
		private bool IsNullIsMain { get { return _isNullIsMain; } }
		public string NeedSum { get { return _NeedSum; } set { _NeedSum = value; _isNullNeedSum=true;} }
		private bool IsNullNeedSum { get { return _isNullNeedSum; } }
		public int CalcField { get { return _CalcField; } set { _CalcField = value; _isNullCalcField=true;} }
		private bool IsNullCalcField { get { return _isNullCalcField; } }
		public string AliasNum { get { return _AliasNum; } set { _AliasNum = value; _isNullAliasNum=true;} }
		private bool IsNullAliasNum { get { return _isNullAliasNum; } }
		/// <summary>
		/// The lower-case leading letter of isSelfDef carries into its field _isSelfDef, its flag
		/// _isNullisSelfDef and its flag getter IsNullisSelfDef, so a rename has to change all four
		/// names together.
		/// </summary>
		public int isSelfDef { get { return _isSelfDef; } set { _isSelfDef = value; _isNullisSelfDef=true;} }
		private bool IsNullisSelfDef { get { return _isNullisSelfDef; } }
		public int COX { get { return _COX; } set { _COX = value; _isNullCOX=true;} }
		private bool IsNullCOX { get { return _isNullCOX; } }
		public int COY { get { return _COY; } set { _COY = value; _isNullCOY=true;} }
		private bool IsNullCOY { get { return _isNullCOY; } }
		public int Width { get { return _Width; } set { _Width = value; _isNullWidth=true;} }
		private bool IsNullWidth { get { return _isNullWidth; } }
		public int Height { get { return _Height; } set { _Height = value; _isNullHeight=true;} }
		private bool IsNullHeight { get { return _isNullHeight; } }
		public int TabIndex { get { return _TabIndex; } set { _TabIndex = value; _isNullTabIndex=true;} }
		private bool IsNullTabIndex { get { return _isNullTabIndex; } }
		public string DefaultValue { get { return _DefaultValue; } set { _DefaultValue = value; _isNullDefaultValue=true;} }
		private bool IsNullDefaultValue { get { return _isNullDefaultValue; } }
		/// <summary>
		/// IsFixedLenght uses the same spelling in the property, the field _IsFixedLenght, the flag
		/// _isNullIsFixedLenght and the getter IsNullIsFixedLenght; keep these matched if any of
		/// them changes.
		/// </summary>
		public int IsFixedLenght { get { return _IsFixedLenght; } set { _IsFixedLenght = value; _isNullIsFixedLenght=true;} }
		private bool IsNullIsFixedLenght { get { return _isNullIsFixedLenght; } }
		public string FormatData { get { return _FormatData; } set { _FormatData = value; _isNullFormatData=true;} }
		private bool IsNullFormatData { get { return _isNullFormatData; } }
		public string FontState { get { return _FontState; } set { _FontState = value; _isNullFontState=true;} }
		private bool IsNullFontState { get { return _isNullFontState; } }
		public int PrintCaption { get { return _PrintCaption; } set { _PrintCaption = value; _isNullPrintCaption=true;} }
		private bool IsNullPrintCaption { get { return _isNullPrintCaption; } }
		public int PrintUpcase { get { return _PrintUpcase; } set { _PrintUpcase = value; _isNullPrintUpcase=true;} }
		private bool IsNullPrintUpcase { get { return _isNullPrintUpcase; } }
		public string PrintInterval { get { return _PrintInterval; } set { _PrintInterval = value; _isNullPrintInterval=true;} }
		private bool IsNullPrintInterval { get { return _isNullPrintInterval; } }
		/// <summary>
		/// DataSource and EnterType are plain ints here; nothing in this class limits their range,
		/// so any int, negative ones included, is stored and marks the flag.
		/// </summary>
		public int DataSource { get { return _DataSource; } set { _DataSource = value; _isNullDataSource=true;} }
		private bool IsNullDataSource { get { return _isNullDataSource; } }
		public int EnterType { get { return _EnterType; } set { _EnterType = value; _isNullEnterType=true;} }
		private bool IsNullEnterType { get { return _isNullEnterType; } }
		public string DataRule { get { return _DataRule; } set { _DataRule = value; _isNullDataRule=true;} }
		private bool IsNullDataRule { get { return _isNullDataRule; } }
		public int ValidityCheck { get { return _ValidityCheck; } set { _ValidityCheck = value; _isNullValidityCheck=true;} }
		private bool IsNullValidityCheck { get { return _isNullValidityCheck; } }
		public int ReserveSegTitlePos { get { return _ReserveSegTitlePos; } set { _ReserveSegTitlePos = value; _isNullReserveSegTitlePos=true;} }
		private bool IsNullReserveSegTitlePos { get { return _isNullReserveSegTitlePos; } }
		public int BuildArchives { get { return _BuildArchives; } set { _BuildArchives = value; _isNullBuildArchives=true;} }
		private bool IsNullBuildArchives { get { return _isNullBuildArchives; } }
		public string ReferReturnField { get { return _ReferReturnField; } set { _ReferReturnField = value; _isNullReferReturnField=true;} }
		private bool IsNullReferReturnField { get { return _isNullReferReturnField; } }
		public string cmemo { get { return _cmemo; } set { _cmemo = value; _isNullcmemo=true;} }
		private bool IsNullcmemo { get { return _isNullcmemo; } }
		public int nBorder { get { return _nBorder; } set { _nBorder = value; _isNullnBorder=true;} }
		private bool IsNullnBorder { get { return _isNullnBorder; } }
		/// <summary>
		/// pubufts is the last flagged property and behaves like the other strings: it starts as
		/// string.Empty and its flag turns true on the first assignment.
		/// </summary>
		public string pubufts { get { return _pubufts; } set { _pubufts = value; _isNullpubufts=true;} }
		private bool IsNullpubufts { get { return _isNullpubufts; } }

		#region 字段值变量
		/// <summary>
		/// The backing field for AutoId has no partner in the flag region below, matching its
		/// flag-free setter.
		/// </summary>
		private int _AutoId;
		/// <summary>
		/// Int backing fields have no initializer, so they hold 0 until set; a reader cannot tell
		/// an unset value from a real 0 without the flag.
		/// </summary>
		private int _VT_ID;
		/// <summary>
		/// String backing fields start as string.Empty rather than null, so reading an untouched
		/// string property returns an empty string and never throws on string methods until null is
		/// assigned explicitly.
		/// </summary>
		private string _CardNum = string.Empty;
		private string _CardItemNum = string.Empty;
		private string _CardItemName = string.Empty;
		private int _CanNotSelect;
		private int _ShowIt;
		private string _LinkIt = string.Empty;
		private string _LinkTbl = string.Empty;
		private string _LinkField = string.Empty;
		private string _TableName = string.Empty;
		private string _FieldName = string.Empty;
		private string _FieldType = string.Empty;
		private string _ReferType = string.Empty;
		private string _ReferTable = string.Empty;
		private string _CardSection = string.Empty;
		private string _CardFormula1 = string.Empty;
		private string _CardFormula2 = string.Empty;
		private int _CanModify;
		private int _MaxLength;
		private int _MaxShowLen;
		private int _NumPoint;
		private int _IsNull;
		private int _CanDelete;
		private string _UserCheck = string.Empty;
		private string _UserPrompt = string.Empty;
		private string _FormatChar = string.Empty;
		private int _IsMain;
		private string _NeedSum = string.Empty;
		private int _CalcField;
		private string _AliasNum = string.Empty;
		private int _isSelfDef;
		private int _COX;
		private int _COY;
		private int _Width;
		private int _Height;
		private int _TabIndex;
		private string _DefaultValue = string.Empty;
		private int _IsFixedLenght;
		private string _FormatData = string.Empty;
		private string _FontState = string.Empty;
		private int _PrintCaption;
		private int _PrintUpcase;
		private string _PrintInterval = string.Empty;
		/// <summary>
		/// Like the other ints, these fields are not read-only and have no bounds checks, so the
		/// properties above are the only path that also updates the flags.
		/// </summary>
		private int _DataSource;
		private int _EnterType;
		private string _DataRule = string.Empty;
		private int _ValidityCheck;
		private int _ReserveSegTitlePos;
		private int _BuildArchives;
		private string _ReferReturnField = string.Empty;
		private string _cmemo = string.Empty;
		private int _nBorder;
		private string _pubufts = string.Empty;

		#endregion

		#region 是否赋值变量
		/// <summary>
		/// Each flag starts false and becomes true only inside the matching property setter;
		/// nothing in this class sets one back to false, so one object cannot return to the
		/// never-assigned state.
		/// </summary>
		private bool _isNullVT_ID;
		/// <summary>
		/// Writing a backing field directly from inside the class would change the value without
		/// touching its flag, so changes made inside the class should go through the property when
		/// the flag has to stay accurate.
		/// </summary>
		private bool _isNullCardNum;
		private bool _isNullCardItemNum;
		private bool _isNullCardItemName;
		private bool _isNullCanNotSelect;
		private bool _isNullShowIt;
		private bool _isNullLinkIt;
		private bool _isNullLinkTbl;
		private bool _isNullLinkField;
		private bool _isNullTableName;
		private bool _isNullFieldName;
		private bool _isNullFieldType;
		private bool _isNullReferType;
		private bool _isNullReferTable;
		private bool _isNullCardSection;
		private bool _isNullCardFormula1;
		private bool _isNullCardFormula2;
		private bool _isNullCanModify;
		private bool _isNullMaxLength;
		private bool _isNullMaxShowLen;
		private bool _isNullNumPoint;
		private bool _isNullIsNull;
		private bool _isNullCanDelete;
		private bool _isNullUserCheck;
		private bool _isNullUserPrompt;
		private bool _isNullFormatChar;
		private bool _isNullIsMain;
		private bool _isNullNeedSum;
		private bool _isNullCalcField;
		private bool _isNullAliasNum;
		private bool _isNullisSelfDef;
		private bool _isNullCOX;
		private bool _isNullCOY;
		private bool _isNullWidth;
		private bool _isNullHeight;
		private bool _isNullTabIndex;
		private bool _isNullDefaultValue;
		private bool _isNullIsFixedLenght;
		private bool _isNullFormatData;
		private bool _isNullFontState;
		private bool _isNullPrintCaption;
		private bool _isNullPrintUpcase;
		private bool _isNullPrintInterval;
		private bool _isNullDataSource;
		private bool _isNullEnterType;
		private bool _isNullDataRule;
		private bool _isNullValidityCheck;
		private bool _isNullReserveSegTitlePos;
		private bool _isNullBuildArchives;
		private bool _isNullReferReturnField;
		private bool _isNullcmemo;
		private bool _isNullnBorder;
		/// <summary>
		/// This is the last flag; each flagged property above has exactly one bool here, in the
		/// same order as the properties, and a new property needs a field, a flag, a setter that
		/// marks the flag and a private flag getter.
		/// </summary>
		private bool _isNullpubufts;

		#endregion

	}
}
