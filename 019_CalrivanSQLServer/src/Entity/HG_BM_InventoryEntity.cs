/*
 * Stores a flat set of inventory-item values as public typed properties, each kept in a private
 * backing field that starts at string.Empty, 0, or, for the DateTime fields that have no
 * initializer, default(DateTime), which is DateTime.MinValue. Every property except I_id pairs its
 * field with a private boolean that starts false and that the setter turns true on every
 * assignment, whatever the value, so the flag records "was assigned" rather than "is null". Each
 * flag is exposed only through a matching private get-only IsNull property, and nothing in the
 * class resets it. Setters do no validation, conversion or cross-field checks, so values read back
 * exactly as stored and properties can be set in any order.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
using Microsoft.SqlServer.Server;


namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// No constructor is declared, so the language supplies a public parameterless one. A new
    /// instance therefore has every field at its initializer value and every assignment flag at
    /// false until a setter runs.
    /// </summary>
    public class HG_BM_InventoryEntity
    {

        /// <summary>
        /// Starting at string.Empty means reading cInvCode on a fresh object yields an empty
        /// string, not null. A null can only appear here if a caller assigns one.
        /// </summary>
        private string _cInvCode=string.Empty;
        /// <summary>
        /// Starts false and is set true by the setter below. No code sets it back, so once true it
        /// stays true for the life of the object.
        /// </summary>
        private bool _isNullcInvCode;
        public string cInvCode
        {
            get{ return _cInvCode;}
            // The value and its flag are written in one step, so they cannot drift apart.
            // Assigning string.Empty, which equals the starting value, still marks the flag: a
            // fresh object and one where cInvCode = "" was run read the same through the getter
            // but differ in this flag.
            set{_cInvCode = value; _isNullcInvCode=true;}
        }
/// <summary>
/// Private and get-only, so only code inside this class can read it and the property itself cannot
/// be assigned. It returns true after any assignment, including one of null, and returns false only
/// while the setter has never run.
/// </summary>
private bool IsNullcInvCode
{
    get { return _isNullcInvCode; }
}

/// <summary>
/// Independent of cInvCode: each string has its own field and flag, so setting one marks only its
/// own flag and leaves the other at string.Empty.
/// </summary>
private string _cInvAddCode=string.Empty;
        private bool _isNullcInvAddCode;
        public string cInvAddCode
        {
            get{ return _cInvAddCode;}
            // Nothing trims, case-folds or limits the length. A value such as " A01 " is returned
            // with its spaces intact, and two values that differ only in case stay distinct.
            set{_cInvAddCode = value; _isNullcInvAddCode=true;}
        }
private bool IsNullcInvAddCode
{
    get { return _isNullcInvAddCode; }
}

private string _cInvName=string.Empty;
        private bool _isNullcInvName;
        public string cInvName
        {
            get{ return _cInvName;}
            // If null is assigned, the getter returns null from then on while the flag reads true.
            // Code that calls string methods on cInvName must allow for that, because only the
            // initial state is guaranteed non-null.
            set{_cInvName = value; _isNullcInvName=true;}
        }
private bool IsNullcInvName
{
    get { return _isNullcInvName; }
}

private string _cInvStd=string.Empty;
        private bool _isNullcInvStd;
        public string cInvStd
        {
            get{ return _cInvStd;}
            // Same storage rule as the other strings. Reassigning the same text, for example
            // "10x20" twice, changes nothing visible, and the flag is already true after the first
            // write.
            set{_cInvStd = value; _isNullcInvStd=true;}
        }
private bool IsNullcInvStd
{
    get { return _isNullcInvStd; }
}

private string _cInvCCode=string.Empty;
        private bool _isNullcInvCCode;
        public string cInvCCode
        {
            get{ return _cInvCCode;}
            set{_cInvCCode = value; _isNullcInvCCode=true;}
        }
private bool IsNullcInvCCode
{
    get { return _isNullcInvCCode; }
}

/// <summary>
/// An integer that starts at 0, so the value alone cannot show whether a caller set MT_ID to 0 or
/// never touched it. The companion flag is what separates those two cases.
/// </summary>
private int _MT_ID=0;
        private bool _isNullMT_ID;
        public int MT_ID
        {
            get{ return _MT_ID;}
            // No range check is applied: MT_ID = -5 is stored as -5 and marks the flag just as a
            // positive value would.
            set{_MT_ID = value; _isNullMT_ID=true;}
        }
private bool IsNullMT_ID
{
    get { return _isNullMT_ID; }
}

private string _cVenCode=string.Empty;
        private bool _isNullcVenCode;
        public string cVenCode
        {
            get{ return _cVenCode;}
            set{_cVenCode = value; _isNullcVenCode=true;}
        }
private bool IsNullcVenCode
{
    get { return _isNullcVenCode; }
}

/// <summary>
/// Held separately from cReplaceItemcode further down. Writing one never copies into or clears the
/// other, and each keeps its own flag.
/// </summary>
private string _cReplaceItem=string.Empty;
        private bool _isNullcReplaceItem;
        public string cReplaceItem
        {
            get{ return _cReplaceItem;}
            set{_cReplaceItem = value; _isNullcReplaceItem=true;}
        }
private bool IsNullcReplaceItem
{
    get { return _isNullcReplaceItem; }
}

private string _cPosition=string.Empty;
        private bool _isNullcPosition;
        public string cPosition
        {
            get{ return _cPosition;}
            set{_cPosition = value; _isNullcPosition=true;}
        }
private bool IsNullcPosition
{
    get { return _isNullcPosition; }
}

/// <summary>
/// Declared as int rather than bool, so it holds any integer. bSale = 2 is kept as 2 and bSale = -1
/// as -1, with no folding to 0 or 1 here.
/// </summary>
private int _bSale=0;
        private bool _isNullbSale;
        public int bSale
        {
            get{ return _bSale;}
            // The flag is set unconditionally. Writing bSale = 0 on a fresh object leaves the
            // getter result unchanged yet turns the flag from false to true.
            set{_bSale = value; _isNullbSale=true;}
        }
private bool IsNullbSale
{
    get { return _isNullbSale; }
}

private int _bPurchase=0;
        private bool _isNullbPurchase;
        public int bPurchase
        {
            get{ return _bPurchase;}
            set{_bPurchase = value; _isNullbPurchase=true;}
        }
private bool IsNullbPurchase
{
    get { return _isNullbPurchase; }
}

private int _bSelf=0;
        private bool _isNullbSelf;
        public int bSelf
        {
            get{ return _bSelf;}
            set{_bSelf = value; _isNullbSelf=true;}
        }
private bool IsNullbSelf
{
    get { return _isNullbSelf; }
}

/// <summary>
/// The property is named bComsume exactly as declared, and the name is used as it stands. Its
/// storage follows the same int pattern as the neighbouring b properties.
/// </summary>
private int _bComsume=0;
        private bool _isNullbComsume;
        public int bComsume
        {
            get{ return _bComsume;}
            set{_bComsume = value; _isNullbComsume=true;}
        }
private bool IsNullbComsume
{
    get { return _isNullbComsume; }
}

private int _bProducing=0;
        private bool _isNullbProducing;
        public int bProducing
        {
            get{ return _bProducing;}
            set{_bProducing = value; _isNullbProducing=true;}
        }
private bool IsNullbProducing
{
    get { return _isNullbProducing; }
}

/// <summary>
/// Each b-prefixed int above and below is independent. Setting bService to 1 does not clear bSale
/// or bPurchase, so any number of them can be nonzero at once.
/// </summary>
private int _bService=0;
        private bool _isNullbService;
        public int bService
        {
            get{ return _bService;}
            set{_bService = value; _isNullbService=true;}
        }
private bool IsNullbService
{
    get { return _isNullbService; }
}

private int _bAccessary=0;
        private bool _isNullbAccessary;
        public int bAccessary
        {
            get{ return _bAccessary;}
            set{_bAccessary = value; _isNullbAccessary=true;}
        }
private bool IsNullbAccessary
{
    get { return _isNullbAccessary; }
}

/// <summary>
/// A decimal starting at 0. Decimal keeps base-ten digits, so 0.17 is stored and read back as
/// exactly 0.17 with no binary rounding; the setter applies no scale or precision of its own.
/// </summary>
private decimal _iTaxRate=0;
        private bool _isNulliTaxRate;
        public decimal iTaxRate
        {
            get{ return _iTaxRate;}
            // Any decimal is accepted, including negatives such as -1 and large values such as
            // 100. No percentage or range rule is enforced by the setter.
            set{_iTaxRate = value; _isNulliTaxRate=true;}
        }
private bool IsNulliTaxRate
{
    get { return _isNulliTaxRate; }
}

/// <summary>
/// Weight and volume are stored as plain numbers with no unit conversion. A value of 2.5 stays 2.5
/// whatever unit the caller meant.
/// </summary>
private decimal _iInvWeight=0;
        private bool _isNulliInvWeight;
        public decimal iInvWeight
        {
            get{ return _iInvWeight;}
            set{_iInvWeight = value; _isNulliInvWeight=true;}
        }
private bool IsNulliInvWeight
{
    get { return _isNulliInvWeight; }
}

private decimal _iVolume=0;
        private bool _isNulliVolume;
        public decimal iVolume
        {
            get{ return _iVolume;}
            set{_iVolume = value; _isNulliVolume=true;}
        }
private bool IsNulliVolume
{
    get { return _isNulliVolume; }
}

/// <summary>
/// The cost and price fields here (iInvRCost, iInvSPrice, iInvSCost, iInvLSCost, iInvNCost) are
/// independent. Setting one never recomputes another, because no property in this class derives its
/// value from another.
/// </summary>
private decimal _iInvRCost=0;
        private bool _isNulliInvRCost;
        public decimal iInvRCost
        {
            get{ return _iInvRCost;}
            set{_iInvRCost = value; _isNulliInvRCost=true;}
        }
private bool IsNulliInvRCost
{
    get { return _isNulliInvRCost; }
}

private decimal _iInvSPrice=0;
        private bool _isNulliInvSPrice;
        public decimal iInvSPrice
        {
            get{ return _iInvSPrice;}
            set{_iInvSPrice = value; _isNulliInvSPrice=true;}
        }
private bool IsNulliInvSPrice
{
    get { return _isNulliInvSPrice; }
}

private decimal _iInvSCost=0;
        private bool _isNulliInvSCost;
        public decimal iInvSCost
        {
            get{ return _iInvSCost;}
            set{_iInvSCost = value; _isNulliInvSCost=true;}
        }
private bool IsNulliInvSCost
{
    get { return _isNulliInvSCost; }
}

private decimal _iInvLSCost=0;
        private bool _isNulliInvLSCost;
        public decimal iInvLSCost
        {
            get{ return _iInvLSCost;}
            set{_iInvLSCost = value; _isNulliInvLSCost=true;}
        }
private bool IsNulliInvLSCost
{
    get { return _isNulliInvLSCost; }
}

private decimal _iInvNCost=0;
        private bool _isNulliInvNCost;
        public decimal iInvNCost
        {
            get{ return _iInvNCost;}
            set{_iInvNCost = value; _isNulliInvNCost=true;}
        }
private bool IsNulliInvNCost
{
    get { return _isNulliInvNCost; }
}

private decimal _iInvAdvance=0;
        private bool _isNulliInvAdvance;
        public decimal iInvAdvance
        {
            get{ return _iInvAdvance;}
            set{_iInvAdvance = value; _isNulliInvAdvance=true;}
        }
private bool IsNulliInvAdvance
{
    get { return _isNulliInvAdvance; }
}

/// <summary>
/// A decimal quite separate from the int bInvBatch further down. The two share no storage, and
/// assigning one leaves the other and its flag untouched.
/// </summary>
private decimal _iInvBatch=0;
        private bool _isNulliInvBatch;
        public decimal iInvBatch
        {
            get{ return _iInvBatch;}
            set{_iInvBatch = value; _isNulliInvBatch=true;}
        }
private bool IsNulliInvBatch
{
    get { return _isNulliInvBatch; }
}

/// <summary>
/// iSafeNum, iTopSum, iLowSum and iOverStock are not checked against one another. iLowSum = 50 with
/// iTopSum = 10 is stored exactly as given.
/// </summary>
private decimal _iSafeNum=0;
        private bool _isNulliSafeNum;
        public decimal iSafeNum
        {
            get{ return _iSafeNum;}
            set{_iSafeNum = value; _isNulliSafeNum=true;}
        }
private bool IsNulliSafeNum
{
    get { return _isNulliSafeNum; }
}

private decimal _iTopSum=0;
        private bool _isNulliTopSum;
        public decimal iTopSum
        {
            get{ return _iTopSum;}
            set{_iTopSum = value; _isNulliTopSum=true;}
        }
private bool IsNulliTopSum
{
    get { return _isNulliTopSum; }
}

private decimal _iLowSum=0;
        private bool _isNulliLowSum;
        public decimal iLowSum
        {
            get{ return _iLowSum;}
            set{_iLowSum = value; _isNulliLowSum=true;}
        }
private bool IsNulliLowSum
{
    get { return _isNulliLowSum; }
}

private decimal _iOverStock=0;
        private bool _isNulliOverStock;
        public decimal iOverStock
        {
            get{ return _iOverStock;}
            set{_iOverStock = value; _isNulliOverStock=true;}
        }
private bool IsNulliOverStock
{
    get { return _isNulliOverStock; }
}

/// <summary>
/// A free string with no restriction to particular letters or lengths. Any text, including an empty
/// string, is kept and marks the flag.
/// </summary>
private string _cInvABC=string.Empty;
        private bool _isNullcInvABC;
        public string cInvABC
        {
            get{ return _cInvABC;}
            set{_cInvABC = value; _isNullcInvABC=true;}
        }
private bool IsNullcInvABC
{
    get { return _isNullcInvABC; }
}

/// <summary>
/// An int that is distinct from the cQuality string declared later. Each has its own field and
/// flag.
/// </summary>
private int _bInvQuality=0;
        private bool _isNullbInvQuality;
        public int bInvQuality
        {
            get{ return _bInvQuality;}
            set{_bInvQuality = value; _isNullbInvQuality=true;}
        }
private bool IsNullbInvQuality
{
    get { return _isNullbInvQuality; }
}

private int _bInvBatch=0;
        private bool _isNullbInvBatch;
        public int bInvBatch
        {
            get{ return _bInvBatch;}
            set{_bInvBatch = value; _isNullbInvBatch=true;}
        }
private bool IsNullbInvBatch
{
    get { return _isNullbInvBatch; }
}

private int _bInvEntrust=0;
        private bool _isNullbInvEntrust;
        public int bInvEntrust
        {
            get{ return _bInvEntrust;}
            set{_bInvEntrust = value; _isNullbInvEntrust=true;}
        }
private bool IsNullbInvEntrust
{
    get { return _isNullbInvEntrust; }
}

private int _bInvOverStock=0;
        private bool _isNullbInvOverStock;
        public int bInvOverStock
        {
            get{ return _bInvOverStock;}
            set{_bInvOverStock = value; _isNullbInvOverStock=true;}
        }
private bool IsNullbInvOverStock
{
    get { return _isNullbInvOverStock; }
}

/// <summary>
/// No initializer, so it starts as default(DateTime), that is DateTime.MinValue. A caller who
/// explicitly assigns DateTime.MinValue gets the same getter result, so only the flag tells an
/// explicit assignment from an untouched field.
/// </summary>
private DateTime _dSDate;
        private bool _isNulldSDate;
        public DateTime dSDate
        {
            get{ return _dSDate;}
            // DateTime is a value type, so the setter keeps a copy with its Kind as passed. No
            // conversion between local time and UTC happens here.
            set{_dSDate = value; _isNulldSDate=true;}
        }
private bool IsNulldSDate
{
    get { return _isNulldSDate; }
}

/// <summary>
/// dEDate is not compared with dSDate. An end earlier than the start is stored without complaint,
/// and either can be set first.
/// </summary>
private DateTime _dEDate;
        private bool _isNulldEDate;
        public DateTime dEDate
        {
            get{ return _dEDate;}
            set{_dEDate = value; _isNulldEDate=true;}
        }
private bool IsNulldEDate
{
    get { return _isNulldEDate; }
}

/// <summary>
/// bFree1 through bFree10 follow one pattern: int, start 0, own flag. bFree3 to bFree10 are
/// declared further down, but declaration order has no effect on behaviour.
/// </summary>
private int _bFree1=0;
        private bool _isNullbFree1;
        public int bFree1
        {
            get{ return _bFree1;}
            set{_bFree1 = value; _isNullbFree1=true;}
        }
private bool IsNullbFree1
{
    get { return _isNullbFree1; }
}

private int _bFree2=0;
        private bool _isNullbFree2;
        public int bFree2
        {
            get{ return _bFree2;}
            set{_bFree2 = value; _isNullbFree2=true;}
        }
private bool IsNullbFree2
{
    get { return _isNullbFree2; }
}

/// <summary>
/// cInvDefine1 to cInvDefine10 are strings, while cInvDefine11 and 12 are int, 13 and 14 decimal,
/// and 15 and 16 DateTime. Code that handles these by number must use each one's declared type.
/// </summary>
private string _cInvDefine1=string.Empty;
        private bool _isNullcInvDefine1;
        public string cInvDefine1
        {
            get{ return _cInvDefine1;}
            set{_cInvDefine1 = value; _isNullcInvDefine1=true;}
        }
private bool IsNullcInvDefine1
{
    get { return _isNullcInvDefine1; }
}

private string _cInvDefine2=string.Empty;
        private bool _isNullcInvDefine2;
        public string cInvDefine2
        {
            get{ return _cInvDefine2;}
            set{_cInvDefine2 = value; _isNullcInvDefine2=true;}
        }
private bool IsNullcInvDefine2
{
    get { return _isNullcInvDefine2; }
}

private string _cInvDefine3=string.Empty;
        private bool _isNullcInvDefine3;
        public string cInvDefine3
        {
            get{ return _cInvDefine3;}
            set{_cInvDefine3 = value; _isNullcInvDefine3=true;}
        }
private bool IsNullcInvDefine3
{
    get { return _isNullcInvDefine3; }
}

/// <summary>
/// I_id has no assignment flag, unlike every other property in the class. Nothing inside the object
/// records whether it was set, and its starting value is 0.
/// </summary>
private int _I_id=0;
        /// <summary>
        /// Carries AutoIncreased(true), the only attribute applied anywhere in this class. The
        /// getter and setter below are plain storage regardless of it.
        /// </summary>
        [AutoIncreased(true)]
        public int I_id
        {
            get{ return _I_id;}
            // Assigning I_id touches only _I_id. No flag changes, so an object with only I_id set
            // still reports every IsNull property as false.
            set{_I_id = value;}
        }


private int _bInvType=0;
        private bool _isNullbInvType;
        public int bInvType
        {
            get{ return _bInvType;}
            set{_bInvType = value; _isNullbInvType=true;}
        }
private bool IsNullbInvType
{
    get { return _isNullbInvType; }
}

/// <summary>
/// Another independent decimal starting at 0. Nothing ties it to iInvRCost or the other cost
/// fields.
/// </summary>
private decimal _iInvMPCost=0;
        private bool _isNulliInvMPCost;
        public decimal iInvMPCost
        {
            get{ return _iInvMPCost;}
            set{_iInvMPCost = value; _isNulliInvMPCost=true;}
        }
private bool IsNulliInvMPCost
{
    get { return _isNulliInvMPCost; }
}

/// <summary>
/// A string holding whatever text is assigned. It is separate from the int bInvQuality, and each
/// has its own flag.
/// </summary>
private string _cQuality=string.Empty;
        private bool _isNullcQuality;
        public string cQuality
        {
            get{ return _cQuality;}
            set{_cQuality = value; _isNullcQuality=true;}
        }
private bool IsNullcQuality
{
    get { return _isNullcQuality; }
}

/// <summary>
/// iInvSaleCost and iInvSCost1, iInvSCost2 and iInvSCost3 are four more decimals with no link to
/// iInvSCost. Setting iInvSCost1 = 5 leaves iInvSCost at whatever it held.
/// </summary>
private decimal _iInvSaleCost=0;
        private bool _isNulliInvSaleCost;
        public decimal iInvSaleCost
        {
            get{ return _iInvSaleCost;}
            set{_iInvSaleCost = value; _isNulliInvSaleCost=true;}
        }
private bool IsNulliInvSaleCost
{
    get { return _isNulliInvSaleCost; }
}

private decimal _iInvSCost1=0;
        private bool _isNulliInvSCost1;
        public decimal iInvSCost1
        {
            get{ return _iInvSCost1;}
            set{_iInvSCost1 = value; _isNulliInvSCost1=true;}
        }
private bool IsNulliInvSCost1
{
    get { return _isNulliInvSCost1; }
}

private decimal _iInvSCost2=0;
        private bool _isNulliInvSCost2;
        public decimal iInvSCost2
        {
            get{ return _iInvSCost2;}
            set{_iInvSCost2 = value; _isNulliInvSCost2=true;}
        }
private bool IsNulliInvSCost2
{
    get { return _isNulliInvSCost2; }
}

private decimal _iInvSCost3=0;
        private bool _isNulliInvSCost3;
        public decimal iInvSCost3
        {
            get{ return _iInvSCost3;}
            set{_iInvSCost3 = value; _isNulliInvSCost3=true;}
        }
private bool IsNulliInvSCost3
{
    get { return _isNulliInvSCost3; }
}

private int _bFree3=0;
        private bool _isNullbFree3;
        public int bFree3
        {
            get{ return _bFree3;}
            set{_bFree3 = value; _isNullbFree3=true;}
        }
private bool IsNullbFree3
{
    get { return _isNullbFree3; }
}

private int _bFree4=0;
        private bool _isNullbFree4;
        public int bFree4
        {
            get{ return _bFree4;}
            set{_bFree4 = value; _isNullbFree4=true;}
        }
private bool IsNullbFree4
{
    get { return _isNullbFree4; }
}

private int _bFree5=0;
        private bool _isNullbFree5;
        public int bFree5
        {
            get{ return _bFree5;}
            set{_bFree5 = value; _isNullbFree5=true;}
        }
private bool IsNullbFree5
{
    get { return _isNullbFree5; }
}

private int _bFree6=0;
        private bool _isNullbFree6;
        public int bFree6
        {
            get{ return _bFree6;}
            set{_bFree6 = value; _isNullbFree6=true;}
        }
private bool IsNullbFree6
{
    get { return _isNullbFree6; }
}

private int _bFree7=0;
        private bool _isNullbFree7;
        public int bFree7
        {
            get{ return _bFree7;}
            set{_bFree7 = value; _isNullbFree7=true;}
        }
private bool IsNullbFree7
{
    get { return _isNullbFree7; }
}

private int _bFree8=0;
        private bool _isNullbFree8;
        public int bFree8
        {
            get{ return _bFree8;}
            set{_bFree8 = value; _isNullbFree8=true;}
        }
private bool IsNullbFree8
{
    get { return _isNullbFree8; }
}

private int _bFree9=0;
        private bool _isNullbFree9;
        public int bFree9
        {
            get{ return _bFree9;}
            set{_bFree9 = value; _isNullbFree9=true;}
        }
private bool IsNullbFree9
{
    get { return _isNullbFree9; }
}

private int _bFree10=0;
        private bool _isNullbFree10;
        public int bFree10
        {
            get{ return _bFree10;}
            set{_bFree10 = value; _isNullbFree10=true;}
        }
private bool IsNullbFree10
{
    get { return _isNullbFree10; }
}

/// <summary>
/// Not filled in automatically. cCreatePerson stays string.Empty until a caller assigns it, and
/// nothing here copies it into cModifyPerson.
/// </summary>
private string _cCreatePerson=string.Empty;
        private bool _isNullcCreatePerson;
        public string cCreatePerson
        {
            get{ return _cCreatePerson;}
            set{_cCreatePerson = value; _isNullcCreatePerson=true;}
        }
private bool IsNullcCreatePerson
{
    get { return _isNullcCreatePerson; }
}

private string _cModifyPerson=string.Empty;
        private bool _isNullcModifyPerson;
        public string cModifyPerson
        {
            get{ return _cModifyPerson;}
            set{_cModifyPerson = value; _isNullcModifyPerson=true;}
        }
private bool IsNullcModifyPerson
{
    get { return _isNullcModifyPerson; }
}

/// <summary>
/// Not stamped automatically. Setting cModifyPerson leaves dModifyDate at DateTime.MinValue, with
/// its flag false, until a caller assigns a date.
/// </summary>
private DateTime _dModifyDate;
        private bool _isNulldModifyDate;
        public DateTime dModifyDate
        {
            get{ return _dModifyDate;}
            set{_dModifyDate = value; _isNulldModifyDate=true;}
        }
private bool IsNulldModifyDate
{
    get { return _isNulldModifyDate; }
}

/// <summary>
/// A decimal with the same start-at-0 rule. Zero is a valid stored value, so the flag is needed to
/// tell an explicit 0 from no assignment.
/// </summary>
private decimal _fSubscribePoint=0;
        private bool _isNullfSubscribePoint;
        public decimal fSubscribePoint
        {
            get{ return _fSubscribePoint;}
            set{_fSubscribePoint = value; _isNullfSubscribePoint=true;}
        }
private bool IsNullfSubscribePoint
{
    get { return _isNullfSubscribePoint; }
}

private decimal _fVagQuantity=0;
        private bool _isNullfVagQuantity;
        public decimal fVagQuantity
        {
            get{ return _fVagQuantity;}
            set{_fVagQuantity = value; _isNullfVagQuantity=true;}
        }
private bool IsNullfVagQuantity
{
    get { return _isNullfVagQuantity; }
}

private string _cValueType=string.Empty;
        private bool _isNullcValueType;
        public string cValueType
        {
            get{ return _cValueType;}
            set{_cValueType = value; _isNullcValueType=true;}
        }
private bool IsNullcValueType
{
    get { return _isNullcValueType; }
}

/// <summary>
/// An int rather than bool, so values such as 0, 1 or 3 are kept as given. The decimal
/// fExpensesExch below is separate from it.
/// </summary>
private int _bFixExch=0;
        private bool _isNullbFixExch;
        public int bFixExch
        {
            get{ return _bFixExch;}
            set{_bFixExch = value; _isNullbFixExch=true;}
        }
private bool IsNullbFixExch
{
    get { return _isNullbFixExch; }
}

/// <summary>
/// fOutExcess and fInExcess are independent decimals. Neither is bounded by the other, and either
/// may be negative.
/// </summary>
private decimal _fOutExcess=0;
        private bool _isNullfOutExcess;
        public decimal fOutExcess
        {
            get{ return _fOutExcess;}
            set{_fOutExcess = value; _isNullfOutExcess=true;}
        }
private bool IsNullfOutExcess
{
    get { return _isNullfOutExcess; }
}

private decimal _fInExcess=0;
        private bool _isNullfInExcess;
        public decimal fInExcess
        {
            get{ return _fInExcess;}
            set{_fInExcess = value; _isNullfInExcess=true;}
        }
private bool IsNullfInExcess
{
    get { return _isNullfInExcess; }
}

/// <summary>
/// Declared string even though i-prefixed members such as iTaxRate and iGroupType are numeric. The
/// text is kept verbatim, so "30" and "030" stay distinct and nothing parses them into numbers.
/// </summary>
private string _iMassDate=string.Empty;
        private bool _isNulliMassDate;
        public string iMassDate
        {
            get{ return _iMassDate;}
            set{_iMassDate = value; _isNulliMassDate=true;}
        }
private bool IsNulliMassDate
{
    get { return _isNulliMassDate; }
}

/// <summary>
/// Also a string, so a non-numeric value such as "n/a" is accepted and stored as it is.
/// </summary>
private string _iWarnDays=string.Empty;
        private bool _isNulliWarnDays;
        public string iWarnDays
        {
            get{ return _iWarnDays;}
            set{_iWarnDays = value; _isNulliWarnDays=true;}
        }
private bool IsNulliWarnDays
{
    get { return _isNulliWarnDays; }
}

private decimal _fExpensesExch=0;
        private bool _isNullfExpensesExch;
        public decimal fExpensesExch
        {
            get{ return _fExpensesExch;}
            set{_fExpensesExch = value; _isNullfExpensesExch=true;}
        }
private bool IsNullfExpensesExch
{
    get { return _isNullfExpensesExch; }
}

/// <summary>
/// bTrack, bSerial and bBarCode are independent ints. None of them requires or changes cBarCode.
/// </summary>
private int _bTrack=0;
        private bool _isNullbTrack;
        public int bTrack
        {
            get{ return _bTrack;}
            set{_bTrack = value; _isNullbTrack=true;}
        }
private bool IsNullbTrack
{
    get { return _isNullbTrack; }
}

private int _bSerial=0;
        private bool _isNullbSerial;
        public int bSerial
        {
            get{ return _bSerial;}
            set{_bSerial = value; _isNullbSerial=true;}
        }
private bool IsNullbSerial
{
    get { return _isNullbSerial; }
}

private int _bBarCode=0;
        private bool _isNullbBarCode;
        public int bBarCode
        {
            get{ return _bBarCode;}
            set{_bBarCode = value; _isNullbBarCode=true;}
        }
private bool IsNullbBarCode
{
    get { return _isNullbBarCode; }
}

/// <summary>
/// A separate int from I_id. It has its own flag and no attribute, so setting iId never changes
/// I_id and the reverse holds too.
/// </summary>
private int _iId=0;
        private bool _isNulliId;
        public int iId
        {
            get{ return _iId;}
            set{_iId = value; _isNulliId=true;}
        }
private bool IsNulliId
{
    get { return _isNulliId; }
}

/// <summary>
/// A free string unrelated to bBarCode's value. Assigning text here does not turn bBarCode nonzero.
/// </summary>
private string _cBarCode=string.Empty;
        private bool _isNullcBarCode;
        public string cBarCode
        {
            get{ return _cBarCode;}
            set{_cBarCode = value; _isNullcBarCode=true;}
        }
private bool IsNullcBarCode
{
    get { return _isNullcBarCode; }
}

/// <summary>
/// Continues the cInvDefine string series from cInvDefine3, with the same empty-string start and
/// flag rule.
/// </summary>
private string _cInvDefine4=string.Empty;
        private bool _isNullcInvDefine4;
        public string cInvDefine4
        {
            get{ return _cInvDefine4;}
            set{_cInvDefine4 = value; _isNullcInvDefine4=true;}
        }
private bool IsNullcInvDefine4
{
    get { return _isNullcInvDefine4; }
}

private string _cInvDefine5=string.Empty;
        private bool _isNullcInvDefine5;
        public string cInvDefine5
        {
            get{ return _cInvDefine5;}
            set{_cInvDefine5 = value; _isNullcInvDefine5=true;}
        }
private bool IsNullcInvDefine5
{
    get { return _isNullcInvDefine5; }
}

private string _cInvDefine6=string.Empty;
        private bool _isNullcInvDefine6;
        public string cInvDefine6
        {
            get{ return _cInvDefine6;}
            set{_cInvDefine6 = value; _isNullcInvDefine6=true;}
        }
private bool IsNullcInvDefine6
{
    get { return _isNullcInvDefine6; }
}

private string _cInvDefine7=string.Empty;
        private bool _isNullcInvDefine7;
        public string cInvDefine7
        {
            get{ return _cInvDefine7;}
            set{_cInvDefine7 = value; _isNullcInvDefine7=true;}
        }
private bool IsNullcInvDefine7
{
    get { return _isNullcInvDefine7; }
}

private string _cInvDefine8=string.Empty;
        private bool _isNullcInvDefine8;
        public string cInvDefine8
        {
            get{ return _cInvDefine8;}
            set{_cInvDefine8 = value; _isNullcInvDefine8=true;}
        }
private bool IsNullcInvDefine8
{
    get { return _isNullcInvDefine8; }
}

private string _cInvDefine9=string.Empty;
        private bool _isNullcInvDefine9;
        public string cInvDefine9
        {
            get{ return _cInvDefine9;}
            set{_cInvDefine9 = value; _isNullcInvDefine9=true;}
        }
private bool IsNullcInvDefine9
{
    get { return _isNullcInvDefine9; }
}

private string _cInvDefine10=string.Empty;
        private bool _isNullcInvDefine10;
        public string cInvDefine10
        {
            get{ return _cInvDefine10;}
            set{_cInvDefine10 = value; _isNullcInvDefine10=true;}
        }
private bool IsNullcInvDefine10
{
    get { return _isNullcInvDefine10; }
}

/// <summary>
/// Although named in the cInvDefine series, this field is an int starting at 0, so assigning it
/// text is a compile error rather than a stored string.
/// </summary>
private int _cInvDefine11=0;
        private bool _isNullcInvDefine11;
        public int cInvDefine11
        {
            get{ return _cInvDefine11;}
            set{_cInvDefine11 = value; _isNullcInvDefine11=true;}
        }
private bool IsNullcInvDefine11
{
    get { return _isNullcInvDefine11; }
}

private int _cInvDefine12=0;
        private bool _isNullcInvDefine12;
        public int cInvDefine12
        {
            get{ return _cInvDefine12;}
            set{_cInvDefine12 = value; _isNullcInvDefine12=true;}
        }
private bool IsNullcInvDefine12
{
    get { return _isNullcInvDefine12; }
}

/// <summary>
/// A decimal member of the cInvDefine series. It starts at 0 and keeps exact base-ten values like
/// the other decimals.
/// </summary>
private decimal _cInvDefine13=0;
        private bool _isNullcInvDefine13;
        public decimal cInvDefine13
        {
            get{ return _cInvDefine13;}
            set{_cInvDefine13 = value; _isNullcInvDefine13=true;}
        }
private bool IsNullcInvDefine13
{
    get { return _isNullcInvDefine13; }
}

private decimal _cInvDefine14=0;
        private bool _isNullcInvDefine14;
        public decimal cInvDefine14
        {
            get{ return _cInvDefine14;}
            set{_cInvDefine14 = value; _isNullcInvDefine14=true;}
        }
private bool IsNullcInvDefine14
{
    get { return _isNullcInvDefine14; }
}

/// <summary>
/// A DateTime member of the cInvDefine series with no initializer, so it starts at
/// DateTime.MinValue just as dSDate does.
/// </summary>
private DateTime _cInvDefine15;
        private bool _isNullcInvDefine15;
        public DateTime cInvDefine15
        {
            get{ return _cInvDefine15;}
            set{_cInvDefine15 = value; _isNullcInvDefine15=true;}
        }
private bool IsNullcInvDefine15
{
    get { return _isNullcInvDefine15; }
}

private DateTime _cInvDefine16;
        private bool _isNullcInvDefine16;
        public DateTime cInvDefine16
        {
            get{ return _cInvDefine16;}
            set{_cInvDefine16 = value; _isNullcInvDefine16=true;}
        }
private bool IsNullcInvDefine16
{
    get { return _isNullcInvDefine16; }
}

/// <summary>
/// An int that is independent of cGroupCode. Nothing checks that the type and the code agree.
/// </summary>
private int _iGroupType=0;
        private bool _isNulliGroupType;
        public int iGroupType
        {
            get{ return _iGroupType;}
            set{_iGroupType = value; _isNulliGroupType=true;}
        }
private bool IsNulliGroupType
{
    get { return _isNulliGroupType; }
}

private string _cGroupCode=string.Empty;
        private bool _isNullcGroupCode;
        public string cGroupCode
        {
            get{ return _cGroupCode;}
            set{_cGroupCode = value; _isNullcGroupCode=true;}
        }
private bool IsNullcGroupCode
{
    get { return _isNullcGroupCode; }
}

/// <summary>
/// This and the next five unit-code strings (cAssComUnitCode, cSAComUnitCode, cPUComUnitCode,
/// cSTComUnitCode, cCAComUnitCode) are stored separately. None of them defaults to cComUnitCode
/// when left unset.
/// </summary>
private string _cComUnitCode=string.Empty;
        private bool _isNullcComUnitCode;
        public string cComUnitCode
        {
            get{ return _cComUnitCode;}
            set{_cComUnitCode = value; _isNullcComUnitCode=true;}
        }
private bool IsNullcComUnitCode
{
    get { return _isNullcComUnitCode; }
}

private string _cAssComUnitCode=string.Empty;
        private bool _isNullcAssComUnitCode;
        public string cAssComUnitCode
        {
            get{ return _cAssComUnitCode;}
            set{_cAssComUnitCode = value; _isNullcAssComUnitCode=true;}
        }
private bool IsNullcAssComUnitCode
{
    get { return _isNullcAssComUnitCode; }
}

private string _cSAComUnitCode=string.Empty;
        private bool _isNullcSAComUnitCode;
        public string cSAComUnitCode
        {
            get{ return _cSAComUnitCode;}
            set{_cSAComUnitCode = value; _isNullcSAComUnitCode=true;}
        }
private bool IsNullcSAComUnitCode
{
    get { return _isNullcSAComUnitCode; }
}

private string _cPUComUnitCode=string.Empty;
        private bool _isNullcPUComUnitCode;
        public string cPUComUnitCode
        {
            get{ return _cPUComUnitCode;}
            set{_cPUComUnitCode = value; _isNullcPUComUnitCode=true;}
        }
private bool IsNullcPUComUnitCode
{
    get { return _isNullcPUComUnitCode; }
}

private string _cSTComUnitCode=string.Empty;
        private bool _isNullcSTComUnitCode;
        public string cSTComUnitCode
        {
            get{ return _cSTComUnitCode;}
            set{_cSTComUnitCode = value; _isNullcSTComUnitCode=true;}
        }
private bool IsNullcSTComUnitCode
{
    get { return _isNullcSTComUnitCode; }
}

private string _cCAComUnitCode=string.Empty;
        private bool _isNullcCAComUnitCode;
        public string cCAComUnitCode
        {
            get{ return _cCAComUnitCode;}
            set{_cCAComUnitCode = value; _isNullcCAComUnitCode=true;}
        }
private bool IsNullcCAComUnitCode
{
    get { return _isNullcCAComUnitCode; }
}

/// <summary>
/// cFrequency and iFrequency are both strings held in separate fields. Setting one does not fill in
/// the other.
/// </summary>
private string _cFrequency=string.Empty;
        private bool _isNullcFrequency;
        public string cFrequency
        {
            get{ return _cFrequency;}
            set{_cFrequency = value; _isNullcFrequency=true;}
        }
private bool IsNullcFrequency
{
    get { return _isNullcFrequency; }
}

private string _iFrequency=string.Empty;
        private bool _isNulliFrequency;
        public string iFrequency
        {
            get{ return _iFrequency;}
            set{_iFrequency = value; _isNulliFrequency=true;}
        }
private bool IsNulliFrequency
{
    get { return _isNulliFrequency; }
}

/// <summary>
/// A string, whereas iAssureProvideDays further down is an int. Day counts here are text until some
/// caller converts them.
/// </summary>
private string _iDays=string.Empty;
        private bool _isNulliDays;
        public string iDays
        {
            get{ return _iDays;}
            set{_iDays = value; _isNulliDays=true;}
        }
private bool IsNulliDays
{
    get { return _isNulliDays; }
}

/// <summary>
/// Starts at DateTime.MinValue and is never set by the object itself. Reading it before any
/// assignment returns that minimum value, not the current time.
/// </summary>
private DateTime _dLastDate;
        private bool _isNulldLastDate;
        public DateTime dLastDate
        {
            get{ return _dLastDate;}
            set{_dLastDate = value; _isNulldLastDate=true;}
        }
private bool IsNulldLastDate
{
    get { return _isNulldLastDate; }
}

/// <summary>
/// A decimal stored as given. A value such as 0.05 or 5 is kept exactly, with no scaling applied.
/// </summary>
private decimal _iWastage=0;
        private bool _isNulliWastage;
        public decimal iWastage
        {
            get{ return _iWastage;}
            set{_iWastage = value; _isNulliWastage=true;}
        }
private bool IsNulliWastage
{
    get { return _isNulliWastage; }
}

/// <summary>
/// Another int flag-tracked field. A nonzero value does not affect any other property.
/// </summary>
private int _bSolitude=0;
        private bool _isNullbSolitude;
        public int bSolitude
        {
            get{ return _bSolitude;}
            set{_bSolitude = value; _isNullbSolitude=true;}
        }
private bool IsNullbSolitude
{
    get { return _isNullbSolitude; }
}

private string _cEnterprise=string.Empty;
        private bool _isNullcEnterprise;
        public string cEnterprise
        {
            get{ return _cEnterprise;}
            set{_cEnterprise = value; _isNullcEnterprise=true;}
        }
private bool IsNullcEnterprise
{
    get { return _isNullcEnterprise; }
}

/// <summary>
/// Plain text with no format check. Commas and line breaks inside the value are preserved.
/// </summary>
private string _cAddress=string.Empty;
        private bool _isNullcAddress;
        public string cAddress
        {
            get{ return _cAddress;}
            set{_cAddress = value; _isNullcAddress=true;}
        }
private bool IsNullcAddress
{
    get { return _isNullcAddress; }
}

private string _cFile=string.Empty;
        private bool _isNullcFile;
        public string cFile
        {
            get{ return _cFile;}
            set{_cFile = value; _isNullcFile=true;}
        }
private bool IsNullcFile
{
    get { return _isNullcFile; }
}

private string _cLabel=string.Empty;
        private bool _isNullcLabel;
        public string cLabel
        {
            get{ return _cLabel;}
            set{_cLabel = value; _isNullcLabel=true;}
        }
private bool IsNullcLabel
{
    get { return _isNullcLabel; }
}

private string _cCheckOut=string.Empty;
        private bool _isNullcCheckOut;
        public string cCheckOut
        {
            get{ return _cCheckOut;}
            set{_cCheckOut = value; _isNullcCheckOut=true;}
        }
private bool IsNullcCheckOut
{
    get { return _isNullcCheckOut; }
}

private string _cLicence=string.Empty;
        private bool _isNullcLicence;
        public string cLicence
        {
            get{ return _cLicence;}
            set{_cLicence = value; _isNullcLicence=true;}
        }
private bool IsNullcLicence
{
    get { return _isNullcLicence; }
}

/// <summary>
/// An int with the same pattern as the other b fields, so any integer is accepted.
/// </summary>
private int _bSpecialties=0;
        private bool _isNullbSpecialties;
        public int bSpecialties
        {
            get{ return _bSpecialties;}
            set{_bSpecialties = value; _isNullbSpecialties=true;}
        }
private bool IsNullbSpecialties
{
    get { return _isNullbSpecialties; }
}

/// <summary>
/// A free string, and nothing here checks it against any list. string.Empty is both its start value
/// and a legal assigned value, so only the flag tells the two apart.
/// </summary>
private string _cDefWareHouse=string.Empty;
        private bool _isNullcDefWareHouse;
        public string cDefWareHouse
        {
            get{ return _cDefWareHouse;}
            set{_cDefWareHouse = value; _isNullcDefWareHouse=true;}
        }
private bool IsNullcDefWareHouse
{
    get { return _isNullcDefWareHouse; }
}

/// <summary>
/// Not compared with iInvSPrice or any cost field. A high price below the sale price is stored
/// unchanged.
/// </summary>
private decimal _iHighPrice=0;
        private bool _isNulliHighPrice;
        public decimal iHighPrice
        {
            get{ return _iHighPrice;}
            set{_iHighPrice = value; _isNulliHighPrice=true;}
        }
private bool IsNulliHighPrice
{
    get { return _isNulliHighPrice; }
}

private decimal _iExpSaleRate=0;
        private bool _isNulliExpSaleRate;
        public decimal iExpSaleRate
        {
            get{ return _iExpSaleRate;}
            set{_iExpSaleRate = value; _isNulliExpSaleRate=true;}
        }
private bool IsNulliExpSaleRate
{
    get { return _isNulliExpSaleRate; }
}

private string _cPriceGroup=string.Empty;
        private bool _isNullcPriceGroup;
        public string cPriceGroup
        {
            get{ return _cPriceGroup;}
            set{_cPriceGroup = value; _isNullcPriceGroup=true;}
        }
private bool IsNullcPriceGroup
{
    get { return _isNullcPriceGroup; }
}

private string _cOfferGrade=string.Empty;
        private bool _isNullcOfferGrade;
        public string cOfferGrade
        {
            get{ return _cOfferGrade;}
            set{_cOfferGrade = value; _isNullcOfferGrade=true;}
        }
private bool IsNullcOfferGrade
{
    get { return _isNullcOfferGrade; }
}

/// <summary>
/// Independent of cOfferGrade. Assigning a rate without a grade, or a grade without a rate, is
/// allowed.
/// </summary>
private decimal _iOfferRate=0;
        private bool _isNulliOfferRate;
        public decimal iOfferRate
        {
            get{ return _iOfferRate;}
            set{_iOfferRate = value; _isNulliOfferRate=true;}
        }
private bool IsNulliOfferRate
{
    get { return _isNulliOfferRate; }
}

/// <summary>
/// cMonth and iAdvanceDate are both strings, so month or date text is stored without parsing or
/// validation.
/// </summary>
private string _cMonth=string.Empty;
        private bool _isNullcMonth;
        public string cMonth
        {
            get{ return _cMonth;}
            set{_cMonth = value; _isNullcMonth=true;}
        }
private bool IsNullcMonth
{
    get { return _isNullcMonth; }
}

private string _iAdvanceDate=string.Empty;
        private bool _isNulliAdvanceDate;
        public string iAdvanceDate
        {
            get{ return _iAdvanceDate;}
            set{_iAdvanceDate = value; _isNulliAdvanceDate=true;}
        }
private bool IsNulliAdvanceDate
{
    get { return _isNulliAdvanceDate; }
}

/// <summary>
/// cCurrencyName is a free string, and the strings that follow through cEnglishName behave the same
/// way: each starts at string.Empty and is marked on write.
/// </summary>
private string _cCurrencyName=string.Empty;
        private bool _isNullcCurrencyName;
        public string cCurrencyName
        {
            get{ return _cCurrencyName;}
            set{_cCurrencyName = value; _isNullcCurrencyName=true;}
        }
private bool IsNullcCurrencyName
{
    get { return _isNullcCurrencyName; }
}

private string _cProduceAddress=string.Empty;
        private bool _isNullcProduceAddress;
        public string cProduceAddress
        {
            get{ return _cProduceAddress;}
            set{_cProduceAddress = value; _isNullcProduceAddress=true;}
        }
private bool IsNullcProduceAddress
{
    get { return _isNullcProduceAddress; }
}

private string _cProduceNation=string.Empty;
        private bool _isNullcProduceNation;
        public string cProduceNation
        {
            get{ return _cProduceNation;}
            set{_cProduceNation = value; _isNullcProduceNation=true;}
        }
private bool IsNullcProduceNation
{
    get { return _isNullcProduceNation; }
}

private string _cRegisterNo=string.Empty;
        private bool _isNullcRegisterNo;
        public string cRegisterNo
        {
            get{ return _cRegisterNo;}
            set{_cRegisterNo = value; _isNullcRegisterNo=true;}
        }
private bool IsNullcRegisterNo
{
    get { return _isNullcRegisterNo; }
}

private string _cEnterNo=string.Empty;
        private bool _isNullcEnterNo;
        public string cEnterNo
        {
            get{ return _cEnterNo;}
            set{_cEnterNo = value; _isNullcEnterNo=true;}
        }
private bool IsNullcEnterNo
{
    get { return _isNullcEnterNo; }
}

private string _cPackingType=string.Empty;
        private bool _isNullcPackingType;
        public string cPackingType
        {
            get{ return _cPackingType;}
            set{_cPackingType = value; _isNullcPackingType=true;}
        }
private bool IsNullcPackingType
{
    get { return _isNullcPackingType; }
}

private string _cEnglishName=string.Empty;
        private bool _isNullcEnglishName;
        public string cEnglishName
        {
            get{ return _cEnglishName;}
            set{_cEnglishName = value; _isNullcEnglishName=true;}
        }
private bool IsNullcEnglishName
{
    get { return _isNullcEnglishName; }
}

/// <summary>
/// An int following the b pattern. It is independent of cPreparationType and cCommodity below.
/// </summary>
private int _bPropertyCheck=0;
        private bool _isNullbPropertyCheck;
        public int bPropertyCheck
        {
            get{ return _bPropertyCheck;}
            set{_bPropertyCheck = value; _isNullbPropertyCheck=true;}
        }
private bool IsNullbPropertyCheck
{
    get { return _isNullbPropertyCheck; }
}

private string _cPreparationType=string.Empty;
        private bool _isNullcPreparationType;
        public string cPreparationType
        {
            get{ return _cPreparationType;}
            set{_cPreparationType = value; _isNullcPreparationType=true;}
        }
private bool IsNullcPreparationType
{
    get { return _isNullcPreparationType; }
}

private string _cCommodity=string.Empty;
        private bool _isNullcCommodity;
        public string cCommodity
        {
            get{ return _cCommodity;}
            set{_cCommodity = value; _isNullcCommodity=true;}
        }
private bool IsNullcCommodity
{
    get { return _isNullcCommodity; }
}

/// <summary>
/// An int starting at 0, distinct from the iBatchRule string and the fBatchIncrement decimal below.
/// </summary>
private int _iRecipeBatch=0;
        private bool _isNulliRecipeBatch;
        public int iRecipeBatch
        {
            get{ return _iRecipeBatch;}
            set{_iRecipeBatch = value; _isNulliRecipeBatch=true;}
        }
private bool IsNulliRecipeBatch
{
    get { return _isNulliRecipeBatch; }
}

private string _cNotPatentName=string.Empty;
        private bool _isNullcNotPatentName;
        public string cNotPatentName
        {
            get{ return _cNotPatentName;}
            set{_cNotPatentName = value; _isNullcNotPatentName=true;}
        }
private bool IsNullcNotPatentName
{
    get { return _isNullcNotPatentName; }
}

/// <summary>
/// The property is named pubufts exactly as declared. It is a string with an empty-string start,
/// handled by the same assignment-flag pattern as the rest.
/// </summary>
private string _pubufts=string.Empty;
        private bool _isNullpubufts;
        public string pubufts
        {
            get{ return _pubufts;}
            set{_pubufts = value; _isNullpubufts=true;}
        }
private bool IsNullpubufts
{
    get { return _isNullpubufts; }
}

private int _bPromotSales=0;
        private bool _isNullbPromotSales;
        public int bPromotSales
        {
            get{ return _bPromotSales;}
            set{_bPromotSales = value; _isNullbPromotSales=true;}
        }
private bool IsNullbPromotSales
{
    get { return _isNullbPromotSales; }
}

/// <summary>
/// iPlanPolicy, iROPMethod and iBatchRule are strings despite the i prefix, so values such as "1"
/// are held as text.
/// </summary>
private string _iPlanPolicy=string.Empty;
        private bool _isNulliPlanPolicy;
        public string iPlanPolicy
        {
            get{ return _iPlanPolicy;}
            set{_iPlanPolicy = value; _isNulliPlanPolicy=true;}
        }
private bool IsNulliPlanPolicy
{
    get { return _isNulliPlanPolicy; }
}

private string _iROPMethod=string.Empty;
        private bool _isNulliROPMethod;
        public string iROPMethod
        {
            get{ return _iROPMethod;}
            set{_iROPMethod = value; _isNulliROPMethod=true;}
        }
private bool IsNulliROPMethod
{
    get { return _isNulliROPMethod; }
}

private string _iBatchRule=string.Empty;
        private bool _isNulliBatchRule;
        public string iBatchRule
        {
            get{ return _iBatchRule;}
            set{_iBatchRule = value; _isNulliBatchRule=true;}
        }
private bool IsNulliBatchRule
{
    get { return _isNulliBatchRule; }
}

/// <summary>
/// A decimal that no other field uses. Setting it does not change iInvBatch or any other quantity.
/// </summary>
private decimal _fBatchIncrement=0;
        private bool _isNullfBatchIncrement;
        public decimal fBatchIncrement
        {
            get{ return _fBatchIncrement;}
            set{_fBatchIncrement = value; _isNullfBatchIncrement=true;}
        }
private bool IsNullfBatchIncrement
{
    get { return _isNullfBatchIncrement; }
}

/// <summary>
/// Declared int, unlike the string iWarnDays and iDays. Only whole numbers can be stored, and
/// negatives are accepted.
/// </summary>
private int _iAssureProvideDays=0;
        private bool _isNulliAssureProvideDays;
        public int iAssureProvideDays
        {
            get{ return _iAssureProvideDays;}
            set{_iAssureProvideDays = value; _isNulliAssureProvideDays=true;}
        }
private bool IsNulliAssureProvideDays
{
    get { return _isNulliAssureProvideDays; }
}

/// <summary>
/// A string, so whatever text a caller supplies is kept and marks the flag.
/// </summary>
private string _iTestStyle=string.Empty;
        private bool _isNulliTestStyle;
        public string iTestStyle
        {
            get{ return _iTestStyle;}
            set{_iTestStyle = value; _isNulliTestStyle=true;}
        }
private bool IsNulliTestStyle
{
    get { return _isNulliTestStyle; }
}

private string _iDTMethod=string.Empty;
        private bool _isNulliDTMethod;
        public string iDTMethod
        {
            get{ return _iDTMethod;}
            set{_iDTMethod = value; _isNulliDTMethod=true;}
        }
private bool IsNulliDTMethod
{
    get { return _isNulliDTMethod; }
}

/// <summary>
/// fDTRate and fDTNum are independent decimals. Nothing computes one from the other or from
/// cDTUnit.
/// </summary>
private decimal _fDTRate=0;
        private bool _isNullfDTRate;
        public decimal fDTRate
        {
            get{ return _fDTRate;}
            set{_fDTRate = value; _isNullfDTRate=true;}
        }
private bool IsNullfDTRate
{
    get { return _isNullfDTRate; }
}

private decimal _fDTNum=0;
        private bool _isNullfDTNum;
        public decimal fDTNum
        {
            get{ return _fDTNum;}
            set{_fDTNum = value; _isNullfDTNum=true;}
        }
private bool IsNullfDTNum
{
    get { return _isNullfDTNum; }
}

private string _cDTUnit=string.Empty;
        private bool _isNullcDTUnit;
        public string cDTUnit
        {
            get{ return _cDTUnit;}
            set{_cDTUnit = value; _isNullcDTUnit=true;}
        }
private bool IsNullcDTUnit
{
    get { return _isNullcDTUnit; }
}

/// <summary>
/// Another string, stored separately from the int iQTMethod just below.
/// </summary>
private string _iDTStyle=string.Empty;
        private bool _isNulliDTStyle;
        public string iDTStyle
        {
            get{ return _iDTStyle;}
            set{_iDTStyle = value; _isNulliDTStyle=true;}
        }
private bool IsNulliDTStyle
{
    get { return _isNulliDTStyle; }
}

/// <summary>
/// An int, although the similarly named iDTMethod is a string. Each keeps its own declared type.
/// </summary>
private int _iQTMethod=0;
        private bool _isNulliQTMethod;
        public int iQTMethod
        {
            get{ return _iQTMethod;}
            set{_iQTMethod = value; _isNulliQTMethod=true;}
        }
private bool IsNulliQTMethod
{
    get { return _isNulliQTMethod; }
}

private int _bProxyForeign=0;
        private bool _isNullbProxyForeign;
        public int bProxyForeign
        {
            get{ return _bProxyForeign;}
            set{_bProxyForeign = value; _isNullbProxyForeign=true;}
        }
private bool IsNullbProxyForeign
{
    get { return _isNullbProxyForeign; }
}

/// <summary>
/// Declared string, unlike the other b-prefixed members, which are int. Assigning "1" stores the
/// text "1", and an empty string is accepted as well.
/// </summary>
private string _bSynchroBom=string.Empty;
        private bool _isNullbSynchroBom;
        public string bSynchroBom
        {
            get{ return _bSynchroBom;}
            set{_bSynchroBom = value; _isNullbSynchroBom=true;}
        }
private bool IsNullbSynchroBom
{
    get { return _isNullbSynchroBom; }
}

/// <summary>
/// An int following the b pattern. A value of 0 is both the default and a legal assigned value, and
/// only the flag distinguishes them.
/// </summary>
private int _bKCCutMantissa=0;
        private bool _isNullbKCCutMantissa;
        public int bKCCutMantissa
        {
            get{ return _bKCCutMantissa;}
            set{_bKCCutMantissa = value; _isNullbKCCutMantissa=true;}
        }
private bool IsNullbKCCutMantissa
{
    get { return _isNullbKCCutMantissa; }
}

private int _bRequireGroup=0;
        private bool _isNullbRequireGroup;
        public int bRequireGroup
        {
            get{ return _bRequireGroup;}
            set{_bRequireGroup = value; _isNullbRequireGroup=true;}
        }
private bool IsNullbRequireGroup
{
    get { return _isNullbRequireGroup; }
}

/// <summary>
/// Held separately from cReplaceItem. The two strings can carry different values, and each is
/// marked only by its own setter.
/// </summary>
private string _cReplaceItemcode=string.Empty;
        private bool _isNullcReplaceItemcode;
        public string cReplaceItemcode
        {
            get{ return _cReplaceItemcode;}
            set{_cReplaceItemcode = value; _isNullcReplaceItemcode=true;}
        }
private bool IsNullcReplaceItemcode
{
    get { return _isNullcReplaceItemcode; }
}

/// <summary>
/// The last property, a string despite its prefix. Like every flag-tracked member, its flag turns
/// true on the first write and stays true.
/// </summary>
private string _iMassType=string.Empty;
        private bool _isNulliMassType;
        public string iMassType
        {
            get{ return _iMassType;}
            set{_iMassType = value; _isNulliMassType=true;}
        }
private bool IsNulliMassType
{
    get { return _isNulliMassType; }
}

    }
}
