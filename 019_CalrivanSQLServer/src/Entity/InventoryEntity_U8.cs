/*
 * Holds one inventory record as typed properties, and pairs every property except I_id with a
 * private flag that records whether it has been assigned. Each public setter stores the value
 * first and then sets its flag to true. No member of the class resets a flag, so once a property
 * is assigned it stays marked for the life of the object. Unassigned properties read as their
 * defaults: string.Empty for strings, 0 for int and decimal, and DateTime.MinValue for dates. The
 * private IsNull... getters return those flags, and other classes can reach them only through
 * reflection. I_id is the one property marked AutoIncreased(true) and the one with no flag.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// There is no explicit constructor, so a new instance starts with every flag false and every
    /// value at its type default. Callers fill it one property at a time, in any order, because no
    /// setter reads or changes another property.
    /// </summary>
    public class InventoryEntity_U8
    {
        /// <summary>
        /// Flags for string properties sit here with no value field beside them. Each matching
        /// string field is declared next to its property further down and starts as string.Empty.
        /// </summary>
        private bool _isNullcInvCode = false;
        private bool _isNullcInvAddCode = false;
        private bool _isNullcInvName = false;
        private bool _isNullcInvStd = false;
        private bool _isNullcInvCCode = false;
        private bool _isNullcVenCode = false;
        private bool _isNullcReplaceItem = false;
        private bool _isNullcPosition = false;
        private bool _isNullbSale = false;
        /// <summary>
        /// _bSale and the other int fields in this block start at 0. Reading bSale before any
        /// assignment therefore yields 0, the same as after bSale = 0; only _isNullbSale separates
        /// the two cases (false versus true).
        /// </summary>
        private int _bSale;

        private bool _isNullbPurchase = false;
        private int _bPurchase;

        private bool _isNullbSelf = false;
        private int _bSelf;

        private bool _isNullbComsume = false;
        private int _bComsume;

        private bool _isNullbProducing = false;
        private int _bProducing;

        private bool _isNullbService = false;
        private int _bService;

        private bool _isNullbAccessary = false;
        private int _bAccessary;

        private bool _isNulliTaxRate = false;
        /// <summary>
        /// Decimal backing fields start at 0m. A never-set iTaxRate reads 0m with _isNulliTaxRate
        /// false, and iTaxRate = 0m reads the same but leaves the flag true.
        /// </summary>
        private decimal _iTaxRate;

        private bool _isNulliInvWeight = false;
        private decimal _iInvWeight;

        private bool _isNulliVolume = false;
        private decimal _iVolume;

        private bool _isNulliInvRCost = false;
        private decimal _iInvRCost;

        private bool _isNulliInvSPrice = false;
        private decimal _iInvSPrice;

        private bool _isNulliInvSCost = false;
        private decimal _iInvSCost;

        private bool _isNulliInvLSCost = false;
        private decimal _iInvLSCost;

        private bool _isNulliInvNCost = false;
        private decimal _iInvNCost;

        private bool _isNulliInvAdvance = false;
        private decimal _iInvAdvance;

        private bool _isNulliInvBatch = false;
        private decimal _iInvBatch;

        private bool _isNulliSafeNum = false;
        private decimal _iSafeNum;

        private bool _isNulliTopSum = false;
        private decimal _iTopSum;

        private bool _isNulliLowSum = false;
        private decimal _iLowSum;

        private bool _isNulliOverStock = false;
        private decimal _iOverStock;

        /// <summary>
        /// _isNullcInvABC pairs with the string _cInvABC declared beside the cInvABC property,
        /// which is why no value field follows it here.
        /// </summary>
        private bool _isNullcInvABC = false;
        private bool _isNullbInvQuality = false;
        private int _bInvQuality;

        private bool _isNullbInvBatch = false;
        private int _bInvBatch;

        private bool _isNullbInvEntrust = false;
        private int _bInvEntrust;

        private bool _isNullbInvOverStock = false;
        private int _bInvOverStock;

        private bool _isNulldSDate = false;
        /// <summary>
        /// DateTime fields such as _dSDate start at DateTime.MinValue, not at the current time, so
        /// an unset dSDate reads as DateTime.MinValue while its flag is still false.
        /// </summary>
        private DateTime _dSDate;

        private bool _isNulldEDate = false;
        private DateTime _dEDate;

        private bool _isNullbFree1 = false;
        private int _bFree1;

        private bool _isNullbFree2 = false;
        private int _bFree2;

        /// <summary>
        /// The three cInvDefine flags here belong to string properties; their string fields are
        /// declared next to cInvDefine1, cInvDefine2 and cInvDefine3 below.
        /// </summary>
        private bool _isNullcInvDefine1 = false;
        private bool _isNullcInvDefine2 = false;
        private bool _isNullcInvDefine3 = false;
        /// <summary>
        /// _I_id is the one value field with no _isNull partner. Its setter only stores the number,
        /// so nothing in this class can tell an unset I_id from an explicit I_id = 0.
        /// </summary>
        private int _I_id;

        private bool _isNullbInvType = false;
        private int _bInvType;

        private bool _isNulliInvMPCost = false;
        private decimal _iInvMPCost;

        /// <summary>
        /// _isNullcQuality belongs to a string property. The int and decimal pairs around it follow
        /// the usual flag-then-value layout.
        /// </summary>
        private bool _isNullcQuality = false;
        private bool _isNulliInvSaleCost = false;
        private decimal _iInvSaleCost;

        private bool _isNulliInvSCost1 = false;
        private decimal _iInvSCost1;

        private bool _isNulliInvSCost2 = false;
        private decimal _iInvSCost2;

        private bool _isNulliInvSCost3 = false;
        private decimal _iInvSCost3;

        private bool _isNullbFree3 = false;
        private int _bFree3;

        private bool _isNullbFree4 = false;
        private int _bFree4;

        private bool _isNullbFree5 = false;
        private int _bFree5;

        private bool _isNullbFree6 = false;
        private int _bFree6;

        private bool _isNullbFree7 = false;
        private int _bFree7;

        private bool _isNullbFree8 = false;
        private int _bFree8;

        private bool _isNullbFree9 = false;
        private int _bFree9;

        private bool _isNullbFree10 = false;
        private int _bFree10;

        private bool _isNullcCreatePerson = false;
        private bool _isNullcModifyPerson = false;
        private bool _isNulldModifyDate = false;
        private DateTime _dModifyDate;

        private bool _isNullfSubscribePoint = false;
        private decimal _fSubscribePoint;

        private bool _isNullfVagQuantity = false;
        private decimal _fVagQuantity;

        private bool _isNullcValueType = false;
        private bool _isNullbFixExch = false;
        private int _bFixExch;

        private bool _isNullfOutExcess = false;
        private decimal _fOutExcess;

        private bool _isNullfInExcess = false;
        private decimal _fInExcess;

        /// <summary>
        /// iMassDate and iWarnDays are string properties despite the i prefix, so each gets only a
        /// flag here. Their string fields sit next to the properties and start as string.Empty.
        /// </summary>
        private bool _isNulliMassDate = false;
        private bool _isNulliWarnDays = false;
        private bool _isNullfExpensesExch = false;
        private decimal _fExpensesExch;

        private bool _isNullbTrack = false;
        private int _bTrack;

        private bool _isNullbSerial = false;
        private int _bSerial;

        private bool _isNullbBarCode = false;
        private int _bBarCode;

        private bool _isNulliId = false;
        private int _iId;

        private bool _isNullcBarCode = false;
        private bool _isNullcInvDefine4 = false;
        private bool _isNullcInvDefine5 = false;
        private bool _isNullcInvDefine6 = false;
        private bool _isNullcInvDefine7 = false;
        private bool _isNullcInvDefine8 = false;
        private bool _isNullcInvDefine9 = false;
        private bool _isNullcInvDefine10 = false;
        private bool _isNullcInvDefine11 = false;
        /// <summary>
        /// _cInvDefine11 is an int, while cInvDefine1 to cInvDefine10 are strings. Number 12 is
        /// also int, 13 and 14 are decimal, and 15 and 16 are DateTime, so the unset defaults
        /// differ along the cInvDefine series.
        /// </summary>
        private int _cInvDefine11;

        private bool _isNullcInvDefine12 = false;
        private int _cInvDefine12;

        private bool _isNullcInvDefine13 = false;
        private decimal _cInvDefine13;

        private bool _isNullcInvDefine14 = false;
        private decimal _cInvDefine14;

        private bool _isNullcInvDefine15 = false;
        private DateTime _cInvDefine15;

        private bool _isNullcInvDefine16 = false;
        private DateTime _cInvDefine16;

        private bool _isNulliGroupType = false;
        /// <summary>
        /// _iGroupType is an int field and starts at 0, unlike the string properties cGroupCode and
        /// the unit codes whose flags follow.
        /// </summary>
        private int _iGroupType;

        private bool _isNullcGroupCode = false;
        private bool _isNullcComUnitCode = false;
        private bool _isNullcAssComUnitCode = false;
        private bool _isNullcSAComUnitCode = false;
        private bool _isNullcPUComUnitCode = false;
        private bool _isNullcSTComUnitCode = false;
        private bool _isNullcCAComUnitCode = false;
        /// <summary>
        /// cFrequency, iFrequency and iDays are all string properties, so each of the three has
        /// only its flag declared here.
        /// </summary>
        private bool _isNullcFrequency = false;
        private bool _isNulliFrequency = false;
        private bool _isNulliDays = false;
        private bool _isNulldLastDate = false;
        /// <summary>
        /// _dLastDate starts at DateTime.MinValue until dLastDate is assigned.
        /// </summary>
        private DateTime _dLastDate;

        private bool _isNulliWastage = false;
        private decimal _iWastage;

        private bool _isNullbSolitude = false;
        private int _bSolitude;

        private bool _isNullcEnterprise = false;
        private bool _isNullcAddress = false;
        private bool _isNullcFile = false;
        private bool _isNullcLabel = false;
        private bool _isNullcCheckOut = false;
        private bool _isNullcLicence = false;
        private bool _isNullbSpecialties = false;
        private int _bSpecialties;

        private bool _isNullcDefWareHouse = false;
        private bool _isNulliHighPrice = false;
        private decimal _iHighPrice;

        private bool _isNulliExpSaleRate = false;
        private decimal _iExpSaleRate;

        private bool _isNullcPriceGroup = false;
        private bool _isNullcOfferGrade = false;
        private bool _isNulliOfferRate = false;
        private decimal _iOfferRate;

        private bool _isNullcMonth = false;
        /// <summary>
        /// iAdvanceDate is a string property, so only its flag appears in this run of declarations.
        /// </summary>
        private bool _isNulliAdvanceDate = false;
        private bool _isNullcCurrencyName = false;
        private bool _isNullcProduceAddress = false;
        private bool _isNullcProduceNation = false;
        private bool _isNullcRegisterNo = false;
        private bool _isNullcEnterNo = false;
        private bool _isNullcPackingType = false;
        private bool _isNullcEnglishName = false;
        private bool _isNullbPropertyCheck = false;
        private int _bPropertyCheck;

        private bool _isNullcPreparationType = false;
        private bool _isNullcCommodity = false;
        private bool _isNulliRecipeBatch = false;
        private int _iRecipeBatch;

        private bool _isNullcNotPatentName = false;
        /// <summary>
        /// _isNullpubufts pairs with a string field, so pubufts is held as text rather than as a
        /// number or byte array.
        /// </summary>
        private bool _isNullpubufts = false;
        private bool _isNullbPromotSales = false;
        private int _bPromotSales;

        /// <summary>
        /// iPlanPolicy, iROPMethod and iBatchRule are string properties. Only fBatchIncrement,
        /// which follows, gets a decimal value field here.
        /// </summary>
        private bool _isNulliPlanPolicy = false;
        private bool _isNulliROPMethod = false;
        private bool _isNulliBatchRule = false;
        private bool _isNullfBatchIncrement = false;
        private decimal _fBatchIncrement;

        private bool _isNulliAssureProvideDays = false;
        /// <summary>
        /// _iAssureProvideDays is an int and starts at 0.
        /// </summary>
        private int _iAssureProvideDays;

        /// <summary>
        /// iTestStyle and iDTMethod are string-typed, while fDTRate and fDTNum below are decimals
        /// with value fields in this block.
        /// </summary>
        private bool _isNulliTestStyle = false;
        private bool _isNulliDTMethod = false;
        private bool _isNullfDTRate = false;
        private decimal _fDTRate;

        private bool _isNullfDTNum = false;
        private decimal _fDTNum;

        private bool _isNullcDTUnit = false;
        private bool _isNulliDTStyle = false;
        private bool _isNulliQTMethod = false;
        /// <summary>
        /// iDTStyle above is a string, but iQTMethod is an int, so only the latter gets a value
        /// field here.
        /// </summary>
        private int _iQTMethod;

        /// <summary>
        /// PictureGUID is a string property, not a Guid, so its field defaults to string.Empty
        /// rather than Guid.Empty.
        /// </summary>
        private bool _isNullPictureGUID = false;
        private bool _isNullbPlanInv = false;
        private int _bPlanInv;

        private bool _isNullbProxyForeign = false;
        private int _bProxyForeign;

        private bool _isNullbATOModel = false;
        private int _bATOModel;

        private bool _isNullbCheckItem = false;
        private int _bCheckItem;

        private bool _isNullbPTOModel = false;
        private int _bPTOModel;

        private bool _isNullbEquipment = false;
        private int _bEquipment;

        private bool _isNullcProductUnit = false;
        private bool _isNullfOrderUpLimit = false;
        private decimal _fOrderUpLimit;

        private bool _isNullcMassUnit = false;
        private bool _isNullfRetailPrice = false;
        private decimal _fRetailPrice;

        private bool _isNullcInvDepCode = false;
        private bool _isNulliAlterAdvance = false;
        private int _iAlterAdvance;

        private bool _isNullfAlterBaseNum = false;
        private decimal _fAlterBaseNum;

        private bool _isNullcPlanMethod = false;
        private bool _isNullbMPS = false;
        private int _bMPS;

        private bool _isNullbROP = false;
        private int _bROP;

        private bool _isNullbRePlan = false;
        private int _bRePlan;

        private bool _isNullcSRPolicy = false;
        private bool _isNullbBillUnite = false;
        private int _bBillUnite;

        private bool _isNulliSupplyDay = false;
        private int _iSupplyDay;

        private bool _isNullfSupplyMulti = false;
        private decimal _fSupplyMulti;

        private bool _isNullfMinSupply = false;
        private decimal _fMinSupply;

        private bool _isNullbCutMantissa = false;
        private int _bCutMantissa;

        private bool _isNullcInvPersonCode = false;
        private bool _isNulliInvTfId = false;
        /// <summary>
        /// _iInvTfId is an int field starting at 0.
        /// </summary>
        private int _iInvTfId;

        private bool _isNullcEngineerFigNo = false;
        private bool _isNullbInTotalCost = false;
        private int _bInTotalCost;

        /// <summary>
        /// iSupplyType is string-typed, so its value lives in a string field declared beside the
        /// property.
        /// </summary>
        private bool _isNulliSupplyType = false;
        private bool _isNullbConfigFree1 = false;
        private int _bConfigFree1;

        private bool _isNullbConfigFree2 = false;
        private int _bConfigFree2;

        private bool _isNullbConfigFree3 = false;
        private int _bConfigFree3;

        private bool _isNullbConfigFree4 = false;
        private int _bConfigFree4;

        private bool _isNullbConfigFree5 = false;
        private int _bConfigFree5;

        private bool _isNullbConfigFree6 = false;
        private int _bConfigFree6;

        private bool _isNullbConfigFree7 = false;
        private int _bConfigFree7;

        private bool _isNullbConfigFree8 = false;
        private int _bConfigFree8;

        private bool _isNullbConfigFree9 = false;
        private int _bConfigFree9;

        private bool _isNullbConfigFree10 = false;
        private int _bConfigFree10;

        /// <summary>
        /// iDTLevel and cDTAQL are both string properties; bPeriodDT after them is an int.
        /// </summary>
        private bool _isNulliDTLevel = false;
        private bool _isNullcDTAQL = false;
        private bool _isNullbPeriodDT = false;
        private int _bPeriodDT;

        private bool _isNullcDTPeriod = false;
        private bool _isNulliBigMonth = false;
        private int _iBigMonth;

        private bool _isNulliBigDay = false;
        private int _iBigDay;

        private bool _isNulliSmallMonth = false;
        private int _iSmallMonth;

        private bool _isNulliSmallDay = false;
        private int _iSmallDay;

        private bool _isNullbOutInvDT = false;
        private int _bOutInvDT;

        private bool _isNullbBackInvDT = false;
        private int _bBackInvDT;

        /// <summary>
        /// iEndDTStyle is string-typed; bDTWarnInv that follows is an int with its own value field.
        /// </summary>
        private bool _isNulliEndDTStyle = false;
        private bool _isNullbDTWarnInv = false;
        private int _bDTWarnInv;

        private bool _isNullfBackTaxRate = false;
        private decimal _fBackTaxRate;

        private bool _isNullcCIQCode = false;
        private bool _isNullcWGroupCode = false;
        private bool _isNullcWUnit = false;
        private bool _isNullfGrossW = false;
        private decimal _fGrossW;

        private bool _isNullcVGroupCode = false;
        private bool _isNullcVUnit = false;
        private bool _isNullfLength = false;
        private decimal _fLength;

        private bool _isNullfWidth = false;
        private decimal _fWidth;

        private bool _isNullfHeight = false;
        private decimal _fHeight;

        private bool _isNulliDTUCounter = false;
        /// <summary>
        /// _iDTUCounter, _iDTDCounter and _iBatchCounter are independent int fields, each starting
        /// at 0 with its own flag.
        /// </summary>
        private int _iDTUCounter;

        private bool _isNulliDTDCounter = false;
        private int _iDTDCounter;

        private bool _isNulliBatchCounter = false;
        private int _iBatchCounter;

        private bool _isNullcShopUnit = false;
        private bool _isNullcPurPersonCode = false;
        private bool _isNullbImportMedicine = false;
        private int _bImportMedicine;

        private bool _isNullbFirstBusiMedicine = false;
        private int _bFirstBusiMedicine;

        private bool _isNullbForeExpland = false;
        private int _bForeExpland;

        private bool _isNullcInvPlanCode = false;
        private bool _isNullfConvertRate = false;
        private decimal _fConvertRate;

        private bool _isNulldReplaceDate = false;
        /// <summary>
        /// _dReplaceDate starts at DateTime.MinValue like the other DateTime fields.
        /// </summary>
        private DateTime _dReplaceDate;

        private bool _isNullbInvModel = false;
        private int _bInvModel;

        private bool _isNullbKCCutMantissa = false;
        private int _bKCCutMantissa;

        private bool _isNullbReceiptByDT = false;
        private int _bReceiptByDT;

        private bool _isNulliImpTaxRate = false;
        private decimal _iImpTaxRate;

        private bool _isNulliExpTaxRate = false;
        private decimal _iExpTaxRate;

        private bool _isNullbExpSale = false;
        private int _bExpSale;

        private bool _isNulliDrawBatch = false;
        /// <summary>
        /// _iDrawBatch is a decimal with its own flag, separate from the int _bInvBatch and the
        /// decimal _iInvBatch declared earlier.
        /// </summary>
        private decimal _iDrawBatch;

        private bool _isNullbCheckBSATP = false;
        private int _bCheckBSATP;

        private bool _isNullcInvProjectCode = false;
        /// <summary>
        /// iTestRule and cRuleCode are string properties, so they get only flags here.
        /// </summary>
        private bool _isNulliTestRule = false;
        private bool _isNullcRuleCode = false;
        private bool _isNullbCheckFree1 = false;
        private int _bCheckFree1;

        private bool _isNullbCheckFree2 = false;
        private int _bCheckFree2;

        private bool _isNullbCheckFree3 = false;
        private int _bCheckFree3;

        private bool _isNullbCheckFree4 = false;
        private int _bCheckFree4;

        private bool _isNullbCheckFree5 = false;
        private int _bCheckFree5;

        private bool _isNullbCheckFree6 = false;
        private int _bCheckFree6;

        private bool _isNullbCheckFree7 = false;
        private int _bCheckFree7;

        private bool _isNullbCheckFree8 = false;
        private int _bCheckFree8;

        private bool _isNullbCheckFree9 = false;
        private int _bCheckFree9;

        private bool _isNullbCheckFree10 = false;
        private int _bCheckFree10;

        private bool _isNullbBomMain = false;
        private int _bBomMain;

        private bool _isNullbBomSub = false;
        private int _bBomSub;

        private bool _isNullbProductBill = false;
        private int _bProductBill;

        /// <summary>
        /// iCheckATP is a string property and has only a flag, while iInvATPId is an int and gets
        /// the value field that follows.
        /// </summary>
        private bool _isNulliCheckATP = false;
        private bool _isNulliInvATPId = false;
        private int _iInvATPId;

        private bool _isNulliPlanTfDay = false;
        private int _iPlanTfDay;

        private bool _isNulliOverlapDay = false;
        private int _iOverlapDay;

        private bool _isNullbPiece = false;
        private int _bPiece;

        private bool _isNullbSrvItem = false;
        private int _bSrvItem;

        private bool _isNullbSrvFittings = false;
        private int _bSrvFittings;

        private bool _isNullfMaxSupply = false;
        private decimal _fMaxSupply;

        private bool _isNullfMinSplit = false;
        private decimal _fMinSplit;

        private bool _isNullbSpecialOrder = false;
        private int _bSpecialOrder;

        private bool _isNullbTrackSaleBill = false;
        /// <summary>
        /// This is the last backing field; the properties below repeat the pattern of storing the
        /// value, then setting the flag.
        /// </summary>
        private int _bTrackSaleBill;

        /// <summary>
        /// 存货编码 
        /// </summary>
        private string _cInvCode = string.Empty;
        /// <summary>
        /// Assigning null is accepted. _cInvCode becomes null and the getter returns null, yet
        /// _isNullcInvCode still turns true, so the flag records that an assignment happened, not
        /// that the value is non-null.
        /// </summary>
        public string cInvCode
        {
            set
            {
                _cInvCode = value;
                // The flag is written after the value. Both are plain field assignments, so this
                // setter cannot fail for any input string.
                _isNullcInvCode = true;
            }
            get
            {
                return _cInvCode;
            }
        }
        /// <summary>
        /// This getter is private, so only code in this class or reflection can read it. It returns
        /// false until cInvCode has been assigned at least once, and true from then on.
        /// </summary>
        private bool IsNullcInvCode
        {
            get
            {
                return _isNullcInvCode;
            }
        }


        /// <summary>
        /// 存货代码 
        /// </summary>
        private string _cInvAddCode = string.Empty;
        /// <summary>
        /// cInvAddCode reads string.Empty both before any assignment and after cInvAddCode =
        /// string.Empty. Only _isNullcInvAddCode differs, false versus true.
        /// </summary>
        public string cInvAddCode
        {
            set
            {
                _cInvAddCode = value;
                _isNullcInvAddCode = true;
            }
            get
            {
                return _cInvAddCode;
            }
        }
        /// <summary>
        /// Reading cInvAddCode does not touch this flag; only the setter changes it.
        /// </summary>
        private bool IsNullcInvAddCode
        {
            get
            {
                return _isNullcInvAddCode;
            }
        }


        /// <summary>
        /// 存货名称 
        /// </summary>
        private string _cInvName = string.Empty;
        /// <summary>
        /// Last write wins. For example, cInvName = "A" and then cInvName = "B" leaves "B" in
        /// _cInvName, with the flag true after the first write.
        /// </summary>
        public string cInvName
        {
            set
            {
                _cInvName = value;
                _isNullcInvName = true;
            }
            get
            {
                // The stored string comes back exactly as assigned, with no trimming or case
                // change, so " x " keeps its spaces.
                return _cInvName;
            }
        }
        private bool IsNullcInvName
        {
            get
            {
                return _isNullcInvName;
            }
        }


        /// <summary>
        /// 规格型号 
        /// </summary>
        private string _cInvStd = string.Empty;
        /// <summary>
        /// No length or content check is made, so a string of any size is stored in _cInvStd as
        /// given.
        /// </summary>
        public string cInvStd
        {
            set
            {
                _cInvStd = value;
                _isNullcInvStd = true;
            }
            get
            {
                return _cInvStd;
            }
        }
        /// <summary>
        /// Once true this stays true, because no member of the class assigns false to
        /// _isNullcInvStd after its initializer.
        /// </summary>
        private bool IsNullcInvStd
        {
            get
            {
                return _isNullcInvStd;
            }
        }


        /// <summary>
        /// 存货分类 
        /// </summary>
        private string _cInvCCode = string.Empty;
        /// <summary>
        /// cInvCCode is not checked against cInvCode or any other property; each string property is
        /// stored on its own.
        /// </summary>
        public string cInvCCode
        {
            set
            {
                _cInvCCode = value;
                _isNullcInvCCode = true;
            }
            get
            {
                return _cInvCCode;
            }
        }
        /// <summary>
        /// The value is false for a fresh object, because _isNullcInvCCode is initialized to false
        /// and only the setter above changes it.
        /// </summary>
        private bool IsNullcInvCCode
        {
            get
            {
                return _isNullcInvCCode;
            }
        }


        /// <summary>
        /// 供货商 
        /// </summary>
        private string _cVenCode = string.Empty;
        /// <summary>
        /// The setter replaces the reference held in _cVenCode; because strings are immutable,
        /// later changes elsewhere cannot alter the stored text.
        /// </summary>
        public string cVenCode
        {
            set
            {
                _cVenCode = value;
                _isNullcVenCode = true;
            }
            get
            {
                return _cVenCode;
            }
        }
        /// <summary>
        /// Returns true even if cVenCode was last set to null or string.Empty, since the setter
        /// marks the flag regardless of the value.
        /// </summary>
        private bool IsNullcVenCode
        {
            get
            {
                return _isNullcVenCode;
            }
        }


        /// <summary>
        /// 替代品 
        /// </summary>
        private string _cReplaceItem = string.Empty;
        /// <summary>
        /// cReplaceItem is independent of cInvCode; assigning the same code to both is accepted
        /// without comparison.
        /// </summary>
        public string cReplaceItem
        {
            set
            {
                _cReplaceItem = value;
                _isNullcReplaceItem = true;
            }
            get
            {
                return _cReplaceItem;
            }
        }
        /// <summary>
        /// Like the other IsNull getters, this returns the flag without examining _cReplaceItem.
        /// </summary>
        private bool IsNullcReplaceItem
        {
            get
            {
                return _isNullcReplaceItem;
            }
        }


        /// <summary>
        /// 默认货位 
        /// </summary>
        private string _cPosition = string.Empty;
        /// <summary>
        /// A fresh object returns string.Empty from cPosition, not null, because of the initializer
        /// on _cPosition.
        /// </summary>
        public string cPosition
        {
            set
            {
                _cPosition = value;
                _isNullcPosition = true;
            }
            get
            {
                return _cPosition;
            }
        }
        /// <summary>
        /// After cPosition = null, this returns true while cPosition returns null.
        /// </summary>
        private bool IsNullcPosition
        {
            get
            {
                return _isNullcPosition;
            }
        }


        /// <summary>
        /// 销售 
        /// </summary>
        public int bSale
        {
            // Any int is accepted, including negative numbers and int.MaxValue. For example, bSale
            // = 2 is stored as 2, with no narrowing to 0 or 1.
            set
            {
                _bSale = value;
                _isNullbSale = true;
            }
            get
            {
                return _bSale;
            }
        }
        /// <summary>
        /// Returns false on a new object and true after any bSale assignment, including bSale = 0,
        /// which is the only way to tell an explicit 0 from an untouched field.
        /// </summary>
        private bool IsNullbSale
        {
            get
            {
                return _isNullbSale;
            }
        }


        /// <summary>
        /// 外购 
        /// </summary>
        public int bPurchase
        {
            // The value is stored before the flag, so a reader on the same thread sees the new
            // _bPurchase by the time IsNullbPurchase turns true.
            set
            {
                _bPurchase = value;
                _isNullbPurchase = true;
            }
            get
            {
                return _bPurchase;
            }
        }
        /// <summary>
        /// This flag does not affect the getter above; bPurchase returns _bPurchase whether or not
        /// it is set.
        /// </summary>
        private bool IsNullbPurchase
        {
            get
            {
                return _isNullbPurchase;
            }
        }


        /// <summary>
        /// 自制 
        /// </summary>
        public int bSelf
        {
            // bSelf and bPurchase are separate fields with no check between them, so both can be
            // nonzero at once.
            set
            {
                _bSelf = value;
                _isNullbSelf = true;
            }
            get
            {
                return _bSelf;
            }
        }
        /// <summary>
        /// It is private and has no setter, so outside code cannot clear or force the flag.
        /// </summary>
        private bool IsNullbSelf
        {
            get
            {
                return _isNullbSelf;
            }
        }


        /// <summary>
        /// 生产耗用 
        /// </summary>
        public int bComsume
        {
            // Assigning the same value twice writes the same field twice; the flag stays true and
            // nothing else changes.
            set
            {
                _bComsume = value;
                _isNullbComsume = true;
            }
            get
            {
                return _bComsume;
            }
        }
        /// <summary>
        /// It becomes true on the first bComsume assignment and keeps that value.
        /// </summary>
        private bool IsNullbComsume
        {
            get
            {
                return _isNullbComsume;
            }
        }


        /// <summary>
        /// 委外 
        /// </summary>
        public int bProducing
        {
            // bProducing = -5 is stored as -5, because the setter performs no range check.
            set
            {
                _bProducing = value;
                _isNullbProducing = true;
            }
            get
            {
                return _bProducing;
            }
        }
        /// <summary>
        /// Returns the flag alone; it does not compare _bProducing with its default.
        /// </summary>
        private bool IsNullbProducing
        {
            get
            {
                return _isNullbProducing;
            }
        }


        /// <summary>
        /// 服务项目 
        /// </summary>
        public int bService
        {
            // The getter returns the field directly, so bService reads 0 until it is assigned.
            set
            {
                _bService = value;
                _isNullbService = true;
            }
            get
            {
                return _bService;
            }
        }
        /// <summary>
        /// It is true once bService has been set, even if the value set was 0.
        /// </summary>
        private bool IsNullbService
        {
            get
            {
                return _isNullbService;
            }
        }


        /// <summary>
        /// 计件 
        /// </summary>
        public int bAccessary
        {
            // bAccessary is independent of bService and bSelf; none of these setters reads the
            // others.
            set
            {
                _bAccessary = value;
                _isNullbAccessary = true;
            }
            get
            {
                return _bAccessary;
            }
        }
        /// <summary>
        /// A fresh instance returns false here because of the explicit false initializer on
        /// _isNullbAccessary.
        /// </summary>
        private bool IsNullbAccessary
        {
            get
            {
                return _isNullbAccessary;
            }
        }


        /// <summary>
        /// 税      率 
        /// </summary>
        public decimal iTaxRate
        {
            // The decimal is stored with its scale, so iTaxRate = 17.00m later reads back as
            // 17.00m, not 17m. The value is not rescaled or rounded here.
            set
            {
                _iTaxRate = value;
                _isNulliTaxRate = true;
            }
            get
            {
                return _iTaxRate;
            }
        }
        /// <summary>
        /// It returns false until iTaxRate is assigned. After iTaxRate = 0m it returns true even
        /// though the value matches the default.
        /// </summary>
        private bool IsNulliTaxRate
        {
            get
            {
                return _isNulliTaxRate;
            }
        }


        /// <summary>
        /// 重      量 
        /// </summary>
        public decimal iInvWeight
        {
            // iInvWeight accepts negative and zero values alike; for example -1.5m is stored and
            // returned unchanged.
            set
            {
                _iInvWeight = value;
                _isNulliInvWeight = true;
            }
            get
            {
                return _iInvWeight;
            }
        }
        /// <summary>
        /// This flag is separate from the one for fGrossW further down, so setting one weight-like
        /// property does not mark the other.
        /// </summary>
        private bool IsNulliInvWeight
        {
            get
            {
                return _isNulliInvWeight;
            }
        }


        /// <summary>
        /// 体      积 
        /// </summary>
        public decimal iVolume
        {
            // iVolume is not derived from fLength, fWidth or fHeight. Setting those three does not
            // change _iVolume, and setting iVolume does not change them.
            set
            {
                _iVolume = value;
                _isNulliVolume = true;
            }
            get
            {
                return _iVolume;
            }
        }
        /// <summary>
        /// Returns true after the first iVolume assignment and keeps returning true.
        /// </summary>
        private bool IsNulliVolume
        {
            get
            {
                return _isNulliVolume;
            }
        }


        /// <summary>
        /// 参考成本 
        /// </summary>
        public decimal iInvRCost
        {
            // The value is written verbatim, so iInvRCost = 12.345m keeps all three decimal
            // places.
            set
            {
                _iInvRCost = value;
                _isNulliInvRCost = true;
            }
            get
            {
                return _iInvRCost;
            }
        }
        /// <summary>
        /// Because _iInvRCost starts at 0m, this flag is the only way to know whether a 0m cost was
        /// supplied.
        /// </summary>
        private bool IsNulliInvRCost
        {
            get
            {
                return _isNulliInvRCost;
            }
        }


        /// <summary>
        /// 参考售价 
        /// </summary>
        public decimal iInvSPrice
        {
            // No relation to iInvRCost is enforced; a selling value below the cost value is stored
            // as given.
            set
            {
                _iInvSPrice = value;
                _isNulliInvSPrice = true;
            }
            get
            {
                return _iInvSPrice;
            }
        }
        /// <summary>
        /// It reports only whether iInvSPrice has been written, not whether the value is positive.
        /// </summary>
        private bool IsNulliInvSPrice
        {
            get
            {
                return _isNulliInvSPrice;
            }
        }


        /// <summary>
        /// 国标计划价 
        /// </summary>
        public decimal iInvSCost
        {
            // iInvSCost and iInvLSCost are independent fields, so setting one leaves the other at
            // 0m and its flag false.
            set
            {
                _iInvSCost = value;
                _isNulliInvSCost = true;
            }
            get
            {
                return _iInvSCost;
            }
        }
        /// <summary>
        /// This stays false if only iInvSCost1, iInvSCost2 or iInvSCost3 are set, because those
        /// have their own flags.
        /// </summary>
        private bool IsNulliInvSCost
        {
            get
            {
                return _isNulliInvSCost;
            }
        }


        /// <summary>
        /// 上期计划价 
        /// </summary>
        public decimal iInvLSCost
        {
            // The previous value is simply replaced; nothing here moves iInvSCost into iInvLSCost.
            set
            {
                _iInvLSCost = value;
                _isNulliInvLSCost = true;
            }
            get
            {
                return _iInvLSCost;
            }
        }
        /// <summary>
        /// Returns the flag for iInvLSCost only.
        /// </summary>
        private bool IsNulliInvLSCost
        {
            get
            {
                return _isNulliInvLSCost;
            }
        }


        /// <summary>
        /// 最低售价 
        /// </summary>
        public decimal iInvNCost
        {
            // iInvNCost is not compared with iHighPrice, so a lower bound above the upper one is
            // stored unchecked.
            set
            {
                _iInvNCost = value;
                _isNulliInvNCost = true;
            }
            get
            {
                return _iInvNCost;
            }
        }
        /// <summary>
        /// True after any assignment to iInvNCost, including 0m.
        /// </summary>
        private bool IsNulliInvNCost
        {
            get
            {
                return _isNulliInvNCost;
            }
        }


        /// <summary>
        /// 最高进价 
        /// </summary>
        public decimal iInvAdvance
        {
            // Stores the decimal as given; no clamp against iInvSPrice or iInvRCost is applied.
            set
            {
                _iInvAdvance = value;
                _isNulliInvAdvance = true;
            }
            get
            {
                return _iInvAdvance;
            }
        }
        /// <summary>
        /// False on a new object because _isNulliInvAdvance starts false.
        /// </summary>
        private bool IsNulliInvAdvance
        {
            get
            {
                return _isNulliInvAdvance;
            }
        }


        /// <summary>
        /// 参考批量 
        /// </summary>
        public decimal iInvBatch
        {
            // iInvBatch is decimal while bInvBatch is int; they have different backing fields and
            // flags, so writing one does not mark the other.
            set
            {
                _iInvBatch = value;
                _isNulliInvBatch = true;
            }
            get
            {
                return _iInvBatch;
            }
        }
        /// <summary>
        /// Returns the flag for the decimal iInvBatch, not for bInvBatch.
        /// </summary>
        private bool IsNulliInvBatch
        {
            get
            {
                return _isNulliInvBatch;
            }
        }


        /// <summary>
        /// 安全库存量 
        /// </summary>
        public decimal iSafeNum
        {
            // iSafeNum, iTopSum and iLowSum are stored without cross-checks. For example, iSafeNum
            // = 50, iLowSum = 10 and iTopSum = 5 are all kept as given.
            set
            {
                _iSafeNum = value;
                _isNulliSafeNum = true;
            }
            get
            {
                return _iSafeNum;
            }
        }
        /// <summary>
        /// True once iSafeNum is assigned, whatever the number.
        /// </summary>
        private bool IsNulliSafeNum
        {
            get
            {
                return _isNulliSafeNum;
            }
        }


        /// <summary>
        /// 最高库存量 
        /// </summary>
        public decimal iTopSum
        {
            // A negative iTopSum such as -1m is stored; no lower bound is enforced.
            set
            {
                _iTopSum = value;
                _isNulliTopSum = true;
            }
            get
            {
                return _iTopSum;
            }
        }
        /// <summary>
        /// It reflects only whether iTopSum was written, so comparing limits needs this and
        /// IsNulliLowSum together.
        /// </summary>
        private bool IsNulliTopSum
        {
            get
            {
                return _isNulliTopSum;
            }
        }


        /// <summary>
        /// 最低库存量 
        /// </summary>
        public decimal iLowSum
        {
            // Setting iLowSum does not adjust iTopSum or iSafeNum.
            set
            {
                _iLowSum = value;
                _isNulliLowSum = true;
            }
            get
            {
                return _iLowSum;
            }
        }
        /// <summary>
        /// Returns false until iLowSum has been assigned.
        /// </summary>
        private bool IsNulliLowSum
        {
            get
            {
                return _isNulliLowSum;
            }
        }


        /// <summary>
        /// 呆滞积压量 
        /// </summary>
        public decimal iOverStock
        {
            // iOverStock and the int bInvOverStock are separate properties with separate flags.
            set
            {
                _iOverStock = value;
                _isNulliOverStock = true;
            }
            get
            {
                return _iOverStock;
            }
        }
        /// <summary>
        /// Stays true after the first iOverStock assignment.
        /// </summary>
        private bool IsNulliOverStock
        {
            get
            {
                return _isNulliOverStock;
            }
        }


        /// <summary>
        /// ABC分类 
        /// </summary>
        private string _cInvABC = string.Empty;
        /// <summary>
        /// Any string is accepted for cInvABC. Length and allowed characters are not checked, so
        /// "ZZ" is stored as readily as "A".
        /// </summary>
        public string cInvABC
        {
            set
            {
                _cInvABC = value;
                _isNullcInvABC = true;
            }
            get
            {
                return _cInvABC;
            }
        }
        /// <summary>
        /// After cInvABC = null this returns true while the getter returns null.
        /// </summary>
        private bool IsNullcInvABC
        {
            get
            {
                return _isNullcInvABC;
            }
        }


        /// <summary>
        /// 保质期管理 
        /// </summary>
        public int bInvQuality
        {
            // bInvQuality is an int and is independent of the string iMassDate and iDays
            // properties, whose flags are set by their own setters.
            set
            {
                _bInvQuality = value;
                _isNullbInvQuality = true;
            }
            get
            {
                return _bInvQuality;
            }
        }
        /// <summary>
        /// Returns the flag only; it does not read _bInvQuality.
        /// </summary>
        private bool IsNullbInvQuality
        {
            get
            {
                return _isNullbInvQuality;
            }
        }


        /// <summary>
        /// 批次管理 
        /// </summary>
        public int bInvBatch
        {
            // Any int is stored, for example 3, with no check that it matches iInvBatch.
            set
            {
                _bInvBatch = value;
                _isNullbInvBatch = true;
            }
            get
            {
                return _bInvBatch;
            }
        }
        /// <summary>
        /// True once bInvBatch has been assigned, even to 0.
        /// </summary>
        private bool IsNullbInvBatch
        {
            get
            {
                return _isNullbInvBatch;
            }
        }


        /// <summary>
        /// 受托代销 
        /// </summary>
        public int bInvEntrust
        {
            // bInvEntrust has its own field and flag, so setting it changes nothing else.
            set
            {
                _bInvEntrust = value;
                _isNullbInvEntrust = true;
            }
            get
            {
                return _bInvEntrust;
            }
        }
        /// <summary>
        /// False for a fresh instance.
        /// </summary>
        private bool IsNullbInvEntrust
        {
            get
            {
                return _isNullbInvEntrust;
            }
        }


        /// <summary>
        /// 呆滞积压 
        /// </summary>
        public int bInvOverStock
        {
            // Writing bInvOverStock does not change iOverStock, and the reverse also holds.
            set
            {
                _bInvOverStock = value;
                _isNullbInvOverStock = true;
            }
            get
            {
                return _bInvOverStock;
            }
        }
        /// <summary>
        /// Returns whether bInvOverStock has been set.
        /// </summary>
        private bool IsNullbInvOverStock
        {
            get
            {
                return _isNullbInvOverStock;
            }
        }


        /// <summary>
        /// 启用日期 
        /// </summary>
        public DateTime dSDate
        {
            // DateTime is a value type, so the setter keeps its own copy. Later changes to the
            // caller's variable do not affect _dSDate, and Kind is kept as passed.
            set
            {
                _dSDate = value;
                _isNulldSDate = true;
            }
            get
            {
                return _dSDate;
            }
        }
        /// <summary>
        /// False until dSDate is set. After dSDate = DateTime.MinValue it is true even though the
        /// getter returns the same value as before.
        /// </summary>
        private bool IsNulldSDate
        {
            get
            {
                return _isNulldSDate;
            }
        }


        /// <summary>
        /// 停用日期 
        /// </summary>
        public DateTime dEDate
        {
            // No order is enforced between dSDate and dEDate; dEDate earlier than dSDate is stored
            // as given.
            set
            {
                _dEDate = value;
                _isNulldEDate = true;
            }
            get
            {
                return _dEDate;
            }
        }
        /// <summary>
        /// Returns the dEDate flag only; dSDate has its own.
        /// </summary>
        private bool IsNulldEDate
        {
            get
            {
                return _isNulldEDate;
            }
        }


        /// <summary>
        /// 自由项1 
        /// </summary>
        public int bFree1
        {
            // bFree1 to bFree10 each have their own field and flag. Setting bFree1 leaves the
            // other nine at 0 with their flags false.
            set
            {
                _bFree1 = value;
                _isNullbFree1 = true;
            }
            get
            {
                return _bFree1;
            }
        }
        /// <summary>
        /// True after any bFree1 assignment.
        /// </summary>
        private bool IsNullbFree1
        {
            get
            {
                return _isNullbFree1;
            }
        }


        /// <summary>
        /// 自由项2 
        /// </summary>
        public int bFree2
        {
            // bFree2 = 1 is stored as 1; the values of the other bFree properties are not
            // consulted.
            set
            {
                _bFree2 = value;
                _isNullbFree2 = true;
            }
            get
            {
                return _bFree2;
            }
        }
        /// <summary>
        /// Independent of IsNullbFree1; each reports its own property.
        /// </summary>
        private bool IsNullbFree2
        {
            get
            {
                return _isNullbFree2;
            }
        }


        /// <summary>
        /// 自定义项1 
        /// </summary>
        private string _cInvDefine1 = string.Empty;
        /// <summary>
        /// Any string is stored in _cInvDefine1, including null, and the flag is set either way.
        /// </summary>
        public string cInvDefine1
        {
            set
            {
                _cInvDefine1 = value;
                _isNullcInvDefine1 = true;
            }
            get
            {
                return _cInvDefine1;
            }
        }
        /// <summary>
        /// Returns false until cInvDefine1 has been written once.
        /// </summary>
        private bool IsNullcInvDefine1
        {
            get
            {
                return _isNullcInvDefine1;
            }
        }


        /// <summary>
        /// 自定义项2 
        /// </summary>
        private string _cInvDefine2 = string.Empty;
        /// <summary>
        /// Later writes overwrite earlier ones, so only the most recent cInvDefine2 value is kept.
        /// </summary>
        public string cInvDefine2
        {
            set
            {
                _cInvDefine2 = value;
                _isNullcInvDefine2 = true;
            }
            get
            {
                return _cInvDefine2;
            }
        }
        /// <summary>
        /// Stays true after the first cInvDefine2 assignment.
        /// </summary>
        private bool IsNullcInvDefine2
        {
            get
            {
                return _isNullcInvDefine2;
            }
        }


        /// <summary>
        /// 自定义项3 
        /// </summary>
        private string _cInvDefine3 = string.Empty;
        /// <summary>
        /// cInvDefine3 is a string like 1 and 2; from 11 onward the series switches to int, decimal
        /// and DateTime types.
        /// </summary>
        public string cInvDefine3
        {
            set
            {
                _cInvDefine3 = value;
                _isNullcInvDefine3 = true;
            }
            get
            {
                return _cInvDefine3;
            }
        }
        /// <summary>
        /// Returns the flag without reading _cInvDefine3.
        /// </summary>
        private bool IsNullcInvDefine3
        {
            get
            {
                return _isNullcInvDefine3;
            }
        }


        /// <summary>
        /// I_id 
        /// </summary>
        [AutoIncreased(true)]
        public int I_id
        {
            // Unlike every other setter here, this one sets no flag, so assigning I_id leaves no
            // trace beyond the value itself.
            set
            {
                _I_id = value;
            }
            get
            {
                // Returns 0 on a fresh object, and nothing in the class distinguishes that from a
                // stored 0.
                return _I_id;
            }
        }


        /// <summary>
        /// 存货分类属性  
        /// </summary>
        public int bInvType
        {
            // Any int is accepted for bInvType; no set of allowed values is checked.
            set
            {
                _bInvType = value;
                _isNullbInvType = true;
            }
            get
            {
                return _bInvType;
            }
        }
        /// <summary>
        /// True once bInvType has been assigned.
        /// </summary>
        private bool IsNullbInvType
        {
            get
            {
                return _isNullbInvType;
            }
        }


        /// <summary>
        /// 移动平均价 
        /// </summary>
        public decimal iInvMPCost
        {
            // iInvMPCost is stored as given and is not computed from any other cost or quantity
            // property.
            set
            {
                _iInvMPCost = value;
                _isNulliInvMPCost = true;
            }
            get
            {
                return _iInvMPCost;
            }
        }
        /// <summary>
        /// False until iInvMPCost is written.
        /// </summary>
        private bool IsNulliInvMPCost
        {
            get
            {
                return _isNulliInvMPCost;
            }
        }


        /// <summary>
        /// 品质检验方法 
        /// </summary>
        private string _cQuality = string.Empty;
        /// <summary>
        /// Setting cQuality does not affect iTestStyle, iTestRule or cRuleCode; each keeps its own
        /// field.
        /// </summary>
        public string cQuality
        {
            set
            {
                _cQuality = value;
                _isNullcQuality = true;
            }
            get
            {
                return _cQuality;
            }
        }
        /// <summary>
        /// Returns true after cQuality is assigned, including to string.Empty.
        /// </summary>
        private bool IsNullcQuality
        {
            get
            {
                return _isNullcQuality;
            }
        }


        /// <summary>
        /// 销售经销价 
        /// </summary>
        public decimal iInvSaleCost
        {
            // The decimal is kept with its original scale; 9.90m reads back as 9.90m.
            set
            {
                _iInvSaleCost = value;
                _isNulliInvSaleCost = true;
            }
            get
            {
                return _iInvSaleCost;
            }
        }
        /// <summary>
        /// Returns the iInvSaleCost flag.
        /// </summary>
        private bool IsNulliInvSaleCost
        {
            get
            {
                return _isNulliInvSaleCost;
            }
        }


        /// <summary>
        /// 销售零售价1 
        /// </summary>
        public decimal iInvSCost1
        {
            // iInvSCost1, iInvSCost2 and iInvSCost3 are three separate fields. Setting iInvSCost1
            // = 10m leaves the other two at 0m with their flags false.
            set
            {
                _iInvSCost1 = value;
                _isNulliInvSCost1 = true;
            }
            get
            {
                return _iInvSCost1;
            }
        }
        /// <summary>
        /// True only once iInvSCost1 itself has been assigned.
        /// </summary>
        private bool IsNulliInvSCost1
        {
            get
            {
                return _isNulliInvSCost1;
            }
        }


        /// <summary>
        /// 销售零售价2 
        /// </summary>
        public decimal iInvSCost2
        {
            // No ordering between iInvSCost1, iInvSCost2 and iInvSCost3 is enforced.
            set
            {
                _iInvSCost2 = value;
                _isNulliInvSCost2 = true;
            }
            get
            {
                return _iInvSCost2;
            }
        }
        /// <summary>
        /// Independent of the flags for iInvSCost1 and iInvSCost3.
        /// </summary>
        private bool IsNulliInvSCost2
        {
            get
            {
                return _isNulliInvSCost2;
            }
        }


        /// <summary>
        /// 销售零售价3 
        /// </summary>
        public decimal iInvSCost3
        {
            // Stores the value unchanged; negative decimals are accepted.
            set
            {
                _iInvSCost3 = value;
                _isNulliInvSCost3 = true;
            }
            get
            {
                return _iInvSCost3;
            }
        }
        /// <summary>
        /// False on a new instance, true after any iInvSCost3 write.
        /// </summary>
        private bool IsNulliInvSCost3
        {
            get
            {
                return _isNulliInvSCost3;
            }
        }


        /// <summary>
        /// 自由项3 
        /// </summary>
        public int bFree3
        {
            // bFree3 continues the bFree series with its own field. Setting it leaves bFree1,
            // bFree2 and bFree4 to bFree10 unchanged.
            set
            {
                _bFree3 = value;
                _isNullbFree3 = true;
            }
            get
            {
                return _bFree3;
            }
        }
        /// <summary>
        /// Returns the bFree3 flag only.
        /// </summary>
        private bool IsNullbFree3
        {
            get
            {
                return _isNullbFree3;
            }
        }


        /// <summary>
        /// 自由项4 
        /// </summary>
        public int bFree4
        {
            // Any int, such as 1 or 0, is stored as given.
            set
            {
                _bFree4 = value;
                _isNullbFree4 = true;
            }
            get
            {
                return _bFree4;
            }
        }
        /// <summary>
        /// True once bFree4 has been assigned.
        /// </summary>
        private bool IsNullbFree4
        {
            get
            {
                return _isNullbFree4;
            }
        }


        /// <summary>
        /// 自由项5 
        /// </summary>
        public int bFree5
        {
            // bFree5 has its own independent field and flag.
            set
            {
                _bFree5 = value;
                _isNullbFree5 = true;
            }
            get
            {
                return _bFree5;
            }
        }
        /// <summary>
        /// False until bFree5 is written.
        /// </summary>
        private bool IsNullbFree5
        {
            get
            {
                return _isNullbFree5;
            }
        }


        /// <summary>
        /// 自由项6 
        /// </summary>
        public int bFree6
        {
            // The setter does not read any other bFree value.
            set
            {
                _bFree6 = value;
                _isNullbFree6 = true;
            }
            get
            {
                return _bFree6;
            }
        }
        /// <summary>
        /// True after the first bFree6 assignment, even if 0 was assigned.
        /// </summary>
        private bool IsNullbFree6
        {
            get
            {
                return _isNullbFree6;
            }
        }


        /// <summary>
        /// 自由项7 
        /// </summary>
        public int bFree7
        {
            // bFree7 = -1 is stored as -1 with no range check.
            set
            {
                _bFree7 = value;
                _isNullbFree7 = true;
            }
            get
            {
                return _bFree7;
            }
        }
        /// <summary>
        /// Returns the flag without reading _bFree7.
        /// </summary>
        private bool IsNullbFree7
        {
            get
            {
                return _isNullbFree7;
            }
        }


        /// <summary>
        /// 自由项8 
        /// </summary>
        public int bFree8
        {
            // Setting bFree8 marks only _isNullbFree8.
            set
            {
                _bFree8 = value;
                _isNullbFree8 = true;
            }
            get
            {
                return _bFree8;
            }
        }
        /// <summary>
        /// Stays true after bFree8 is first assigned.
        /// </summary>
        private bool IsNullbFree8
        {
            get
            {
                return _isNullbFree8;
            }
        }


        /// <summary>
        /// 自由项9 
        /// </summary>
        public int bFree9
        {
            // The value is stored directly in _bFree9.
            set
            {
                _bFree9 = value;
                _isNullbFree9 = true;
            }
            get
            {
                return _bFree9;
            }
        }
        /// <summary>
        /// False for a fresh object.
        /// </summary>
        private bool IsNullbFree9
        {
            get
            {
                return _isNullbFree9;
            }
        }


        /// <summary>
        /// 自由项10 
        /// </summary>
        public int bFree10
        {
            // bFree10 is the last of the ten; bConfigFree1 to 10 and bCheckFree1 to 10 below are
            // separate fields, not aliases of these.
            set
            {
                _bFree10 = value;
                _isNullbFree10 = true;
            }
            get
            {
                return _bFree10;
            }
        }
        /// <summary>
        /// Returns the bFree10 flag.
        /// </summary>
        private bool IsNullbFree10
        {
            get
            {
                return _isNullbFree10;
            }
        }


        /// <summary>
        /// 创建人 
        /// </summary>
        private string _cCreatePerson = string.Empty;
        /// <summary>
        /// cCreatePerson is never filled automatically; it stays string.Empty until a caller
        /// assigns it.
        /// </summary>
        public string cCreatePerson
        {
            set
            {
                _cCreatePerson = value;
                _isNullcCreatePerson = true;
            }
            get
            {
                return _cCreatePerson;
            }
        }
        /// <summary>
        /// True once cCreatePerson has been assigned.
        /// </summary>
        private bool IsNullcCreatePerson
        {
            get
            {
                return _isNullcCreatePerson;
            }
        }


        /// <summary>
        /// 修改人 
        /// </summary>
        private string _cModifyPerson = string.Empty;
        /// <summary>
        /// Setting cModifyPerson does not touch dModifyDate; callers that want both must assign
        /// both.
        /// </summary>
        public string cModifyPerson
        {
            set
            {
                _cModifyPerson = value;
                _isNullcModifyPerson = true;
            }
            get
            {
                return _cModifyPerson;
            }
        }
        /// <summary>
        /// Independent of IsNulldModifyDate.
        /// </summary>
        private bool IsNullcModifyPerson
        {
            get
            {
                return _isNullcModifyPerson;
            }
        }


        /// <summary>
        /// 修改日期 
        /// </summary>
        public DateTime dModifyDate
        {
            // dModifyDate is not stamped with the current time by this class; it reads
            // DateTime.MinValue until assigned.
            set
            {
                _dModifyDate = value;
                _isNulldModifyDate = true;
            }
            get
            {
                return _dModifyDate;
            }
        }
        /// <summary>
        /// True after any dModifyDate assignment, including DateTime.MinValue.
        /// </summary>
        private bool IsNulldModifyDate
        {
            get
            {
                return _isNulldModifyDate;
            }
        }


        /// <summary>
        /// 认购积分 
        /// </summary>
        public decimal fSubscribePoint
        {
            // The decimal is stored as given, so fractional values such as 0.5m are kept.
            set
            {
                _fSubscribePoint = value;
                _isNullfSubscribePoint = true;
            }
            get
            {
                return _fSubscribePoint;
            }
        }
        /// <summary>
        /// Returns the fSubscribePoint flag.
        /// </summary>
        private bool IsNullfSubscribePoint
        {
            get
            {
                return _isNullfSubscribePoint;
            }
        }


        /// <summary>
        /// 最小生产批量 
        /// </summary>
        public decimal fVagQuantity
        {
            // fVagQuantity is not checked against fMinSupply, fMinSplit or iInvBatch.
            set
            {
                _fVagQuantity = value;
                _isNullfVagQuantity = true;
            }
            get
            {
                return _fVagQuantity;
            }
        }
        /// <summary>
        /// False until fVagQuantity is written.
        /// </summary>
        private bool IsNullfVagQuantity
        {
            get
            {
                return _isNullfVagQuantity;
            }
        }


        /// <summary>
        /// 计价方式 
        /// </summary>
        private string _cValueType = string.Empty;
        /// <summary>
        /// Any text is accepted for cValueType; no list of allowed values is checked here.
        /// </summary>
        public string cValueType
        {
            set
            {
                _cValueType = value;
                _isNullcValueType = true;
            }
            get
            {
                return _cValueType;
            }
        }
        /// <summary>
        /// True once cValueType has been assigned.
        /// </summary>
        private bool IsNullcValueType
        {
            get
            {
                return _isNullcValueType;
            }
        }


        /// <summary>
        /// 固定换算率 
        /// </summary>
        public int bFixExch
        {
            // bFixExch is an int; any value, including values other than 0 and 1, is stored.
            set
            {
                _bFixExch = value;
                _isNullbFixExch = true;
            }
            get
            {
                return _bFixExch;
            }
        }
        /// <summary>
        /// Returns the bFixExch flag.
        /// </summary>
        private bool IsNullbFixExch
        {
            get
            {
                return _isNullbFixExch;
            }
        }


        /// <summary>
        /// 升贴水 
        /// </summary>
        public decimal fOutExcess
        {
            // fOutExcess and fInExcess are separate decimals; setting one leaves the other at 0m.
            set
            {
                _fOutExcess = value;
                _isNullfOutExcess = true;
            }
            get
            {
                return _fOutExcess;
            }
        }
        /// <summary>
        /// True after the first fOutExcess write.
        /// </summary>
        private bool IsNullfOutExcess
        {
            get
            {
                return _isNullfOutExcess;
            }
        }


        /// <summary>
        /// 入库超量 
        /// </summary>
        public decimal fInExcess
        {
            // Negative values are stored as given; no sign check is made.
            set
            {
                _fInExcess = value;
                _isNullfInExcess = true;
            }
            get
            {
                return _fInExcess;
            }
        }
        /// <summary>
        /// Returns the fInExcess flag.
        /// </summary>
        private bool IsNullfInExcess
        {
            get
            {
                return _isNullfInExcess;
            }
        }


        /// <summary>
        /// 保质期管理 
        /// </summary>
        private string _iMassDate = string.Empty;
        /// <summary>
        /// iMassDate holds a string, so a value such as "12" stays text, and no parsing to a number
        /// happens in this class.
        /// </summary>
        public string iMassDate
        {
            set
            {
                _iMassDate = value;
                _isNulliMassDate = true;
            }
            get
            {
                return _iMassDate;
            }
        }
        /// <summary>
        /// True once iMassDate has been assigned, even to string.Empty.
        /// </summary>
        private bool IsNulliMassDate
        {
            get
            {
                return _isNulliMassDate;
            }
        }


        /// <summary>
        /// 提前期 
        /// </summary>
        private string _iWarnDays = string.Empty;
        /// <summary>
        /// iWarnDays is also string-typed and is stored without parsing, so "abc" is accepted.
        /// </summary>
        public string iWarnDays
        {
            set
            {
                _iWarnDays = value;
                _isNulliWarnDays = true;
            }
            get
            {
                return _iWarnDays;
            }
        }
        /// <summary>
        /// Returns the iWarnDays flag.
        /// </summary>
        private bool IsNulliWarnDays
        {
            get
            {
                return _isNulliWarnDays;
            }
        }


        /// <summary>
        /// 发票换算率 
        /// </summary>
        public decimal fExpensesExch
        {
            // fExpensesExch is stored without relation to fConvertRate or iFrequency.
            set
            {
                _fExpensesExch = value;
                _isNullfExpensesExch = true;
            }
            get
            {
                return _fExpensesExch;
            }
        }
        /// <summary>
        /// False on a fresh instance.
        /// </summary>
        private bool IsNullfExpensesExch
        {
            get
            {
                return _isNullfExpensesExch;
            }
        }


        /// <summary>
        /// 批号管理 
        /// </summary>
        public int bTrack
        {
            // bTrack, bSerial and bBarCode are independent ints; any combination of values is
            // accepted.
            set
            {
                _bTrack = value;
                _isNullbTrack = true;
            }
            get
            {
                return _bTrack;
            }
        }
        /// <summary>
        /// True after bTrack is assigned.
        /// </summary>
        private bool IsNullbTrack
        {
            get
            {
                return _isNullbTrack;
            }
        }


        /// <summary>
        /// 序列号 
        /// </summary>
        public int bSerial
        {
            // Stores any int, such as 1, in _bSerial.
            set
            {
                _bSerial = value;
                _isNullbSerial = true;
            }
            get
            {
                return _bSerial;
            }
        }
        /// <summary>
        /// Returns the bSerial flag.
        /// </summary>
        private bool IsNullbSerial
        {
            get
            {
                return _isNullbSerial;
            }
        }


        /// <summary>
        /// 条形码管理 
        /// </summary>
        public int bBarCode
        {
            // bBarCode is an int and is separate from the string cBarCode further down.
            set
            {
                _bBarCode = value;
                _isNullbBarCode = true;
            }
            get
            {
                return _bBarCode;
            }
        }
        /// <summary>
        /// True once bBarCode has been written.
        /// </summary>
        private bool IsNullbBarCode
        {
            get
            {
                return _isNullbBarCode;
            }
        }


        /// <summary>
        /// 标识id 
        /// </summary>
        public int iId
        {
            // iId has a flag, unlike I_id, so an explicit iId = 0 can be told apart from an unset
            // one.
            set
            {
                _iId = value;
                _isNulliId = true;
            }
            get
            {
                return _iId;
            }
        }
        /// <summary>
        /// Returns false until iId is assigned.
        /// </summary>
        private bool IsNulliId
        {
            get
            {
                return _isNulliId;
            }
        }


        /// <summary>
        /// 条形码 
        /// </summary>
        private string _cBarCode = string.Empty;
        /// <summary>
        /// cBarCode is independent of bBarCode; setting text here does not change the int flag
        /// property.
        /// </summary>
        public string cBarCode
        {
            set
            {
                _cBarCode = value;
                _isNullcBarCode = true;
            }
            get
            {
                return _cBarCode;
            }
        }
        /// <summary>
        /// True after cBarCode is assigned, including to null.
        /// </summary>
        private bool IsNullcBarCode
        {
            get
            {
                return _isNullcBarCode;
            }
        }


        /// <summary>
        /// 自定义项4 
        /// </summary>
        private string _cInvDefine4 = string.Empty;
        /// <summary>
        /// cInvDefine4 to cInvDefine10 are string properties with the same behaviour as cInvDefine1
        /// to 3, each with its own flag.
        /// </summary>
        public string cInvDefine4
        {
            set
            {
                _cInvDefine4 = value;
                _isNullcInvDefine4 = true;
            }
            get
            {
                return _cInvDefine4;
            }
        }
        /// <summary>
        /// Returns the cInvDefine4 flag.
        /// </summary>
        private bool IsNullcInvDefine4
        {
            get
            {
                return _isNullcInvDefine4;
            }
        }


        /// <summary>
        /// 自定义项5 
        /// </summary>
        private string _cInvDefine5 = string.Empty;
        /// <summary>
        /// Any string, of any length, is stored as given.
        /// </summary>
        public string cInvDefine5
        {
            set
            {
                _cInvDefine5 = value;
                _isNullcInvDefine5 = true;
            }
            get
            {
                return _cInvDefine5;
            }
        }
        /// <summary>
        /// True once cInvDefine5 has been set.
        /// </summary>
        private bool IsNullcInvDefine5
        {
            get
            {
                return _isNullcInvDefine5;
            }
        }


        /// <summary>
        /// 自定义项6 
        /// </summary>
        private string _cInvDefine6 = string.Empty;
        /// <summary>
        /// Only _cInvDefine6 and its flag change; other cInvDefine fields stay as they were.
        /// </summary>
        public string cInvDefine6
        {
            set
            {
                _cInvDefine6 = value;
                _isNullcInvDefine6 = true;
            }
            get
            {
                return _cInvDefine6;
            }
        }
        /// <summary>
        /// False for a fresh instance.
        /// </summary>
        private bool IsNullcInvDefine6
        {
            get
            {
                return _isNullcInvDefine6;
            }
        }


        /// <summary>
        /// 自定义项7 
        /// </summary>
        private string _cInvDefine7 = string.Empty;
        /// <summary>
        /// The previous value is overwritten, and the flag stays true.
        /// </summary>
        public string cInvDefine7
        {
            set
            {
                _cInvDefine7 = value;
                _isNullcInvDefine7 = true;
            }
            get
            {
                return _cInvDefine7;
            }
        }
        /// <summary>
        /// Returns the cInvDefine7 flag.
        /// </summary>
        private bool IsNullcInvDefine7
        {
            get
            {
                return _isNullcInvDefine7;
            }
        }


        /// <summary>
        /// 自定义项8 
        /// </summary>
        private string _cInvDefine8 = string.Empty;
        /// <summary>
        /// cInvDefine8 = null stores null, and the getter then returns null.
        /// </summary>
        public string cInvDefine8
        {
            set
            {
                _cInvDefine8 = value;
                _isNullcInvDefine8 = true;
            }
            get
            {
                return _cInvDefine8;
            }
        }
        /// <summary>
        /// True after any cInvDefine8 write.
        /// </summary>
        private bool IsNullcInvDefine8
        {
            get
            {
                return _isNullcInvDefine8;
            }
        }


        /// <summary>
        /// 自定义项9 
        /// </summary>
        private string _cInvDefine9 = string.Empty;
        /// <summary>
        /// No trimming is applied, so leading and trailing spaces are kept.
        /// </summary>
        public string cInvDefine9
        {
            set
            {
                _cInvDefine9 = value;
                _isNullcInvDefine9 = true;
            }
            get
            {
                return _cInvDefine9;
            }
        }
        /// <summary>
        /// Returns the cInvDefine9 flag.
        /// </summary>
        private bool IsNullcInvDefine9
        {
            get
            {
                return _isNullcInvDefine9;
            }
        }


        /// <summary>
        /// 自定义项10 
        /// </summary>
        private string _cInvDefine10 = string.Empty;
        /// <summary>
        /// cInvDefine10 is the last string in the series; from cInvDefine11 the types change.
        /// </summary>
        public string cInvDefine10
        {
            set
            {
                _cInvDefine10 = value;
                _isNullcInvDefine10 = true;
            }
            get
            {
                return _cInvDefine10;
            }
        }
        /// <summary>
        /// False until cInvDefine10 is assigned.
        /// </summary>
        private bool IsNullcInvDefine10
        {
            get
            {
                return _isNullcInvDefine10;
            }
        }


        /// <summary>
        /// 自定义项11 
        /// </summary>
        public int cInvDefine11
        {
            // cInvDefine11 takes an int, so callers cannot assign text here as they can to
            // cInvDefine1 to 10, and it reads 0 when unset.
            set
            {
                _cInvDefine11 = value;
                _isNullcInvDefine11 = true;
            }
            get
            {
                return _cInvDefine11;
            }
        }
        /// <summary>
        /// This flag is the only way to tell an unset cInvDefine11 from an explicit 0.
        /// </summary>
        private bool IsNullcInvDefine11
        {
            get
            {
                return _isNullcInvDefine11;
            }
        }


        /// <summary>
        /// 自定义项12 
        /// </summary>
        public int cInvDefine12
        {
            // cInvDefine12 is an int too, with its own field and flag.
            set
            {
                _cInvDefine12 = value;
                _isNullcInvDefine12 = true;
            }
            get
            {
                return _cInvDefine12;
            }
        }
        /// <summary>
        /// Returns the cInvDefine12 flag.
        /// </summary>
        private bool IsNullcInvDefine12
        {
            get
            {
                return _isNullcInvDefine12;
            }
        }


        /// <summary>
        /// 自定义项13 
        /// </summary>
        public decimal cInvDefine13
        {
            // cInvDefine13 is decimal, so a value such as 2.50m keeps its scale when read back.
            set
            {
                _cInvDefine13 = value;
                _isNullcInvDefine13 = true;
            }
            get
            {
                return _cInvDefine13;
            }
        }
        /// <summary>
        /// True once cInvDefine13 has been assigned.
        /// </summary>
        private bool IsNullcInvDefine13
        {
            get
            {
                return _isNullcInvDefine13;
            }
        }


        /// <summary>
        /// 自定义项14 
        /// </summary>
        public decimal cInvDefine14
        {
            // cInvDefine14 is decimal as well and is independent of cInvDefine13.
            set
            {
                _cInvDefine14 = value;
                _isNullcInvDefine14 = true;
            }
            get
            {
                return _cInvDefine14;
            }
        }
        /// <summary>
        /// False on a new object.
        /// </summary>
        private bool IsNullcInvDefine14
        {
            get
            {
                return _isNullcInvDefine14;
            }
        }


        /// <summary>
        /// 自定义项15 
        /// </summary>
        public DateTime cInvDefine15
        {
            // cInvDefine15 is a DateTime; it reads DateTime.MinValue until assigned.
            set
            {
                _cInvDefine15 = value;
                _isNullcInvDefine15 = true;
            }
            get
            {
                return _cInvDefine15;
            }
        }
        /// <summary>
        /// True after any cInvDefine15 assignment, including DateTime.MinValue.
        /// </summary>
        private bool IsNullcInvDefine15
        {
            get
            {
                return _isNullcInvDefine15;
            }
        }


        /// <summary>
        /// 自定义项16 
        /// </summary>
        public DateTime cInvDefine16
        {
            // cInvDefine16 is also DateTime, and no order is enforced relative to cInvDefine15.
            set
            {
                _cInvDefine16 = value;
                _isNullcInvDefine16 = true;
            }
            get
            {
                return _cInvDefine16;
            }
        }
        /// <summary>
        /// Returns the cInvDefine16 flag.
        /// </summary>
        private bool IsNullcInvDefine16
        {
            get
            {
                return _isNullcInvDefine16;
            }
        }


        /// <summary>
        /// 成组件类别 
        /// </summary>
        public int iGroupType
        {
            // iGroupType is an int; any value is stored, with no link to cGroupCode.
            set
            {
                _iGroupType = value;
                _isNulliGroupType = true;
            }
            get
            {
                return _iGroupType;
            }
        }
        /// <summary>
        /// True once iGroupType has been set.
        /// </summary>
        private bool IsNulliGroupType
        {
            get
            {
                return _isNulliGroupType;
            }
        }


        /// <summary>
        /// 成组件分类 
        /// </summary>
        private string _cGroupCode = string.Empty;
        /// <summary>
        /// cGroupCode is a string and is not checked against iGroupType.
        /// </summary>
        public string cGroupCode
        {
            set
            {
                _cGroupCode = value;
                _isNullcGroupCode = true;
            }
            get
            {
                return _cGroupCode;
            }
        }
        /// <summary>
        /// Returns the cGroupCode flag.
        /// </summary>
        private bool IsNullcGroupCode
        {
            get
            {
                return _isNullcGroupCode;
            }
        }


        /// <summary>
        /// 计量单位组 
        /// </summary>
        private string _cComUnitCode = string.Empty;
        /// <summary>
        /// cComUnitCode and the six unit-code properties after it are independent strings, so
        /// setting one does not fill the others.
        /// </summary>
        public string cComUnitCode
        {
            set
            {
                _cComUnitCode = value;
                _isNullcComUnitCode = true;
            }
            get
            {
                return _cComUnitCode;
            }
        }
        /// <summary>
        /// True after cComUnitCode has been assigned.
        /// </summary>
        private bool IsNullcComUnitCode
        {
            get
            {
                return _isNullcComUnitCode;
            }
        }


        /// <summary>
        /// 辅计量单位 
        /// </summary>
        private string _cAssComUnitCode = string.Empty;
        /// <summary>
        /// cAssComUnitCode is stored as given; nothing checks that it differs from cComUnitCode.
        /// </summary>
        public string cAssComUnitCode
        {
            set
            {
                _cAssComUnitCode = value;
                _isNullcAssComUnitCode = true;
            }
            get
            {
                return _cAssComUnitCode;
            }
        }
        /// <summary>
        /// False until cAssComUnitCode is written.
        /// </summary>
        private bool IsNullcAssComUnitCode
        {
            get
            {
                return _isNullcAssComUnitCode;
            }
        }


        /// <summary>
        /// 销售计量单位 
        /// </summary>
        private string _cSAComUnitCode = string.Empty;
        /// <summary>
        /// Setting cSAComUnitCode leaves cPUComUnitCode, cSTComUnitCode and cCAComUnitCode
        /// unchanged.
        /// </summary>
        public string cSAComUnitCode
        {
            set
            {
                _cSAComUnitCode = value;
                _isNullcSAComUnitCode = true;
            }
            get
            {
                return _cSAComUnitCode;
            }
        }
        /// <summary>
        /// Returns the cSAComUnitCode flag.
        /// </summary>
        private bool IsNullcSAComUnitCode
        {
            get
            {
                return _isNullcSAComUnitCode;
            }
        }


        /// <summary>
        /// 采购计量单位 
        /// </summary>
        private string _cPUComUnitCode = string.Empty;
        /// <summary>
        /// Any string is accepted as cPUComUnitCode.
        /// </summary>
        public string cPUComUnitCode
        {
            set
            {
                _cPUComUnitCode = value;
                _isNullcPUComUnitCode = true;
            }
            get
            {
                return _cPUComUnitCode;
            }
        }
        /// <summary>
        /// True once cPUComUnitCode has been assigned.
        /// </summary>
        private bool IsNullcPUComUnitCode
        {
            get
            {
                return _isNullcPUComUnitCode;
            }
        }


        /// <summary>
        /// 库存计量单位 
        /// </summary>
        private string _cSTComUnitCode = string.Empty;
        /// <summary>
        /// cSTComUnitCode is independent of the other unit codes.
        /// </summary>
        public string cSTComUnitCode
        {
            set
            {
                _cSTComUnitCode = value;
                _isNullcSTComUnitCode = true;
            }
            get
            {
                return _cSTComUnitCode;
            }
        }
        /// <summary>
        /// Returns the cSTComUnitCode flag.
        /// </summary>
        private bool IsNullcSTComUnitCode
        {
            get
            {
                return _isNullcSTComUnitCode;
            }
        }


        /// <summary>
        /// 生产计量单位 
        /// </summary>
        private string _cCAComUnitCode = string.Empty;
        /// <summary>
        /// cCAComUnitCode and cProductUnit are separate properties with separate flags, so writing
        /// one does not mark the other.
        /// </summary>
        public string cCAComUnitCode
        {
            set
            {
                _cCAComUnitCode = value;
                _isNullcCAComUnitCode = true;
            }
            get
            {
                return _cCAComUnitCode;
            }
        }
        /// <summary>
        /// False on a fresh instance.
        /// </summary>
        private bool IsNullcCAComUnitCode
        {
            get
            {
                return _isNullcCAComUnitCode;
            }
        }


        /// <summary>
        /// 采购默认单位 
        /// </summary>
        private string _cFrequency = string.Empty;
        /// <summary>
        /// cFrequency stores text only; nothing here relates it to iFrequency.
        /// </summary>
        public string cFrequency
        {
            set
            {
                _cFrequency = value;
                _isNullcFrequency = true;
            }
            get
            {
                return _cFrequency;
            }
        }
        /// <summary>
        /// True after cFrequency is assigned.
        /// </summary>
        private bool IsNullcFrequency
        {
            get
            {
                return _isNullcFrequency;
            }
        }


        /// <summary>
        /// 采购默认换算率 
        /// </summary>
        private string _iFrequency = string.Empty;
        /// <summary>
        /// iFrequency is a string, so a ratio such as "2.5" stays text and is not parsed or
        /// validated.
        /// </summary>
        public string iFrequency
        {
            set
            {
                _iFrequency = value;
                _isNulliFrequency = true;
            }
            get
            {
                return _iFrequency;
            }
        }
        /// <summary>
        /// Returns the iFrequency flag.
        /// </summary>
        private bool IsNulliFrequency
        {
            get
            {
                return _isNulliFrequency;
            }
        }


        /// <summary>
        /// 保质期天数 
        /// </summary>
        private string _iDays = string.Empty;
        /// <summary>
        /// iDays is string-typed; "30" is stored as text and no day count is computed from it.
        /// </summary>
        public string iDays
        {
            set
            {
                _iDays = value;
                _isNulliDays = true;
            }
            get
            {
                return _iDays;
            }
        }
        /// <summary>
        /// True once iDays has been assigned.
        /// </summary>
        private bool IsNulliDays
        {
            get
            {
                return _isNulliDays;
            }
        }


        /// <summary>
        /// 最新入库日期 
        /// </summary>
        public DateTime dLastDate
        {
            // dLastDate is not updated automatically; it changes only when a caller assigns it.
            set
            {
                _dLastDate = value;
                _isNulldLastDate = true;
            }
            get
            {
                return _dLastDate;
            }
        }
        /// <summary>
        /// Returns false until dLastDate is assigned.
        /// </summary>
        private bool IsNulldLastDate
        {
            get
            {
                return _isNulldLastDate;
            }
        }


        /// <summary>
        /// 损耗率 
        /// </summary>
        public decimal iWastage
        {
            // iWastage is stored as given, so 0.05m and 5m are both accepted with no scaling.
            set
            {
                _iWastage = value;
                _isNulliWastage = true;
            }
            get
            {
                return _iWastage;
            }
        }
        /// <summary>
        /// True after iWastage is set.
        /// </summary>
        private bool IsNulliWastage
        {
            get
            {
                return _isNulliWastage;
            }
        }


        /// <summary>
        /// 单件管理 
        /// </summary>
        public int bSolitude
        {
            // bSolitude accepts any int.
            set
            {
                _bSolitude = value;
                _isNullbSolitude = true;
            }
            get
            {
                return _bSolitude;
            }
        }
        /// <summary>
        /// Returns the bSolitude flag.
        /// </summary>
        private bool IsNullbSolitude
        {
            get
            {
                return _isNullbSolitude;
            }
        }


        /// <summary>
        /// 企业号 
        /// </summary>
        private string _cEnterprise = string.Empty;
        /// <summary>
        /// cEnterprise is a plain string with no format check.
        /// </summary>
        public string cEnterprise
        {
            set
            {
                _cEnterprise = value;
                _isNullcEnterprise = true;
            }
            get
            {
                return _cEnterprise;
            }
        }
        /// <summary>
        /// True once cEnterprise has been written.
        /// </summary>
        private bool IsNullcEnterprise
        {
            get
            {
                return _isNullcEnterprise;
            }
        }


        /// <summary>
        /// 地 点 
        /// </summary>
        private string _cAddress = string.Empty;
        /// <summary>
        /// cAddress accepts any string, including null.
        /// </summary>
        public string cAddress
        {
            set
            {
                _cAddress = value;
                _isNullcAddress = true;
            }
            get
            {
                return _cAddress;
            }
        }
        /// <summary>
        /// Returns the cAddress flag.
        /// </summary>
        private bool IsNullcAddress
        {
            get
            {
                return _isNullcAddress;
            }
        }


        /// <summary>
        /// 文 件 
        /// </summary>
        private string _cFile = string.Empty;
        /// <summary>
        /// cFile holds text only; nothing in this class opens or reads a file.
        /// </summary>
        public string cFile
        {
            set
            {
                _cFile = value;
                _isNullcFile = true;
            }
            get
            {
                return _cFile;
            }
        }
        /// <summary>
        /// True after cFile is assigned.
        /// </summary>
        private bool IsNullcFile
        {
            get
            {
                return _isNullcFile;
            }
        }


        /// <summary>
        /// 随 件 
        /// </summary>
        private string _cLabel = string.Empty;
        /// <summary>
        /// cLabel is stored unchanged.
        /// </summary>
        public string cLabel
        {
            set
            {
                _cLabel = value;
                _isNullcLabel = true;
            }
            get
            {
                return _cLabel;
            }
        }
        /// <summary>
        /// False until cLabel is set.
        /// </summary>
        private bool IsNullcLabel
        {
            get
            {
                return _isNullcLabel;
            }
        }


        /// <summary>
        /// 备 注 
        /// </summary>
        private string _cCheckOut = string.Empty;
        /// <summary>
        /// cCheckOut accepts any text and is stored as given.
        /// </summary>
        public string cCheckOut
        {
            set
            {
                _cCheckOut = value;
                _isNullcCheckOut = true;
            }
            get
            {
                return _cCheckOut;
            }
        }
        /// <summary>
        /// Returns the cCheckOut flag.
        /// </summary>
        private bool IsNullcCheckOut
        {
            get
            {
                return _isNullcCheckOut;
            }
        }


        /// <summary>
        /// 许可证书 
        /// </summary>
        private string _cLicence = string.Empty;
        /// <summary>
        /// cLicence is stored as given, with no length check.
        /// </summary>
        public string cLicence
        {
            set
            {
                _cLicence = value;
                _isNullcLicence = true;
            }
            get
            {
                return _cLicence;
            }
        }
        /// <summary>
        /// True once cLicence has been assigned.
        /// </summary>
        private bool IsNullcLicence
        {
            get
            {
                return _isNullcLicence;
            }
        }


        /// <summary>
        /// 专卖 
        /// </summary>
        public int bSpecialties
        {
            // Any int is stored in _bSpecialties.
            set
            {
                _bSpecialties = value;
                _isNullbSpecialties = true;
            }
            get
            {
                return _bSpecialties;
            }
        }
        /// <summary>
        /// Returns the bSpecialties flag.
        /// </summary>
        private bool IsNullbSpecialties
        {
            get
            {
                return _isNullbSpecialties;
            }
        }


        /// <summary>
        /// 默认仓库 
        /// </summary>
        private string _cDefWareHouse = string.Empty;
        /// <summary>
        /// cDefWareHouse and cInvDepCode are separate strings; setting one leaves the other at
        /// string.Empty.
        /// </summary>
        public string cDefWareHouse
        {
            set
            {
                _cDefWareHouse = value;
                _isNullcDefWareHouse = true;
            }
            get
            {
                return _cDefWareHouse;
            }
        }
        /// <summary>
        /// True after cDefWareHouse is assigned.
        /// </summary>
        private bool IsNullcDefWareHouse
        {
            get
            {
                return _isNullcDefWareHouse;
            }
        }


        /// <summary>
        /// 最高售价 
        /// </summary>
        public decimal iHighPrice
        {
            // iHighPrice is not compared with iInvNCost or iInvSPrice; any decimal is stored.
            set
            {
                _iHighPrice = value;
                _isNulliHighPrice = true;
            }
            get
            {
                return _iHighPrice;
            }
        }
        /// <summary>
        /// False until iHighPrice is written.
        /// </summary>
        private bool IsNulliHighPrice
        {
            get
            {
                return _isNulliHighPrice;
            }
        }


        /// <summary>
        /// 外销加价率 
        /// </summary>
        public decimal iExpSaleRate
        {
            // iExpSaleRate is stored as a raw decimal, so 10m and 0.1m are both kept exactly as
            // passed.
            set
            {
                _iExpSaleRate = value;
                _isNulliExpSaleRate = true;
            }
            get
            {
                return _iExpSaleRate;
            }
        }
        /// <summary>
        /// Returns the iExpSaleRate flag.
        /// </summary>
        private bool IsNulliExpSaleRate
        {
            get
            {
                return _isNulliExpSaleRate;
            }
        }


        /// <summary>
        /// 价格组 
        /// </summary>
        private string _cPriceGroup = string.Empty;
        /// <summary>
        /// cPriceGroup is a plain string with no lookup.
        /// </summary>
        public string cPriceGroup
        {
            set
            {
                _cPriceGroup = value;
                _isNullcPriceGroup = true;
            }
            get
            {
                return _cPriceGroup;
            }
        }
        /// <summary>
        /// True once cPriceGroup has been set.
        /// </summary>
        private bool IsNullcPriceGroup
        {
            get
            {
                return _isNullcPriceGroup;
            }
        }


        /// <summary>
        /// 报价等级 
        /// </summary>
        private string _cOfferGrade = string.Empty;
        /// <summary>
        /// cOfferGrade and iOfferRate are independent; setting one leaves the other unset.
        /// </summary>
        public string cOfferGrade
        {
            set
            {
                _cOfferGrade = value;
                _isNullcOfferGrade = true;
            }
            get
            {
                return _cOfferGrade;
            }
        }
        /// <summary>
        /// Returns the cOfferGrade flag.
        /// </summary>
        private bool IsNullcOfferGrade
        {
            get
            {
                return _isNullcOfferGrade;
            }
        }


        /// <summary>
        /// 报价浮动率 
        /// </summary>
        public decimal iOfferRate
        {
            // iOfferRate keeps the decimal exactly as given, including negative values.
            set
            {
                _iOfferRate = value;
                _isNulliOfferRate = true;
            }
            get
            {
                return _iOfferRate;
            }
        }
        /// <summary>
        /// True after iOfferRate is assigned.
        /// </summary>
        private bool IsNulliOfferRate
        {
            get
            {
                return _isNulliOfferRate;
            }
        }


        /// <summary>
        /// 月初结存数量 
        /// </summary>
        private string _cMonth = string.Empty;
        /// <summary>
        /// cMonth is a string; nothing here converts it to a number.
        /// </summary>
        public string cMonth
        {
            set
            {
                _cMonth = value;
                _isNullcMonth = true;
            }
            get
            {
                return _cMonth;
            }
        }
        /// <summary>
        /// Returns the cMonth flag.
        /// </summary>
        private bool IsNullcMonth
        {
            get
            {
                return _isNullcMonth;
            }
        }


        /// <summary>
        /// 月初结存成本 
        /// </summary>
        private string _iAdvanceDate = string.Empty;
        /// <summary>
        /// iAdvanceDate is a string property, so neither a date nor a number is parsed from it
        /// here.
        /// </summary>
        public string iAdvanceDate
        {
            set
            {
                _iAdvanceDate = value;
                _isNulliAdvanceDate = true;
            }
            get
            {
                return _iAdvanceDate;
            }
        }
        /// <summary>
        /// True once iAdvanceDate has been assigned.
        /// </summary>
        private bool IsNulliAdvanceDate
        {
            get
            {
                return _isNulliAdvanceDate;
            }
        }


        /// <summary>
        /// 币   种 
        /// </summary>
        private string _cCurrencyName = string.Empty;
        /// <summary>
        /// cCurrencyName is stored as given, with no currency lookup.
        /// </summary>
        public string cCurrencyName
        {
            set
            {
                _cCurrencyName = value;
                _isNullcCurrencyName = true;
            }
            get
            {
                return _cCurrencyName;
            }
        }
        /// <summary>
        /// False until cCurrencyName is written.
        /// </summary>
        private bool IsNullcCurrencyName
        {
            get
            {
                return _isNullcCurrencyName;
            }
        }


        /// <summary>
        /// 产地/厂牌 
        /// </summary>
        private string _cProduceAddress = string.Empty;
        /// <summary>
        /// cProduceAddress and cProduceNation are separate strings with separate flags.
        /// </summary>
        public string cProduceAddress
        {
            set
            {
                _cProduceAddress = value;
                _isNullcProduceAddress = true;
            }
            get
            {
                return _cProduceAddress;
            }
        }
        /// <summary>
        /// Returns the cProduceAddress flag.
        /// </summary>
        private bool IsNullcProduceAddress
        {
            get
            {
                return _isNullcProduceAddress;
            }
        }


        /// <summary>
        /// 产地国 
        /// </summary>
        private string _cProduceNation = string.Empty;
        /// <summary>
        /// Any string is accepted for cProduceNation.
        /// </summary>
        public string cProduceNation
        {
            set
            {
                _cProduceNation = value;
                _isNullcProduceNation = true;
            }
            get
            {
                return _cProduceNation;
            }
        }
        /// <summary>
        /// True after cProduceNation is set.
        /// </summary>
        private bool IsNullcProduceNation
        {
            get
            {
                return _isNullcProduceNation;
            }
        }


        /// <summary>
        /// 注册证号 
        /// </summary>
        private string _cRegisterNo = string.Empty;
        /// <summary>
        /// cRegisterNo is stored without a format check.
        /// </summary>
        public string cRegisterNo
        {
            set
            {
                _cRegisterNo = value;
                _isNullcRegisterNo = true;
            }
            get
            {
                return _cRegisterNo;
            }
        }
        /// <summary>
        /// Returns the cRegisterNo flag.
        /// </summary>
        private bool IsNullcRegisterNo
        {
            get
            {
                return _isNullcRegisterNo;
            }
        }


        /// <summary>
        /// 注册证号有效期 
        /// </summary>
        private string _cEnterNo = string.Empty;
        /// <summary>
        /// cEnterNo is a string, so nothing in this class parses or checks it as a date.
        /// </summary>
        public string cEnterNo
        {
            set
            {
                _cEnterNo = value;
                _isNullcEnterNo = true;
            }
            get
            {
                return _cEnterNo;
            }
        }
        /// <summary>
        /// True once cEnterNo has been assigned.
        /// </summary>
        private bool IsNullcEnterNo
        {
            get
            {
                return _isNullcEnterNo;
            }
        }


        /// <summary>
        /// 包装规格 
        /// </summary>
        private string _cPackingType = string.Empty;
        /// <summary>
        /// cPackingType is not compared with fConvertRate.
        /// </summary>
        public string cPackingType
        {
            set
            {
                _cPackingType = value;
                _isNullcPackingType = true;
            }
            get
            {
                return _cPackingType;
            }
        }
        /// <summary>
        /// Returns the cPackingType flag.
        /// </summary>
        private bool IsNullcPackingType
        {
            get
            {
                return _isNullcPackingType;
            }
        }


        /// <summary>
        /// 英文名 
        /// </summary>
        private string _cEnglishName = string.Empty;
        /// <summary>
        /// cEnglishName is independent of cInvName; each keeps its own text.
        /// </summary>
        public string cEnglishName
        {
            set
            {
                _cEnglishName = value;
                _isNullcEnglishName = true;
            }
            get
            {
                return _cEnglishName;
            }
        }
        /// <summary>
        /// False until cEnglishName is written.
        /// </summary>
        private bool IsNullcEnglishName
        {
            get
            {
                return _isNullcEnglishName;
            }
        }


        /// <summary>
        /// 生产资料类 
        /// </summary>
        public int bPropertyCheck
        {
            // bPropertyCheck accepts any int value.
            set
            {
                _bPropertyCheck = value;
                _isNullbPropertyCheck = true;
            }
            get
            {
                return _bPropertyCheck;
            }
        }
        /// <summary>
        /// True after bPropertyCheck is set.
        /// </summary>
        private bool IsNullbPropertyCheck
        {
            get
            {
                return _isNullbPropertyCheck;
            }
        }


        /// <summary>
        /// 剂 型 名 称 
        /// </summary>
        private string _cPreparationType = string.Empty;
        /// <summary>
        /// cPreparationType is stored as given.
        /// </summary>
        public string cPreparationType
        {
            set
            {
                _cPreparationType = value;
                _isNullcPreparationType = true;
            }
            get
            {
                return _cPreparationType;
            }
        }
        /// <summary>
        /// Returns the cPreparationType flag.
        /// </summary>
        private bool IsNullcPreparationType
        {
            get
            {
                return _isNullcPreparationType;
            }
        }


        /// <summary>
        /// 商          品 
        /// </summary>
        private string _cCommodity = string.Empty;
        /// <summary>
        /// cCommodity is a plain string property.
        /// </summary>
        public string cCommodity
        {
            set
            {
                _cCommodity = value;
                _isNullcCommodity = true;
            }
            get
            {
                return _cCommodity;
            }
        }
        /// <summary>
        /// True once cCommodity has been assigned.
        /// </summary>
        private bool IsNullcCommodity
        {
            get
            {
                return _isNullcCommodity;
            }
        }


        /// <summary>
        /// 处 方 批 量 
        /// </summary>
        public int iRecipeBatch
        {
            // iRecipeBatch is an int, so fractional quantities cannot be stored; 2.5 has to be
            // converted by the caller before assignment.
            set
            {
                _iRecipeBatch = value;
                _isNulliRecipeBatch = true;
            }
            get
            {
                return _iRecipeBatch;
            }
        }
        /// <summary>
        /// Returns the iRecipeBatch flag.
        /// </summary>
        private bool IsNulliRecipeBatch
        {
            get
            {
                return _isNulliRecipeBatch;
            }
        }


        /// <summary>
        /// 非专利药品名 
        /// </summary>
        private string _cNotPatentName = string.Empty;
        /// <summary>
        /// cNotPatentName is stored unchanged.
        /// </summary>
        public string cNotPatentName
        {
            set
            {
                _cNotPatentName = value;
                _isNullcNotPatentName = true;
            }
            get
            {
                return _cNotPatentName;
            }
        }
        /// <summary>
        /// True after cNotPatentName is set.
        /// </summary>
        private bool IsNullcNotPatentName
        {
            get
            {
                return _isNullcNotPatentName;
            }
        }


        /// <summary>
        /// 更新时间戳 
        /// </summary>
        private string _pubufts = string.Empty;
        /// <summary>
        /// pubufts is a string. This class does not generate or compare it; callers assign whatever
        /// text they hold.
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
        /// Returns the pubufts flag.
        /// </summary>
        private bool IsNullpubufts
        {
            get
            {
                return _isNullpubufts;
            }
        }


        /// <summary>
        /// 促销费用 
        /// </summary>
        public int bPromotSales
        {
            // bPromotSales accepts any int.
            set
            {
                _bPromotSales = value;
                _isNullbPromotSales = true;
            }
            get
            {
                return _bPromotSales;
            }
        }
        /// <summary>
        /// True once bPromotSales has been assigned.
        /// </summary>
        private bool IsNullbPromotSales
        {
            get
            {
                return _isNullbPromotSales;
            }
        }


        /// <summary>
        /// 计划策略 
        /// </summary>
        private string _iPlanPolicy = string.Empty;
        /// <summary>
        /// iPlanPolicy is string-typed, so a value such as "1" is stored as text.
        /// </summary>
        public string iPlanPolicy
        {
            set
            {
                _iPlanPolicy = value;
                _isNulliPlanPolicy = true;
            }
            get
            {
                return _iPlanPolicy;
            }
        }
        /// <summary>
        /// Returns the iPlanPolicy flag.
        /// </summary>
        private bool IsNulliPlanPolicy
        {
            get
            {
                return _isNulliPlanPolicy;
            }
        }


        /// <summary>
        /// 再订货点方法 
        /// </summary>
        private string _iROPMethod = string.Empty;
        /// <summary>
        /// iROPMethod holds text, and no numeric conversion happens here.
        /// </summary>
        public string iROPMethod
        {
            set
            {
                _iROPMethod = value;
                _isNulliROPMethod = true;
            }
            get
            {
                return _iROPMethod;
            }
        }
        /// <summary>
        /// True after iROPMethod is assigned.
        /// </summary>
        private bool IsNulliROPMethod
        {
            get
            {
                return _isNulliROPMethod;
            }
        }


        /// <summary>
        /// 批量策略 
        /// </summary>
        private string _iBatchRule = string.Empty;
        /// <summary>
        /// iBatchRule is a string and is independent of fBatchIncrement.
        /// </summary>
        public string iBatchRule
        {
            set
            {
                _iBatchRule = value;
                _isNulliBatchRule = true;
            }
            get
            {
                return _iBatchRule;
            }
        }
        /// <summary>
        /// False until iBatchRule is written.
        /// </summary>
        private bool IsNulliBatchRule
        {
            get
            {
                return _isNulliBatchRule;
            }
        }


        /// <summary>
        /// 批量增量 
        /// </summary>
        public decimal fBatchIncrement
        {
            // fBatchIncrement is stored as given; a value of 0m is accepted and flips the flag.
            set
            {
                _fBatchIncrement = value;
                _isNullfBatchIncrement = true;
            }
            get
            {
                return _fBatchIncrement;
            }
        }
        /// <summary>
        /// Returns the fBatchIncrement flag.
        /// </summary>
        private bool IsNullfBatchIncrement
        {
            get
            {
                return _isNullfBatchIncrement;
            }
        }


        /// <summary>
        /// 累计提前期 
        /// </summary>
        public int iAssureProvideDays
        {
            // iAssureProvideDays is an int, so negative day counts such as -3 are stored without a
            // check.
            set
            {
                _iAssureProvideDays = value;
                _isNulliAssureProvideDays = true;
            }
            get
            {
                return _iAssureProvideDays;
            }
        }
        /// <summary>
        /// True once iAssureProvideDays has been set.
        /// </summary>
        private bool IsNulliAssureProvideDays
        {
            get
            {
                return _isNulliAssureProvideDays;
            }
        }


        /// <summary>
        /// 检验方式 
        /// </summary>
        private string _iTestStyle = string.Empty;
        /// <summary>
        /// iTestStyle is string-typed and separate from iTestRule, which has its own field.
        /// </summary>
        public string iTestStyle
        {
            set
            {
                _iTestStyle = value;
                _isNulliTestStyle = true;
            }
            get
            {
                return _iTestStyle;
            }
        }
        /// <summary>
        /// Returns the iTestStyle flag.
        /// </summary>
        private bool IsNulliTestStyle
        {
            get
            {
                return _isNulliTestStyle;
            }
        }


        /// <summary>
        /// 抽样方式 
        /// </summary>
        private string _iDTMethod = string.Empty;
        /// <summary>
        /// iDTMethod holds text; no method code is parsed here.
        /// </summary>
        public string iDTMethod
        {
            set
            {
                _iDTMethod = value;
                _isNulliDTMethod = true;
            }
            get
            {
                return _iDTMethod;
            }
        }
        /// <summary>
        /// True after iDTMethod is assigned.
        /// </summary>
        private bool IsNulliDTMethod
        {
            get
            {
                return _isNulliDTMethod;
            }
        }


        /// <summary>
        /// 抽样比率 
        /// </summary>
        public decimal fDTRate
        {
            // fDTRate and fDTNum are independent; setting a rate does not compute a number, nor
            // the reverse.
            set
            {
                _fDTRate = value;
                _isNullfDTRate = true;
            }
            get
            {
                return _fDTRate;
            }
        }
        /// <summary>
        /// Returns the fDTRate flag.
        /// </summary>
        private bool IsNullfDTRate
        {
            get
            {
                return _isNullfDTRate;
            }
        }


        /// <summary>
        /// 抽样数量 
        /// </summary>
        public decimal fDTNum
        {
            // fDTNum is stored as given, for example 5m.
            set
            {
                _fDTNum = value;
                _isNullfDTNum = true;
            }
            get
            {
                return _fDTNum;
            }
        }
        /// <summary>
        /// True once fDTNum has been assigned.
        /// </summary>
        private bool IsNullfDTNum
        {
            get
            {
                return _isNullfDTNum;
            }
        }


        /// <summary>
        /// 抽样单位 
        /// </summary>
        private string _cDTUnit = string.Empty;
        /// <summary>
        /// cDTUnit is a plain string.
        /// </summary>
        public string cDTUnit
        {
            set
            {
                _cDTUnit = value;
                _isNullcDTUnit = true;
            }
            get
            {
                return _cDTUnit;
            }
        }
        /// <summary>
        /// Returns the cDTUnit flag.
        /// </summary>
        private bool IsNullcDTUnit
        {
            get
            {
                return _isNullcDTUnit;
            }
        }


        /// <summary>
        /// 检验方案 
        /// </summary>
        private string _iDTStyle = string.Empty;
        /// <summary>
        /// iDTStyle is string-typed and separate from iEndDTStyle.
        /// </summary>
        public string iDTStyle
        {
            set
            {
                _iDTStyle = value;
                _isNulliDTStyle = true;
            }
            get
            {
                return _iDTStyle;
            }
        }
        /// <summary>
        /// True after iDTStyle is set.
        /// </summary>
        private bool IsNulliDTStyle
        {
            get
            {
                return _isNulliDTStyle;
            }
        }


        /// <summary>
        /// 质检方式 
        /// </summary>
        public int iQTMethod
        {
            // iQTMethod is an int, unlike the string iDTStyle above it, so an unset value reads 0.
            set
            {
                _iQTMethod = value;
                _isNulliQTMethod = true;
            }
            get
            {
                return _iQTMethod;
            }
        }
        /// <summary>
        /// Returns the iQTMethod flag.
        /// </summary>
        private bool IsNulliQTMethod
        {
            get
            {
                return _isNulliQTMethod;
            }
        }


        /// <summary>
        /// 图片地址 
        /// </summary>
        private string _PictureGUID = string.Empty;
        /// <summary>
        /// PictureGUID accepts any string; no check is made that it parses as a Guid.
        /// </summary>
        public string PictureGUID
        {
            set
            {
                _PictureGUID = value;
                _isNullPictureGUID = true;
            }
            get
            {
                return _PictureGUID;
            }
        }
        /// <summary>
        /// True once PictureGUID has been assigned.
        /// </summary>
        private bool IsNullPictureGUID
        {
            get
            {
                return _isNullPictureGUID;
            }
        }


        /// <summary>
        /// 生产订单 
        /// </summary>
        public int bPlanInv
        {
            // bPlanInv and bProxyForeign are independent ints.
            set
            {
                _bPlanInv = value;
                _isNullbPlanInv = true;
            }
            get
            {
                return _bPlanInv;
            }
        }
        /// <summary>
        /// Returns the bPlanInv flag.
        /// </summary>
        private bool IsNullbPlanInv
        {
            get
            {
                return _isNullbPlanInv;
            }
        }


        /// <summary>
        /// 委外订单 
        /// </summary>
        public int bProxyForeign
        {
            // Any int is stored as bProxyForeign.
            set
            {
                _bProxyForeign = value;
                _isNullbProxyForeign = true;
            }
            get
            {
                return _bProxyForeign;
            }
        }
        /// <summary>
        /// True after bProxyForeign is set.
        /// </summary>
        private bool IsNullbProxyForeign
        {
            get
            {
                return _isNullbProxyForeign;
            }
        }


        /// <summary>
        /// 标准模型 
        /// </summary>
        public int bATOModel
        {
            // bATOModel and bPTOModel are separate fields; both may be nonzero.
            set
            {
                _bATOModel = value;
                _isNullbATOModel = true;
            }
            get
            {
                return _bATOModel;
            }
        }
        /// <summary>
        /// Returns the bATOModel flag.
        /// </summary>
        private bool IsNullbATOModel
        {
            get
            {
                return _isNullbATOModel;
            }
        }


        /// <summary>
        /// 检验项类 
        /// </summary>
        public int bCheckItem
        {
            // bCheckItem stores any int value.
            set
            {
                _bCheckItem = value;
                _isNullbCheckItem = true;
            }
            get
            {
                return _bCheckItem;
            }
        }
        /// <summary>
        /// True once bCheckItem has been assigned.
        /// </summary>
        private bool IsNullbCheckItem
        {
            get
            {
                return _isNullbCheckItem;
            }
        }


        /// <summary>
        /// 优选模型 
        /// </summary>
        public int bPTOModel
        {
            // Setting bPTOModel does not change bATOModel.
            set
            {
                _bPTOModel = value;
                _isNullbPTOModel = true;
            }
            get
            {
                return _bPTOModel;
            }
        }
        /// <summary>
        /// Returns the bPTOModel flag.
        /// </summary>
        private bool IsNullbPTOModel
        {
            get
            {
                return _isNullbPTOModel;
            }
        }


        /// <summary>
        /// 资源类 
        /// </summary>
        public int bEquipment
        {
            // bEquipment accepts any int.
            set
            {
                _bEquipment = value;
                _isNullbEquipment = true;
            }
            get
            {
                return _bEquipment;
            }
        }
        /// <summary>
        /// True after bEquipment is set.
        /// </summary>
        private bool IsNullbEquipment
        {
            get
            {
                return _isNullbEquipment;
            }
        }


        /// <summary>
        /// 生产计量单位 
        /// </summary>
        private string _cProductUnit = string.Empty;
        /// <summary>
        /// cProductUnit is separate from cCAComUnitCode, so each must be set on its own.
        /// </summary>
        public string cProductUnit
        {
            set
            {
                _cProductUnit = value;
                _isNullcProductUnit = true;
            }
            get
            {
                return _cProductUnit;
            }
        }
        /// <summary>
        /// Returns the cProductUnit flag.
        /// </summary>
        private bool IsNullcProductUnit
        {
            get
            {
                return _isNullcProductUnit;
            }
        }


        /// <summary>
        /// 订货上限 
        /// </summary>
        public decimal fOrderUpLimit
        {
            // fOrderUpLimit is not compared with fMaxSupply or iTopSum.
            set
            {
                _fOrderUpLimit = value;
                _isNullfOrderUpLimit = true;
            }
            get
            {
                return _fOrderUpLimit;
            }
        }
        /// <summary>
        /// True once fOrderUpLimit has been assigned.
        /// </summary>
        private bool IsNullfOrderUpLimit
        {
            get
            {
                return _isNullfOrderUpLimit;
            }
        }


        /// <summary>
        /// 单重计量单位 
        /// </summary>
        private string _cMassUnit = string.Empty;
        /// <summary>
        /// cMassUnit is independent of cWUnit and cWGroupCode.
        /// </summary>
        public string cMassUnit
        {
            set
            {
                _cMassUnit = value;
                _isNullcMassUnit = true;
            }
            get
            {
                return _cMassUnit;
            }
        }
        /// <summary>
        /// Returns the cMassUnit flag.
        /// </summary>
        private bool IsNullcMassUnit
        {
            get
            {
                return _isNullcMassUnit;
            }
        }


        /// <summary>
        /// 零件学习曲线斜率 
        /// </summary>
        public decimal fRetailPrice
        {
            // fRetailPrice stores the decimal as given, with no check against the iInvSCost
            // properties.
            set
            {
                _fRetailPrice = value;
                _isNullfRetailPrice = true;
            }
            get
            {
                return _fRetailPrice;
            }
        }
        /// <summary>
        /// True after fRetailPrice is set.
        /// </summary>
        private bool IsNullfRetailPrice
        {
            get
            {
                return _isNullfRetailPrice;
            }
        }


        /// <summary>
        /// 默认生产仓库 
        /// </summary>
        private string _cInvDepCode = string.Empty;
        /// <summary>
        /// cInvDepCode is a plain string, separate from cDefWareHouse.
        /// </summary>
        public string cInvDepCode
        {
            set
            {
                _cInvDepCode = value;
                _isNullcInvDepCode = true;
            }
            get
            {
                return _cInvDepCode;
            }
        }
        /// <summary>
        /// Returns the cInvDepCode flag.
        /// </summary>
        private bool IsNullcInvDepCode
        {
            get
            {
                return _isNullcInvDepCode;
            }
        }


        /// <summary>
        /// 提前期 
        /// </summary>
        public int iAlterAdvance
        {
            // iAlterAdvance is an int and is separate from the string iWarnDays.
            set
            {
                _iAlterAdvance = value;
                _isNulliAlterAdvance = true;
            }
            get
            {
                return _iAlterAdvance;
            }
        }
        /// <summary>
        /// True once iAlterAdvance has been assigned.
        /// </summary>
        private bool IsNulliAlterAdvance
        {
            get
            {
                return _isNulliAlterAdvance;
            }
        }


        /// <summary>
        /// 基础数量 
        /// </summary>
        public decimal fAlterBaseNum
        {
            // fAlterBaseNum is stored as given and not tied to iAlterAdvance.
            set
            {
                _fAlterBaseNum = value;
                _isNullfAlterBaseNum = true;
            }
            get
            {
                return _fAlterBaseNum;
            }
        }
        /// <summary>
        /// Returns the fAlterBaseNum flag.
        /// </summary>
        private bool IsNullfAlterBaseNum
        {
            get
            {
                return _isNullfAlterBaseNum;
            }
        }


        /// <summary>
        /// 计划方法 
        /// </summary>
        private string _cPlanMethod = string.Empty;
        /// <summary>
        /// cPlanMethod accepts any text.
        /// </summary>
        public string cPlanMethod
        {
            set
            {
                _cPlanMethod = value;
                _isNullcPlanMethod = true;
            }
            get
            {
                return _cPlanMethod;
            }
        }
        /// <summary>
        /// True after cPlanMethod is set.
        /// </summary>
        private bool IsNullcPlanMethod
        {
            get
            {
                return _isNullcPlanMethod;
            }
        }


        /// <summary>
        /// 需求预计 
        /// </summary>
        public int bMPS
        {
            // bMPS, bROP and bRePlan are independent ints.
            set
            {
                _bMPS = value;
                _isNullbMPS = true;
            }
            get
            {
                return _bMPS;
            }
        }
        /// <summary>
        /// Returns the bMPS flag.
        /// </summary>
        private bool IsNullbMPS
        {
            get
            {
                return _isNullbMPS;
            }
        }


        /// <summary>
        /// 需求品加工参与 
        /// </summary>
        public int bROP
        {
            // bROP is not linked to the string iROPMethod.
            set
            {
                _bROP = value;
                _isNullbROP = true;
            }
            get
            {
                return _bROP;
            }
        }
        /// <summary>
        /// True once bROP has been assigned.
        /// </summary>
        private bool IsNullbROP
        {
            get
            {
                return _isNullbROP;
            }
        }


        /// <summary>
        /// 重住计划 
        /// </summary>
        public int bRePlan
        {
            // bRePlan stores any int.
            set
            {
                _bRePlan = value;
                _isNullbRePlan = true;
            }
            get
            {
                return _bRePlan;
            }
        }
        /// <summary>
        /// Returns the bRePlan flag.
        /// </summary>
        private bool IsNullbRePlan
        {
            get
            {
                return _isNullbRePlan;
            }
        }


        /// <summary>
        /// 供应策略 
        /// </summary>
        private string _cSRPolicy = string.Empty;
        /// <summary>
        /// cSRPolicy is a plain string.
        /// </summary>
        public string cSRPolicy
        {
            set
            {
                _cSRPolicy = value;
                _isNullcSRPolicy = true;
            }
            get
            {
                return _cSRPolicy;
            }
        }
        /// <summary>
        /// True after cSRPolicy is set.
        /// </summary>
        private bool IsNullcSRPolicy
        {
            get
            {
                return _isNullcSRPolicy;
            }
        }


        /// <summary>
        /// 按计划团队毛令 
        /// </summary>
        public int bBillUnite
        {
            // bBillUnite accepts any int.
            set
            {
                _bBillUnite = value;
                _isNullbBillUnite = true;
            }
            get
            {
                return _bBillUnite;
            }
        }
        /// <summary>
        /// Returns the bBillUnite flag.
        /// </summary>
        private bool IsNullbBillUnite
        {
            get
            {
                return _isNullbBillUnite;
            }
        }


        /// <summary>
        /// 供应天数 
        /// </summary>
        public int iSupplyDay
        {
            // iSupplyDay is an int day count, and negative values are stored as given.
            set
            {
                _iSupplyDay = value;
                _isNulliSupplyDay = true;
            }
            get
            {
                return _iSupplyDay;
            }
        }
        /// <summary>
        /// True once iSupplyDay has been assigned.
        /// </summary>
        private bool IsNulliSupplyDay
        {
            get
            {
                return _isNulliSupplyDay;
            }
        }


        /// <summary>
        /// 供给倍数 
        /// </summary>
        public decimal fSupplyMulti
        {
            // fSupplyMulti is stored as given. Nothing here rounds other quantities to it, so 12m
            // with a multiple of 5m stays 12m elsewhere.
            set
            {
                _fSupplyMulti = value;
                _isNullfSupplyMulti = true;
            }
            get
            {
                return _fSupplyMulti;
            }
        }
        /// <summary>
        /// Returns the fSupplyMulti flag.
        /// </summary>
        private bool IsNullfSupplyMulti
        {
            get
            {
                return _isNullfSupplyMulti;
            }
        }


        /// <summary>
        /// 最小库存 
        /// </summary>
        public decimal fMinSupply
        {
            // fMinSupply is not compared with fMaxSupply, so the minimum may exceed the maximum.
            set
            {
                _fMinSupply = value;
                _isNullfMinSupply = true;
            }
            get
            {
                return _fMinSupply;
            }
        }
        /// <summary>
        /// True after fMinSupply is set.
        /// </summary>
        private bool IsNullfMinSupply
        {
            get
            {
                return _isNullfMinSupply;
            }
        }


        /// <summary>
        /// 尾数抹零否 
        /// </summary>
        public int bCutMantissa
        {
            // bCutMantissa and bKCCutMantissa are separate ints with separate flags.
            set
            {
                _bCutMantissa = value;
                _isNullbCutMantissa = true;
            }
            get
            {
                return _bCutMantissa;
            }
        }
        /// <summary>
        /// Returns the bCutMantissa flag.
        /// </summary>
        private bool IsNullbCutMantissa
        {
            get
            {
                return _isNullbCutMantissa;
            }
        }


        /// <summary>
        /// 存货默认员工 
        /// </summary>
        private string _cInvPersonCode = string.Empty;
        /// <summary>
        /// cInvPersonCode is independent of cPurPersonCode.
        /// </summary>
        public string cInvPersonCode
        {
            set
            {
                _cInvPersonCode = value;
                _isNullcInvPersonCode = true;
            }
            get
            {
                return _cInvPersonCode;
            }
        }
        /// <summary>
        /// True once cInvPersonCode has been assigned.
        /// </summary>
        private bool IsNullcInvPersonCode
        {
            get
            {
                return _isNullcInvPersonCode;
            }
        }


        /// <summary>
        /// 仓位SetID 
        /// </summary>
        public int iInvTfId
        {
            // iInvTfId is an int with its own flag, so an explicit 0 can be told from an unset
            // value.
            set
            {
                _iInvTfId = value;
                _isNulliInvTfId = true;
            }
            get
            {
                return _iInvTfId;
            }
        }
        /// <summary>
        /// Returns the iInvTfId flag.
        /// </summary>
        private bool IsNulliInvTfId
        {
            get
            {
                return _isNulliInvTfId;
            }
        }


        /// <summary>
        /// 工程图号 
        /// </summary>
        private string _cEngineerFigNo = string.Empty;
        /// <summary>
        /// cEngineerFigNo is stored unchanged.
        /// </summary>
        public string cEngineerFigNo
        {
            set
            {
                _cEngineerFigNo = value;
                _isNullcEngineerFigNo = true;
            }
            get
            {
                return _cEngineerFigNo;
            }
        }
        /// <summary>
        /// True after cEngineerFigNo is set.
        /// </summary>
        private bool IsNullcEngineerFigNo
        {
            get
            {
                return _isNullcEngineerFigNo;
            }
        }


        /// <summary>
        /// 领料转成本模式 
        /// </summary>
        public int bInTotalCost
        {
            // bInTotalCost accepts any int.
            set
            {
                _bInTotalCost = value;
                _isNullbInTotalCost = true;
            }
            get
            {
                return _bInTotalCost;
            }
        }
        /// <summary>
        /// Returns the bInTotalCost flag.
        /// </summary>
        private bool IsNullbInTotalCost
        {
            get
            {
                return _isNullbInTotalCost;
            }
        }


        /// <summary>
        /// 供应类型 
        /// </summary>
        private string _iSupplyType = string.Empty;
        /// <summary>
        /// iSupplyType is string-typed, so "0" and "" are both stored as distinct text values.
        /// </summary>
        public string iSupplyType
        {
            set
            {
                _iSupplyType = value;
                _isNulliSupplyType = true;
            }
            get
            {
                return _iSupplyType;
            }
        }
        /// <summary>
        /// True once iSupplyType has been assigned.
        /// </summary>
        private bool IsNulliSupplyType
        {
            get
            {
                return _isNulliSupplyType;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制1 
        /// </summary>
        public int bConfigFree1
        {
            // bConfigFree1 to bConfigFree10 are ten independent ints. Setting bConfigFree1 = 1
            // leaves the other nine at 0 with their flags false.
            set
            {
                _bConfigFree1 = value;
                _isNullbConfigFree1 = true;
            }
            get
            {
                return _bConfigFree1;
            }
        }
        /// <summary>
        /// Returns the bConfigFree1 flag.
        /// </summary>
        private bool IsNullbConfigFree1
        {
            get
            {
                return _isNullbConfigFree1;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制2 
        /// </summary>
        public int bConfigFree2
        {
            // bConfigFree2 is separate from bFree2 and bCheckFree2.
            set
            {
                _bConfigFree2 = value;
                _isNullbConfigFree2 = true;
            }
            get
            {
                return _bConfigFree2;
            }
        }
        /// <summary>
        /// True after bConfigFree2 is set.
        /// </summary>
        private bool IsNullbConfigFree2
        {
            get
            {
                return _isNullbConfigFree2;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制3 
        /// </summary>
        public int bConfigFree3
        {
            // Any int is stored as bConfigFree3.
            set
            {
                _bConfigFree3 = value;
                _isNullbConfigFree3 = true;
            }
            get
            {
                return _bConfigFree3;
            }
        }
        /// <summary>
        /// Returns the bConfigFree3 flag.
        /// </summary>
        private bool IsNullbConfigFree3
        {
            get
            {
                return _isNullbConfigFree3;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制4 
        /// </summary>
        public int bConfigFree4
        {
            // Setting bConfigFree4 marks only its own flag.
            set
            {
                _bConfigFree4 = value;
                _isNullbConfigFree4 = true;
            }
            get
            {
                return _bConfigFree4;
            }
        }
        /// <summary>
        /// True once bConfigFree4 has been assigned.
        /// </summary>
        private bool IsNullbConfigFree4
        {
            get
            {
                return _isNullbConfigFree4;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制5 
        /// </summary>
        public int bConfigFree5
        {
            // bConfigFree5 has its own field and flag.
            set
            {
                _bConfigFree5 = value;
                _isNullbConfigFree5 = true;
            }
            get
            {
                return _bConfigFree5;
            }
        }
        /// <summary>
        /// Returns the bConfigFree5 flag.
        /// </summary>
        private bool IsNullbConfigFree5
        {
            get
            {
                return _isNullbConfigFree5;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制6 
        /// </summary>
        public int bConfigFree6
        {
            // The setter does not read any other bConfigFree value.
            set
            {
                _bConfigFree6 = value;
                _isNullbConfigFree6 = true;
            }
            get
            {
                return _bConfigFree6;
            }
        }
        /// <summary>
        /// True after bConfigFree6 is set, even to 0.
        /// </summary>
        private bool IsNullbConfigFree6
        {
            get
            {
                return _isNullbConfigFree6;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制7 
        /// </summary>
        public int bConfigFree7
        {
            // bConfigFree7 = -1 is stored as -1.
            set
            {
                _bConfigFree7 = value;
                _isNullbConfigFree7 = true;
            }
            get
            {
                return _bConfigFree7;
            }
        }
        /// <summary>
        /// Returns the bConfigFree7 flag.
        /// </summary>
        private bool IsNullbConfigFree7
        {
            get
            {
                return _isNullbConfigFree7;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制8 
        /// </summary>
        public int bConfigFree8
        {
            // Setting bConfigFree8 leaves bFree8 unchanged.
            set
            {
                _bConfigFree8 = value;
                _isNullbConfigFree8 = true;
            }
            get
            {
                return _bConfigFree8;
            }
        }
        /// <summary>
        /// True once bConfigFree8 has been assigned.
        /// </summary>
        private bool IsNullbConfigFree8
        {
            get
            {
                return _isNullbConfigFree8;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制9 
        /// </summary>
        public int bConfigFree9
        {
            // bConfigFree9 stores any int.
            set
            {
                _bConfigFree9 = value;
                _isNullbConfigFree9 = true;
            }
            get
            {
                return _bConfigFree9;
            }
        }
        /// <summary>
        /// Returns the bConfigFree9 flag.
        /// </summary>
        private bool IsNullbConfigFree9
        {
            get
            {
                return _isNullbConfigFree9;
            }
        }


        /// <summary>
        /// 配置特性与物料关联控制10 
        /// </summary>
        public int bConfigFree10
        {
            // bConfigFree10 is the last of its series.
            set
            {
                _bConfigFree10 = value;
                _isNullbConfigFree10 = true;
            }
            get
            {
                return _bConfigFree10;
            }
        }
        /// <summary>
        /// True after bConfigFree10 is set.
        /// </summary>
        private bool IsNullbConfigFree10
        {
            get
            {
                return _isNullbConfigFree10;
            }
        }


        /// <summary>
        /// 抽样水平 
        /// </summary>
        private string _iDTLevel = string.Empty;
        /// <summary>
        /// iDTLevel is a string, so it is not parsed into a level number here.
        /// </summary>
        public string iDTLevel
        {
            set
            {
                _iDTLevel = value;
                _isNulliDTLevel = true;
            }
            get
            {
                return _iDTLevel;
            }
        }
        /// <summary>
        /// Returns the iDTLevel flag.
        /// </summary>
        private bool IsNulliDTLevel
        {
            get
            {
                return _isNulliDTLevel;
            }
        }


        /// <summary>
        /// AQL值 
        /// </summary>
        private string _cDTAQL = string.Empty;
        /// <summary>
        /// cDTAQL holds text, so "1.0" stays a string and is not converted to a decimal.
        /// </summary>
        public string cDTAQL
        {
            set
            {
                _cDTAQL = value;
                _isNullcDTAQL = true;
            }
            get
            {
                return _cDTAQL;
            }
        }
        /// <summary>
        /// True once cDTAQL has been assigned.
        /// </summary>
        private bool IsNullcDTAQL
        {
            get
            {
                return _isNullcDTAQL;
            }
        }


        /// <summary>
        /// 周期抽样 
        /// </summary>
        public int bPeriodDT
        {
            // bPeriodDT is an int and does not enable or fill cDTPeriod or the period counts
            // below.
            set
            {
                _bPeriodDT = value;
                _isNullbPeriodDT = true;
            }
            get
            {
                return _bPeriodDT;
            }
        }
        /// <summary>
        /// Returns the bPeriodDT flag.
        /// </summary>
        private bool IsNullbPeriodDT
        {
            get
            {
                return _isNullbPeriodDT;
            }
        }


        /// <summary>
        /// 指定周期 
        /// </summary>
        private string _cDTPeriod = string.Empty;
        /// <summary>
        /// cDTPeriod is a plain string, independent of the four period ints.
        /// </summary>
        public string cDTPeriod
        {
            set
            {
                _cDTPeriod = value;
                _isNullcDTPeriod = true;
            }
            get
            {
                return _cDTPeriod;
            }
        }
        /// <summary>
        /// True after cDTPeriod is set.
        /// </summary>
        private bool IsNullcDTPeriod
        {
            get
            {
                return _isNullcDTPeriod;
            }
        }


        /// <summary>
        /// 按月大周期 
        /// </summary>
        public int iBigMonth
        {
            // iBigMonth, iBigDay, iSmallMonth and iSmallDay are independent ints; no relation
            // between big and small values is enforced.
            set
            {
                _iBigMonth = value;
                _isNulliBigMonth = true;
            }
            get
            {
                return _iBigMonth;
            }
        }
        /// <summary>
        /// Returns the iBigMonth flag.
        /// </summary>
        private bool IsNulliBigMonth
        {
            get
            {
                return _isNulliBigMonth;
            }
        }


        /// <summary>
        /// 按日大周期 
        /// </summary>
        public int iBigDay
        {
            // iBigDay = 0 is stored and marks the flag.
            set
            {
                _iBigDay = value;
                _isNulliBigDay = true;
            }
            get
            {
                return _iBigDay;
            }
        }
        /// <summary>
        /// True once iBigDay has been assigned.
        /// </summary>
        private bool IsNulliBigDay
        {
            get
            {
                return _isNulliBigDay;
            }
        }


        /// <summary>
        /// 按月小周期 
        /// </summary>
        public int iSmallMonth
        {
            // iSmallMonth may exceed iBigMonth; no comparison is made.
            set
            {
                _iSmallMonth = value;
                _isNulliSmallMonth = true;
            }
            get
            {
                return _iSmallMonth;
            }
        }
        /// <summary>
        /// Returns the iSmallMonth flag.
        /// </summary>
        private bool IsNulliSmallMonth
        {
            get
            {
                return _isNulliSmallMonth;
            }
        }


        /// <summary>
        /// 按日小周期 
        /// </summary>
        public int iSmallDay
        {
            // iSmallDay accepts any int, including negatives.
            set
            {
                _iSmallDay = value;
                _isNulliSmallDay = true;
            }
            get
            {
                return _iSmallDay;
            }
        }
        /// <summary>
        /// True after iSmallDay is set.
        /// </summary>
        private bool IsNulliSmallDay
        {
            get
            {
                return _isNulliSmallDay;
            }
        }


        /// <summary>
        /// 抽检数超出库存数时是否报警 
        /// </summary>
        public int bOutInvDT
        {
            // bOutInvDT stores any int value.
            set
            {
                _bOutInvDT = value;
                _isNullbOutInvDT = true;
            }
            get
            {
                return _bOutInvDT;
            }
        }
        /// <summary>
        /// Returns the bOutInvDT flag.
        /// </summary>
        private bool IsNullbOutInvDT
        {
            get
            {
                return _isNullbOutInvDT;
            }
        }


        /// <summary>
        /// 退货检验抽样时根据退货数量自动抽样 
        /// </summary>
        public int bBackInvDT
        {
            // bBackInvDT is independent of bOutInvDT.
            set
            {
                _bBackInvDT = value;
                _isNullbBackInvDT = true;
            }
            get
            {
                return _bBackInvDT;
            }
        }
        /// <summary>
        /// True once bBackInvDT has been assigned.
        /// </summary>
        private bool IsNullbBackInvDT
        {
            get
            {
                return _isNullbBackInvDT;
            }
        }


        /// <summary>
        /// 终检抽样检验方案 
        /// </summary>
        private string _iEndDTStyle = string.Empty;
        /// <summary>
        /// iEndDTStyle is a string, separate from iDTStyle.
        /// </summary>
        public string iEndDTStyle
        {
            set
            {
                _iEndDTStyle = value;
                _isNulliEndDTStyle = true;
            }
            get
            {
                return _iEndDTStyle;
            }
        }
        /// <summary>
        /// Returns the iEndDTStyle flag.
        /// </summary>
        private bool IsNulliEndDTStyle
        {
            get
            {
                return _isNulliEndDTStyle;
            }
        }


        /// <summary>
        /// 抽检不合格时报警 
        /// </summary>
        public int bDTWarnInv
        {
            // bDTWarnInv accepts any int.
            set
            {
                _bDTWarnInv = value;
                _isNullbDTWarnInv = true;
            }
            get
            {
                return _bDTWarnInv;
            }
        }
        /// <summary>
        /// True after bDTWarnInv is set.
        /// </summary>
        private bool IsNullbDTWarnInv
        {
            get
            {
                return _isNullbDTWarnInv;
            }
        }


        /// <summary>
        /// 退税率(%) 
        /// </summary>
        public decimal fBackTaxRate
        {
            // fBackTaxRate is stored as given, so 13m and 0.13m are kept exactly and not converted
            // between forms.
            set
            {
                _fBackTaxRate = value;
                _isNullfBackTaxRate = true;
            }
            get
            {
                return _fBackTaxRate;
            }
        }
        /// <summary>
        /// Returns the fBackTaxRate flag.
        /// </summary>
        private bool IsNullfBackTaxRate
        {
            get
            {
                return _isNullfBackTaxRate;
            }
        }


        /// <summary>
        /// 海关编码 
        /// </summary>
        private string _cCIQCode = string.Empty;
        /// <summary>
        /// cCIQCode is stored without a format check.
        /// </summary>
        public string cCIQCode
        {
            set
            {
                _cCIQCode = value;
                _isNullcCIQCode = true;
            }
            get
            {
                return _cCIQCode;
            }
        }
        /// <summary>
        /// True once cCIQCode has been assigned.
        /// </summary>
        private bool IsNullcCIQCode
        {
            get
            {
                return _isNullcCIQCode;
            }
        }


        /// <summary>
        /// 重量计量组 
        /// </summary>
        private string _cWGroupCode = string.Empty;
        /// <summary>
        /// cWGroupCode and cWUnit are independent strings.
        /// </summary>
        public string cWGroupCode
        {
            set
            {
                _cWGroupCode = value;
                _isNullcWGroupCode = true;
            }
            get
            {
                return _cWGroupCode;
            }
        }
        /// <summary>
        /// Returns the cWGroupCode flag.
        /// </summary>
        private bool IsNullcWGroupCode
        {
            get
            {
                return _isNullcWGroupCode;
            }
        }


        /// <summary>
        /// 重量单位 
        /// </summary>
        private string _cWUnit = string.Empty;
        /// <summary>
        /// cWUnit is not checked against cWGroupCode.
        /// </summary>
        public string cWUnit
        {
            set
            {
                _cWUnit = value;
                _isNullcWUnit = true;
            }
            get
            {
                return _cWUnit;
            }
        }
        /// <summary>
        /// True after cWUnit is set.
        /// </summary>
        private bool IsNullcWUnit
        {
            get
            {
                return _isNullcWUnit;
            }
        }


        /// <summary>
        /// 毛重 
        /// </summary>
        public decimal fGrossW
        {
            // fGrossW is separate from iInvWeight; setting one does not update the other.
            set
            {
                _fGrossW = value;
                _isNullfGrossW = true;
            }
            get
            {
                return _fGrossW;
            }
        }
        /// <summary>
        /// Returns the fGrossW flag.
        /// </summary>
        private bool IsNullfGrossW
        {
            get
            {
                return _isNullfGrossW;
            }
        }


        /// <summary>
        /// 体积计量组 
        /// </summary>
        private string _cVGroupCode = string.Empty;
        /// <summary>
        /// cVGroupCode and cVUnit are independent strings.
        /// </summary>
        public string cVGroupCode
        {
            set
            {
                _cVGroupCode = value;
                _isNullcVGroupCode = true;
            }
            get
            {
                return _cVGroupCode;
            }
        }
        /// <summary>
        /// True once cVGroupCode has been assigned.
        /// </summary>
        private bool IsNullcVGroupCode
        {
            get
            {
                return _isNullcVGroupCode;
            }
        }


        /// <summary>
        /// 体积单位 
        /// </summary>
        private string _cVUnit = string.Empty;
        /// <summary>
        /// cVUnit accepts any string.
        /// </summary>
        public string cVUnit
        {
            set
            {
                _cVUnit = value;
                _isNullcVUnit = true;
            }
            get
            {
                return _cVUnit;
            }
        }
        /// <summary>
        /// Returns the cVUnit flag.
        /// </summary>
        private bool IsNullcVUnit
        {
            get
            {
                return _isNullcVUnit;
            }
        }


        /// <summary>
        /// 长  
        /// </summary>
        public decimal fLength
        {
            // fLength, fWidth and fHeight are stored separately, and iVolume is not recomputed
            // from them. For example, 2m, 3m and 4m leave iVolume at whatever it was, not 24m.
            set
            {
                _fLength = value;
                _isNullfLength = true;
            }
            get
            {
                return _fLength;
            }
        }
        /// <summary>
        /// True after fLength is set.
        /// </summary>
        private bool IsNullfLength
        {
            get
            {
                return _isNullfLength;
            }
        }


        /// <summary>
        /// 宽   
        /// </summary>
        public decimal fWidth
        {
            // fWidth stores the decimal as given.
            set
            {
                _fWidth = value;
                _isNullfWidth = true;
            }
            get
            {
                return _fWidth;
            }
        }
        /// <summary>
        /// Returns the fWidth flag.
        /// </summary>
        private bool IsNullfWidth
        {
            get
            {
                return _isNullfWidth;
            }
        }


        /// <summary>
        /// 高   
        /// </summary>
        public decimal fHeight
        {
            // fHeight accepts negative values without a check.
            set
            {
                _fHeight = value;
                _isNullfHeight = true;
            }
            get
            {
                return _fHeight;
            }
        }
        /// <summary>
        /// True once fHeight has been assigned.
        /// </summary>
        private bool IsNullfHeight
        {
            get
            {
                return _isNullfHeight;
            }
        }


        /// <summary>
        /// 抽检单主表ID 
        /// </summary>
        public int iDTUCounter
        {
            // iDTUCounter and iDTDCounter are separate ints; no relation between them is enforced.
            set
            {
                _iDTUCounter = value;
                _isNulliDTUCounter = true;
            }
            get
            {
                return _iDTUCounter;
            }
        }
        /// <summary>
        /// Returns the iDTUCounter flag.
        /// </summary>
        private bool IsNulliDTUCounter
        {
            get
            {
                return _isNulliDTUCounter;
            }
        }


        /// <summary>
        /// 抽检单子表ID 
        /// </summary>
        public int iDTDCounter
        {
            // iDTDCounter stores any int.
            set
            {
                _iDTDCounter = value;
                _isNulliDTDCounter = true;
            }
            get
            {
                return _iDTDCounter;
            }
        }
        /// <summary>
        /// True after iDTDCounter is set.
        /// </summary>
        private bool IsNulliDTDCounter
        {
            get
            {
                return _isNulliDTDCounter;
            }
        }


        /// <summary>
        /// 提交入库批量 
        /// </summary>
        public int iBatchCounter
        {
            // iBatchCounter is an int and is separate from the decimal iInvBatch.
            set
            {
                _iBatchCounter = value;
                _isNulliBatchCounter = true;
            }
            get
            {
                return _iBatchCounter;
            }
        }
        /// <summary>
        /// Returns the iBatchCounter flag.
        /// </summary>
        private bool IsNulliBatchCounter
        {
            get
            {
                return _isNulliBatchCounter;
            }
        }


        /// <summary>
        /// 零售计量单位 
        /// </summary>
        private string _cShopUnit = string.Empty;
        /// <summary>
        /// cShopUnit is independent of the other unit codes.
        /// </summary>
        public string cShopUnit
        {
            set
            {
                _cShopUnit = value;
                _isNullcShopUnit = true;
            }
            get
            {
                return _cShopUnit;
            }
        }
        /// <summary>
        /// True once cShopUnit has been assigned.
        /// </summary>
        private bool IsNullcShopUnit
        {
            get
            {
                return _isNullcShopUnit;
            }
        }


        /// <summary>
        /// 采购默认员工 
        /// </summary>
        private string _cPurPersonCode = string.Empty;
        /// <summary>
        /// cPurPersonCode is separate from cInvPersonCode.
        /// </summary>
        public string cPurPersonCode
        {
            set
            {
                _cPurPersonCode = value;
                _isNullcPurPersonCode = true;
            }
            get
            {
                return _cPurPersonCode;
            }
        }
        /// <summary>
        /// Returns the cPurPersonCode flag.
        /// </summary>
        private bool IsNullcPurPersonCode
        {
            get
            {
                return _isNullcPurPersonCode;
            }
        }


        /// <summary>
        /// 进口药品否 
        /// </summary>
        public int bImportMedicine
        {
            // bImportMedicine accepts any int.
            set
            {
                _bImportMedicine = value;
                _isNullbImportMedicine = true;
            }
            get
            {
                return _bImportMedicine;
            }
        }
        /// <summary>
        /// True after bImportMedicine is set.
        /// </summary>
        private bool IsNullbImportMedicine
        {
            get
            {
                return _isNullbImportMedicine;
            }
        }


        /// <summary>
        /// 首营否 
        /// </summary>
        public int bFirstBusiMedicine
        {
            // bFirstBusiMedicine has its own field and flag.
            set
            {
                _bFirstBusiMedicine = value;
                _isNullbFirstBusiMedicine = true;
            }
            get
            {
                return _bFirstBusiMedicine;
            }
        }
        /// <summary>
        /// Returns the bFirstBusiMedicine flag.
        /// </summary>
        private bool IsNullbFirstBusiMedicine
        {
            get
            {
                return _isNullbFirstBusiMedicine;
            }
        }


        /// <summary>
        /// 拆零否 
        /// </summary>
        public int bForeExpland
        {
            // bForeExpland stores any int value.
            set
            {
                _bForeExpland = value;
                _isNullbForeExpland = true;
            }
            get
            {
                return _bForeExpland;
            }
        }
        /// <summary>
        /// True once bForeExpland has been assigned.
        /// </summary>
        private bool IsNullbForeExpland
        {
            get
            {
                return _isNullbForeExpland;
            }
        }


        /// <summary>
        /// 计划群折算 
        /// </summary>
        private string _cInvPlanCode = string.Empty;
        /// <summary>
        /// cInvPlanCode is a plain string.
        /// </summary>
        public string cInvPlanCode
        {
            set
            {
                _cInvPlanCode = value;
                _isNullcInvPlanCode = true;
            }
            get
            {
                return _cInvPlanCode;
            }
        }
        /// <summary>
        /// Returns the cInvPlanCode flag.
        /// </summary>
        private bool IsNullcInvPlanCode
        {
            get
            {
                return _isNullcInvPlanCode;
            }
        }


        /// <summary>
        /// 包装换算率 
        /// </summary>
        public decimal fConvertRate
        {
            // fConvertRate is stored as given and is not applied to any quantity property here.
            set
            {
                _fConvertRate = value;
                _isNullfConvertRate = true;
            }
            get
            {
                return _fConvertRate;
            }
        }
        /// <summary>
        /// True after fConvertRate is set.
        /// </summary>
        private bool IsNullfConvertRate
        {
            get
            {
                return _isNullfConvertRate;
            }
        }


        /// <summary>
        /// 停用提示日期 
        /// </summary>
        public DateTime dReplaceDate
        {
            // dReplaceDate is not compared with dEDate or dSDate.
            set
            {
                _dReplaceDate = value;
                _isNulldReplaceDate = true;
            }
            get
            {
                return _dReplaceDate;
            }
        }
        /// <summary>
        /// Returns the dReplaceDate flag.
        /// </summary>
        private bool IsNulldReplaceDate
        {
            get
            {
                return _isNulldReplaceDate;
            }
        }


        /// <summary>
        /// 型号 
        /// </summary>
        public int bInvModel
        {
            // bInvModel accepts any int.
            set
            {
                _bInvModel = value;
                _isNullbInvModel = true;
            }
            get
            {
                return _bInvModel;
            }
        }
        /// <summary>
        /// True once bInvModel has been assigned.
        /// </summary>
        private bool IsNullbInvModel
        {
            get
            {
                return _isNullbInvModel;
            }
        }


        /// <summary>
        /// 尾数抹零否(库存基本) 
        /// </summary>
        public int bKCCutMantissa
        {
            // bKCCutMantissa is independent of bCutMantissa.
            set
            {
                _bKCCutMantissa = value;
                _isNullbKCCutMantissa = true;
            }
            get
            {
                return _bKCCutMantissa;
            }
        }
        /// <summary>
        /// Returns the bKCCutMantissa flag.
        /// </summary>
        private bool IsNullbKCCutMantissa
        {
            get
            {
                return _isNullbKCCutMantissa;
            }
        }


        /// <summary>
        /// 按检验抽样准收 
        /// </summary>
        public int bReceiptByDT
        {
            // bReceiptByDT stores any int.
            set
            {
                _bReceiptByDT = value;
                _isNullbReceiptByDT = true;
            }
            get
            {
                return _bReceiptByDT;
            }
        }
        /// <summary>
        /// True after bReceiptByDT is set.
        /// </summary>
        private bool IsNullbReceiptByDT
        {
            get
            {
                return _isNullbReceiptByDT;
            }
        }


        /// <summary>
        /// 进项税率 
        /// </summary>
        public decimal iImpTaxRate
        {
            // iImpTaxRate and iExpTaxRate are separate decimals, both independent of iTaxRate.
            set
            {
                _iImpTaxRate = value;
                _isNulliImpTaxRate = true;
            }
            get
            {
                return _iImpTaxRate;
            }
        }
        /// <summary>
        /// Returns the iImpTaxRate flag.
        /// </summary>
        private bool IsNulliImpTaxRate
        {
            get
            {
                return _isNulliImpTaxRate;
            }
        }


        /// <summary>
        /// 进项税率 
        /// </summary>
        public decimal iExpTaxRate
        {
            // iExpTaxRate keeps the decimal exactly as assigned.
            set
            {
                _iExpTaxRate = value;
                _isNulliExpTaxRate = true;
            }
            get
            {
                return _iExpTaxRate;
            }
        }
        /// <summary>
        /// True once iExpTaxRate has been assigned.
        /// </summary>
        private bool IsNulliExpTaxRate
        {
            get
            {
                return _isNulliExpTaxRate;
            }
        }


        /// <summary>
        /// 出口 
        /// </summary>
        public int bExpSale
        {
            // bExpSale is not linked to iExpSaleRate.
            set
            {
                _bExpSale = value;
                _isNullbExpSale = true;
            }
            get
            {
                return _bExpSale;
            }
        }
        /// <summary>
        /// Returns the bExpSale flag.
        /// </summary>
        private bool IsNullbExpSale
        {
            get
            {
                return _isNullbExpSale;
            }
        }


        /// <summary>
        /// 领料换算系数 
        /// </summary>
        public decimal iDrawBatch
        {
            // iDrawBatch is stored as given; 0m is accepted and marks the flag.
            set
            {
                _iDrawBatch = value;
                _isNulliDrawBatch = true;
            }
            get
            {
                return _iDrawBatch;
            }
        }
        /// <summary>
        /// True after iDrawBatch is set.
        /// </summary>
        private bool IsNulliDrawBatch
        {
            get
            {
                return _isNulliDrawBatch;
            }
        }


        /// <summary>
        /// 标准检验设定 
        /// </summary>
        public int bCheckBSATP
        {
            // bCheckBSATP accepts any int.
            set
            {
                _bCheckBSATP = value;
                _isNullbCheckBSATP = true;
            }
            get
            {
                return _bCheckBSATP;
            }
        }
        /// <summary>
        /// Returns the bCheckBSATP flag.
        /// </summary>
        private bool IsNullbCheckBSATP
        {
            get
            {
                return _isNullbCheckBSATP;
            }
        }


        /// <summary>
        /// 项目编码 
        /// </summary>
        private string _cInvProjectCode = string.Empty;
        /// <summary>
        /// cInvProjectCode is a plain string.
        /// </summary>
        public string cInvProjectCode
        {
            set
            {
                _cInvProjectCode = value;
                _isNullcInvProjectCode = true;
            }
            get
            {
                return _cInvProjectCode;
            }
        }
        /// <summary>
        /// True once cInvProjectCode has been assigned.
        /// </summary>
        private bool IsNullcInvProjectCode
        {
            get
            {
                return _isNullcInvProjectCode;
            }
        }


        /// <summary>
        /// 检验方式 
        /// </summary>
        private string _iTestRule = string.Empty;
        /// <summary>
        /// iTestRule is a string and is separate from iTestStyle and cRuleCode.
        /// </summary>
        public string iTestRule
        {
            set
            {
                _iTestRule = value;
                _isNulliTestRule = true;
            }
            get
            {
                return _iTestRule;
            }
        }
        /// <summary>
        /// Returns the iTestRule flag.
        /// </summary>
        private bool IsNulliTestRule
        {
            get
            {
                return _isNulliTestRule;
            }
        }


        /// <summary>
        /// 检验方案 
        /// </summary>
        private string _cRuleCode = string.Empty;
        /// <summary>
        /// cRuleCode accepts any text.
        /// </summary>
        public string cRuleCode
        {
            set
            {
                _cRuleCode = value;
                _isNullcRuleCode = true;
            }
            get
            {
                return _cRuleCode;
            }
        }
        /// <summary>
        /// True after cRuleCode is set.
        /// </summary>
        private bool IsNullcRuleCode
        {
            get
            {
                return _isNullcRuleCode;
            }
        }


        /// <summary>
        /// 库存检验自由项1 
        /// </summary>
        public int bCheckFree1
        {
            // bCheckFree1 to bCheckFree10 are ten more independent ints, separate from bFree and
            // bConfigFree.
            set
            {
                _bCheckFree1 = value;
                _isNullbCheckFree1 = true;
            }
            get
            {
                return _bCheckFree1;
            }
        }
        /// <summary>
        /// Returns the bCheckFree1 flag.
        /// </summary>
        private bool IsNullbCheckFree1
        {
            get
            {
                return _isNullbCheckFree1;
            }
        }


        /// <summary>
        /// 库存检验自由项2 
        /// </summary>
        public int bCheckFree2
        {
            // Setting bCheckFree2 changes only its own field and flag.
            set
            {
                _bCheckFree2 = value;
                _isNullbCheckFree2 = true;
            }
            get
            {
                return _bCheckFree2;
            }
        }
        /// <summary>
        /// True once bCheckFree2 has been assigned.
        /// </summary>
        private bool IsNullbCheckFree2
        {
            get
            {
                return _isNullbCheckFree2;
            }
        }


        /// <summary>
        /// 库存检验自由项3 
        /// </summary>
        public int bCheckFree3
        {
            // Any int is stored as bCheckFree3.
            set
            {
                _bCheckFree3 = value;
                _isNullbCheckFree3 = true;
            }
            get
            {
                return _bCheckFree3;
            }
        }
        /// <summary>
        /// Returns the bCheckFree3 flag.
        /// </summary>
        private bool IsNullbCheckFree3
        {
            get
            {
                return _isNullbCheckFree3;
            }
        }


        /// <summary>
        /// 库存检验自由项4 
        /// </summary>
        public int bCheckFree4
        {
            // bCheckFree4 is independent of bFree4 and bConfigFree4.
            set
            {
                _bCheckFree4 = value;
                _isNullbCheckFree4 = true;
            }
            get
            {
                return _bCheckFree4;
            }
        }
        /// <summary>
        /// True after bCheckFree4 is set.
        /// </summary>
        private bool IsNullbCheckFree4
        {
            get
            {
                return _isNullbCheckFree4;
            }
        }


        /// <summary>
        /// 库存检验自由项5 
        /// </summary>
        public int bCheckFree5
        {
            // bCheckFree5 = 0 still marks the flag.
            set
            {
                _bCheckFree5 = value;
                _isNullbCheckFree5 = true;
            }
            get
            {
                return _bCheckFree5;
            }
        }
        /// <summary>
        /// Returns the bCheckFree5 flag.
        /// </summary>
        private bool IsNullbCheckFree5
        {
            get
            {
                return _isNullbCheckFree5;
            }
        }


        /// <summary>
        /// 库存检验自由项6 
        /// </summary>
        public int bCheckFree6
        {
            // bCheckFree6 stores any int.
            set
            {
                _bCheckFree6 = value;
                _isNullbCheckFree6 = true;
            }
            get
            {
                return _bCheckFree6;
            }
        }
        /// <summary>
        /// True once bCheckFree6 has been assigned.
        /// </summary>
        private bool IsNullbCheckFree6
        {
            get
            {
                return _isNullbCheckFree6;
            }
        }


        /// <summary>
        /// 库存检验自由项7 
        /// </summary>
        public int bCheckFree7
        {
            // The setter does not read the other bCheckFree values.
            set
            {
                _bCheckFree7 = value;
                _isNullbCheckFree7 = true;
            }
            get
            {
                return _bCheckFree7;
            }
        }
        /// <summary>
        /// Returns the bCheckFree7 flag.
        /// </summary>
        private bool IsNullbCheckFree7
        {
            get
            {
                return _isNullbCheckFree7;
            }
        }


        /// <summary>
        /// 库存检验自由项8 
        /// </summary>
        public int bCheckFree8
        {
            // bCheckFree8 has its own field and flag.
            set
            {
                _bCheckFree8 = value;
                _isNullbCheckFree8 = true;
            }
            get
            {
                return _bCheckFree8;
            }
        }
        /// <summary>
        /// True after bCheckFree8 is set.
        /// </summary>
        private bool IsNullbCheckFree8
        {
            get
            {
                return _isNullbCheckFree8;
            }
        }


        /// <summary>
        /// 库存检验自由项9 
        /// </summary>
        public int bCheckFree9
        {
            // bCheckFree9 accepts negative values.
            set
            {
                _bCheckFree9 = value;
                _isNullbCheckFree9 = true;
            }
            get
            {
                return _bCheckFree9;
            }
        }
        /// <summary>
        /// Returns the bCheckFree9 flag.
        /// </summary>
        private bool IsNullbCheckFree9
        {
            get
            {
                return _isNullbCheckFree9;
            }
        }


        /// <summary>
        /// 库存检验自由项10 
        /// </summary>
        public int bCheckFree10
        {
            // bCheckFree10 is the last of its series.
            set
            {
                _bCheckFree10 = value;
                _isNullbCheckFree10 = true;
            }
            get
            {
                return _bCheckFree10;
            }
        }
        /// <summary>
        /// True once bCheckFree10 has been assigned.
        /// </summary>
        private bool IsNullbCheckFree10
        {
            get
            {
                return _isNullbCheckFree10;
            }
        }


        /// <summary>
        /// 默认主订单 
        /// </summary>
        public int bBomMain
        {
            // bBomMain and bBomSub are independent; both may be nonzero.
            set
            {
                _bBomMain = value;
                _isNullbBomMain = true;
            }
            get
            {
                return _bBomMain;
            }
        }
        /// <summary>
        /// Returns the bBomMain flag.
        /// </summary>
        private bool IsNullbBomMain
        {
            get
            {
                return _isNullbBomMain;
            }
        }


        /// <summary>
        /// 默认子件订单 
        /// </summary>
        public int bBomSub
        {
            // bBomSub stores any int.
            set
            {
                _bBomSub = value;
                _isNullbBomSub = true;
            }
            get
            {
                return _bBomSub;
            }
        }
        /// <summary>
        /// True after bBomSub is set.
        /// </summary>
        private bool IsNullbBomSub
        {
            get
            {
                return _isNullbBomSub;
            }
        }


        /// <summary>
        /// 作为优选bom 
        /// </summary>
        public int bProductBill
        {
            // bProductBill is separate from bBomMain and bBomSub.
            set
            {
                _bProductBill = value;
                _isNullbProductBill = true;
            }
            get
            {
                return _bProductBill;
            }
        }
        /// <summary>
        /// Returns the bProductBill flag.
        /// </summary>
        private bool IsNullbProductBill
        {
            get
            {
                return _isNullbProductBill;
            }
        }


        /// <summary>
        /// ATP模型 
        /// </summary>
        private string _iCheckATP = string.Empty;
        /// <summary>
        /// iCheckATP is a string and is not linked to the int iInvATPId.
        /// </summary>
        public string iCheckATP
        {
            set
            {
                _iCheckATP = value;
                _isNulliCheckATP = true;
            }
            get
            {
                return _iCheckATP;
            }
        }
        /// <summary>
        /// True once iCheckATP has been assigned.
        /// </summary>
        private bool IsNulliCheckATP
        {
            get
            {
                return _isNulliCheckATP;
            }
        }


        /// <summary>
        /// ATPSetId 
        /// </summary>
        public int iInvATPId
        {
            // iInvATPId is an int with its own flag.
            set
            {
                _iInvATPId = value;
                _isNulliInvATPId = true;
            }
            get
            {
                return _iInvATPId;
            }
        }
        /// <summary>
        /// Returns the iInvATPId flag.
        /// </summary>
        private bool IsNulliInvATPId
        {
            get
            {
                return _isNulliInvATPId;
            }
        }


        /// <summary>
        /// 计划可供量时间跨度 
        /// </summary>
        public int iPlanTfDay
        {
            // iPlanTfDay and iOverlapDay are independent ints.
            set
            {
                _iPlanTfDay = value;
                _isNulliPlanTfDay = true;
            }
            get
            {
                return _iPlanTfDay;
            }
        }
        /// <summary>
        /// True after iPlanTfDay is set.
        /// </summary>
        private bool IsNulliPlanTfDay
        {
            get
            {
                return _isNulliPlanTfDay;
            }
        }


        /// <summary>
        /// 销售可供量重复时间段 
        /// </summary>
        public int iOverlapDay
        {
            // iOverlapDay is not compared with iPlanTfDay.
            set
            {
                _iOverlapDay = value;
                _isNulliOverlapDay = true;
            }
            get
            {
                return _iOverlapDay;
            }
        }
        /// <summary>
        /// Returns the iOverlapDay flag.
        /// </summary>
        private bool IsNulliOverlapDay
        {
            get
            {
                return _isNulliOverlapDay;
            }
        }


        /// <summary>
        /// 套件标志 
        /// </summary>
        public int bPiece
        {
            // bPiece accepts any int.
            set
            {
                _bPiece = value;
                _isNullbPiece = true;
            }
            get
            {
                return _bPiece;
            }
        }
        /// <summary>
        /// True once bPiece has been assigned.
        /// </summary>
        private bool IsNullbPiece
        {
            get
            {
                return _isNullbPiece;
            }
        }


        /// <summary>
        /// 服务项目标志 
        /// </summary>
        public int bSrvItem
        {
            // bSrvItem is separate from bService.
            set
            {
                _bSrvItem = value;
                _isNullbSrvItem = true;
            }
            get
            {
                return _bSrvItem;
            }
        }
        /// <summary>
        /// Returns the bSrvItem flag.
        /// </summary>
        private bool IsNullbSrvItem
        {
            get
            {
                return _isNullbSrvItem;
            }
        }


        /// <summary>
        /// 服务配件标志 
        /// </summary>
        public int bSrvFittings
        {
            // bSrvFittings stores any int.
            set
            {
                _bSrvFittings = value;
                _isNullbSrvFittings = true;
            }
            get
            {
                return _bSrvFittings;
            }
        }
        /// <summary>
        /// True after bSrvFittings is set.
        /// </summary>
        private bool IsNullbSrvFittings
        {
            get
            {
                return _isNullbSrvFittings;
            }
        }


        /// <summary>
        /// 最大供应数量 
        /// </summary>
        public decimal fMaxSupply
        {
            // fMaxSupply may be below fMinSupply; no comparison is made.
            set
            {
                _fMaxSupply = value;
                _isNullfMaxSupply = true;
            }
            get
            {
                return _fMaxSupply;
            }
        }
        /// <summary>
        /// Returns the fMaxSupply flag.
        /// </summary>
        private bool IsNullfMaxSupply
        {
            get
            {
                return _isNullfMaxSupply;
            }
        }


        /// <summary>
        /// 最小拆分批量 
        /// </summary>
        public decimal fMinSplit
        {
            // fMinSplit is stored as given and is not tied to fVagQuantity.
            set
            {
                _fMinSplit = value;
                _isNullfMinSplit = true;
            }
            get
            {
                return _fMinSplit;
            }
        }
        /// <summary>
        /// True once fMinSplit has been assigned.
        /// </summary>
        private bool IsNullfMinSplit
        {
            get
            {
                return _isNullfMinSplit;
            }
        }


        /// <summary>
        /// 特殊订货默认否 
        /// </summary>
        public int bSpecialOrder
        {
            // bSpecialOrder accepts any int.
            set
            {
                _bSpecialOrder = value;
                _isNullbSpecialOrder = true;
            }
            get
            {
                return _bSpecialOrder;
            }
        }
        /// <summary>
        /// Returns the bSpecialOrder flag.
        /// </summary>
        private bool IsNullbSpecialOrder
        {
            get
            {
                return _isNullbSpecialOrder;
            }
        }


        /// <summary>
        /// 销售跟踪默认 
        /// </summary>
        public int bTrackSaleBill
        {
            // bTrackSaleBill is the last property and follows the same pattern: store the value,
            // then set the flag.
            set
            {
                _bTrackSaleBill = value;
                _isNullbTrackSaleBill = true;
            }
            get
            {
                return _bTrackSaleBill;
            }
        }
        /// <summary>
        /// True after bTrackSaleBill is set. No member resets it, so it stays true for the object's
        /// lifetime.
        /// </summary>
        private bool IsNullbTrackSaleBill
        {
            get
            {
                return _isNullbTrackSaleBill;
            }
        }

    }
}
