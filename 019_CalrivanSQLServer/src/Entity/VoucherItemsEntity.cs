/**********************************************
 * 类作用：   凭证项目设置（子表）实体类
***********************************************/
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// Holds one row of column values as private backing fields. Every column except AutoId is
    /// paired with a bool flag that its setter turns on. The getters just return the stored value,
    /// so code reading the entity cannot tell "never set" from "set to the default" by the value
    /// alone. Only the flag shows that. Nothing in the class ever clears a flag, so once set it
    /// stays true for the object's lifetime.
    /// </summary>
    public class VoucherItemsEntity
    {
        #region Model
        /// <summary>
        /// AutoId is the only column with no companion flag, so assigning it leaves no record that
        /// it was set.
        /// </summary>
        private int _AutoId;
        private int _VT_ID;
        /// <summary>
        /// Despite its name, this flag means "VT_ID has been assigned", not "VT_ID is null". It
        /// starts false and only the VT_ID setter turns it on. The same holds for every _isNull
        /// field below.
        /// </summary>
        private bool _isNullVT_ID=false;
        /// <summary>
        /// String columns start as string.Empty, so a freshly built entity returns "" rather than
        /// null for CardNum until a caller assigns something else.
        /// </summary>
        private string _CardNum= string.Empty;
        private bool _isNullCardNum=false;
        private string _CardItemNum= string.Empty;
        private bool _isNullCardItemNum=false;
        private string _CardItemName= string.Empty;
        private bool _isNullCardItemName=false;
        /// <summary>
        /// Int columns have no initializer and so start at 0, the C# default. Their flag is the
        /// only way to tell a real 0 from an untouched column.
        /// </summary>
        private int _CanNotSelect;
        private bool _isNullCanNotSelect=false;
        private int _ShowIt;
        private bool _isNullShowIt=false;
        private string _LinkIt= string.Empty;
        private bool _isNullLinkIt=false;
        private string _LinkTbl= string.Empty;
        private bool _isNullLinkTbl=false;
        private string _LinkField= string.Empty;
        private bool _isNullLinkField=false;
        private string _TableName= string.Empty;
        private bool _isNullTableName=false;
        private string _FieldName= string.Empty;
        private bool _isNullFieldName=false;
        private string _FieldType= string.Empty;
        private bool _isNullFieldType=false;
        private string _ReferType= string.Empty;
        private bool _isNullReferType=false;
        private string _ReferTable= string.Empty;
        private bool _isNullReferTable=false;
        private string _CardSection= string.Empty;
        private bool _isNullCardSection=false;
        private string _CardFormula1= string.Empty;
        private bool _isNullCardFormula1=false;
        private string _CardFormula2= string.Empty;
        private bool _isNullCardFormula2=false;
        /// <summary>
        /// CanModify follows the int pattern: value 0 and flag false until the setter runs.
        /// </summary>
        private int _CanModify;
        private bool _isNullCanModify=false;
        private int _MaxLength;
        private bool _isNullMaxLength=false;
        private int _MaxShowLen;
        private bool _isNullMaxShowLen=false;
        private int _NumPoint;
        private bool _isNullNumPoint=false;
        private int _IsNull;
        private bool _isNullIsNull=false;
        private int _CanDelete;
        private bool _isNullCanDelete=false;
        private string _UserCheck= string.Empty;
        private bool _isNullUserCheck=false;
        private string _UserPrompt= string.Empty;
        private bool _isNullUserPrompt=false;
        private string _FormatChar= string.Empty;
        private bool _isNullFormatChar=false;
        private int _IsMain;
        private bool _isNullIsMain=false;
        private string _NeedSum= string.Empty;
        private bool _isNullNeedSum=false;
        private int _CalcField;
        private bool _isNullCalcField=false;
        private string _AliasNum= string.Empty;
        private bool _isNullAliasNum=false;
        private int _isSelfDef;
        private bool _isNullisSelfDef=false;
        private int _COX;
        private bool _isNullCOX=false;
        private int _COY;
        private bool _isNullCOY=false;
        private int _Width;
        private bool _isNullWidth=false;
        private int _Height;
        private bool _isNullHeight=false;
        private int _TabIndex;
        private bool _isNullTabIndex=false;
        private string _DefaultValue= string.Empty;
        private bool _isNullDefaultValue=false;
        private int _IsFixedLenght;
        private bool _isNullIsFixedLenght=false;
        private string _FormatData= string.Empty;
        private bool _isNullFormatData=false;
        private string _FontState= string.Empty;
        private bool _isNullFontState=false;
        private int _PrintCaption;
        private bool _isNullPrintCaption=false;
        private int _PrintUpcase;
        private bool _isNullPrintUpcase=false;
        private string _PrintInterval= string.Empty;
        private bool _isNullPrintInterval=false;
        private int _DataSource;
        private bool _isNullDataSource=false;
        private int _EnterType;
        private bool _isNullEnterType=false;
        private string _DataRule= string.Empty;
        private bool _isNullDataRule=false;
        private int _ValidityCheck;
        private bool _isNullValidityCheck=false;
        private int _ReserveSegTitlePos;
        private bool _isNullReserveSegTitlePos=false;
        private int _BuildArchives;
        private bool _isNullBuildArchives=false;
        private string _ReferReturnField= string.Empty;
        private bool _isNullReferReturnField=false;
        /// <summary>
        /// The lowercase name cmemo is kept as is; its flag is _isNullcmemo, built by prefixing
        /// _isNull to the exact property name.
        /// </summary>
        private string _cmemo= string.Empty;
        private bool _isNullcmemo=false;
        private int _nBorder;
        private bool _isNullnBorder=false;
        /// <summary>
        /// pubufts is the last string column and follows the same pairing: value starts empty and
        /// the flag starts false.
        /// </summary>
        private string _pubufts= string.Empty;
        private bool _isNullpubufts=false;
        		/// <summary>
        		/// The AutoIncreased(true) attribute is metadata attached to this property. It does
        		/// not change how the getter and setter below behave.
        		/// </summary>
        		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int AutoId
		{
			// Unlike every other setter, this one only stores the value and touches no flag.
			set{ _AutoId=value;}
			get{return _AutoId;}
		}
        /// <summary>
        /// VT_ID shows the pattern every flagged column repeats: a public get/set property over the
        /// backing field plus a private read-only IsNull property over the flag.
        /// </summary>
        public int VT_ID
        {
            // Assigning stores the value and then marks the column as set. For example, on a new
            // entity VT_ID reads 0 with the flag false; after VT_ID = 0 it still reads 0 but the
            // flag is true; after VT_ID = 5 it reads 5 with the flag true.
            set{ _VT_ID=value; _isNullVT_ID=true;}
            get{return _VT_ID;}
        }
        /// <summary>
        /// The flag is exposed only through this private getter, so there is no public way to read
        /// or reset it from outside the class. The same applies to every IsNull property below.
        /// </summary>
        private bool IsNullVT_ID
        {
            get{return _isNullVT_ID;}
        }
        public string CardNum
        {
            // The setter does not check for null. After CardNum = null the getter returns null and
            // the flag is true, so a true flag does not guarantee a non-null string.
            set{ _CardNum=value; _isNullCardNum=true;}
            get{return _CardNum;}
        }
        private bool IsNullCardNum
        {
            get{return _isNullCardNum;}
        }
        public string CardItemNum
        {
            set{ _CardItemNum=value; _isNullCardItemNum=true;}
            get{return _CardItemNum;}
        }
        private bool IsNullCardItemNum
        {
            get{return _isNullCardItemNum;}
        }
        public string CardItemName
        {
            // Reassigning a column simply overwrites the value; the flag is already true and stays
            // so, so repeated sets leave the same state as a single set with the last value.
            set{ _CardItemName=value; _isNullCardItemName=true;}
            get{return _CardItemName;}
        }
        private bool IsNullCardItemName
        {
            get{return _isNullCardItemName;}
        }
        public int CanNotSelect
        {
            // CanNotSelect is stored as a plain int; no range is enforced, so any int value is
            // kept as given.
            set{ _CanNotSelect=value; _isNullCanNotSelect=true;}
            get{return _CanNotSelect;}
        }
        private bool IsNullCanNotSelect
        {
            get{return _isNullCanNotSelect;}
        }
        public int ShowIt
        {
            set{ _ShowIt=value; _isNullShowIt=true;}
            get{return _ShowIt;}
        }
        private bool IsNullShowIt
        {
            get{return _isNullShowIt;}
        }
        public string LinkIt
        {
            set{ _LinkIt=value; _isNullLinkIt=true;}
            get{return _LinkIt;}
        }
        private bool IsNullLinkIt
        {
            get{return _isNullLinkIt;}
        }
        public string LinkTbl
        {
            set{ _LinkTbl=value; _isNullLinkTbl=true;}
            get{return _LinkTbl;}
        }
        private bool IsNullLinkTbl
        {
            get{return _isNullLinkTbl;}
        }
        public string LinkField
        {
            set{ _LinkField=value; _isNullLinkField=true;}
            get{return _LinkField;}
        }
        private bool IsNullLinkField
        {
            get{return _isNullLinkField;}
        }
        /// <summary>
        /// TableName is an ordinary string column like the others; the setter neither validates nor
        /// trims it.
        /// </summary>
        public string TableName
        {
            set{ _TableName=value; _isNullTableName=true;}
            get{return _TableName;}
        }
        private bool IsNullTableName
        {
            get{return _isNullTableName;}
        }
        public string FieldName
        {
            set{ _FieldName=value; _isNullFieldName=true;}
            get{return _FieldName;}
        }
        private bool IsNullFieldName
        {
            get{return _isNullFieldName;}
        }
        public string FieldType
        {
            set{ _FieldType=value; _isNullFieldType=true;}
            get{return _FieldType;}
        }
        private bool IsNullFieldType
        {
            get{return _isNullFieldType;}
        }
        public string ReferType
        {
            set{ _ReferType=value; _isNullReferType=true;}
            get{return _ReferType;}
        }
        private bool IsNullReferType
        {
            get{return _isNullReferType;}
        }
        public string ReferTable
        {
            set{ _ReferTable=value; _isNullReferTable=true;}
            get{return _ReferTable;}
        }
        private bool IsNullReferTable
        {
            get{return _isNullReferTable;}
        }
        public string CardSection
        {
            set{ _CardSection=value; _isNullCardSection=true;}
            get{return _CardSection;}
        }
        private bool IsNullCardSection
        {
            get{return _isNullCardSection;}
        }
        public string CardFormula1
        {
            set{ _CardFormula1=value; _isNullCardFormula1=true;}
            get{return _CardFormula1;}
        }
        private bool IsNullCardFormula1
        {
            get{return _isNullCardFormula1;}
        }
        public string CardFormula2
        {
            set{ _CardFormula2=value; _isNullCardFormula2=true;}
            get{return _CardFormula2;}
        }
        private bool IsNullCardFormula2
        {
            get{return _isNullCardFormula2;}
        }
        public int CanModify
        {
            set{ _CanModify=value; _isNullCanModify=true;}
            get{return _CanModify;}
        }
        private bool IsNullCanModify
        {
            get{return _isNullCanModify;}
        }
        /// <summary>
        /// MaxLength is only stored here; nothing in this class compares string columns against it
        /// or truncates them.
        /// </summary>
        public int MaxLength
        {
            set{ _MaxLength=value; _isNullMaxLength=true;}
            get{return _MaxLength;}
        }
        private bool IsNullMaxLength
        {
            get{return _isNullMaxLength;}
        }
        public int MaxShowLen
        {
            set{ _MaxShowLen=value; _isNullMaxShowLen=true;}
            get{return _MaxShowLen;}
        }
        private bool IsNullMaxShowLen
        {
            get{return _isNullMaxShowLen;}
        }
        /// <summary>
        /// NumPoint is stored without a range check; negative values are kept as given.
        /// </summary>
        public int NumPoint
        {
            set{ _NumPoint=value; _isNullNumPoint=true;}
            get{return _NumPoint;}
        }
        private bool IsNullNumPoint
        {
            get{return _isNullNumPoint;}
        }
        /// <summary>
        /// IsNull is an ordinary int column, not part of the tracking scheme. Its own assignment
        /// flag is _isNullIsNull, read through IsNullIsNull, following the same naming as every
        /// other column.
        /// </summary>
        public int IsNull
        {
            set{ _IsNull=value; _isNullIsNull=true;}
            get{return _IsNull;}
        }
        /// <summary>
        /// The doubled name comes from prefixing IsNull to the property name IsNull; it reports
        /// whether the IsNull column was assigned.
        /// </summary>
        private bool IsNullIsNull
        {
            get{return _isNullIsNull;}
        }
        public int CanDelete
        {
            set{ _CanDelete=value; _isNullCanDelete=true;}
            get{return _CanDelete;}
        }
        private bool IsNullCanDelete
        {
            get{return _isNullCanDelete;}
        }
        public string UserCheck
        {
            set{ _UserCheck=value; _isNullUserCheck=true;}
            get{return _UserCheck;}
        }
        private bool IsNullUserCheck
        {
            get{return _isNullUserCheck;}
        }
        public string UserPrompt
        {
            set{ _UserPrompt=value; _isNullUserPrompt=true;}
            get{return _UserPrompt;}
        }
        private bool IsNullUserPrompt
        {
            get{return _isNullUserPrompt;}
        }
        public string FormatChar
        {
            set{ _FormatChar=value; _isNullFormatChar=true;}
            get{return _FormatChar;}
        }
        private bool IsNullFormatChar
        {
            get{return _isNullFormatChar;}
        }
        public int IsMain
        {
            set{ _IsMain=value; _isNullIsMain=true;}
            get{return _IsMain;}
        }
        private bool IsNullIsMain
        {
            get{return _isNullIsMain;}
        }
        /// <summary>
        /// NeedSum is typed as string, not int, so it starts as "" and takes whatever text the
        /// caller assigns.
        /// </summary>
        public string NeedSum
        {
            set{ _NeedSum=value; _isNullNeedSum=true;}
            get{return _NeedSum;}
        }
        private bool IsNullNeedSum
        {
            get{return _isNullNeedSum;}
        }
        public int CalcField
        {
            set{ _CalcField=value; _isNullCalcField=true;}
            get{return _CalcField;}
        }
        private bool IsNullCalcField
        {
            get{return _isNullCalcField;}
        }
        public string AliasNum
        {
            set{ _AliasNum=value; _isNullAliasNum=true;}
            get{return _AliasNum;}
        }
        private bool IsNullAliasNum
        {
            get{return _isNullAliasNum;}
        }
        /// <summary>
        /// The lowercase name isSelfDef is used as it stands in the field, flag and getter, so the
        /// getter below is IsNullisSelfDef.
        /// </summary>
        public int isSelfDef
        {
            set{ _isSelfDef=value; _isNullisSelfDef=true;}
            get{return _isSelfDef;}
        }
        private bool IsNullisSelfDef
        {
            get{return _isNullisSelfDef;}
        }
        /// <summary>
        /// COX and COY follow the int pattern unchanged: 0 and unflagged until assigned.
        /// </summary>
        public int COX
        {
            set{ _COX=value; _isNullCOX=true;}
            get{return _COX;}
        }
        private bool IsNullCOX
        {
            get{return _isNullCOX;}
        }
        public int COY
        {
            set{ _COY=value; _isNullCOY=true;}
            get{return _COY;}
        }
        private bool IsNullCOY
        {
            get{return _isNullCOY;}
        }
        /// <summary>
        /// Width and Height are stored as given; the class does not relate them to COX or COY or
        /// check their sign.
        /// </summary>
        public int Width
        {
            set{ _Width=value; _isNullWidth=true;}
            get{return _Width;}
        }
        private bool IsNullWidth
        {
            get{return _isNullWidth;}
        }
        public int Height
        {
            set{ _Height=value; _isNullHeight=true;}
            get{return _Height;}
        }
        private bool IsNullHeight
        {
            get{return _isNullHeight;}
        }
        public int TabIndex
        {
            set{ _TabIndex=value; _isNullTabIndex=true;}
            get{return _TabIndex;}
        }
        private bool IsNullTabIndex
        {
            get{return _isNullTabIndex;}
        }
        /// <summary>
        /// DefaultValue reads "" both when it was never set and when it was set to ""; only the
        /// flag distinguishes the two, false in the first case and true in the second.
        /// </summary>
        public string DefaultValue
        {
            set{ _DefaultValue=value; _isNullDefaultValue=true;}
            get{return _DefaultValue;}
        }
        private bool IsNullDefaultValue
        {
            get{return _isNullDefaultValue;}
        }
        /// <summary>
        /// The spelling IsFixedLenght is the same across the property, _IsFixedLenght,
        /// _isNullIsFixedLenght and IsNullIsFixedLenght, so the naming rule still pairs them.
        /// </summary>
        public int IsFixedLenght
        {
            set{ _IsFixedLenght=value; _isNullIsFixedLenght=true;}
            get{return _IsFixedLenght;}
        }
        private bool IsNullIsFixedLenght
        {
            get{return _isNullIsFixedLenght;}
        }
        public string FormatData
        {
            set{ _FormatData=value; _isNullFormatData=true;}
            get{return _FormatData;}
        }
        private bool IsNullFormatData
        {
            get{return _isNullFormatData;}
        }
        public string FontState
        {
            set{ _FontState=value; _isNullFontState=true;}
            get{return _FontState;}
        }
        private bool IsNullFontState
        {
            get{return _isNullFontState;}
        }
        public int PrintCaption
        {
            set{ _PrintCaption=value; _isNullPrintCaption=true;}
            get{return _PrintCaption;}
        }
        private bool IsNullPrintCaption
        {
            get{return _isNullPrintCaption;}
        }
        public int PrintUpcase
        {
            set{ _PrintUpcase=value; _isNullPrintUpcase=true;}
            get{return _PrintUpcase;}
        }
        private bool IsNullPrintUpcase
        {
            get{return _isNullPrintUpcase;}
        }
        /// <summary>
        /// PrintInterval is held as a string, so any parsing of its text happens outside this
        /// class.
        /// </summary>
        public string PrintInterval
        {
            set{ _PrintInterval=value; _isNullPrintInterval=true;}
            get{return _PrintInterval;}
        }
        private bool IsNullPrintInterval
        {
            get{return _isNullPrintInterval;}
        }
        /// <summary>
        /// DataSource here is a plain int column holding whatever number is assigned.
        /// </summary>
        public int DataSource
        {
            set{ _DataSource=value; _isNullDataSource=true;}
            get{return _DataSource;}
        }
        private bool IsNullDataSource
        {
            get{return _isNullDataSource;}
        }
        public int EnterType
        {
            set{ _EnterType=value; _isNullEnterType=true;}
            get{return _EnterType;}
        }
        private bool IsNullEnterType
        {
            get{return _isNullEnterType;}
        }
        public string DataRule
        {
            set{ _DataRule=value; _isNullDataRule=true;}
            get{return _DataRule;}
        }
        private bool IsNullDataRule
        {
            get{return _isNullDataRule;}
        }
        public int ValidityCheck
        {
            set{ _ValidityCheck=value; _isNullValidityCheck=true;}
            get{return _ValidityCheck;}
        }
        private bool IsNullValidityCheck
        {
            get{return _isNullValidityCheck;}
        }
        /// <summary>
        /// ReserveSegTitlePos follows the int pattern: no initializer, flag set on the first
        /// assignment.
        /// </summary>
        public int ReserveSegTitlePos
        {
            set{ _ReserveSegTitlePos=value; _isNullReserveSegTitlePos=true;}
            get{return _ReserveSegTitlePos;}
        }
        private bool IsNullReserveSegTitlePos
        {
            get{return _isNullReserveSegTitlePos;}
        }
        public int BuildArchives
        {
            set{ _BuildArchives=value; _isNullBuildArchives=true;}
            get{return _BuildArchives;}
        }
        private bool IsNullBuildArchives
        {
            get{return _isNullBuildArchives;}
        }
        public string ReferReturnField
        {
            set{ _ReferReturnField=value; _isNullReferReturnField=true;}
            get{return _ReferReturnField;}
        }
        private bool IsNullReferReturnField
        {
            get{return _isNullReferReturnField;}
        }
        /// <summary>
        /// cmemo keeps its lowercase name; assigning it, including to null or "", marks it as set.
        /// </summary>
        public string cmemo
        {
            set{ _cmemo=value; _isNullcmemo=true;}
            get{return _cmemo;}
        }
        private bool IsNullcmemo
        {
            get{return _isNullcmemo;}
        }
        /// <summary>
        /// nBorder is an int column; its flag becomes true on any assignment, including 0.
        /// </summary>
        public int nBorder
        {
            set{ _nBorder=value; _isNullnBorder=true;}
            get{return _nBorder;}
        }
        private bool IsNullnBorder
        {
            get{return _isNullnBorder;}
        }
        /// <summary>
        /// pubufts is the last column in the class; like the others, its setter stores the value
        /// and then turns on its flag.
        /// </summary>
        public string pubufts
        {
            set{ _pubufts=value; _isNullpubufts=true;}
            get{return _pubufts;}
        }
        /// <summary>
        /// A new column added to this class keeps the same four parts: a backing field, an _isNull
        /// flag starting false, a setter that turns the flag on, and a private IsNull getter.
        /// </summary>
        private bool IsNullpubufts
        {
            get{return _isNullpubufts;}
        }
        #endregion Model

    }
}
