/*
 * Holds one row of template settings as int and string properties, each backed by a private field
 * and a private bool flag that the setter sets to true after storing the value. Flags start false
 * and nothing here clears them, so after any number of assignments a flag shows only whether its
 * property was ever set. Unlike the attribute-marked ids in HG_dms_diskEntity and
 * HG_dms_localdiskEntity, VT_ID has no attribute and keeps a flag like every other property. No
 * property validates, converts or relates its value to another.
 */
using Calrivan.SQLServer.Common;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// All state lives in the field pairs below, and the class has no methods, so it checks no rule
    /// between settings.
    /// </summary>
    public  class VoucherTemplatesEntity
    {
        /// <summary>
        /// _VT_ID starts at 0 and _isNullVT_ID at false. After VT_ID = 0 the value is unchanged but
        /// the flag is true, which is the only way to tell that the id was explicitly set to zero.
        /// </summary>
        private int _VT_ID;
        private bool _isNullVT_ID = false;
        public int VT_ID
        {
            // Stores the value before raising the flag. A second assignment overwrites the value
            // and leaves the flag true, so the last value written wins.
            set
            {
                _VT_ID = value;
                _isNullVT_ID = true;
            }
            get
            {
                return _VT_ID;
            }
        }
        /// <summary>
        /// Returns the flag only; it does not compare _VT_ID against 0 or any other value.
        /// </summary>
        private bool IsNullVT_ID
        {
            get
            {
                return _isNullVT_ID;
            }

        }

        private string _VT_Name = string.Empty;
        private bool _isNullVT_Name = false;
        /// <summary>
        /// VT_Name starts as "" and becomes null if null is assigned, at which point the flag is
        /// true and the getter returns null.
        /// </summary>
        public string VT_Name
        {
            set
            {
                _VT_Name = value;
                _isNullVT_Name = true;
            }
            get
            {
                return _VT_Name;
            }
        }
        private bool IsNullVT_Name
        {
            get
            {
                return _isNullVT_Name;
            }

        }

        private string _VT_CardNumber = string.Empty;
        private bool _isNullVT_CardNumber = false;
        /// <summary>
        /// VT_CardNumber is held as a string, so leading zeros and any characters survive. Nothing
        /// trims it or checks its length.
        /// </summary>
        public string VT_CardNumber
        {
            set
            {
                _VT_CardNumber = value;
                _isNullVT_CardNumber = true;
            }
            get
            {
                return _VT_CardNumber;
            }
        }
        private bool IsNullVT_CardNumber
        {
            get
            {
                return _isNullVT_CardNumber;
            }

        }

        private int _VT_TemplateMode;
        private bool _isNullVT_TemplateMode = false;
        /// <summary>
        /// VT_TemplateMode is an int with no mapping to named values here, and any int, such as 0
        /// or -1, is stored unchanged.
        /// </summary>
        public int VT_TemplateMode
        {
            set
            {
                _VT_TemplateMode = value;
                _isNullVT_TemplateMode = true;
            }
            get
            {
                return _VT_TemplateMode;
            }
        }
        private bool IsNullVT_TemplateMode
        {
            get
            {
                return _isNullVT_TemplateMode;
            }

        }

        private int _VT_Width;
        private bool _isNullVT_Width = false;
        /// <summary>
        /// VT_Width and VT_Height are independent of VT_BodyWidth and VT_BodyHeight. No check here
        /// keeps the body inside the template, so a VT_BodyWidth of 500 with a VT_Width of 200 is
        /// stored as given.
        /// </summary>
        public int VT_Width
        {
            set
            {
                _VT_Width = value;
                _isNullVT_Width = true;
            }
            get
            {
                return _VT_Width;
            }
        }
        private bool IsNullVT_Width
        {
            get
            {
                return _isNullVT_Width;
            }

        }

        private int _VT_Height;
        private bool _isNullVT_Height = false;
        /// <summary>
        /// Assigning VT_Height does not touch VT_Width or its flag. Each dimension has its own
        /// flag, so one can be set while the other stays unset.
        /// </summary>
        public int VT_Height
        {
            set
            {
                _VT_Height = value;
                _isNullVT_Height = true;
            }
            get
            {
                return _VT_Height;
            }
        }
        private bool IsNullVT_Height
        {
            get
            {
                return _isNullVT_Height;
            }

        }

        private int _VT_BodyTop;
        private bool _isNullVT_BodyTop = false;
        /// <summary>
        /// VT_BodyTop and VT_BodyLeft are plain ints, negative values included, and nothing
        /// combines them with the size properties.
        /// </summary>
        public int VT_BodyTop
        {
            set
            {
                _VT_BodyTop = value;
                _isNullVT_BodyTop = true;
            }
            get
            {
                return _VT_BodyTop;
            }
        }
        private bool IsNullVT_BodyTop
        {
            get
            {
                return _isNullVT_BodyTop;
            }

        }

        private int _VT_BodyLeft;
        private bool _isNullVT_BodyLeft = false;
        public int VT_BodyLeft
        {
            set
            {
                _VT_BodyLeft = value;
                _isNullVT_BodyLeft = true;
            }
            get
            {
                return _VT_BodyLeft;
            }
        }
        private bool IsNullVT_BodyLeft
        {
            get
            {
                return _isNullVT_BodyLeft;
            }

        }

        private int _VT_BodyWidth;
        private bool _isNullVT_BodyWidth = false;
        /// <summary>
        /// A VT_BodyWidth of 0 is a legal stored value. Since 0 is also the default, only
        /// _isNullVT_BodyWidth shows whether it was assigned.
        /// </summary>
        public int VT_BodyWidth
        {
            set
            {
                _VT_BodyWidth = value;
                _isNullVT_BodyWidth = true;
            }
            get
            {
                return _VT_BodyWidth;
            }
        }
        private bool IsNullVT_BodyWidth
        {
            get
            {
                return _isNullVT_BodyWidth;
            }

        }

        private int _VT_BodyHeight;
        private bool _isNullVT_BodyHeight = false;
        /// <summary>
        /// VT_BodyHeight is independent of VT_BodyMaxRows and VT_GridPrnRowHeight, and no row count
        /// is derived from it here.
        /// </summary>
        public int VT_BodyHeight
        {
            set
            {
                _VT_BodyHeight = value;
                _isNullVT_BodyHeight = true;
            }
            get
            {
                return _VT_BodyHeight;
            }
        }
        private bool IsNullVT_BodyHeight
        {
            get
            {
                return _isNullVT_BodyHeight;
            }

        }

        private string _VT_SelfDef1 = string.Empty;
        private bool _isNullVT_SelfDef1 = false;
        /// <summary>
        /// VT_SelfDef1, VT_SelfDef2 and VT_SelfDef3 are three separate strings with separate flags,
        /// so assigning one marks only that one as set.
        /// </summary>
        public string VT_SelfDef1
        {
            set
            {
                _VT_SelfDef1 = value;
                _isNullVT_SelfDef1 = true;
            }
            get
            {
                return _VT_SelfDef1;
            }
        }
        private bool IsNullVT_SelfDef1
        {
            get
            {
                return _isNullVT_SelfDef1;
            }

        }

        private string _VT_SelfDef2 = string.Empty;
        private bool _isNullVT_SelfDef2 = false;
        public string VT_SelfDef2
        {
            set
            {
                _VT_SelfDef2 = value;
                _isNullVT_SelfDef2 = true;
            }
            get
            {
                return _VT_SelfDef2;
            }
        }
        private bool IsNullVT_SelfDef2
        {
            get
            {
                return _isNullVT_SelfDef2;
            }

        }

        private string _VT_SelfDef3 = string.Empty;
        private bool _isNullVT_SelfDef3 = false;
        public string VT_SelfDef3
        {
            set
            {
                _VT_SelfDef3 = value;
                _isNullVT_SelfDef3 = true;
            }
            get
            {
                return _VT_SelfDef3;
            }
        }
        private bool IsNullVT_SelfDef3
        {
            get
            {
                return _isNullVT_SelfDef3;
            }

        }

        private string _VT_Memo = string.Empty;
        private bool _isNullVT_Memo = false;
        /// <summary>
        /// VT_Memo is stored as given, and no length limit is enforced here.
        /// </summary>
        public string VT_Memo
        {
            set
            {
                _VT_Memo = value;
                _isNullVT_Memo = true;
            }
            get
            {
                return _VT_Memo;
            }
        }
        private bool IsNullVT_Memo
        {
            get
            {
                return _isNullVT_Memo;
            }

        }

        private int _VT_Lock;
        private bool _isNullVT_Lock = false;
        /// <summary>
        /// VT_Lock is an int, not a bool, so values other than 0 and 1 are accepted. The class
        /// itself takes no lock and reads nothing from this value.
        /// </summary>
        public int VT_Lock
        {
            set
            {
                _VT_Lock = value;
                _isNullVT_Lock = true;
            }
            get
            {
                return _VT_Lock;
            }
        }
        private bool IsNullVT_Lock
        {
            get
            {
                return _isNullVT_Lock;
            }

        }

        private string _VT_TitleName = string.Empty;
        private bool _isNullVT_TitleName = false;
        /// <summary>
        /// VT_TitleName, VT_TitleTop, VT_TitleLeft and VT_TitleFontState are independent
        /// properties, so setting the name marks none of the position or font flags.
        /// </summary>
        public string VT_TitleName
        {
            set
            {
                _VT_TitleName = value;
                _isNullVT_TitleName = true;
            }
            get
            {
                return _VT_TitleName;
            }
        }
        private bool IsNullVT_TitleName
        {
            get
            {
                return _isNullVT_TitleName;
            }

        }

        private int _VT_TitleTop;
        private bool _isNullVT_TitleTop = false;
        /// <summary>
        /// VT_TitleTop and VT_TitleLeft accept negative ints, and no check keeps the title inside
        /// VT_Width or VT_Height.
        /// </summary>
        public int VT_TitleTop
        {
            set
            {
                _VT_TitleTop = value;
                _isNullVT_TitleTop = true;
            }
            get
            {
                return _VT_TitleTop;
            }
        }
        private bool IsNullVT_TitleTop
        {
            get
            {
                return _isNullVT_TitleTop;
            }

        }

        private int _VT_TitleLeft;
        private bool _isNullVT_TitleLeft = false;
        public int VT_TitleLeft
        {
            set
            {
                _VT_TitleLeft = value;
                _isNullVT_TitleLeft = true;
            }
            get
            {
                return _VT_TitleLeft;
            }
        }
        private bool IsNullVT_TitleLeft
        {
            get
            {
                return _isNullVT_TitleLeft;
            }

        }

        private string _VT_TitleFontState = string.Empty;
        private bool _isNullVT_TitleFontState = false;
        /// <summary>
        /// VT_TitleFontState is an opaque string here. It is not parsed into a font object, so a
        /// malformed value is stored without error.
        /// </summary>
        public string VT_TitleFontState
        {
            set
            {
                _VT_TitleFontState = value;
                _isNullVT_TitleFontState = true;
            }
            get
            {
                return _VT_TitleFontState;
            }
        }
        private bool IsNullVT_TitleFontState
        {
            get
            {
                return _isNullVT_TitleFontState;
            }

        }

        private string _VT_PageHeader = string.Empty;
        private bool _isNullVT_PageHeader = false;
        /// <summary>
        /// VT_PageHeader and VT_Header are distinct properties with distinct fields and flags, so a
        /// value written to one does not appear in the other.
        /// </summary>
        public string VT_PageHeader
        {
            set
            {
                _VT_PageHeader = value;
                _isNullVT_PageHeader = true;
            }
            get
            {
                return _VT_PageHeader;
            }
        }
        private bool IsNullVT_PageHeader
        {
            get
            {
                return _isNullVT_PageHeader;
            }

        }

        private int _VT_BodyFixedCols;
        private bool _isNullVT_BodyFixedCols = false;
        /// <summary>
        /// VT_BodyFixedCols accepts any int, including 0 and negatives, and is not bounded against
        /// VT_BodyMaxRows or the body size.
        /// </summary>
        public int VT_BodyFixedCols
        {
            set
            {
                _VT_BodyFixedCols = value;
                _isNullVT_BodyFixedCols = true;
            }
            get
            {
                return _VT_BodyFixedCols;
            }
        }
        private bool IsNullVT_BodyFixedCols
        {
            get
            {
                return _isNullVT_BodyFixedCols;
            }

        }

        private int _VT_BodyMaxRows;
        private bool _isNullVT_BodyMaxRows = false;
        /// <summary>
        /// VT_BodyMaxRows is only stored. No collection is sized or truncated by it here, so a
        /// value of 0 has no effect within this class.
        /// </summary>
        public int VT_BodyMaxRows
        {
            set
            {
                _VT_BodyMaxRows = value;
                _isNullVT_BodyMaxRows = true;
            }
            get
            {
                return _VT_BodyMaxRows;
            }
        }
        private bool IsNullVT_BodyMaxRows
        {
            get
            {
                return _isNullVT_BodyMaxRows;
            }

        }

        private int _VT_GridStyle;
        private bool _isNullVT_GridStyle = false;
        /// <summary>
        /// VT_GridStyle is an int while VT_GridStyleHead, VT_GridStyleBody and VT_GridStyleTotal
        /// are strings. Setting the int does not fill or reset the three strings.
        /// </summary>
        public int VT_GridStyle
        {
            set
            {
                _VT_GridStyle = value;
                _isNullVT_GridStyle = true;
            }
            get
            {
                return _VT_GridStyle;
            }
        }
        private bool IsNullVT_GridStyle
        {
            get
            {
                return _isNullVT_GridStyle;
            }

        }

        private int _VT_WorkAreaColor;
        private bool _isNullVT_WorkAreaColor = false;
        /// <summary>
        /// VT_WorkAreaColor, VT_FiexdColor and VT_TotalColor are stored as raw ints with no
        /// conversion to a colour type. Each getter returns exactly the int that was last assigned.
        /// </summary>
        public int VT_WorkAreaColor
        {
            set
            {
                _VT_WorkAreaColor = value;
                _isNullVT_WorkAreaColor = true;
            }
            get
            {
                return _VT_WorkAreaColor;
            }
        }
        private bool IsNullVT_WorkAreaColor
        {
            get
            {
                return _isNullVT_WorkAreaColor;
            }

        }

        private int _VT_FiexdColor;
        private bool _isNullVT_FiexdColor = false;
        public int VT_FiexdColor
        {
            set
            {
                _VT_FiexdColor = value;
                _isNullVT_FiexdColor = true;
            }
            get
            {
                return _VT_FiexdColor;
            }
        }
        private bool IsNullVT_FiexdColor
        {
            get
            {
                return _isNullVT_FiexdColor;
            }

        }

        private int _VT_TotalColor;
        private bool _isNullVT_TotalColor = false;
        /// <summary>
        /// Setting VT_TotalColor changes neither VT_GridStyleTotal nor VT_PageTotal; the three
        /// share part of a name but no storage.
        /// </summary>
        public int VT_TotalColor
        {
            set
            {
                _VT_TotalColor = value;
                _isNullVT_TotalColor = true;
            }
            get
            {
                return _VT_TotalColor;
            }
        }
        private bool IsNullVT_TotalColor
        {
            get
            {
                return _isNullVT_TotalColor;
            }

        }

        private int _VT_ControlStyle;
        private bool _isNullVT_ControlStyle = false;
        /// <summary>
        /// VT_ControlStyle is a plain int with default 0. A new instance and one assigned 0 differ
        /// only in _isNullVT_ControlStyle.
        /// </summary>
        public int VT_ControlStyle
        {
            set
            {
                _VT_ControlStyle = value;
                _isNullVT_ControlStyle = true;
            }
            get
            {
                return _VT_ControlStyle;
            }
        }
        private bool IsNullVT_ControlStyle
        {
            get
            {
                return _isNullVT_ControlStyle;
            }

        }

        private string _VT_GridStyleHead = string.Empty;
        private bool _isNullVT_GridStyleHead = false;
        /// <summary>
        /// VT_GridStyleHead, VT_GridStyleBody and VT_GridStyleTotal each start as "" and are stored
        /// unparsed. Assigning null to one leaves the other two at their own values.
        /// </summary>
        public string VT_GridStyleHead
        {
            set
            {
                _VT_GridStyleHead = value;
                _isNullVT_GridStyleHead = true;
            }
            get
            {
                return _VT_GridStyleHead;
            }
        }
        private bool IsNullVT_GridStyleHead
        {
            get
            {
                return _isNullVT_GridStyleHead;
            }

        }

        private string _VT_GridStyleBody = string.Empty;
        private bool _isNullVT_GridStyleBody = false;
        public string VT_GridStyleBody
        {
            set
            {
                _VT_GridStyleBody = value;
                _isNullVT_GridStyleBody = true;
            }
            get
            {
                return _VT_GridStyleBody;
            }
        }
        private bool IsNullVT_GridStyleBody
        {
            get
            {
                return _isNullVT_GridStyleBody;
            }

        }

        private string _VT_GridStyleTotal = string.Empty;
        private bool _isNullVT_GridStyleTotal = false;
        public string VT_GridStyleTotal
        {
            set
            {
                _VT_GridStyleTotal = value;
                _isNullVT_GridStyleTotal = true;
            }
            get
            {
                return _VT_GridStyleTotal;
            }
        }
        private bool IsNullVT_GridStyleTotal
        {
            get
            {
                return _isNullVT_GridStyleTotal;
            }

        }

        private int _VT_GridPrnRows;
        private bool _isNullVT_GridPrnRows = false;
        /// <summary>
        /// VT_GridPrnRows and VT_GridPrnRowHeight are stored separately and never multiplied here:
        /// with 20 rows and a height of 30, nothing in this class produces 600.
        /// </summary>
        public int VT_GridPrnRows
        {
            set
            {
                _VT_GridPrnRows = value;
                _isNullVT_GridPrnRows = true;
            }
            get
            {
                return _VT_GridPrnRows;
            }
        }
        private bool IsNullVT_GridPrnRows
        {
            get
            {
                return _isNullVT_GridPrnRows;
            }

        }

        private int _VT_GridPrnRowHeight;
        private bool _isNullVT_GridPrnRowHeight = false;
        /// <summary>
        /// A VT_GridPrnRowHeight of 0 or less is stored as given, and nothing divides by it in this
        /// class.
        /// </summary>
        public int VT_GridPrnRowHeight
        {
            set
            {
                _VT_GridPrnRowHeight = value;
                _isNullVT_GridPrnRowHeight = true;
            }
            get
            {
                return _VT_GridPrnRowHeight;
            }
        }
        private bool IsNullVT_GridPrnRowHeight
        {
            get
            {
                return _isNullVT_GridPrnRowHeight;
            }

        }

        private string _VT_Header = string.Empty;
        private bool _isNullVT_Header = false;
        /// <summary>
        /// VT_Header accepts null. After VT_Header = null the getter returns null with the flag
        /// true, whereas a new instance returns "" with the flag false.
        /// </summary>
        public string VT_Header
        {
            set
            {
                _VT_Header = value;
                _isNullVT_Header = true;
            }
            get
            {
                return _VT_Header;
            }
        }
        private bool IsNullVT_Header
        {
            get
            {
                return _isNullVT_Header;
            }

        }

        private string _VT_Foot = string.Empty;
        private bool _isNullVT_Foot = false;
        /// <summary>
        /// VT_Foot is a plain string with its own flag, independent of VT_Header and
        /// VT_footHeaderFont.
        /// </summary>
        public string VT_Foot
        {
            set
            {
                _VT_Foot = value;
                _isNullVT_Foot = true;
            }
            get
            {
                return _VT_Foot;
            }
        }
        private bool IsNullVT_Foot
        {
            get
            {
                return _isNullVT_Foot;
            }

        }

        private string _VT_footHeaderFont = string.Empty;
        private bool _isNullVT_footHeaderFont = false;
        /// <summary>
        /// VT_footHeaderFont holds text only, and no font is built from it in this class.
        /// </summary>
        public string VT_footHeaderFont
        {
            set
            {
                _VT_footHeaderFont = value;
                _isNullVT_footHeaderFont = true;
            }
            get
            {
                return _VT_footHeaderFont;
            }
        }
        private bool IsNullVT_footHeaderFont
        {
            get
            {
                return _isNullVT_footHeaderFont;
            }

        }

        private int _VT_PrintTemplID;
        private bool _isNullVT_PrintTemplID = false;
        /// <summary>
        /// VT_PrintTemplID is an int that refers to nothing within this class, and no lookup or
        /// existence check happens on assignment.
        /// </summary>
        public int VT_PrintTemplID
        {
            set
            {
                _VT_PrintTemplID = value;
                _isNullVT_PrintTemplID = true;
            }
            get
            {
                return _VT_PrintTemplID;
            }
        }
        private bool IsNullVT_PrintTemplID
        {
            get
            {
                return _isNullVT_PrintTemplID;
            }

        }

        private int _VT_AutoCalc;
        private bool _isNullVT_AutoCalc = false;
        /// <summary>
        /// VT_AutoCalc triggers no calculation: assigning it stores the int and sets the flag, and
        /// nAutoCalcWidth keeps whatever it held.
        /// </summary>
        public int VT_AutoCalc
        {
            set
            {
                _VT_AutoCalc = value;
                _isNullVT_AutoCalc = true;
            }
            get
            {
                return _VT_AutoCalc;
            }
        }
        private bool IsNullVT_AutoCalc
        {
            get
            {
                return _isNullVT_AutoCalc;
            }

        }

        private int _VT_PageSubTotal;
        private bool _isNullVT_PageSubTotal = false;
        /// <summary>
        /// VT_PageSubTotal and VT_PageTotal are stored ints, not sums. The class never adds
        /// anything, so both read 0 until assigned.
        /// </summary>
        public int VT_PageSubTotal
        {
            set
            {
                _VT_PageSubTotal = value;
                _isNullVT_PageSubTotal = true;
            }
            get
            {
                return _VT_PageSubTotal;
            }
        }
        private bool IsNullVT_PageSubTotal
        {
            get
            {
                return _isNullVT_PageSubTotal;
            }

        }

        private int _VT_PageTotal;
        private bool _isNullVT_PageTotal = false;
        /// <summary>
        /// VT_PageTotal is not checked against VT_PageSubTotal, so a page total smaller than the
        /// subtotal is stored as given.
        /// </summary>
        public int VT_PageTotal
        {
            set
            {
                _VT_PageTotal = value;
                _isNullVT_PageTotal = true;
            }
            get
            {
                return _VT_PageTotal;
            }
        }
        private bool IsNullVT_PageTotal
        {
            get
            {
                return _isNullVT_PageTotal;
            }

        }

        private int _VT_PrintGrid;
        private bool _isNullVT_PrintGrid = false;
        /// <summary>
        /// VT_PrintGrid and nPrintGridLine are separate ints with separate flags, so setting one
        /// leaves the other at its prior value.
        /// </summary>
        public int VT_PrintGrid
        {
            set
            {
                _VT_PrintGrid = value;
                _isNullVT_PrintGrid = true;
            }
            get
            {
                return _VT_PrintGrid;
            }
        }
        private bool IsNullVT_PrintGrid
        {
            get
            {
                return _isNullVT_PrintGrid;
            }

        }

        private int _nAutoCalcWidth;
        private bool _isNullnAutoCalcWidth = false;
        /// <summary>
        /// nAutoCalcWidth is a stored int like the others, and it is not recomputed from VT_Width
        /// or any column setting.
        /// </summary>
        public int nAutoCalcWidth
        {
            set
            {
                _nAutoCalcWidth = value;
                _isNullnAutoCalcWidth = true;
            }
            get
            {
                return _nAutoCalcWidth;
            }
        }
        private bool IsNullnAutoCalcWidth
        {
            get
            {
                return _isNullnAutoCalcWidth;
            }

        }

        private int _nPrintSeril;
        private bool _isNullnPrintSeril = false;
        /// <summary>
        /// nPrintSeril accepts any int with default 0, and its flag turns true on assignment even
        /// when the value is 0.
        /// </summary>
        public int nPrintSeril
        {
            set
            {
                _nPrintSeril = value;
                _isNullnPrintSeril = true;
            }
            get
            {
                return _nPrintSeril;
            }
        }
        private bool IsNullnPrintSeril
        {
            get
            {
                return _isNullnPrintSeril;
            }

        }

        private int _nPrintGridLine;
        private bool _isNullnPrintGridLine = false;
        /// <summary>
        /// nPrintGridLine is independent of VT_GridStyle and VT_PrintGrid, and none of the three is
        /// derived from the others.
        /// </summary>
        public int nPrintGridLine
        {
            set
            {
                _nPrintGridLine = value;
                _isNullnPrintGridLine = true;
            }
            get
            {
                return _nPrintGridLine;
            }
        }
        private bool IsNullnPrintGridLine
        {
            get
            {
                return _isNullnPrintGridLine;
            }

        }

        private string _varPrintSetting = string.Empty;
        private bool _isNullvarPrintSetting = false;
        /// <summary>
        /// varPrintSetting is kept as one string. The class does not split or parse it, so its
        /// internal format is whatever callers wrote.
        /// </summary>
        public string varPrintSetting
        {
            set
            {
                _varPrintSetting = value;
                _isNullvarPrintSetting = true;
            }
            get
            {
                return _varPrintSetting;
            }
        }
        private bool IsNullvarPrintSetting
        {
            get
            {
                return _isNullvarPrintSetting;
            }

        }

        private string _pubufts = string.Empty;
        private bool _isNullpubufts = false;
        /// <summary>
        /// pubufts behaves like its namesake in DepartmentEntity and WarehouseEntity: a string
        /// starting as "", with a flag set on first assignment and never cleared.
        /// </summary>
        public string pubufts
        {
            set
            {
                _pubufts = value;
                _isNullpubufts = true;
            }
            get
            {
                return _pubufts;
            }
        }
        /// <summary>
        /// Like each IsNull accessor in this class, it is private and returns the flag unchanged,
        /// so it reports assignment, not whether pubufts is null.
        /// </summary>
        private bool IsNullpubufts
        {
            get
            {
                return _isNullpubufts;
            }

        }

    }
}
