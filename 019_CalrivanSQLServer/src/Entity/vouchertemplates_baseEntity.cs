/*
 * Holds one row of voucher template settings as a property bag: a private field, a public get/set
 * property and a private "set" flag for each column. Each setter stores the value and then marks
 * its flag true, so the flag means "assigned since construction", not "is null". Integer layout,
 * colour and print values start at 0, and text values start at string.Empty. No value is checked
 * or converted, so the data comes out exactly as it went in, including null strings and negative
 * numbers. The flags live only inside the object, and nothing in the class clears them.
 */
using System;
using System.Xml.Serialization;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// vouchertemplates_base:实体类
    /// </summary>
    [Serializable]
    public class vouchertemplates_baseEntity
    {
        /// <summary>
        /// An empty public parameterless constructor, which XmlSerializer requires. All defaults
        /// come from the field initialisers, so a new object has every flag false.
        /// </summary>
        public vouchertemplates_baseEntity()
        { }

        #region Model
        /// <summary>
        /// _VT_ID starts at 0. Because an int cannot be null, the only sign of whether an ID was
        /// really supplied is _isNullVT_ID.
        /// </summary>
        private int _VT_ID;
        /// <summary>
        /// Starting string fields at string.Empty means getters return "" on a new object. Code
        /// that concatenates or measures them will not throw unless null is later assigned on
        /// purpose.
        /// </summary>
        private string _VT_CardNumber = string.Empty;
        private int _VT_TemplateMode;
        /// <summary>
        /// Width, height and the body position fields are plain ints with no range check, so 0 or
        /// negative sizes are stored as given.
        /// </summary>
        private int _VT_Width;
        private int _VT_Height;
        private int _VT_BodyTop;
        private int _VT_BodyLeft;
        private int _VT_BodyWidth;
        private int _VT_BodyHeight;
        /// <summary>
        /// The three VT_SelfDef strings are independent. Each has its own flag, so setting
        /// VT_SelfDef1 leaves VT_SelfDef2 and VT_SelfDef3 unmarked.
        /// </summary>
        private string _VT_SelfDef1 = string.Empty;
        private string _VT_SelfDef2 = string.Empty;
        private string _VT_SelfDef3 = string.Empty;
        private string _VT_Memo = string.Empty;
        private int _VT_Lock;
        private int _VT_TitleTop;
        private int _VT_TitleLeft;
        private string _VT_PageHeader = string.Empty;
        private int _VT_BodyFixedCols;
        private int _VT_BodyMaxRows;
        private int _VT_GridStyle;
        /// <summary>
        /// The colour fields are stored as raw ints. Any packing of colour parts into the int is
        /// left to the code that reads them.
        /// </summary>
        private int _VT_WorkAreaColor;
        private int _VT_FiexdColor;
        private int _VT_TotalColor;
        private int _VT_ControlStyle;
        private int _VT_GridPrnRows;
        private int _VT_GridPrnRowHeight;
        private int _VT_PrintTemplID;
        private int _VT_AutoCalc;
        private int _VT_PageSubTotal;
        private int _VT_PageTotal;
        private int _VT_PrintGrid;
        private int _nAutoCalcWidth;
        private int _nPrintSeril;
        private int _nPrintGridLine;
        /// <summary>
        /// varPrintSetting is kept as a single string. Any structure inside it is parsed elsewhere,
        /// not here.
        /// </summary>
        private string _varPrintSetting = string.Empty;
        /// <summary>
        /// pubufts has the same name as a field in the warehouse entity, but each class holds its
        /// own copy and flag, so the two never share state.
        /// </summary>
        private string _pubufts = string.Empty;
        private string _VT_PRN_DEF_LANDID = string.Empty;
        private string _vt_saveObject = string.Empty;
        private string _VT_ReservedInfo = string.Empty;
        /// <summary>
        /// VT_xamlField stores its text unchanged. Markup is neither parsed nor checked when it is
        /// set.
        /// </summary>
        private string _VT_xamlField = string.Empty;
        private int _VT_RowLayoutEnabled;
        /// <summary>
        /// AuditDisplayFlag is an ordinary string column that starts as "". It has nothing to do
        /// with the private _isNull flags, which track assignment.
        /// </summary>
        private string _AuditDisplayFlag = string.Empty;

        public int VT_ID
        {
            // Trace: on a new object VT_ID reads 0 with the flag false; after VT_ID = 0 it still
            // reads 0, but the flag is true. The flag is the only thing that separates the two
            // states.
            set { _VT_ID = value; _isNullVT_ID = true;}
            get { return _VT_ID; }
        }
        /// <summary>
        /// Defaults to false and is written only by the VT_ID setter, which sets it to true and
        /// never back.
        /// </summary>
        private bool _isNullVT_ID;
        /// <summary>
        /// Private, so only members of this class can ask whether VT_ID was assigned. Exposing this
        /// state to callers would need a wider access level.
        /// </summary>
        private bool IsNullVT_ID
        {
            get { return _isNullVT_ID; }
        }
        public string VT_CardNumber
        {
            // Assigning null stores null, so after VT_CardNumber = null the getter returns null
            // rather than the "" it returned before, and the flag is true.
            set { _VT_CardNumber = value; _isNullVT_CardNumber = true;}
            get { return _VT_CardNumber; }
        }
        private bool _isNullVT_CardNumber;
        private bool IsNullVT_CardNumber
        {
            get { return _isNullVT_CardNumber; }
        }
        public int VT_TemplateMode
        {
            set { _VT_TemplateMode = value; _isNullVT_TemplateMode = true;}
            get { return _VT_TemplateMode; }
        }
        private bool _isNullVT_TemplateMode;
        private bool IsNullVT_TemplateMode
        {
            get { return _isNullVT_TemplateMode; }
        }
        public int VT_Width
        {
            set { _VT_Width = value; _isNullVT_Width = true;}
            get { return _VT_Width; }
        }
        private bool _isNullVT_Width;
        private bool IsNullVT_Width
        {
            get { return _isNullVT_Width; }
        }
        public int VT_Height
        {
            set { _VT_Height = value; _isNullVT_Height = true;}
            get { return _VT_Height; }
        }
        private bool _isNullVT_Height;
        private bool IsNullVT_Height
        {
            get { return _isNullVT_Height; }
        }
        public int VT_BodyTop
        {
            set { _VT_BodyTop = value; _isNullVT_BodyTop = true;}
            get { return _VT_BodyTop; }
        }
        private bool _isNullVT_BodyTop;
        private bool IsNullVT_BodyTop
        {
            get { return _isNullVT_BodyTop; }
        }
        public int VT_BodyLeft
        {
            set { _VT_BodyLeft = value; _isNullVT_BodyLeft = true;}
            get { return _VT_BodyLeft; }
        }
        private bool _isNullVT_BodyLeft;
        private bool IsNullVT_BodyLeft
        {
            get { return _isNullVT_BodyLeft; }
        }
        public int VT_BodyWidth
        {
            // Assigning the current value again still sets the flag. The flag marks that the
            // setter ran, not that the value changed.
            set { _VT_BodyWidth = value; _isNullVT_BodyWidth = true;}
            get { return _VT_BodyWidth; }
        }
        private bool _isNullVT_BodyWidth;
        private bool IsNullVT_BodyWidth
        {
            get { return _isNullVT_BodyWidth; }
        }
        public int VT_BodyHeight
        {
            set { _VT_BodyHeight = value; _isNullVT_BodyHeight = true;}
            get { return _VT_BodyHeight; }
        }
        private bool _isNullVT_BodyHeight;
        private bool IsNullVT_BodyHeight
        {
            get { return _isNullVT_BodyHeight; }
        }
        public string VT_SelfDef1
        {
            set { _VT_SelfDef1 = value; _isNullVT_SelfDef1 = true;}
            get { return _VT_SelfDef1; }
        }
        private bool _isNullVT_SelfDef1;
        private bool IsNullVT_SelfDef1
        {
            get { return _isNullVT_SelfDef1; }
        }
        public string VT_SelfDef2
        {
            set { _VT_SelfDef2 = value; _isNullVT_SelfDef2 = true;}
            get { return _VT_SelfDef2; }
        }
        private bool _isNullVT_SelfDef2;
        private bool IsNullVT_SelfDef2
        {
            get { return _isNullVT_SelfDef2; }
        }
        public string VT_SelfDef3
        {
            set { _VT_SelfDef3 = value; _isNullVT_SelfDef3 = true;}
            get { return _VT_SelfDef3; }
        }
        private bool _isNullVT_SelfDef3;
        private bool IsNullVT_SelfDef3
        {
            get { return _isNullVT_SelfDef3; }
        }
        public string VT_Memo
        {
            set { _VT_Memo = value; _isNullVT_Memo = true;}
            get { return _VT_Memo; }
        }
        private bool _isNullVT_Memo;
        private bool IsNullVT_Memo
        {
            get { return _isNullVT_Memo; }
        }
        public int VT_Lock
        {
            // VT_Lock accepts any int, so values outside 0 and 1 are kept as given.
            set { _VT_Lock = value; _isNullVT_Lock = true;}
            get { return _VT_Lock; }
        }
        private bool _isNullVT_Lock;
        private bool IsNullVT_Lock
        {
            get { return _isNullVT_Lock; }
        }
        public int VT_TitleTop
        {
            set { _VT_TitleTop = value; _isNullVT_TitleTop = true;}
            get { return _VT_TitleTop; }
        }
        private bool _isNullVT_TitleTop;
        private bool IsNullVT_TitleTop
        {
            get { return _isNullVT_TitleTop; }
        }
        public int VT_TitleLeft
        {
            set { _VT_TitleLeft = value; _isNullVT_TitleLeft = true;}
            get { return _VT_TitleLeft; }
        }
        private bool _isNullVT_TitleLeft;
        private bool IsNullVT_TitleLeft
        {
            get { return _isNullVT_TitleLeft; }
        }
        public string VT_PageHeader
        {
            set { _VT_PageHeader = value; _isNullVT_PageHeader = true;}
            get { return _VT_PageHeader; }
        }
        private bool _isNullVT_PageHeader;
        private bool IsNullVT_PageHeader
        {
            get { return _isNullVT_PageHeader; }
        }
        public int VT_BodyFixedCols
        {
            set { _VT_BodyFixedCols = value; _isNullVT_BodyFixedCols = true;}
            get { return _VT_BodyFixedCols; }
        }
        private bool _isNullVT_BodyFixedCols;
        private bool IsNullVT_BodyFixedCols
        {
            get { return _isNullVT_BodyFixedCols; }
        }
        public int VT_BodyMaxRows
        {
            // Setting VT_BodyMaxRows to 0 still marks it assigned, so a reader of the flag treats
            // that 0 as intended rather than as a default.
            set { _VT_BodyMaxRows = value; _isNullVT_BodyMaxRows = true;}
            get { return _VT_BodyMaxRows; }
        }
        private bool _isNullVT_BodyMaxRows;
        private bool IsNullVT_BodyMaxRows
        {
            get { return _isNullVT_BodyMaxRows; }
        }
        public int VT_GridStyle
        {
            set { _VT_GridStyle = value; _isNullVT_GridStyle = true;}
            get { return _VT_GridStyle; }
        }
        private bool _isNullVT_GridStyle;
        private bool IsNullVT_GridStyle
        {
            get { return _isNullVT_GridStyle; }
        }
        public int VT_WorkAreaColor
        {
            set { _VT_WorkAreaColor = value; _isNullVT_WorkAreaColor = true;}
            get { return _VT_WorkAreaColor; }
        }
        private bool _isNullVT_WorkAreaColor;
        private bool IsNullVT_WorkAreaColor
        {
            get { return _isNullVT_WorkAreaColor; }
        }
        public int VT_FiexdColor
        {
            set { _VT_FiexdColor = value; _isNullVT_FiexdColor = true;}
            get { return _VT_FiexdColor; }
        }
        private bool _isNullVT_FiexdColor;
        private bool IsNullVT_FiexdColor
        {
            get { return _isNullVT_FiexdColor; }
        }
        public int VT_TotalColor
        {
            set { _VT_TotalColor = value; _isNullVT_TotalColor = true;}
            get { return _VT_TotalColor; }
        }
        private bool _isNullVT_TotalColor;
        private bool IsNullVT_TotalColor
        {
            get { return _isNullVT_TotalColor; }
        }
        public int VT_ControlStyle
        {
            set { _VT_ControlStyle = value; _isNullVT_ControlStyle = true;}
            get { return _VT_ControlStyle; }
        }
        private bool _isNullVT_ControlStyle;
        private bool IsNullVT_ControlStyle
        {
            get { return _isNullVT_ControlStyle; }
        }
        public int VT_GridPrnRows
        {
            // VT_GridPrnRows and VT_GridPrnRowHeight are independent ints. Nothing here works one
            // out from the other or checks that they agree.
            set { _VT_GridPrnRows = value; _isNullVT_GridPrnRows = true;}
            get { return _VT_GridPrnRows; }
        }
        private bool _isNullVT_GridPrnRows;
        private bool IsNullVT_GridPrnRows
        {
            get { return _isNullVT_GridPrnRows; }
        }
        public int VT_GridPrnRowHeight
        {
            set { _VT_GridPrnRowHeight = value; _isNullVT_GridPrnRowHeight = true;}
            get { return _VT_GridPrnRowHeight; }
        }
        private bool _isNullVT_GridPrnRowHeight;
        private bool IsNullVT_GridPrnRowHeight
        {
            get { return _isNullVT_GridPrnRowHeight; }
        }
        public int VT_PrintTemplID
        {
            // VT_PrintTemplID is stored as a bare int. Nothing in this class checks that the
            // number matches another record.
            set { _VT_PrintTemplID = value; _isNullVT_PrintTemplID = true;}
            get { return _VT_PrintTemplID; }
        }
        private bool _isNullVT_PrintTemplID;
        private bool IsNullVT_PrintTemplID
        {
            get { return _isNullVT_PrintTemplID; }
        }
        public int VT_AutoCalc
        {
            set { _VT_AutoCalc = value; _isNullVT_AutoCalc = true;}
            get { return _VT_AutoCalc; }
        }
        private bool _isNullVT_AutoCalc;
        private bool IsNullVT_AutoCalc
        {
            get { return _isNullVT_AutoCalc; }
        }
        public int VT_PageSubTotal
        {
            set { _VT_PageSubTotal = value; _isNullVT_PageSubTotal = true;}
            get { return _VT_PageSubTotal; }
        }
        private bool _isNullVT_PageSubTotal;
        private bool IsNullVT_PageSubTotal
        {
            get { return _isNullVT_PageSubTotal; }
        }
        public int VT_PageTotal
        {
            set { _VT_PageTotal = value; _isNullVT_PageTotal = true;}
            get { return _VT_PageTotal; }
        }
        private bool _isNullVT_PageTotal;
        private bool IsNullVT_PageTotal
        {
            get { return _isNullVT_PageTotal; }
        }
        public int VT_PrintGrid
        {
            set { _VT_PrintGrid = value; _isNullVT_PrintGrid = true;}
            get { return _VT_PrintGrid; }
        }
        private bool _isNullVT_PrintGrid;
        private bool IsNullVT_PrintGrid
        {
            get { return _isNullVT_PrintGrid; }
        }
        public int nAutoCalcWidth
        {
            // The n-prefixed columns follow the same pattern: an int defaulting to 0 and a flag
            // set on assignment.
            set { _nAutoCalcWidth = value; _isNullnAutoCalcWidth = true;}
            get { return _nAutoCalcWidth; }
        }
        private bool _isNullnAutoCalcWidth;
        private bool IsNullnAutoCalcWidth
        {
            get { return _isNullnAutoCalcWidth; }
        }
        public int nPrintSeril
        {
            set { _nPrintSeril = value; _isNullnPrintSeril = true;}
            get { return _nPrintSeril; }
        }
        private bool _isNullnPrintSeril;
        private bool IsNullnPrintSeril
        {
            get { return _isNullnPrintSeril; }
        }
        public int nPrintGridLine
        {
            set { _nPrintGridLine = value; _isNullnPrintGridLine = true;}
            get { return _nPrintGridLine; }
        }
        private bool _isNullnPrintGridLine;
        private bool IsNullnPrintGridLine
        {
            get { return _isNullnPrintGridLine; }
        }
        public string varPrintSetting
        {
            set { _varPrintSetting = value; _isNullvarPrintSetting = true;}
            get { return _varPrintSetting; }
        }
        private bool _isNullvarPrintSetting;
        private bool IsNullvarPrintSetting
        {
            get { return _isNullvarPrintSetting; }
        }
        public string pubufts
        {
            // The setter follows the same store-then-mark order as every other column, so pubufts
            // reads "" with the flag false until it is first assigned.
            set { _pubufts = value; _isNullpubufts = true;}
            get { return _pubufts; }
        }
        private bool _isNullpubufts;
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }
        public string VT_PRN_DEF_LANDID
        {
            set { _VT_PRN_DEF_LANDID = value; _isNullVT_PRN_DEF_LANDID = true;}
            get { return _VT_PRN_DEF_LANDID; }
        }
        private bool _isNullVT_PRN_DEF_LANDID;
        private bool IsNullVT_PRN_DEF_LANDID
        {
            get { return _isNullVT_PRN_DEF_LANDID; }
        }
        public string vt_saveObject
        {
            // XmlSerializer uses property names as element names by default and matches them by
            // exact case. Renaming vt_saveObject or changing its casing would change the element
            // it reads and writes.
            set { _vt_saveObject = value; _isNullvt_saveObject = true;}
            get { return _vt_saveObject; }
        }
        private bool _isNullvt_saveObject;
        private bool IsNullvt_saveObject
        {
            get { return _isNullvt_saveObject; }
        }
        public string VT_ReservedInfo
        {
            // VT_ReservedInfo is an opaque string that is stored and returned without any change.
            set { _VT_ReservedInfo = value; _isNullVT_ReservedInfo = true;}
            get { return _VT_ReservedInfo; }
        }
        private bool _isNullVT_ReservedInfo;
        private bool IsNullVT_ReservedInfo
        {
            get { return _isNullVT_ReservedInfo; }
        }
        public string VT_xamlField
        {
            // Storing a large markup string here keeps a reference to it for as long as the entity
            // lives.
            set { _VT_xamlField = value; _isNullVT_xamlField = true;}
            get { return _VT_xamlField; }
        }
        private bool _isNullVT_xamlField;
        private bool IsNullVT_xamlField
        {
            get { return _isNullVT_xamlField; }
        }
        public int VT_RowLayoutEnabled
        {
            // Another int column with no range check, so it defaults to 0 until assigned.
            set { _VT_RowLayoutEnabled = value; _isNullVT_RowLayoutEnabled = true;}
            get { return _VT_RowLayoutEnabled; }
        }
        private bool _isNullVT_RowLayoutEnabled;
        private bool IsNullVT_RowLayoutEnabled
        {
            get { return _isNullVT_RowLayoutEnabled; }
        }
        public string AuditDisplayFlag
        {
            // This is the last column. A new column needs the same field, setter that marks the
            // flag, and private flag getter to keep the pattern consistent.
            set { _AuditDisplayFlag = value; _isNullAuditDisplayFlag = true;}
            get { return _AuditDisplayFlag; }
        }
        /// <summary>
        /// Stays false until AuditDisplayFlag is assigned, even though the property already returns
        /// "".
        /// </summary>
        private bool _isNullAuditDisplayFlag;
        /// <summary>
        /// Like every other flag getter it is private, so only code inside this class can read it.
        /// </summary>
        private bool IsNullAuditDisplayFlag
        {
            get { return _isNullAuditDisplayFlag; }
        }
        #endregion Model

    }
}
