/*
 * Holds one record as a flat object of string, decimal, int and DateTime values, each paired with
 * a private bool flag. Public properties read and write the values, and every setter also turns
 * its paired flag to true, so a field that was assigned, even to its starting value, can be told
 * apart from one left untouched. Values start at string.Empty, 0 or DateTime.MinValue and flags
 * start false; no code in the class resets a flag, checks a value or ties one field to another.
 * The flags are read through private IsNull getters, so only code inside this class can see them.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// VendorEntity_U8
    /// </summary>
    public class VendorEntity_U8
    {
        #region private

        /// <summary>
        /// Every string field starts as string.Empty rather than null, so a new object's string
        /// getters return "" until a setter stores something else. Assigning null later is stored
        /// as given, and the getter then returns null instead of "".
        /// </summary>
        private string _cVenCode = string.Empty;
        /// <summary>
        /// Each value field is followed by a flag like this one: it starts false and becomes true
        /// the first time the matching setter runs. Despite the name, true means "assigned", not
        /// "null". For example, cVenCode = "" leaves the value at "" but moves this flag from false
        /// to true.
        /// </summary>
        private bool _isNullcVenCode = false;
        private string _cVenName = string.Empty;
        private bool _isNullcVenName = false;
        private string _cVenAbbName = string.Empty;
        private bool _isNullcVenAbbName = false;
        private string _cVCCode = string.Empty;
        private bool _isNullcVCCode = false;
        private string _cDCCode = string.Empty;
        private bool _isNullcDCCode = false;
        private string _cTrade = string.Empty;
        private bool _isNullcTrade = false;
        private string _cVenAddress = string.Empty;
        private bool _isNullcVenAddress = false;
        private string _cVenPostCode = string.Empty;
        private bool _isNullcVenPostCode = false;
        private string _cVenRegCode = string.Empty;
        private bool _isNullcVenRegCode = false;
        private string _cVenBank = string.Empty;
        private bool _isNullcVenBank = false;
        private string _cVenAccount = string.Empty;
        private bool _isNullcVenAccount = false;
        /// <summary>
        /// default(DateTime) is DateTime.MinValue with Kind Unspecified. dVenDevDate on its own
        /// cannot show whether that value was set on purpose or never touched; the flag on the next
        /// line is what separates those two cases.
        /// </summary>
        private DateTime _dVenDevDate = default(DateTime);
        /// <summary>
        /// Like every other flag here, this one is only ever written inside its setter. Object
        /// initialisers and plain assignments both go through that setter, so either way of filling
        /// the object marks the flag.
        /// </summary>
        private bool _isNulldVenDevDate = false;
        private string _cVenLPerson = string.Empty;
        private bool _isNullcVenLPerson = false;
        private string _cVenPhone = string.Empty;
        private bool _isNullcVenPhone = false;
        private string _cVenFax = string.Empty;
        private bool _isNullcVenFax = false;
        private string _cVenEmail = string.Empty;
        private bool _isNullcVenEmail = false;
        private string _cVenPerson = string.Empty;
        private bool _isNullcVenPerson = false;
        private string _cVenBP = string.Empty;
        private bool _isNullcVenBP = false;
        private string _cVenHand = string.Empty;
        private bool _isNullcVenHand = false;
        private string _cVenPPerson = string.Empty;
        private bool _isNullcVenPPerson = false;
        /// <summary>
        /// Decimal fields start at 0m, and 0 is also a legal value to assign. So iVenDisRate
        /// reading 0 with its flag false means never assigned, while 0 with its flag true means
        /// zero was stored deliberately. No scale, sign or range is enforced.
        /// </summary>
        private decimal _iVenDisRate = default(decimal);
        private bool _isNulliVenDisRate = false;
        /// <summary>
        /// This i-prefixed field holds a string, as do _iGradeABC, _iVenGSPType and _iVenGSPAuth,
        /// while most other i-prefixed fields are int or decimal. Callers must pass text here, and
        /// it starts as string.Empty like the other strings.
        /// </summary>
        private string _iVenCreGrade = string.Empty;
        private bool _isNulliVenCreGrade = false;
        private decimal _iVenCreLine = default(decimal);
        private bool _isNulliVenCreLine = false;
        /// <summary>
        /// Int fields start at 0 and take any int, negative values included, with no conversion or
        /// bounds check. For example, iVenCreDate = -30 is stored and read back as -30.
        /// </summary>
        private int _iVenCreDate = default(int);
        private bool _isNulliVenCreDate = false;
        private string _cVenPayCond = string.Empty;
        private bool _isNullcVenPayCond = false;
        private string _cVenIAddress = string.Empty;
        private bool _isNullcVenIAddress = false;
        private string _cVenIType = string.Empty;
        private bool _isNullcVenIType = false;
        private string _cVenHeadCode = string.Empty;
        private bool _isNullcVenHeadCode = false;
        private string _cVenWhCode = string.Empty;
        private bool _isNullcVenWhCode = false;
        private string _cVenDepart = string.Empty;
        private bool _isNullcVenDepart = false;
        /// <summary>
        /// _iAPMoney, _iLastMoney and _iLRMoney are independent decimals. The class does not sum,
        /// compare or round them, so their values come back exactly as stored, 1234.567m included.
        /// </summary>
        private decimal _iAPMoney = default(decimal);
        private bool _isNulliAPMoney = false;
        private DateTime _dLastDate = default(DateTime);
        private bool _isNulldLastDate = false;
        private decimal _iLastMoney = default(decimal);
        private bool _isNulliLastMoney = false;
        private DateTime _dLRDate = default(DateTime);
        private bool _isNulldLRDate = false;
        private decimal _iLRMoney = default(decimal);
        private bool _isNulliLRMoney = false;
        /// <summary>
        /// The DateTime fields from _dLastDate through _dEndDate are not checked against each
        /// other. Setting dEndDate earlier than dLastDate, or leaving either at DateTime.MinValue,
        /// is accepted unchanged.
        /// </summary>
        private DateTime _dEndDate = default(DateTime);
        private bool _isNulldEndDate = false;
        private int _iFrequency = default(int);
        private bool _isNulliFrequency = false;
        /// <summary>
        /// Though b-prefixed, this field is an int, as is every other b-prefixed field in the
        /// class. It accepts any int, not only 0 and 1, so code that treats it as a yes/no value
        /// has to decide for itself how to read 2 or -1.
        /// </summary>
        private int _bVenTax = default(int);
        private bool _isNullbVenTax = false;
        /// <summary>
        /// The cVenDefine fields do not share one type. 1 to 10 are strings, 11 and 12 are int, 13
        /// and 14 are decimal, and 15 and 16 are DateTime. Code that loops over them by name must
        /// handle each type separately.
        /// </summary>
        private string _cVenDefine1 = string.Empty;
        private bool _isNullcVenDefine1 = false;
        private string _cVenDefine2 = string.Empty;
        private bool _isNullcVenDefine2 = false;
        private string _cVenDefine3 = string.Empty;
        private bool _isNullcVenDefine3 = false;
        private string _cCreatePerson = string.Empty;
        private bool _isNullcCreatePerson = false;
        private string _cModifyPerson = string.Empty;
        private bool _isNullcModifyPerson = false;
        private DateTime _dModifyDate = default(DateTime);
        private bool _isNulldModifyDate = false;
        private string _cRelCustomer = string.Empty;
        private bool _isNullcRelCustomer = false;
        /// <summary>
        /// _iId is an ordinary int with no special treatment. It starts at 0, can be reassigned any
        /// number of times, and nothing here makes it unique or read-only.
        /// </summary>
        private int _iId = default(int);
        private bool _isNulliId = false;
        private string _cBarCode = string.Empty;
        private bool _isNullcBarCode = false;
        private string _cVenDefine4 = string.Empty;
        private bool _isNullcVenDefine4 = false;
        private string _cVenDefine5 = string.Empty;
        private bool _isNullcVenDefine5 = false;
        private string _cVenDefine6 = string.Empty;
        private bool _isNullcVenDefine6 = false;
        private string _cVenDefine7 = string.Empty;
        private bool _isNullcVenDefine7 = false;
        private string _cVenDefine8 = string.Empty;
        private bool _isNullcVenDefine8 = false;
        private string _cVenDefine9 = string.Empty;
        private bool _isNullcVenDefine9 = false;
        private string _cVenDefine10 = string.Empty;
        private bool _isNullcVenDefine10 = false;
        /// <summary>
        /// First of the non-string cVenDefine fields: an int starting at 0, even though its c
        /// prefix matches the string fields before it.
        /// </summary>
        private int _cVenDefine11 = default(int);
        private bool _isNullcVenDefine11 = false;
        private int _cVenDefine12 = default(int);
        private bool _isNullcVenDefine12 = false;
        private decimal _cVenDefine13 = default(decimal);
        private bool _isNullcVenDefine13 = false;
        private decimal _cVenDefine14 = default(decimal);
        private bool _isNullcVenDefine14 = false;
        private DateTime _cVenDefine15 = default(DateTime);
        private bool _isNullcVenDefine15 = false;
        private DateTime _cVenDefine16 = default(DateTime);
        private bool _isNullcVenDefine16 = false;
        /// <summary>
        /// Stored as a string like the other text fields and starting as string.Empty. The class
        /// neither parses nor compares it.
        /// </summary>
        private string _pubufts = string.Empty;
        private bool _isNullpubufts = false;
        private decimal _fRegistFund = default(decimal);
        private bool _isNullfRegistFund = false;
        private int _iEmployeeNum = default(int);
        private bool _isNulliEmployeeNum = false;
        private string _iGradeABC = string.Empty;
        private bool _isNulliGradeABC = false;
        private string _cMemo = string.Empty;
        private bool _isNullcMemo = false;
        /// <summary>
        /// The four fields from here (an int, two DateTimes and an int) form a pattern that the
        /// Business and Proxy groups below repeat. Nothing links them: a start date later than the
        /// end date, or a day count that disagrees with the dates, is stored unchanged.
        /// </summary>
        private int _bLicenceDate = default(int);
        private bool _isNullbLicenceDate = false;
        private DateTime _dLicenceSDate = default(DateTime);
        private bool _isNulldLicenceSDate = false;
        private DateTime _dLicenceEDate = default(DateTime);
        private bool _isNulldLicenceEDate = false;
        private int _iLicenceADays = default(int);
        private bool _isNulliLicenceADays = false;
        /// <summary>
        /// Second group with the same int, DateTime, DateTime, int layout as the Licence group
        /// above, and likewise with no rule joining its members.
        /// </summary>
        private int _bBusinessDate = default(int);
        private bool _isNullbBusinessDate = false;
        private DateTime _dBusinessSDate = default(DateTime);
        private bool _isNulldBusinessSDate = false;
        private DateTime _dBusinessEDate = default(DateTime);
        private bool _isNulldBusinessEDate = false;
        private int _iBusinessADays = default(int);
        private bool _isNulliBusinessADays = false;
        /// <summary>
        /// Third group with the same layout. Each of its four members has its own flag, so setting
        /// dProxySDate alone marks only that field as assigned.
        /// </summary>
        private int _bProxyDate = default(int);
        private bool _isNullbProxyDate = false;
        private DateTime _dProxySDate = default(DateTime);
        private bool _isNulldProxySDate = false;
        private DateTime _dProxyEDate = default(DateTime);
        private bool _isNulldProxyEDate = false;
        private int _iProxyADays = default(int);
        private bool _isNulliProxyADays = false;
        /// <summary>
        /// _bPassGMP through _bVenService are four more int fields with b names. Each starts at 0
        /// with its flag false, and they are not connected to one another.
        /// </summary>
        private int _bPassGMP = default(int);
        private bool _isNullbPassGMP = false;
        private int _bVenCargo = default(int);
        private bool _isNullbVenCargo = false;
        private int _bProxyForeign = default(int);
        private bool _isNullbProxyForeign = false;
        private int _bVenService = default(int);
        private bool _isNullbVenService = false;
        private string _cVenTradeCCode = string.Empty;
        private bool _isNullcVenTradeCCode = false;
        private string _cVenBankCode = string.Empty;
        private bool _isNullcVenBankCode = false;
        private string _cVenExch_name = string.Empty;
        private bool _isNullcVenExch_name = false;
        /// <summary>
        /// Like _iVenCreGrade, these two i-prefixed fields are strings, not numbers, and start as
        /// string.Empty.
        /// </summary>
        private string _iVenGSPType = string.Empty;
        private bool _isNulliVenGSPType = false;
        private string _iVenGSPAuth = string.Empty;
        private bool _isNulliVenGSPAuth = false;
        private string _cVenGSPAuthNo = string.Empty;
        private bool _isNullcVenGSPAuthNo = false;
        private string _cVenBusinessNo = string.Empty;
        private bool _isNullcVenBusinessNo = false;
        private string _cVenLicenceNo = string.Empty;
        private bool _isNullcVenLicenceNo = false;
        private int _bVenOverseas = default(int);
        private bool _isNullbVenOverseas = false;
        private int _bVenAccPeriodMng = default(int);
        private bool _isNullbVenAccPeriodMng = false;
        private string _cVenPUOMProtocol = string.Empty;
        private bool _isNullcVenPUOMProtocol = false;
        private string _cVenOtherProtocol = string.Empty;
        private bool _isNullcVenOtherProtocol = false;
        private string _cVenCountryCode = string.Empty;
        private bool _isNullcVenCountryCode = false;
        private string _cVenEnName = string.Empty;
        private bool _isNullcVenEnName = false;
        /// <summary>
        /// The four English address fields are separate strings, and the class never joins them.
        /// Setting only cVenEnAddr1 leaves the other three at "" with their flags still false.
        /// </summary>
        private string _cVenEnAddr1 = string.Empty;
        private bool _isNullcVenEnAddr1 = false;
        private string _cVenEnAddr2 = string.Empty;
        private bool _isNullcVenEnAddr2 = false;
        private string _cVenEnAddr3 = string.Empty;
        private bool _isNullcVenEnAddr3 = false;
        private string _cVenEnAddr4 = string.Empty;
        private bool _isNullcVenEnAddr4 = false;
        private string _cVenPortCode = string.Empty;
        private bool _isNullcVenPortCode = false;
        private string _cVenPrimaryVen = string.Empty;
        private bool _isNullcVenPrimaryVen = false;
        /// <summary>
        /// _fVenCommisionRate and _fVenInsueRate are decimals starting at 0m. No percentage
        /// conversion or limit is applied; 0.05m and 5m are both stored exactly as given.
        /// </summary>
        private decimal _fVenCommisionRate = default(decimal);
        private bool _isNullfVenCommisionRate = false;
        private decimal _fVenInsueRate = default(decimal);
        private bool _isNullfVenInsueRate = false;
        private int _bVenHomeBranch = default(int);
        private bool _isNullbVenHomeBranch = false;
        private string _cVenBranchAddr = string.Empty;
        private bool _isNullcVenBranchAddr = false;
        private string _cVenBranchPhone = string.Empty;
        private bool _isNullcVenBranchPhone = false;
        private string _cVenBranchPerson = string.Empty;
        private bool _isNullcVenBranchPerson = false;
        private string _cVenSSCode = string.Empty;
        private bool _isNullcVenSSCode = false;
        private string _cOMWhCode = string.Empty;
        private bool _isNullcOMWhCode = false;
        private string _cVenCMProtocol = string.Empty;
        private bool _isNullcVenCMProtocol = false;
        private string _cVenIMProtocol = string.Empty;
        private bool _isNullcVenIMProtocol = false;
        /// <summary>
        /// _iVenTaxRate is a decimal, unlike the int fields that share its i prefix. It starts at
        /// 0m and keeps whatever scale is assigned, so 13m and 13.00m are both possible stored
        /// values.
        /// </summary>
        private decimal _iVenTaxRate = default(decimal);
        private bool _isNulliVenTaxRate = false;
        /// <summary>
        /// Last pair in the field list. Its DateTime starts at DateTime.MinValue and its flag at
        /// false, matching the other DateTime fields.
        /// </summary>
        private DateTime _dVenCreateDatetime = default(DateTime);
        private bool _isNulldVenCreateDatetime = false;
        #endregion

        #region property

        /// <summary>
        /// Every property from here on has the same shape: the setter stores the value and then
        /// sets the flag, and the getter returns the field directly with no trimming or conversion.
        /// Reassigning overwrites the value and leaves the flag true.
        /// </summary>
        public string cVenCode
        {
            set { _cVenCode = value; _isNullcVenCode = true; }
            get { return _cVenCode; }
        }
        /// <summary>
        /// This private read-only view of the flag can only be used inside this class. It reports
        /// whether the setter has run at least once, not whether the value is null or empty: after
        /// cVenCode = null it returns true.
        /// </summary>
        private bool IsNullcVenCode
        {
            get { return _isNullcVenCode; }
        }

        /// <summary>
        /// Assignments are not compared with the current value, so setting cVenName to the string
        /// it already holds still runs the setter and marks the flag.
        /// </summary>
        public string cVenName
        {
            set { _cVenName = value; _isNullcVenName = true; }
            get { return _cVenName; }
        }
        private bool IsNullcVenName
        {
            get { return _isNullcVenName; }
        }

        public string cVenAbbName
        {
            set { _cVenAbbName = value; _isNullcVenAbbName = true; }
            get { return _cVenAbbName; }
        }
        /// <summary>
        /// Returns the flag for cVenAbbName unchanged. A freshly created object gives false here
        /// even though the getter already returns "".
        /// </summary>
        private bool IsNullcVenAbbName
        {
            get { return _isNullcVenAbbName; }
        }

        public string cVCCode
        {
            set { _cVCCode = value; _isNullcVCCode = true; }
            get { return _cVCCode; }
        }
        private bool IsNullcVCCode
        {
            get { return _isNullcVCCode; }
        }

        public string cDCCode
        {
            set { _cDCCode = value; _isNullcDCCode = true; }
            get { return _cDCCode; }
        }
        private bool IsNullcDCCode
        {
            get { return _isNullcDCCode; }
        }

        public string cTrade
        {
            set { _cTrade = value; _isNullcTrade = true; }
            get { return _cTrade; }
        }
        private bool IsNullcTrade
        {
            get { return _isNullcTrade; }
        }

        public string cVenAddress
        {
            set { _cVenAddress = value; _isNullcVenAddress = true; }
            get { return _cVenAddress; }
        }
        private bool IsNullcVenAddress
        {
            get { return _isNullcVenAddress; }
        }

        public string cVenPostCode
        {
            set { _cVenPostCode = value; _isNullcVenPostCode = true; }
            get { return _cVenPostCode; }
        }
        private bool IsNullcVenPostCode
        {
            get { return _isNullcVenPostCode; }
        }

        public string cVenRegCode
        {
            set { _cVenRegCode = value; _isNullcVenRegCode = true; }
            get { return _cVenRegCode; }
        }
        private bool IsNullcVenRegCode
        {
            get { return _isNullcVenRegCode; }
        }

        public string cVenBank
        {
            set { _cVenBank = value; _isNullcVenBank = true; }
            get { return _cVenBank; }
        }
        private bool IsNullcVenBank
        {
            get { return _isNullcVenBank; }
        }

        public string cVenAccount
        {
            set { _cVenAccount = value; _isNullcVenAccount = true; }
            get { return _cVenAccount; }
        }
        private bool IsNullcVenAccount
        {
            get { return _isNullcVenAccount; }
        }

        /// <summary>
        /// DateTime is a value type, so the getter hands back a copy. Changing that copy does not
        /// change the stored field; only assigning through this setter does, and that also marks
        /// the flag.
        /// </summary>
        public DateTime dVenDevDate
        {
            set { _dVenDevDate = value; _isNulldVenDevDate = true; }
            get { return _dVenDevDate; }
        }
        /// <summary>
        /// False on a new object while dVenDevDate reads DateTime.MinValue. After dVenDevDate =
        /// DateTime.MinValue it turns true while the value stays the same, which is the case the
        /// flag is there to tell apart.
        /// </summary>
        private bool IsNulldVenDevDate
        {
            get { return _isNulldVenDevDate; }
        }

        public string cVenLPerson
        {
            set { _cVenLPerson = value; _isNullcVenLPerson = true; }
            get { return _cVenLPerson; }
        }
        private bool IsNullcVenLPerson
        {
            get { return _isNullcVenLPerson; }
        }

        public string cVenPhone
        {
            set { _cVenPhone = value; _isNullcVenPhone = true; }
            get { return _cVenPhone; }
        }
        private bool IsNullcVenPhone
        {
            get { return _isNullcVenPhone; }
        }

        public string cVenFax
        {
            set { _cVenFax = value; _isNullcVenFax = true; }
            get { return _cVenFax; }
        }
        private bool IsNullcVenFax
        {
            get { return _isNullcVenFax; }
        }

        public string cVenEmail
        {
            set { _cVenEmail = value; _isNullcVenEmail = true; }
            get { return _cVenEmail; }
        }
        private bool IsNullcVenEmail
        {
            get { return _isNullcVenEmail; }
        }

        public string cVenPerson
        {
            set { _cVenPerson = value; _isNullcVenPerson = true; }
            get { return _cVenPerson; }
        }
        private bool IsNullcVenPerson
        {
            get { return _isNullcVenPerson; }
        }

        public string cVenBP
        {
            set { _cVenBP = value; _isNullcVenBP = true; }
            get { return _cVenBP; }
        }
        private bool IsNullcVenBP
        {
            get { return _isNullcVenBP; }
        }

        public string cVenHand
        {
            set { _cVenHand = value; _isNullcVenHand = true; }
            get { return _cVenHand; }
        }
        private bool IsNullcVenHand
        {
            get { return _isNullcVenHand; }
        }

        public string cVenPPerson
        {
            set { _cVenPPerson = value; _isNullcVenPPerson = true; }
            get { return _cVenPPerson; }
        }
        private bool IsNullcVenPPerson
        {
            get { return _isNullcVenPPerson; }
        }

        /// <summary>
        /// Example: on a new object iVenDisRate reads 0 and its flag false. After iVenDisRate =
        /// 2.5m it reads 2.5 with the flag true, and after iVenDisRate = 0m it reads 0 with the
        /// flag still true.
        /// </summary>
        public decimal iVenDisRate
        {
            set { _iVenDisRate = value; _isNulliVenDisRate = true; }
            get { return _iVenDisRate; }
        }
        private bool IsNulliVenDisRate
        {
            get { return _isNulliVenDisRate; }
        }

        /// <summary>
        /// Takes a string even though its neighbours iVenDisRate and iVenCreLine take decimals.
        /// Passing a number requires the caller to convert it to text first.
        /// </summary>
        public string iVenCreGrade
        {
            set { _iVenCreGrade = value; _isNulliVenCreGrade = true; }
            get { return _iVenCreGrade; }
        }
        private bool IsNulliVenCreGrade
        {
            get { return _isNulliVenCreGrade; }
        }

        /// <summary>
        /// Any decimal is accepted, negative values and decimal.MaxValue included. For example,
        /// iVenCreLine = -100m is stored and read back as -100.
        /// </summary>
        public decimal iVenCreLine
        {
            set { _iVenCreLine = value; _isNulliVenCreLine = true; }
            get { return _iVenCreLine; }
        }
        private bool IsNulliVenCreLine
        {
            get { return _isNulliVenCreLine; }
        }

        /// <summary>
        /// An int property that, like the other int properties, does not check range, so 0, -1 and
        /// int.MaxValue are all stored as given.
        /// </summary>
        public int iVenCreDate
        {
            set { _iVenCreDate = value; _isNulliVenCreDate = true; }
            get { return _iVenCreDate; }
        }
        private bool IsNulliVenCreDate
        {
            get { return _isNulliVenCreDate; }
        }

        public string cVenPayCond
        {
            set { _cVenPayCond = value; _isNullcVenPayCond = true; }
            get { return _cVenPayCond; }
        }
        private bool IsNullcVenPayCond
        {
            get { return _isNullcVenPayCond; }
        }

        public string cVenIAddress
        {
            set { _cVenIAddress = value; _isNullcVenIAddress = true; }
            get { return _cVenIAddress; }
        }
        private bool IsNullcVenIAddress
        {
            get { return _isNullcVenIAddress; }
        }

        public string cVenIType
        {
            set { _cVenIType = value; _isNullcVenIType = true; }
            get { return _cVenIType; }
        }
        private bool IsNullcVenIType
        {
            get { return _isNullcVenIType; }
        }

        public string cVenHeadCode
        {
            set { _cVenHeadCode = value; _isNullcVenHeadCode = true; }
            get { return _cVenHeadCode; }
        }
        private bool IsNullcVenHeadCode
        {
            get { return _isNullcVenHeadCode; }
        }

        public string cVenWhCode
        {
            set { _cVenWhCode = value; _isNullcVenWhCode = true; }
            get { return _cVenWhCode; }
        }
        private bool IsNullcVenWhCode
        {
            get { return _isNullcVenWhCode; }
        }

        public string cVenDepart
        {
            set { _cVenDepart = value; _isNullcVenDepart = true; }
            get { return _cVenDepart; }
        }
        private bool IsNullcVenDepart
        {
            get { return _isNullcVenDepart; }
        }

        /// <summary>
        /// Reads and writes a single decimal. The class does not derive it from, or add it to,
        /// iLastMoney or iLRMoney.
        /// </summary>
        public decimal iAPMoney
        {
            set { _iAPMoney = value; _isNulliAPMoney = true; }
            get { return _iAPMoney; }
        }
        private bool IsNulliAPMoney
        {
            get { return _isNulliAPMoney; }
        }

        /// <summary>
        /// Returns the stored DateTime unchanged; its Kind is not converted, so a Utc value set
        /// here comes back as Utc.
        /// </summary>
        public DateTime dLastDate
        {
            set { _dLastDate = value; _isNulldLastDate = true; }
            get { return _dLastDate; }
        }
        private bool IsNulldLastDate
        {
            get { return _isNulldLastDate; }
        }

        public decimal iLastMoney
        {
            set { _iLastMoney = value; _isNulliLastMoney = true; }
            get { return _iLastMoney; }
        }
        private bool IsNulliLastMoney
        {
            get { return _isNulliLastMoney; }
        }

        public DateTime dLRDate
        {
            set { _dLRDate = value; _isNulldLRDate = true; }
            get { return _dLRDate; }
        }
        private bool IsNulldLRDate
        {
            get { return _isNulldLRDate; }
        }

        public decimal iLRMoney
        {
            set { _iLRMoney = value; _isNulliLRMoney = true; }
            get { return _iLRMoney; }
        }
        private bool IsNulliLRMoney
        {
            get { return _isNulliLRMoney; }
        }

        public DateTime dEndDate
        {
            set { _dEndDate = value; _isNulldEndDate = true; }
            get { return _dEndDate; }
        }
        /// <summary>
        /// Reports only whether dEndDate was assigned. It does not say whether the stored date
        /// falls after dLastDate or any other date field.
        /// </summary>
        private bool IsNulldEndDate
        {
            get { return _isNulldEndDate; }
        }

        public int iFrequency
        {
            set { _iFrequency = value; _isNulliFrequency = true; }
            get { return _iFrequency; }
        }
        private bool IsNulliFrequency
        {
            get { return _isNulliFrequency; }
        }

        /// <summary>
        /// Takes an int, so bVenTax = 1 and bVenTax = 7 are both stored as given. The flag becomes
        /// true in either case.
        /// </summary>
        public int bVenTax
        {
            set { _bVenTax = value; _isNullbVenTax = true; }
            get { return _bVenTax; }
        }
        private bool IsNullbVenTax
        {
            get { return _isNullbVenTax; }
        }

        /// <summary>
        /// The first ten cVenDefine properties are strings with the same set and get behaviour as
        /// the other string properties.
        /// </summary>
        public string cVenDefine1
        {
            set { _cVenDefine1 = value; _isNullcVenDefine1 = true; }
            get { return _cVenDefine1; }
        }
        private bool IsNullcVenDefine1
        {
            get { return _isNullcVenDefine1; }
        }

        public string cVenDefine2
        {
            set { _cVenDefine2 = value; _isNullcVenDefine2 = true; }
            get { return _cVenDefine2; }
        }
        private bool IsNullcVenDefine2
        {
            get { return _isNullcVenDefine2; }
        }

        public string cVenDefine3
        {
            set { _cVenDefine3 = value; _isNullcVenDefine3 = true; }
            get { return _cVenDefine3; }
        }
        private bool IsNullcVenDefine3
        {
            get { return _isNullcVenDefine3; }
        }

        public string cCreatePerson
        {
            set { _cCreatePerson = value; _isNullcCreatePerson = true; }
            get { return _cCreatePerson; }
        }
        private bool IsNullcCreatePerson
        {
            get { return _isNullcCreatePerson; }
        }

        public string cModifyPerson
        {
            set { _cModifyPerson = value; _isNullcModifyPerson = true; }
            get { return _cModifyPerson; }
        }
        private bool IsNullcModifyPerson
        {
            get { return _isNullcModifyPerson; }
        }

        public DateTime dModifyDate
        {
            set { _dModifyDate = value; _isNulldModifyDate = true; }
            get { return _dModifyDate; }
        }
        private bool IsNulldModifyDate
        {
            get { return _isNulldModifyDate; }
        }

        public string cRelCustomer
        {
            set { _cRelCustomer = value; _isNullcRelCustomer = true; }
            get { return _cRelCustomer; }
        }
        private bool IsNullcRelCustomer
        {
            get { return _isNullcRelCustomer; }
        }

        /// <summary>
        /// Behaves like every other int property: it starts at 0 with its flag false, and each
        /// assignment overwrites the value and marks the flag.
        /// </summary>
        public int iId
        {
            set { _iId = value; _isNulliId = true; }
            get { return _iId; }
        }
        private bool IsNulliId
        {
            get { return _isNulliId; }
        }

        public string cBarCode
        {
            set { _cBarCode = value; _isNullcBarCode = true; }
            get { return _cBarCode; }
        }
        private bool IsNullcBarCode
        {
            get { return _isNullcBarCode; }
        }

        public string cVenDefine4
        {
            set { _cVenDefine4 = value; _isNullcVenDefine4 = true; }
            get { return _cVenDefine4; }
        }
        private bool IsNullcVenDefine4
        {
            get { return _isNullcVenDefine4; }
        }

        public string cVenDefine5
        {
            set { _cVenDefine5 = value; _isNullcVenDefine5 = true; }
            get { return _cVenDefine5; }
        }
        private bool IsNullcVenDefine5
        {
            get { return _isNullcVenDefine5; }
        }

        public string cVenDefine6
        {
            set { _cVenDefine6 = value; _isNullcVenDefine6 = true; }
            get { return _cVenDefine6; }
        }
        private bool IsNullcVenDefine6
        {
            get { return _isNullcVenDefine6; }
        }

        public string cVenDefine7
        {
            set { _cVenDefine7 = value; _isNullcVenDefine7 = true; }
            get { return _cVenDefine7; }
        }
        private bool IsNullcVenDefine7
        {
            get { return _isNullcVenDefine7; }
        }

        public string cVenDefine8
        {
            set { _cVenDefine8 = value; _isNullcVenDefine8 = true; }
            get { return _cVenDefine8; }
        }
        private bool IsNullcVenDefine8
        {
            get { return _isNullcVenDefine8; }
        }

        public string cVenDefine9
        {
            set { _cVenDefine9 = value; _isNullcVenDefine9 = true; }
            get { return _cVenDefine9; }
        }
        private bool IsNullcVenDefine9
        {
            get { return _isNullcVenDefine9; }
        }

        public string cVenDefine10
        {
            set { _cVenDefine10 = value; _isNullcVenDefine10 = true; }
            get { return _cVenDefine10; }
        }
        private bool IsNullcVenDefine10
        {
            get { return _isNullcVenDefine10; }
        }

        /// <summary>
        /// cVenDefine11 and cVenDefine12 take ints even though cVenDefine1 to cVenDefine10 take
        /// strings. A string cannot be assigned here without conversion.
        /// </summary>
        public int cVenDefine11
        {
            set { _cVenDefine11 = value; _isNullcVenDefine11 = true; }
            get { return _cVenDefine11; }
        }
        private bool IsNullcVenDefine11
        {
            get { return _isNullcVenDefine11; }
        }

        public int cVenDefine12
        {
            set { _cVenDefine12 = value; _isNullcVenDefine12 = true; }
            get { return _cVenDefine12; }
        }
        private bool IsNullcVenDefine12
        {
            get { return _isNullcVenDefine12; }
        }

        /// <summary>
        /// cVenDefine13 and cVenDefine14 take decimals, which start at 0m.
        /// </summary>
        public decimal cVenDefine13
        {
            set { _cVenDefine13 = value; _isNullcVenDefine13 = true; }
            get { return _cVenDefine13; }
        }
        private bool IsNullcVenDefine13
        {
            get { return _isNullcVenDefine13; }
        }

        public decimal cVenDefine14
        {
            set { _cVenDefine14 = value; _isNullcVenDefine14 = true; }
            get { return _cVenDefine14; }
        }
        private bool IsNullcVenDefine14
        {
            get { return _isNullcVenDefine14; }
        }

        /// <summary>
        /// cVenDefine15 and cVenDefine16 take DateTime values, which start at DateTime.MinValue, so
        /// reading one does not show whether it was assigned; the matching private flag does.
        /// </summary>
        public DateTime cVenDefine15
        {
            set { _cVenDefine15 = value; _isNullcVenDefine15 = true; }
            get { return _cVenDefine15; }
        }
        private bool IsNullcVenDefine15
        {
            get { return _isNullcVenDefine15; }
        }

        public DateTime cVenDefine16
        {
            set { _cVenDefine16 = value; _isNullcVenDefine16 = true; }
            get { return _cVenDefine16; }
        }
        private bool IsNullcVenDefine16
        {
            get { return _isNullcVenDefine16; }
        }

        /// <summary>
        /// A plain string property: the value passes through untouched and the flag is set on every
        /// assignment.
        /// </summary>
        public string pubufts
        {
            set { _pubufts = value; _isNullpubufts = true; }
            get { return _pubufts; }
        }
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }

        public decimal fRegistFund
        {
            set { _fRegistFund = value; _isNullfRegistFund = true; }
            get { return _fRegistFund; }
        }
        private bool IsNullfRegistFund
        {
            get { return _isNullfRegistFund; }
        }

        /// <summary>
        /// Any int is accepted, including 0 and negatives; there is no minimum.
        /// </summary>
        public int iEmployeeNum
        {
            set { _iEmployeeNum = value; _isNulliEmployeeNum = true; }
            get { return _iEmployeeNum; }
        }
        private bool IsNulliEmployeeNum
        {
            get { return _isNulliEmployeeNum; }
        }

        public string iGradeABC
        {
            set { _iGradeABC = value; _isNulliGradeABC = true; }
            get { return _iGradeABC; }
        }
        private bool IsNulliGradeABC
        {
            get { return _isNulliGradeABC; }
        }

        public string cMemo
        {
            set { _cMemo = value; _isNullcMemo = true; }
            get { return _cMemo; }
        }
        private bool IsNullcMemo
        {
            get { return _isNullcMemo; }
        }

        /// <summary>
        /// The Licence group's int. Setting it does not fill in or clear dLicenceSDate,
        /// dLicenceEDate or iLicenceADays, and those keep their own values and flags.
        /// </summary>
        public int bLicenceDate
        {
            set { _bLicenceDate = value; _isNullbLicenceDate = true; }
            get { return _bLicenceDate; }
        }
        private bool IsNullbLicenceDate
        {
            get { return _isNullbLicenceDate; }
        }

        /// <summary>
        /// Stored as given with no check against dLicenceEDate. Setting the start to a later value
        /// than the end is accepted unchanged.
        /// </summary>
        public DateTime dLicenceSDate
        {
            set { _dLicenceSDate = value; _isNulldLicenceSDate = true; }
            get { return _dLicenceSDate; }
        }
        private bool IsNulldLicenceSDate
        {
            get { return _isNulldLicenceSDate; }
        }

        public DateTime dLicenceEDate
        {
            set { _dLicenceEDate = value; _isNulldLicenceEDate = true; }
            get { return _dLicenceEDate; }
        }
        private bool IsNulldLicenceEDate
        {
            get { return _isNulldLicenceEDate; }
        }

        /// <summary>
        /// Not computed from the two Licence dates. If dLicenceSDate and dLicenceEDate are ten days
        /// apart, this still reads 0 until it is assigned.
        /// </summary>
        public int iLicenceADays
        {
            set { _iLicenceADays = value; _isNulliLicenceADays = true; }
            get { return _iLicenceADays; }
        }
        private bool IsNulliLicenceADays
        {
            get { return _isNulliLicenceADays; }
        }

        public int bBusinessDate
        {
            set { _bBusinessDate = value; _isNullbBusinessDate = true; }
            get { return _bBusinessDate; }
        }
        private bool IsNullbBusinessDate
        {
            get { return _isNullbBusinessDate; }
        }

        public DateTime dBusinessSDate
        {
            set { _dBusinessSDate = value; _isNulldBusinessSDate = true; }
            get { return _dBusinessSDate; }
        }
        private bool IsNulldBusinessSDate
        {
            get { return _isNulldBusinessSDate; }
        }

        public DateTime dBusinessEDate
        {
            set { _dBusinessEDate = value; _isNulldBusinessEDate = true; }
            get { return _dBusinessEDate; }
        }
        private bool IsNulldBusinessEDate
        {
            get { return _isNulldBusinessEDate; }
        }

        public int iBusinessADays
        {
            set { _iBusinessADays = value; _isNulliBusinessADays = true; }
            get { return _iBusinessADays; }
        }
        private bool IsNulliBusinessADays
        {
            get { return _isNulliBusinessADays; }
        }

        /// <summary>
        /// Same pattern as bLicenceDate for the Proxy group: an int accepted without a range check,
        /// and independent of dProxySDate, dProxyEDate and iProxyADays.
        /// </summary>
        public int bProxyDate
        {
            set { _bProxyDate = value; _isNullbProxyDate = true; }
            get { return _bProxyDate; }
        }
        private bool IsNullbProxyDate
        {
            get { return _isNullbProxyDate; }
        }

        public DateTime dProxySDate
        {
            set { _dProxySDate = value; _isNulldProxySDate = true; }
            get { return _dProxySDate; }
        }
        private bool IsNulldProxySDate
        {
            get { return _isNulldProxySDate; }
        }

        public DateTime dProxyEDate
        {
            set { _dProxyEDate = value; _isNulldProxyEDate = true; }
            get { return _dProxyEDate; }
        }
        private bool IsNulldProxyEDate
        {
            get { return _isNulldProxyEDate; }
        }

        /// <summary>
        /// Like iLicenceADays, this is a stored int, not a value derived from the Proxy dates, and
        /// it starts at 0.
        /// </summary>
        public int iProxyADays
        {
            set { _iProxyADays = value; _isNulliProxyADays = true; }
            get { return _iProxyADays; }
        }
        private bool IsNulliProxyADays
        {
            get { return _isNulliProxyADays; }
        }

        public int bPassGMP
        {
            set { _bPassGMP = value; _isNullbPassGMP = true; }
            get { return _bPassGMP; }
        }
        private bool IsNullbPassGMP
        {
            get { return _isNullbPassGMP; }
        }

        public int bVenCargo
        {
            set { _bVenCargo = value; _isNullbVenCargo = true; }
            get { return _bVenCargo; }
        }
        private bool IsNullbVenCargo
        {
            get { return _isNullbVenCargo; }
        }

        public int bProxyForeign
        {
            set { _bProxyForeign = value; _isNullbProxyForeign = true; }
            get { return _bProxyForeign; }
        }
        private bool IsNullbProxyForeign
        {
            get { return _isNullbProxyForeign; }
        }

        public int bVenService
        {
            set { _bVenService = value; _isNullbVenService = true; }
            get { return _bVenService; }
        }
        private bool IsNullbVenService
        {
            get { return _isNullbVenService; }
        }

        public string cVenTradeCCode
        {
            set { _cVenTradeCCode = value; _isNullcVenTradeCCode = true; }
            get { return _cVenTradeCCode; }
        }
        private bool IsNullcVenTradeCCode
        {
            get { return _isNullcVenTradeCCode; }
        }

        public string cVenBankCode
        {
            set { _cVenBankCode = value; _isNullcVenBankCode = true; }
            get { return _cVenBankCode; }
        }
        private bool IsNullcVenBankCode
        {
            get { return _isNullcVenBankCode; }
        }

        /// <summary>
        /// The underscore in the name is part of the property name as declared. The property
        /// behaves like every other string property.
        /// </summary>
        public string cVenExch_name
        {
            set { _cVenExch_name = value; _isNullcVenExch_name = true; }
            get { return _cVenExch_name; }
        }
        private bool IsNullcVenExch_name
        {
            get { return _isNullcVenExch_name; }
        }

        /// <summary>
        /// iVenGSPType and iVenGSPAuth take strings. Callers that hold numbers must convert them to
        /// text before assigning.
        /// </summary>
        public string iVenGSPType
        {
            set { _iVenGSPType = value; _isNulliVenGSPType = true; }
            get { return _iVenGSPType; }
        }
        private bool IsNulliVenGSPType
        {
            get { return _isNulliVenGSPType; }
        }

        public string iVenGSPAuth
        {
            set { _iVenGSPAuth = value; _isNulliVenGSPAuth = true; }
            get { return _iVenGSPAuth; }
        }
        private bool IsNulliVenGSPAuth
        {
            get { return _isNulliVenGSPAuth; }
        }

        public string cVenGSPAuthNo
        {
            set { _cVenGSPAuthNo = value; _isNullcVenGSPAuthNo = true; }
            get { return _cVenGSPAuthNo; }
        }
        private bool IsNullcVenGSPAuthNo
        {
            get { return _isNullcVenGSPAuthNo; }
        }

        public string cVenBusinessNo
        {
            set { _cVenBusinessNo = value; _isNullcVenBusinessNo = true; }
            get { return _cVenBusinessNo; }
        }
        private bool IsNullcVenBusinessNo
        {
            get { return _isNullcVenBusinessNo; }
        }

        public string cVenLicenceNo
        {
            set { _cVenLicenceNo = value; _isNullcVenLicenceNo = true; }
            get { return _cVenLicenceNo; }
        }
        private bool IsNullcVenLicenceNo
        {
            get { return _isNullcVenLicenceNo; }
        }

        /// <summary>
        /// Another int with a b name. Its value is not limited to 0 and 1.
        /// </summary>
        public int bVenOverseas
        {
            set { _bVenOverseas = value; _isNullbVenOverseas = true; }
            get { return _bVenOverseas; }
        }
        private bool IsNullbVenOverseas
        {
            get { return _isNullbVenOverseas; }
        }

        public int bVenAccPeriodMng
        {
            set { _bVenAccPeriodMng = value; _isNullbVenAccPeriodMng = true; }
            get { return _bVenAccPeriodMng; }
        }
        private bool IsNullbVenAccPeriodMng
        {
            get { return _isNullbVenAccPeriodMng; }
        }

        public string cVenPUOMProtocol
        {
            set { _cVenPUOMProtocol = value; _isNullcVenPUOMProtocol = true; }
            get { return _cVenPUOMProtocol; }
        }
        private bool IsNullcVenPUOMProtocol
        {
            get { return _isNullcVenPUOMProtocol; }
        }

        public string cVenOtherProtocol
        {
            set { _cVenOtherProtocol = value; _isNullcVenOtherProtocol = true; }
            get { return _cVenOtherProtocol; }
        }
        private bool IsNullcVenOtherProtocol
        {
            get { return _isNullcVenOtherProtocol; }
        }

        public string cVenCountryCode
        {
            set { _cVenCountryCode = value; _isNullcVenCountryCode = true; }
            get { return _cVenCountryCode; }
        }
        private bool IsNullcVenCountryCode
        {
            get { return _isNullcVenCountryCode; }
        }

        public string cVenEnName
        {
            set { _cVenEnName = value; _isNullcVenEnName = true; }
            get { return _cVenEnName; }
        }
        private bool IsNullcVenEnName
        {
            get { return _isNullcVenEnName; }
        }

        /// <summary>
        /// Each of the four English address lines has its own flag, so code inside the class can
        /// tell which of the four lines were assigned.
        /// </summary>
        public string cVenEnAddr1
        {
            set { _cVenEnAddr1 = value; _isNullcVenEnAddr1 = true; }
            get { return _cVenEnAddr1; }
        }
        private bool IsNullcVenEnAddr1
        {
            get { return _isNullcVenEnAddr1; }
        }

        public string cVenEnAddr2
        {
            set { _cVenEnAddr2 = value; _isNullcVenEnAddr2 = true; }
            get { return _cVenEnAddr2; }
        }
        private bool IsNullcVenEnAddr2
        {
            get { return _isNullcVenEnAddr2; }
        }

        public string cVenEnAddr3
        {
            set { _cVenEnAddr3 = value; _isNullcVenEnAddr3 = true; }
            get { return _cVenEnAddr3; }
        }
        private bool IsNullcVenEnAddr3
        {
            get { return _isNullcVenEnAddr3; }
        }

        public string cVenEnAddr4
        {
            set { _cVenEnAddr4 = value; _isNullcVenEnAddr4 = true; }
            get { return _cVenEnAddr4; }
        }
        private bool IsNullcVenEnAddr4
        {
            get { return _isNullcVenEnAddr4; }
        }

        public string cVenPortCode
        {
            set { _cVenPortCode = value; _isNullcVenPortCode = true; }
            get { return _cVenPortCode; }
        }
        private bool IsNullcVenPortCode
        {
            get { return _isNullcVenPortCode; }
        }

        public string cVenPrimaryVen
        {
            set { _cVenPrimaryVen = value; _isNullcVenPrimaryVen = true; }
            get { return _cVenPrimaryVen; }
        }
        private bool IsNullcVenPrimaryVen
        {
            get { return _isNullcVenPrimaryVen; }
        }

        /// <summary>
        /// Accepts any decimal and keeps its scale. For example, 0.125m is stored and returned as
        /// 0.125.
        /// </summary>
        public decimal fVenCommisionRate
        {
            set { _fVenCommisionRate = value; _isNullfVenCommisionRate = true; }
            get { return _fVenCommisionRate; }
        }
        private bool IsNullfVenCommisionRate
        {
            get { return _isNullfVenCommisionRate; }
        }

        public decimal fVenInsueRate
        {
            set { _fVenInsueRate = value; _isNullfVenInsueRate = true; }
            get { return _fVenInsueRate; }
        }
        private bool IsNullfVenInsueRate
        {
            get { return _isNullfVenInsueRate; }
        }

        /// <summary>
        /// Int with a b name, independent of the three branch address, phone and person strings
        /// that follow.
        /// </summary>
        public int bVenHomeBranch
        {
            set { _bVenHomeBranch = value; _isNullbVenHomeBranch = true; }
            get { return _bVenHomeBranch; }
        }
        private bool IsNullbVenHomeBranch
        {
            get { return _isNullbVenHomeBranch; }
        }

        public string cVenBranchAddr
        {
            set { _cVenBranchAddr = value; _isNullcVenBranchAddr = true; }
            get { return _cVenBranchAddr; }
        }
        private bool IsNullcVenBranchAddr
        {
            get { return _isNullcVenBranchAddr; }
        }

        public string cVenBranchPhone
        {
            set { _cVenBranchPhone = value; _isNullcVenBranchPhone = true; }
            get { return _cVenBranchPhone; }
        }
        private bool IsNullcVenBranchPhone
        {
            get { return _isNullcVenBranchPhone; }
        }

        public string cVenBranchPerson
        {
            set { _cVenBranchPerson = value; _isNullcVenBranchPerson = true; }
            get { return _cVenBranchPerson; }
        }
        private bool IsNullcVenBranchPerson
        {
            get { return _isNullcVenBranchPerson; }
        }

        public string cVenSSCode
        {
            set { _cVenSSCode = value; _isNullcVenSSCode = true; }
            get { return _cVenSSCode; }
        }
        private bool IsNullcVenSSCode
        {
            get { return _isNullcVenSSCode; }
        }

        /// <summary>
        /// A plain string property like the others, with its own flag.
        /// </summary>
        public string cOMWhCode
        {
            set { _cOMWhCode = value; _isNullcOMWhCode = true; }
            get { return _cOMWhCode; }
        }
        private bool IsNullcOMWhCode
        {
            get { return _isNullcOMWhCode; }
        }

        public string cVenCMProtocol
        {
            set { _cVenCMProtocol = value; _isNullcVenCMProtocol = true; }
            get { return _cVenCMProtocol; }
        }
        private bool IsNullcVenCMProtocol
        {
            get { return _isNullcVenCMProtocol; }
        }

        public string cVenIMProtocol
        {
            set { _cVenIMProtocol = value; _isNullcVenIMProtocol = true; }
            get { return _cVenIMProtocol; }
        }
        private bool IsNullcVenIMProtocol
        {
            get { return _isNullcVenIMProtocol; }
        }

        /// <summary>
        /// Decimal, though many i-prefixed properties are int. Assigning 17 gives 17m through
        /// implicit conversion; assigning 0.17m keeps the fractional value.
        /// </summary>
        public decimal iVenTaxRate
        {
            set { _iVenTaxRate = value; _isNulliVenTaxRate = true; }
            get { return _iVenTaxRate; }
        }
        private bool IsNulliVenTaxRate
        {
            get { return _isNulliVenTaxRate; }
        }

        /// <summary>
        /// The last property. A new object returns DateTime.MinValue here until the setter runs,
        /// and nothing in the class fills it in.
        /// </summary>
        public DateTime dVenCreateDatetime
        {
            set { _dVenCreateDatetime = value; _isNulldVenCreateDatetime = true; }
            get { return _dVenCreateDatetime; }
        }
        /// <summary>
        /// Like every IsNull getter in the class, this one returns its flag unchanged. It reads
        /// false until dVenCreateDatetime is set and stays true after that.
        /// </summary>
        private bool IsNulldVenCreateDatetime
        {
            get { return _isNulldVenCreateDatetime; }
        }

        #endregion
    }
}
