/*
 * Carries one department record as a set of independent properties, each made of a backing field,
 * a public getter and setter, and a private flag that the setter sets to true. The System import
 * supplies DateTime for the two application-date properties. Data enters only through the setters,
 * and the flags then record which values were written, which matters because a numeric or date
 * property never set reads the same as one set to its default. No logic links fields together,
 * such as grade to end-level marker or begin date to end date.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 部门档案（Dr_Department）
    /// </summary>
    public class DepartmentEntity_U8
    {
        /// <summary>
        /// Begins as string.Empty, so an unset code reads as "" and can be told apart from an
        /// explicitly empty one only through the flag.
        /// </summary>
        private string _cDepCode = string.Empty;
        /// <summary>
        ///部门编码 （主键）
        /// </summary>
        public string cDepCode
        {
            get { return _cDepCode; }
            // Writing the code stores the value unchanged, including null, and marks it written;
            // no member clears the flag.
            set { _cDepCode = value; _isNullcDepCode = true; }
        }
        private bool _isNullcDepCode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepCode
        {
            get { return _isNullcDepCode; }
        }

        /// <summary>
        /// Stored as int, so the class accepts any integer, not only 0 and 1.
        /// </summary>
        private int _bDepEnd;
        /// <summary>
        /// 末级部门标志  0-否  1-是
        /// </summary>
        public int bDepEnd
        {
            get { return _bDepEnd; }
            // Writing 0 still turns the flag true, which separates "explicitly not end-level" from
            // "never set" even though both read 0.
            set { _bDepEnd = value; _isNullbDepEnd = true; }
        }
        private bool _isNullbDepEnd = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullbDepEnd
        {
            get { return _isNullbDepEnd; }
        }

        private string _cDepName = string.Empty;
        /// <summary>
        /// 部门名称
        /// </summary>
        public string cDepName
        {
            // Names are stored verbatim, with no trimming or length limit in this class.
            get { return _cDepName; }
            set { _cDepName = value; _isNullcDepName = true; }
        }
        private bool _isNullcDepName = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepName
        {
            get { return _isNullcDepName; }
        }

        /// <summary>
        /// The grade is not derived from the code's length or structure, so callers must set it to
        /// agree with cDepCode themselves.
        /// </summary>
        private int _iDepGrade;
        /// <summary>
        /// 级次
        /// </summary>
        public int iDepGrade
        {
            get { return _iDepGrade; }
            set { _iDepGrade = value; _isNulliDepGrade = true; }
        }
        private bool _isNulliDepGrade = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulliDepGrade
        {
            get { return _isNulliDepGrade; }
        }

        private string _cDepPerson = string.Empty;
        /// <summary>
        /// 负责人
        /// </summary>
        public string cDepPerson
        {
            get { return _cDepPerson; }
            // Holds whatever text the caller gives; nothing here resolves it to another record.
            set { _cDepPerson = value; _isNullcDepPerson = true; }
        }
        private bool _isNullcDepPerson = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepPerson
        {
            get { return _isNullcDepPerson; }
        }

        /// <summary>
        /// Kept as text, so comparisons against the listed codes are string comparisons: "1" and
        /// "01" are different values.
        /// </summary>
        private string _cDepProp = string.Empty;
        /// <summary>
        /// 部门属性      1-财务 2-采购 3-销售 4-仓储 5-运输 6-生产
        /// </summary>
        public string cDepProp
        {
            get { return _cDepProp; }
            set { _cDepProp = value; _isNullcDepProp = true; }
        }
        private bool _isNullcDepProp = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepProp
        {
            get { return _isNullcDepProp; }
        }

        private string _cDepPhone = string.Empty;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string cDepPhone
        {
            get { return _cDepPhone; }
            set { _cDepPhone = value; _isNullcDepPhone = true; }
        }
        private bool _isNullcDepPhone = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepPhone
        {
            get { return _isNullcDepPhone; }
        }

        private string _cDepAddress = string.Empty;
        /// <summary>
        /// 地址
        /// </summary>
        public string cDepAddress
        {
            get { return _cDepAddress; }
            set { _cDepAddress = value; _isNullcDepAddress = true; }
        }
        private bool _isNullcDepAddress = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepAddress
        {
            get { return _isNullcDepAddress; }
        }

        private string _cDepMemo = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string cDepMemo
        {
            get { return _cDepMemo; }
            set { _cDepMemo = value; _isNullcDepMemo = true; }
        }
        private bool _isNullcDepMemo = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepMemo
        {
            get { return _isNullcDepMemo; }
        }

        /// <summary>
        /// A decimal defaults to 0, so an unset credit line reads 0, and only the flag shows
        /// whether 0 was written.
        /// </summary>
        private decimal _iCreLine;
        /// <summary>
        /// 信用额度
        /// </summary>
        public decimal iCreLine
        {
            get { return _iCreLine; }
            set { _iCreLine = value; _isNulliCreLine = true; }
        }
        private bool _isNulliCreLine = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulliCreLine
        {
            get { return _isNulliCreLine; }
        }

        private string _cCreGrade = string.Empty;
        /// <summary>
        /// 信用等级
        /// </summary>
        public string cCreGrade
        {
            get { return _cCreGrade; }
            set { _cCreGrade = value; _isNullcCreGrade = true; }
        }
        private bool _isNullcCreGrade = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcCreGrade
        {
            get { return _isNullcCreGrade; }
        }

        /// <summary>
        /// Stored as whole days in an int with no range check, so negative values are kept.
        /// </summary>
        private int _iCreDate;
        /// <summary>
        /// 信用天数
        /// </summary>
        public int iCreDate
        {
            get { return _iCreDate; }
            set { _iCreDate = value; _isNulliCreDate = true; }
        }
        private bool _isNulliCreDate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulliCreDate
        {
            get { return _isNulliCreDate; }
        }

        private string _cOfferGrade = string.Empty;
        /// <summary>
        /// 折扣等级
        /// </summary>
        public string cOfferGrade
        {
            get { return _cOfferGrade; }
            set { _cOfferGrade = value; _isNullcOfferGrade = true; }
        }
        private bool _isNullcOfferGrade = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcOfferGrade
        {
            get { return _isNullcOfferGrade; }
        }

        /// <summary>
        /// Not tied to cOfferGrade; changing the grade leaves the rate as it was.
        /// </summary>
        private decimal _iOfferRate;
        /// <summary>
        /// 折扣比率
        /// </summary>
        public decimal iOfferRate
        {
            get { return _iOfferRate; }
            set { _iOfferRate = value; _isNulliOfferRate = true; }
        }
        private bool _isNulliOfferRate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulliOfferRate
        {
            get { return _isNulliOfferRate; }
        }

        /// <summary>
        /// A string, not a DateTime or byte array, so whatever form the caller supplies is kept
        /// verbatim.
        /// </summary>
        private string _pubufts = string.Empty;
        /// <summary>
        /// UFDATA系统内部维护时间戳
        /// </summary>
        public string pubufts
        {
            get { return _pubufts; }
            set { _pubufts = value; _isNullpubufts = true; }
        }
        private bool _isNullpubufts = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }

        private int _bShop;
        /// <summary>
        /// 是否显示
        /// </summary>
        public int bShop
        {
            get { return _bShop; }
            set { _bShop = value; _isNullbShop = true; }
        }
        private bool _isNullbShop = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullbShop
        {
            get { return _isNullbShop; }
        }

        /// <summary>
        /// Typed as string, so no GUID format is enforced.
        /// </summary>
        private string _cDepGUID = string.Empty;
        /// <summary>
        /// 备用
        /// </summary>
        public string cDepGUID
        {
            get { return _cDepGUID; }
            set { _cDepGUID = value; _isNullcDepGUID = true; }
        }
        private bool _isNullcDepGUID = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepGUID
        {
            get { return _isNullcDepGUID; }
        }

        /// <summary>
        /// When unset, this holds default(DateTime), which is DateTime.MinValue with Kind
        /// Unspecified.
        /// </summary>
        private DateTime _dDepBeginDate;
        /// <summary>
        /// 应用开始日期
        /// </summary>
        public DateTime dDepBeginDate
        {
            get { return _dDepBeginDate; }
            // Stores the full DateTime including its time part and Kind; nothing truncates it to a
            // date.
            set { _dDepBeginDate = value; _isNulldDepBeginDate = true; }
        }
        private bool _isNulldDepBeginDate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulldDepBeginDate
        {
            get { return _isNulldDepBeginDate; }
        }

        /// <summary>
        /// Nothing orders this after dDepBeginDate; an end date earlier than the begin date is
        /// stored as given.
        /// </summary>
        private DateTime _dDepEndDate;
        /// <summary>
        /// 应用截止日期
        /// </summary>
        public DateTime dDepEndDate
        {
            get { return _dDepEndDate; }
            // As with the begin date, writing DateTime.MinValue turns the flag true while the
            // value looks the same as an unset one.
            set { _dDepEndDate = value; _isNulldDepEndDate = true; }
        }
        private bool _isNulldDepEndDate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulldDepEndDate
        {
            get { return _isNulldDepEndDate; }
        }

        private string _vAuthorizeDoc = string.Empty;
        /// <summary>
        /// 授权文单编号
        /// </summary>
        public string vAuthorizeDoc
        {
            get { return _vAuthorizeDoc; }
            set { _vAuthorizeDoc = value; _isNullvAuthorizeDoc = true; }
        }
        private bool _isNullvAuthorizeDoc = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullvAuthorizeDoc
        {
            get { return _isNullvAuthorizeDoc; }
        }

        private string _vAuthorizeUnit = string.Empty;
        /// <summary>
        /// 授权部门编号
        /// </summary>
        public string vAuthorizeUnit
        {
            get { return _vAuthorizeUnit; }
            set { _vAuthorizeUnit = value; _isNullvAuthorizeUnit = true; }
        }
        private bool _isNullvAuthorizeUnit = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullvAuthorizeUnit
        {
            get { return _isNullvAuthorizeUnit; }
        }

        private string _cDepFax = string.Empty;
        /// <summary>
        /// 传真
        /// </summary>
        public string cDepFax
        {
            get { return _cDepFax; }
            set { _cDepFax = value; _isNullcDepFax = true; }
        }
        private bool _isNullcDepFax = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepFax
        {
            get { return _isNullcDepFax; }
        }

        private string _cDepPostCode = string.Empty;
        /// <summary>
        /// 邮编
        /// </summary>
        public string cDepPostCode
        {
            get { return _cDepPostCode; }
            set { _cDepPostCode = value; _isNullcDepPostCode = true; }
        }
        private bool _isNullcDepPostCode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepPostCode
        {
            get { return _isNullcDepPostCode; }
        }

        private string _cDepEmail = string.Empty;
        /// <summary>
        /// Email
        /// </summary>
        public string cDepEmail
        {
            get { return _cDepEmail; }
            set { _cDepEmail = value; _isNullcDepEmail = true; }
        }
        private bool _isNullcDepEmail = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepEmail
        {
            get { return _isNullcDepEmail; }
        }

        /// <summary>
        /// Last of the flagged properties; each property in the class follows the same
        /// store-then-flag pattern with no effect on other fields.
        /// </summary>
        private string _cDepType = string.Empty;
        /// <summary>
        /// 操作类型
        /// </summary>
        public string cDepType
        {
            get { return _cDepType; }
            set { _cDepType = value; _isNullcDepType = true; }
        }
        private bool _isNullcDepType = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcDepType
        {
            get { return _isNullcDepType; }
        }

    }
}
