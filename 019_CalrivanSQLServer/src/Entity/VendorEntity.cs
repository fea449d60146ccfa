/*
 * Holds one vendor record's column values as typed properties. Each property has a private backing
 * field with a fixed starting value and a private boolean that its setter turns true. Reading a
 * property never changes state. Writing one stores the value exactly as given and marks it
 * assigned, so code inside the class can tell an explicitly set value from an untouched one. No
 * setter validates, converts or touches another property, so properties may be set in any order,
 * and no member ever clears a mark.
 */
using System;
using System.Data.Common;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// Vendor:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class VendorEntity
    {
        #region 属性
        /// <summary>
        /// Starts as an empty string rather than null, so reading cVenCode on a fresh instance
        /// yields "" and calling string methods on it does not throw; assigning null later replaces
        /// this, and the getter then returns null.
        /// </summary>
        private string _cVenCode = string.Empty;
        /// <summary>
        /// 供应商编码 相关表 Vendor
        /// </summary>
        public string cVenCode
        {
            get { return _cVenCode; }
            // Stores the value unchanged, with no trimming, length check or null check, then sets
            // the paired flag. For example, new VendorEntity { cVenCode = "" } leaves the value
            // equal to its starting value, yet IsNullcVenCode now reads true; the flag records
            // that an assignment happened, not whether the value differs.
            set { _cVenCode = value; _isNullcVenCode = true; }
        }
        /// <summary>
        /// Despite the IsNull prefix, true here means the setter has run at least once, and false
        /// means the field still holds its initial empty string. Nothing in the class sets it back
        /// to false, so reusing one instance for a second record keeps every mark left by the
        /// first.
        /// </summary>
        private bool _isNullcVenCode = false;
        /// <summary>
        /// Private and read-only, so the mark can be queried only from inside this class or through
        /// reflection; outside callers can neither observe nor reset it. The same field,
        /// setter-flag and private-accessor arrangement repeats for every property below.
        /// </summary>
        private bool IsNullcVenCode
        {
            get { return _isNullcVenCode; }
        }
        private string _cVenName = string.Empty;
        /// <summary>
        /// 供应商全称 相关表 Vendor
        /// </summary>
        public string cVenName
        {
            get { return _cVenName; }
            // Same rule as every setter: assigning the same name twice just stores it again and
            // leaves the flag true. Assignments are tracked, not value changes.
            set { _cVenName = value; _isNullcVenName = true; }
        }
        /// <summary>
        /// Stays false until cVenName is first written; an instance filled only through
        /// object-initializer syntax has true flags exactly for the properties named in the
        /// initializer.
        /// </summary>
        private bool _isNullcVenName = false;
        private bool IsNullcVenName
        {
            get { return _isNullcVenName; }
        }
        private string _cVenAbbName = string.Empty;
        /// <summary>
        /// 供应商简称 相关表 Vendor
        /// </summary>
        public string cVenAbbName
        {
            get { return _cVenAbbName; }
            set { _cVenAbbName = value; _isNullcVenAbbName = true; }
        }
        private bool _isNullcVenAbbName = false;
        private bool IsNullcVenAbbName
        {
            get { return _isNullcVenAbbName; }
        }
        private string _cVCCode = string.Empty;
        /// <summary>
        /// 供应商分类编码 相关表 Vendor
        /// </summary>
        public string cVCCode
        {
            get { return _cVCCode; }
            // Setting this code does not check it against, or touch, cVenCode or any other field;
            // each property is independent of the others.
            set { _cVCCode = value; _isNullcVCCode = true; }
        }
        private bool _isNullcVCCode = false;
        private bool IsNullcVCCode
        {
            get { return _isNullcVCCode; }
        }
        private string _cDCCode = string.Empty;
        /// <summary>
        /// 地区编码 相关表 Vendor
        /// </summary>
        public string cDCCode
        {
            get { return _cDCCode; }
            // Accepts any string, including one that matches no region code; the entity itself
            // holds no lookup data to compare against.
            set { _cDCCode = value; _isNullcDCCode = true; }
        }
        private bool _isNullcDCCode = false;
        private bool IsNullcDCCode
        {
            get { return _isNullcDCCode; }
        }
        private string _cTrade = string.Empty;
        /// <summary>
        /// 所属行业 相关表 Vendor
        /// </summary>
        public string cTrade
        {
            get { return _cTrade; }
            set { _cTrade = value; _isNullcTrade = true; }
        }
        private bool _isNullcTrade = false;
        private bool IsNullcTrade
        {
            get { return _isNullcTrade; }
        }
        private string _cVenAddress = string.Empty;
        /// <summary>
        /// 地址 相关表 Vendor
        /// </summary>
        public string cVenAddress
        {
            get { return _cVenAddress; }
            // The address is kept as one string; nothing splits it or relates it to cVenPostCode.
            set { _cVenAddress = value; _isNullcVenAddress = true; }
        }
        private bool _isNullcVenAddress = false;
        private bool IsNullcVenAddress
        {
            get { return _isNullcVenAddress; }
        }
        private string _cVenPostCode = string.Empty;
        /// <summary>
        /// 邮政编码 相关表 Vendor
        /// </summary>
        public string cVenPostCode
        {
            get { return _cVenPostCode; }
            set { _cVenPostCode = value; _isNullcVenPostCode = true; }
        }
        private bool _isNullcVenPostCode = false;
        private bool IsNullcVenPostCode
        {
            get { return _isNullcVenPostCode; }
        }
        private string _cVenRegCode = string.Empty;
        /// <summary>
        /// 税号 相关表 Vendor
        /// </summary>
        public string cVenRegCode
        {
            get { return _cVenRegCode; }
            // A tax number is kept as text, so leading zeros and letters survive; it is never
            // parsed as a number here.
            set { _cVenRegCode = value; _isNullcVenRegCode = true; }
        }
        private bool _isNullcVenRegCode = false;
        private bool IsNullcVenRegCode
        {
            get { return _isNullcVenRegCode; }
        }
        private string _cVenBank = string.Empty;
        /// <summary>
        /// 开户银行 相关表 Vendor
        /// </summary>
        public string cVenBank
        {
            get { return _cVenBank; }
            set { _cVenBank = value; _isNullcVenBank = true; }
        }
        private bool _isNullcVenBank = false;
        private bool IsNullcVenBank
        {
            get { return _isNullcVenBank; }
        }
        private string _cVenAccount = string.Empty;
        /// <summary>
        /// 银行账号 相关表 Vendor
        /// </summary>
        public string cVenAccount
        {
            get { return _cVenAccount; }
            // A bank account number held as a string keeps its exact digits; storing it in a
            // numeric type could drop leading zeros or exceed the range.
            set { _cVenAccount = value; _isNullcVenAccount = true; }
        }
        private bool _isNullcVenAccount = false;
        private bool IsNullcVenAccount
        {
            get { return _isNullcVenAccount; }
        }
        /// <summary>
        /// Has no initializer, so it starts at default(DateTime), which is DateTime.MinValue:
        /// midnight on 1 January of year 1, Kind Unspecified. Without the flag, that value cannot
        /// be told apart from a date that was actually assigned.
        /// </summary>
        private System.DateTime _dVenDevDate;
        /// <summary>
        /// 开发日期 相关表 Vendor
        /// </summary>
        public System.DateTime dVenDevDate
        {
            get { return _dVenDevDate; }
            // DateTime is a value type, so the setter copies the whole value; later changes to the
            // caller's variable do not reach this field.
            set { _dVenDevDate = value; _isNulldVenDevDate = true; }
        }
        /// <summary>
        /// For dates this flag is the only way to tell "never set" from "set to MinValue", because
        /// the getter returns MinValue in both cases.
        /// </summary>
        private bool _isNulldVenDevDate = false;
        private bool IsNulldVenDevDate
        {
            get { return _isNulldVenDevDate; }
        }
        private string _cVenLPerson = string.Empty;
        /// <summary>
        /// 法人 相关表 Vendor
        /// </summary>
        public string cVenLPerson
        {
            get { return _cVenLPerson; }
            set { _cVenLPerson = value; _isNullcVenLPerson = true; }
        }
        private bool _isNullcVenLPerson = false;
        private bool IsNullcVenLPerson
        {
            get { return _isNullcVenLPerson; }
        }
        private string _cVenPhone = string.Empty;
        /// <summary>
        /// 电话 相关表 Vendor
        /// </summary>
        public string cVenPhone
        {
            get { return _cVenPhone; }
            set { _cVenPhone = value; _isNullcVenPhone = true; }
        }
        private bool _isNullcVenPhone = false;
        private bool IsNullcVenPhone
        {
            get { return _isNullcVenPhone; }
        }
        private string _cVenFax = string.Empty;
        /// <summary>
        /// 传真 相关表 Vendor
        /// </summary>
        public string cVenFax
        {
            get { return _cVenFax; }
            set { _cVenFax = value; _isNullcVenFax = true; }
        }
        private bool _isNullcVenFax = false;
        private bool IsNullcVenFax
        {
            get { return _isNullcVenFax; }
        }
        private string _cVenEmail = string.Empty;
        /// <summary>
        /// E-mail 相关表 Vendor
        /// </summary>
        public string cVenEmail
        {
            get { return _cVenEmail; }
            // Stored as given; nothing here checks the text for an e-mail shape.
            set { _cVenEmail = value; _isNullcVenEmail = true; }
        }
        private bool _isNullcVenEmail = false;
        private bool IsNullcVenEmail
        {
            get { return _isNullcVenEmail; }
        }
        private string _cVenPerson = string.Empty;
        /// <summary>
        /// 专营业务员 相关表 Vendor
        /// </summary>
        public string cVenPerson
        {
            get { return _cVenPerson; }
            set { _cVenPerson = value; _isNullcVenPerson = true; }
        }
        private bool _isNullcVenPerson = false;
        private bool IsNullcVenPerson
        {
            get { return _isNullcVenPerson; }
        }
        private string _cVenBP = string.Empty;
        /// <summary>
        /// 专营采购员 相关表 Vendor
        /// </summary>
        public string cVenBP
        {
            get { return _cVenBP; }
            // Only the string is held here; the entity keeps no link from this value to any other
            // record.
            set { _cVenBP = value; _isNullcVenBP = true; }
        }
        private bool _isNullcVenBP = false;
        private bool IsNullcVenBP
        {
            get { return _isNullcVenBP; }
        }
        private string _cVenHand = string.Empty;
        /// <summary>
        /// 手机 相关表 Vendor
        /// </summary>
        public string cVenHand
        {
            get { return _cVenHand; }
            set { _cVenHand = value; _isNullcVenHand = true; }
        }
        private bool _isNullcVenHand = false;
        private bool IsNullcVenHand
        {
            get { return _isNullcVenHand; }
        }
        private string _cVenPPerson = string.Empty;
        /// <summary>
        /// 供应商开票人 相关表 Vendor
        /// </summary>
        public string cVenPPerson
        {
            get { return _cVenPPerson; }
            set { _cVenPPerson = value; _isNullcVenPPerson = true; }
        }
        private bool _isNullcVenPPerson = false;
        private bool IsNullcVenPPerson
        {
            get { return _isNullcVenPPerson; }
        }
        /// <summary>
        /// A decimal starting at 0, with no range check, so negative values or values above 1 are
        /// stored as given. For example, iVenDisRate = 0.95m reads back exactly 0.95m with the flag
        /// true, since decimal keeps base-ten fractions without binary rounding.
        /// </summary>
        private decimal _iVenDisRate = 0;
        /// <summary>
        /// 折扣率（实际折扣） 相关表 Vendor
        /// </summary>
        public decimal iVenDisRate
        {
            get { return _iVenDisRate; }
            set { _iVenDisRate = value; _isNulliVenDisRate = true; }
        }
        private bool _isNulliVenDisRate = false;
        private bool IsNulliVenDisRate
        {
            get { return _isNulliVenDisRate; }
        }
        /// <summary>
        /// Typed string even though the name starts with i like the numeric members; callers must
        /// assign text, because an int does not convert to string implicitly.
        /// </summary>
        private string _iVenCreGrade = string.Empty;
        /// <summary>
        /// 信用等级 相关表 Vendor
        /// </summary>
        public string iVenCreGrade
        {
            get { return _iVenCreGrade; }
            set { _iVenCreGrade = value; _isNulliVenCreGrade = true; }
        }
        private bool _isNulliVenCreGrade = false;
        private bool IsNulliVenCreGrade
        {
            get { return _isNulliVenCreGrade; }
        }
        /// <summary>
        /// Credit line as a decimal starting at 0. A fresh instance reports 0 with the flag false,
        /// while an explicit 0 reports the same value with the flag true.
        /// </summary>
        private decimal _iVenCreLine = 0;
        /// <summary>
        /// 信用额度 相关表 Vendor
        /// </summary>
        public decimal iVenCreLine
        {
            get { return _iVenCreLine; }
            set { _iVenCreLine = value; _isNulliVenCreLine = true; }
        }
        private bool _isNulliVenCreLine = false;
        private bool IsNulliVenCreLine
        {
            get { return _isNulliVenCreLine; }
        }
        /// <summary>
        /// An int starting at 0 that holds a whole number, not a DateTime, despite Date in its
        /// name; it ranges from int.MinValue to int.MaxValue with no further limit here.
        /// </summary>
        private int _iVenCreDate = 0;
        /// <summary>
        /// 信用账期 相关表 Vendor
        /// </summary>
        public int iVenCreDate
        {
            get { return _iVenCreDate; }
            set { _iVenCreDate = value; _isNulliVenCreDate = true; }
        }
        private bool _isNulliVenCreDate = false;
        private bool IsNulliVenCreDate
        {
            get { return _isNulliVenCreDate; }
        }
        private string _cVenPayCond = string.Empty;
        /// <summary>
        /// 付款条件 相关表 Vendor
        /// </summary>
        public string cVenPayCond
        {
            get { return _cVenPayCond; }
            set { _cVenPayCond = value; _isNullcVenPayCond = true; }
        }
        private bool _isNullcVenPayCond = false;
        private bool IsNullcVenPayCond
        {
            get { return _isNullcVenPayCond; }
        }
        private string _cVenIAddress = string.Empty;
        /// <summary>
        /// 发票寄往地址 相关表 Vendor
        /// </summary>
        public string cVenIAddress
        {
            get { return _cVenIAddress; }
            set { _cVenIAddress = value; _isNullcVenIAddress = true; }
        }
        private bool _isNullcVenIAddress = false;
        private bool IsNullcVenIAddress
        {
            get { return _isNullcVenIAddress; }
        }
        private string _cVenIType = string.Empty;
        /// <summary>
        /// 发票类型 相关表 Vendor
        /// </summary>
        public string cVenIType
        {
            get { return _cVenIType; }
            // Invoice type is free text; no set of allowed values is enforced by this class.
            set { _cVenIType = value; _isNullcVenIType = true; }
        }
        private bool _isNullcVenIType = false;
        private bool IsNullcVenIType
        {
            get { return _isNullcVenIType; }
        }
        private string _cVenHeadCode = string.Empty;
        /// <summary>
        /// 供应商总公司 相关表 Vendor
        /// </summary>
        public string cVenHeadCode
        {
            get { return _cVenHeadCode; }
            set { _cVenHeadCode = value; _isNullcVenHeadCode = true; }
        }
        private bool _isNullcVenHeadCode = false;
        private bool IsNullcVenHeadCode
        {
            get { return _isNullcVenHeadCode; }
        }
        private string _cVenWhCode = string.Empty;
        /// <summary>
        /// 仓库 相关表 Vendor
        /// </summary>
        public string cVenWhCode
        {
            get { return _cVenWhCode; }
            set { _cVenWhCode = value; _isNullcVenWhCode = true; }
        }
        private bool _isNullcVenWhCode = false;
        private bool IsNullcVenWhCode
        {
            get { return _isNullcVenWhCode; }
        }
        private string _cVenDepart = string.Empty;
        /// <summary>
        /// 供货部门 相关表 Vendor
        /// </summary>
        public string cVenDepart
        {
            get { return _cVenDepart; }
            set { _cVenDepart = value; _isNullcVenDepart = true; }
        }
        private bool _isNullcVenDepart = false;
        private bool IsNullcVenDepart
        {
            get { return _isNullcVenDepart; }
        }
        /// <summary>
        /// Opening payable amount as a decimal, which holds 28 to 29 significant digits, so money
        /// values round-trip without floating-point error.
        /// </summary>
        private decimal _iAPMoney = 0;
        /// <summary>
        /// 期初应付金额 相关表 Vendor
        /// </summary>
        public decimal iAPMoney
        {
            get { return _iAPMoney; }
            set { _iAPMoney = value; _isNulliAPMoney = true; }
        }
        private bool _isNulliAPMoney = false;
        private bool IsNulliAPMoney
        {
            get { return _isNulliAPMoney; }
        }
        /// <summary>
        /// Last payment date and iLastMoney are kept separately: setting one neither sets nor
        /// checks the other, so an instance can carry a date with no amount mark or the reverse.
        /// </summary>
        private System.DateTime _dLastDate;
        /// <summary>
        /// 最后付款日 相关表 Vendor
        /// </summary>
        public System.DateTime dLastDate
        {
            get { return _dLastDate; }
            set { _dLastDate = value; _isNulldLastDate = true; }
        }
        private bool _isNulldLastDate = false;
        private bool IsNulldLastDate
        {
            get { return _isNulldLastDate; }
        }
        private decimal _iLastMoney = 0;
        /// <summary>
        /// 最后付款金额 相关表 Vendor
        /// </summary>
        public decimal iLastMoney
        {
            get { return _iLastMoney; }
            set { _iLastMoney = value; _isNulliLastMoney = true; }
        }
        private bool _isNulliLastMoney = false;
        private bool IsNulliLastMoney
        {
            get { return _isNulliLastMoney; }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, like every DateTime property here, until assigned.
        /// </summary>
        private System.DateTime _dLRDate;
        /// <summary>
        /// 发票最后收到日期 相关表 Vendor
        /// </summary>
        public System.DateTime dLRDate
        {
            get { return _dLRDate; }
            set { _dLRDate = value; _isNulldLRDate = true; }
        }
        private bool _isNulldLRDate = false;
        private bool IsNulldLRDate
        {
            get { return _isNulldLRDate; }
        }
        /// <summary>
        /// Paired in meaning with dLRDate but not in code; each has its own flag.
        /// </summary>
        private decimal _iLRMoney = 0;
        /// <summary>
        /// 发票最后收到金额 相关表 Vendor
        /// </summary>
        public decimal iLRMoney
        {
            get { return _iLRMoney; }
            set { _iLRMoney = value; _isNulliLRMoney = true; }
        }
        private bool _isNulliLRMoney = false;
        private bool IsNulliLRMoney
        {
            get { return _isNulliLRMoney; }
        }
        /// <summary>
        /// No check relates this end date to dVenDevDate or any other date, so an end date earlier
        /// than the start date is stored as given.
        /// </summary>
        private System.DateTime _dEndDate;
        /// <summary>
        /// 终止往来日期 相关表 Vendor
        /// </summary>
        public System.DateTime dEndDate
        {
            get { return _dEndDate; }
            set { _dEndDate = value; _isNulldEndDate = true; }
        }
        private bool _isNulldEndDate = false;
        private bool IsNulldEndDate
        {
            get { return _isNulldEndDate; }
        }
        /// <summary>
        /// A count held in an int starting at 0. Incrementing it, as in e.iFrequency++, runs the
        /// getter then the setter, so it also sets the flag.
        /// </summary>
        private int _iFrequency = 0;
        /// <summary>
        /// 交易次数 相关表 Vendor
        /// </summary>
        public int iFrequency
        {
            get { return _iFrequency; }
            set { _iFrequency = value; _isNulliFrequency = true; }
        }
        private bool _isNulliFrequency = false;
        private bool IsNulliFrequency
        {
            get { return _isNulliFrequency; }
        }
        /// <summary>
        /// A yes/no meaning carried in an int rather than a bool; the setter accepts any integer,
        /// not only 0 and 1, and stores it as given.
        /// </summary>
        private int _bVenTax = 0;
        /// <summary>
        /// 是否增值税专用发票 相关表 Vendor
        /// </summary>
        public int bVenTax
        {
            get { return _bVenTax; }
            set { _bVenTax = value; _isNullbVenTax = true; }
        }
        private bool _isNullbVenTax = false;
        private bool IsNullbVenTax
        {
            get { return _isNullbVenTax; }
        }
        /// <summary>
        /// The custom string slots 1 to 10 all follow the plain string pattern: empty start, no
        /// validation, flag set on assignment.
        /// </summary>
        private string _cVenDefine1 = string.Empty;
        /// <summary>
        /// 自定义项1 相关表 Vendor
        /// </summary>
        public string cVenDefine1
        {
            get { return _cVenDefine1; }
            set { _cVenDefine1 = value; _isNullcVenDefine1 = true; }
        }
        private bool _isNullcVenDefine1 = false;
        private bool IsNullcVenDefine1
        {
            get { return _isNullcVenDefine1; }
        }
        private string _cVenDefine2 = string.Empty;
        /// <summary>
        /// 自定义项2 相关表 Vendor
        /// </summary>
        public string cVenDefine2
        {
            get { return _cVenDefine2; }
            set { _cVenDefine2 = value; _isNullcVenDefine2 = true; }
        }
        private bool _isNullcVenDefine2 = false;
        private bool IsNullcVenDefine2
        {
            get { return _isNullcVenDefine2; }
        }
        private string _cVenDefine3 = string.Empty;
        /// <summary>
        /// 自定义项3 相关表 Vendor
        /// </summary>
        public string cVenDefine3
        {
            get { return _cVenDefine3; }
            set { _cVenDefine3 = value; _isNullcVenDefine3 = true; }
        }
        private bool _isNullcVenDefine3 = false;
        private bool IsNullcVenDefine3
        {
            get { return _isNullcVenDefine3; }
        }
        private string _cCreatePerson = string.Empty;
        /// <summary>
        /// 建档人 相关表 Vendor
        /// </summary>
        public string cCreatePerson
        {
            get { return _cCreatePerson; }
            set { _cCreatePerson = value; _isNullcCreatePerson = true; }
        }
        private bool _isNullcCreatePerson = false;
        private bool IsNullcCreatePerson
        {
            get { return _isNullcCreatePerson; }
        }
        private string _cModifyPerson = string.Empty;
        /// <summary>
        /// 修改人 相关表 Vendor
        /// </summary>
        public string cModifyPerson
        {
            get { return _cModifyPerson; }
            set { _cModifyPerson = value; _isNullcModifyPerson = true; }
        }
        private bool _isNullcModifyPerson = false;
        private bool IsNullcModifyPerson
        {
            get { return _isNullcModifyPerson; }
        }
        private System.DateTime _dModifyDate;
        /// <summary>
        /// 修改日期 相关表 Vendor
        /// </summary>
        public System.DateTime dModifyDate
        {
            get { return _dModifyDate; }
            set { _dModifyDate = value; _isNulldModifyDate = true; }
        }
        private bool _isNulldModifyDate = false;
        private bool IsNulldModifyDate
        {
            get { return _isNulldModifyDate; }
        }
        private string _cRelCustomer = string.Empty;
        /// <summary>
        /// 对应客户 相关表 Vendor
        /// </summary>
        public string cRelCustomer
        {
            get { return _cRelCustomer; }
            set { _cRelCustomer = value; _isNullcRelCustomer = true; }
        }
        private bool _isNullcRelCustomer = false;
        private bool IsNullcRelCustomer
        {
            get { return _isNullcRelCustomer; }
        }
        /// <summary>
        /// Starts at 0. A fresh instance reports iId == 0 with IsNulliId false, so the value 0
        /// alone does not show whether an id was supplied; the flag does.
        /// </summary>
        private int _iId = 0;
        /// <summary>
        /// iID 相关表 Vendor
        /// </summary>
        public int iId
        {
            get { return _iId; }
            set { _iId = value; _isNulliId = true; }
        }
        private bool _isNulliId = false;
        private bool IsNulliId
        {
            get { return _isNulliId; }
        }
        private string _cBarCode = string.Empty;
        /// <summary>
        /// 供应商条形码 相关表 Vendor
        /// </summary>
        public string cBarCode
        {
            get { return _cBarCode; }
            set { _cBarCode = value; _isNullcBarCode = true; }
        }
        private bool _isNullcBarCode = false;
        private bool IsNullcBarCode
        {
            get { return _isNullcBarCode; }
        }
        private string _cVenDefine4 = string.Empty;
        /// <summary>
        /// 自定义项4 相关表 Vendor
        /// </summary>
        public string cVenDefine4
        {
            get { return _cVenDefine4; }
            set { _cVenDefine4 = value; _isNullcVenDefine4 = true; }
        }
        private bool _isNullcVenDefine4 = false;
        private bool IsNullcVenDefine4
        {
            get { return _isNullcVenDefine4; }
        }
        private string _cVenDefine5 = string.Empty;
        /// <summary>
        /// 自定义项5 相关表 Vendor
        /// </summary>
        public string cVenDefine5
        {
            get { return _cVenDefine5; }
            set { _cVenDefine5 = value; _isNullcVenDefine5 = true; }
        }
        private bool _isNullcVenDefine5 = false;
        private bool IsNullcVenDefine5
        {
            get { return _isNullcVenDefine5; }
        }
        private string _cVenDefine6 = string.Empty;
        /// <summary>
        /// 自定义项6 相关表 Vendor
        /// </summary>
        public string cVenDefine6
        {
            get { return _cVenDefine6; }
            set { _cVenDefine6 = value; _isNullcVenDefine6 = true; }
        }
        private bool _isNullcVenDefine6 = false;
        private bool IsNullcVenDefine6
        {
            get { return _isNullcVenDefine6; }
        }
        private string _cVenDefine7 = string.Empty;
        /// <summary>
        /// 自定义项7 相关表 Vendor
        /// </summary>
        public string cVenDefine7
        {
            get { return _cVenDefine7; }
            set { _cVenDefine7 = value; _isNullcVenDefine7 = true; }
        }
        private bool _isNullcVenDefine7 = false;
        private bool IsNullcVenDefine7
        {
            get { return _isNullcVenDefine7; }
        }
        private string _cVenDefine8 = string.Empty;
        /// <summary>
        /// 自定义项8 相关表 Vendor
        /// </summary>
        public string cVenDefine8
        {
            get { return _cVenDefine8; }
            set { _cVenDefine8 = value; _isNullcVenDefine8 = true; }
        }
        private bool _isNullcVenDefine8 = false;
        private bool IsNullcVenDefine8
        {
            get { return _isNullcVenDefine8; }
        }
        private string _cVenDefine9 = string.Empty;
        /// <summary>
        /// 自定义项9 相关表 Vendor
        /// </summary>
        public string cVenDefine9
        {
            get { return _cVenDefine9; }
            set { _cVenDefine9 = value; _isNullcVenDefine9 = true; }
        }
        private bool _isNullcVenDefine9 = false;
        private bool IsNullcVenDefine9
        {
            get { return _isNullcVenDefine9; }
        }
        private string _cVenDefine10 = string.Empty;
        /// <summary>
        /// 自定义项10 相关表 Vendor
        /// </summary>
        public string cVenDefine10
        {
            get { return _cVenDefine10; }
            set { _cVenDefine10 = value; _isNullcVenDefine10 = true; }
        }
        private bool _isNullcVenDefine10 = false;
        private bool IsNullcVenDefine10
        {
            get { return _isNullcVenDefine10; }
        }
        /// <summary>
        /// Typed int despite the c prefix used for string members, so unlike slots 1 to 10 it
        /// cannot hold text, and an unset read returns 0.
        /// </summary>
        private int _cVenDefine11 = 0;
        /// <summary>
        /// 自定义项11 相关表 Vendor
        /// </summary>
        public int cVenDefine11
        {
            get { return _cVenDefine11; }
            set { _cVenDefine11 = value; _isNullcVenDefine11 = true; }
        }
        private bool _isNullcVenDefine11 = false;
        private bool IsNullcVenDefine11
        {
            get { return _isNullcVenDefine11; }
        }
        private int _cVenDefine12 = 0;
        /// <summary>
        /// 自定义项12 相关表 Vendor
        /// </summary>
        public int cVenDefine12
        {
            get { return _cVenDefine12; }
            set { _cVenDefine12 = value; _isNullcVenDefine12 = true; }
        }
        private bool _isNullcVenDefine12 = false;
        private bool IsNullcVenDefine12
        {
            get { return _isNullcVenDefine12; }
        }
        /// <summary>
        /// Custom slots 13 and 14 are decimals starting at 0, so they hold fractional amounts
        /// exactly.
        /// </summary>
        private decimal _cVenDefine13 = 0;
        /// <summary>
        /// 自定义项13 相关表 Vendor
        /// </summary>
        public decimal cVenDefine13
        {
            get { return _cVenDefine13; }
            set { _cVenDefine13 = value; _isNullcVenDefine13 = true; }
        }
        private bool _isNullcVenDefine13 = false;
        private bool IsNullcVenDefine13
        {
            get { return _isNullcVenDefine13; }
        }
        private decimal _cVenDefine14 = 0;
        /// <summary>
        /// 自定义项14 相关表 Vendor
        /// </summary>
        public decimal cVenDefine14
        {
            get { return _cVenDefine14; }
            set { _cVenDefine14 = value; _isNullcVenDefine14 = true; }
        }
        private bool _isNullcVenDefine14 = false;
        private bool IsNullcVenDefine14
        {
            get { return _isNullcVenDefine14; }
        }
        /// <summary>
        /// Custom slots 15 and 16 are DateTime values with no initializer; unset, they read as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime _cVenDefine15;
        /// <summary>
        /// 自定义项15 相关表 Vendor
        /// </summary>
        public System.DateTime cVenDefine15
        {
            get { return _cVenDefine15; }
            set { _cVenDefine15 = value; _isNullcVenDefine15 = true; }
        }
        private bool _isNullcVenDefine15 = false;
        private bool IsNullcVenDefine15
        {
            get { return _isNullcVenDefine15; }
        }
        private System.DateTime _cVenDefine16;
        /// <summary>
        /// 自定义项16 相关表 Vendor
        /// </summary>
        public System.DateTime cVenDefine16
        {
            get { return _cVenDefine16; }
            set { _cVenDefine16 = value; _isNullcVenDefine16 = true; }
        }
        private bool _isNullcVenDefine16 = false;
        private bool IsNullcVenDefine16
        {
            get { return _isNullcVenDefine16; }
        }
        /// <summary>
        /// Held as a string, not a numeric or binary type; the setter keeps whatever text it
        /// receives and applies no format.
        /// </summary>
        private string _pubufts = string.Empty;
        /// <summary>
        /// 时间戳 相关表 Vendor
        /// </summary>
        public string pubufts
        {
            get { return _pubufts; }
            set { _pubufts = value; _isNullpubufts = true; }
        }
        private bool _isNullpubufts = false;
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }
        /// <summary>
        /// A decimal despite the f prefix, so values such as 150.5m are stored exactly rather than
        /// as a binary float.
        /// </summary>
        private decimal _fRegistFund = 0;
        /// <summary>
        /// 注册资金（万元） 相关表 Vendor
        /// </summary>
        public decimal fRegistFund
        {
            get { return _fRegistFund; }
            set { _fRegistFund = value; _isNullfRegistFund = true; }
        }
        private bool _isNullfRegistFund = false;
        private bool IsNullfRegistFund
        {
            get { return _isNullfRegistFund; }
        }
        private int _iEmployeeNum = 0;
        /// <summary>
        /// 员工人数 相关表 Vendor
        /// </summary>
        public int iEmployeeNum
        {
            get { return _iEmployeeNum; }
            set { _iEmployeeNum = value; _isNulliEmployeeNum = true; }
        }
        private bool _isNulliEmployeeNum = false;
        private bool IsNulliEmployeeNum
        {
            get { return _isNulliEmployeeNum; }
        }
        /// <summary>
        /// A string despite the i prefix; nothing restricts it to particular letters, so any text,
        /// including empty, is accepted.
        /// </summary>
        private string _iGradeABC = string.Empty;
        /// <summary>
        /// 供应商等级分类（A、B、C类） 相关表 Vendor
        /// </summary>
        public string iGradeABC
        {
            get { return _iGradeABC; }
            set { _iGradeABC = value; _isNulliGradeABC = true; }
        }
        private bool _isNulliGradeABC = false;
        private bool IsNulliGradeABC
        {
            get { return _isNulliGradeABC; }
        }
        private string _cMemo = string.Empty;
        /// <summary>
        /// 备注（供应商简介） 相关表 Vendor
        /// </summary>
        public string cMemo
        {
            get { return _cMemo; }
            set { _cMemo = value; _isNullcMemo = true; }
        }
        private bool _isNullcMemo = false;
        private bool IsNullcMemo
        {
            get { return _isNullcMemo; }
        }
        /// <summary>
        /// Has no initializer but still starts at 0, the default for int, which behaves the same as
        /// the explicit "= 0" used on other int fields.
        /// </summary>
        private int _bLicenceDate;
        /// <summary>
        /// 是否长期经营许可证 相关表 Vendor
        /// </summary>
        public int bLicenceDate
        {
            get { return _bLicenceDate; }
            set { _bLicenceDate = value; _isNullbLicenceDate = true; }
        }
        private bool _isNullbLicenceDate = false;
        private bool IsNullbLicenceDate
        {
            get { return _isNullbLicenceDate; }
        }
        /// <summary>
        /// Licence start and end dates are independent: no check enforces start &lt;= end, and
        /// either may be set without the other.
        /// </summary>
        private System.DateTime _dLicenceSDate;
        /// <summary>
        /// 经营许可开始日期 相关表 Vendor
        /// </summary>
        public System.DateTime dLicenceSDate
        {
            get { return _dLicenceSDate; }
            set { _dLicenceSDate = value; _isNulldLicenceSDate = true; }
        }
        private bool _isNulldLicenceSDate = false;
        private bool IsNulldLicenceSDate
        {
            get { return _isNulldLicenceSDate; }
        }
        private System.DateTime _dLicenceEDate;
        /// <summary>
        /// 经营许可截止日期 相关表 Vendor
        /// </summary>
        public System.DateTime dLicenceEDate
        {
            get { return _dLicenceEDate; }
            set { _dLicenceEDate = value; _isNulldLicenceEDate = true; }
        }
        private bool _isNulldLicenceEDate = false;
        private bool IsNulldLicenceEDate
        {
            get { return _isNulldLicenceEDate; }
        }
        /// <summary>
        /// Starts at 0 through the int default; negative numbers are accepted because the setter
        /// has no range check.
        /// </summary>
        private int _iLicenceADays;
        /// <summary>
        /// 经营许可提前预警天数 相关表 Vendor
        /// </summary>
        public int iLicenceADays
        {
            get { return _iLicenceADays; }
            set { _iLicenceADays = value; _isNulliLicenceADays = true; }
        }
        private bool _isNulliLicenceADays = false;
        private bool IsNulliLicenceADays
        {
            get { return _isNulliLicenceADays; }
        }
        /// <summary>
        /// An int flag-like value, like bLicenceDate; any integer is stored, and its IsNull mark
        /// turns true only when the setter runs.
        /// </summary>
        private int _bBusinessDate;
        /// <summary>
        /// 是否长期营业执照 相关表 Vendor
        /// </summary>
        public int bBusinessDate
        {
            get { return _bBusinessDate; }
            set { _bBusinessDate = value; _isNullbBusinessDate = true; }
        }
        private bool _isNullbBusinessDate = false;
        private bool IsNullbBusinessDate
        {
            get { return _isNullbBusinessDate; }
        }
        private System.DateTime _dBusinessSDate;
        /// <summary>
        /// 营业执照开始日期 相关表 Vendor
        /// </summary>
        public System.DateTime dBusinessSDate
        {
            get { return _dBusinessSDate; }
            set { _dBusinessSDate = value; _isNulldBusinessSDate = true; }
        }
        private bool _isNulldBusinessSDate = false;
        private bool IsNulldBusinessSDate
        {
            get { return _isNulldBusinessSDate; }
        }
        /// <summary>
        /// Same shape as the licence dates: MinValue until assigned, with no order check against
        /// dBusinessSDate.
        /// </summary>
        private System.DateTime _dBusinessEDate;
        /// <summary>
        /// 营业执照截止日期 相关表 Vendor
        /// </summary>
        public System.DateTime dBusinessEDate
        {
            get { return _dBusinessEDate; }
            set { _dBusinessEDate = value; _isNulldBusinessEDate = true; }
        }
        private bool _isNulldBusinessEDate = false;
        private bool IsNulldBusinessEDate
        {
            get { return _isNulldBusinessEDate; }
        }
        /// <summary>
        /// A day count stored as an int; no arithmetic against the business dates happens in this
        /// class.
        /// </summary>
        private int _iBusinessADays;
        /// <summary>
        /// 营业执照提前预警天数 相关表 Vendor
        /// </summary>
        public int iBusinessADays
        {
            get { return _iBusinessADays; }
            set { _iBusinessADays = value; _isNulliBusinessADays = true; }
        }
        private bool _isNulliBusinessADays = false;
        private bool IsNulliBusinessADays
        {
            get { return _isNulliBusinessADays; }
        }
        /// <summary>
        /// The proxy group mirrors the licence and business groups: an int flag, start and end
        /// DateTimes, and an int day count, each tracked on its own.
        /// </summary>
        private int _bProxyDate;
        /// <summary>
        /// 是否长期供销，代理协议 相关表 Vendor
        /// </summary>
        public int bProxyDate
        {
            get { return _bProxyDate; }
            set { _bProxyDate = value; _isNullbProxyDate = true; }
        }
        private bool _isNullbProxyDate = false;
        private bool IsNullbProxyDate
        {
            get { return _isNullbProxyDate; }
        }
        private System.DateTime _dProxySDate;
        /// <summary>
        /// 供销，代理协议有效起始日期 相关表 Vendor
        /// </summary>
        public System.DateTime dProxySDate
        {
            get { return _dProxySDate; }
            set { _dProxySDate = value; _isNulldProxySDate = true; }
        }
        private bool _isNulldProxySDate = false;
        private bool IsNulldProxySDate
        {
            get { return _isNulldProxySDate; }
        }
        /// <summary>
        /// Unset, this reads DateTime.MinValue; only IsNulldProxyEDate separates that from an
        /// assigned date.
        /// </summary>
        private System.DateTime _dProxyEDate;
        /// <summary>
        /// 供销，代理协议有效截止日期 相关表 Vendor
        /// </summary>
        public System.DateTime dProxyEDate
        {
            get { return _dProxyEDate; }
            set { _dProxyEDate = value; _isNulldProxyEDate = true; }
        }
        private bool _isNulldProxyEDate = false;
        private bool IsNulldProxyEDate
        {
            get { return _isNulldProxyEDate; }
        }
        private int _iProxyADays;
        /// <summary>
        /// 供销，代理协议提前预警天数 相关表 Vendor
        /// </summary>
        public int iProxyADays
        {
            get { return _iProxyADays; }
            set { _iProxyADays = value; _isNulliProxyADays = true; }
        }
        private bool _isNulliProxyADays = false;
        private bool IsNulliProxyADays
        {
            get { return _isNulliProxyADays; }
        }
        /// <summary>
        /// An integer rather than a bool, with any value accepted; an unset read returns 0.
        /// </summary>
        private int _bPassGMP;
        /// <summary>
        /// 是否通过GMP或ISO认证 相关表 Vendor
        /// </summary>
        public int bPassGMP
        {
            get { return _bPassGMP; }
            set { _bPassGMP = value; _isNullbPassGMP = true; }
        }
        private bool _isNullbPassGMP = false;
        private bool IsNullbPassGMP
        {
            get { return _isNullbPassGMP; }
        }
        /// <summary>
        /// An identifier kept as a string, so non-numeric and zero-padded ids are preserved
        /// exactly.
        /// </summary>
        private string _caccountpid = string.Empty;
        /// <summary>
        /// 账户ID              对应客户银行信息。 相关表 Vendor
        /// </summary>
        public string caccountpid
        {
            get { return _caccountpid; }
            set { _caccountpid = value; _isNullcaccountpid = true; }
        }
        private bool _isNullcaccountpid = false;
        private bool IsNullcaccountpid
        {
            get { return _isNullcaccountpid; }
        }
        private string _defaultcall = string.Empty;
        /// <summary>
        /// 默认呼叫电话 相关表 Vendor
        /// </summary>
        public string defaultcall
        {
            get { return _defaultcall; }
            // The last property follows the same rule as the rest: the value is stored verbatim
            // and _isNulldefaultcall becomes true and stays true for this instance's lifetime.
            set { _defaultcall = value; _isNulldefaultcall = true; }
        }
        private bool _isNulldefaultcall = false;
        private bool IsNulldefaultcall
        {
            get { return _isNulldefaultcall; }
        }
        #endregion

    }
}
