/*
 * Holds one record of many columns as a mutable object whose only behaviour is storing values and
 * handing them back. Nearly every column is a private field with an initializer, paired with a
 * boolean that the public setter switches to true, so together they record both the value and
 * whether any code assigned it after construction. Getters return the stored field unchanged and
 * never touch the flag. iGroupName and I_id are the two columns with no flag, I_id alone carries
 * an AutoIncreased(true) attribute, and only the cInvCode flag can be read or written from outside
 * the class.
 */
namespace Calrivan.SQLServer.Entity
{
	using System;
	using Calrivan.SQLServer.AutoAttribute;
	
	/// <summary>
	/// Inventory:实体类
	/// </summary>
	public class InventoryEntity
	{
		/// <summary>
		/// The constructor is empty, so every starting value comes from the field initializers
		/// below: empty strings, zero numbers, DateTime.MinValue for the DateTime fields, and false
		/// for every flag.
		/// </summary>
		public InventoryEntity()
		{}
		#region Model
		/// <summary>
		/// _iGroupName starts as an empty literal and, unlike the fields after it, has no companion
		/// flag, so nothing in the object records whether it was ever assigned.
		/// </summary>
		private string _iGroupName="";
		/// <summary>
		/// _cInvCode and the bool after it set the pattern repeated through the rest of the region:
		/// the value field comes first, then a flag that starts false and becomes true only through
		/// the matching property setter.
		/// </summary>
		private string _cInvCode=string.Empty;
		/// <summary>
		/// Despite the IsNull prefix, true in these flags means the value was assigned, not that it
		/// is null. A new object reports false for every flag, and assigning null to a string
		/// property makes its flag true.
		/// </summary>
		private bool _isNullcInvCode=false;
		/// <summary>
		/// Each later string field starts as string.Empty rather than null, so a getter called
		/// before any assignment returns an empty string and never null.
		/// </summary>
		private string _cInvAddCode=string.Empty;
		private bool _isNullcInvAddCode=false;
		private string _cInvName=string.Empty;
		private bool _isNullcInvName=false;
		private string _cInvStd=string.Empty;
		private bool _isNullcInvStd=false;
		private string _cInvCCode=string.Empty;
		private bool _isNullcInvCCode=false;
		private string _cVenCode=string.Empty;
		private bool _isNullcVenCode=false;
		private string _cReplaceItem=string.Empty;
		private bool _isNullcReplaceItem=false;
		private string _cPosition=string.Empty;
		private bool _isNullcPosition=false;
		/// <summary>
		/// _bSale is the first int field. Like every int and decimal field here it starts at 0, so
		/// a read of 0 alone cannot tell an untouched column from an assigned zero; only the flag
		/// beside it makes that distinction.
		/// </summary>
		private int _bSale=0;
		private bool _isNullbSale=false;
		private int _bPurchase=0;
		private bool _isNullbPurchase=false;
		private int _bSelf=0;
		private bool _isNullbSelf=false;
		private int _bComsume=0;
		private bool _isNullbComsume=false;
		private int _bProducing=0;
		private bool _isNullbProducing=false;
		private int _bService=0;
		private bool _isNullbService=false;
		private int _bAccessary=0;
		private bool _isNullbAccessary=false;
		/// <summary>
		/// The decimal fields are initialised from the int literal 0, which converts to decimal
		/// zero exactly, so all of them start at 0m.
		/// </summary>
		private decimal _iTaxRate=0;
		private bool _isNulliTaxRate=false;
		private decimal _iInvWeight=0;
		private bool _isNulliInvWeight=false;
		private decimal _iVolume=0;
		private bool _isNulliVolume=false;
		private decimal _iInvRCost=0;
		private bool _isNulliInvRCost=false;
		private decimal _iInvSPrice=0;
		private bool _isNulliInvSPrice=false;
		private decimal _iInvSCost=0;
		private bool _isNulliInvSCost=false;
		private decimal _iInvLSCost=0;
		private bool _isNulliInvLSCost=false;
		private decimal _iInvNCost=0;
		private bool _isNulliInvNCost=false;
		private decimal _iInvAdvance=0;
		private bool _isNulliInvAdvance=false;
		private decimal _iInvBatch=0;
		private bool _isNulliInvBatch=false;
		private decimal _iSafeNum=0;
		private bool _isNulliSafeNum=false;
		private decimal _iTopSum=0;
		private bool _isNulliTopSum=false;
		private decimal _iLowSum=0;
		private bool _isNulliLowSum=false;
		private decimal _iOverStock=0;
		private bool _isNulliOverStock=false;
		/// <summary>
		/// _cInvABC is a string field set between decimal and int fields; its starting value is
		/// string.Empty like the other string fields.
		/// </summary>
		private string _cInvABC=string.Empty;
		private bool _isNullcInvABC=false;
		private int _bInvQuality=0;
		private bool _isNullbInvQuality=false;
		private int _bInvBatch=0;
		private bool _isNullbInvBatch=false;
		private int _bInvEntrust=0;
		private bool _isNullbInvEntrust=false;
		private int _bInvOverStock=0;
		private bool _isNullbInvOverStock=false;
		/// <summary>
		/// _dSDate has no initializer, so it holds default(DateTime), which is DateTime.MinValue,
		/// until the dSDate setter runs. The same holds for _dEDate, _dModifyDate, _dLastDate,
		/// _cInvDefine15 and _cInvDefine16.
		/// </summary>
		private DateTime _dSDate;
		private bool _isNulldSDate=false;
		private DateTime _dEDate;
		private bool _isNulldEDate=false;
		private int _bFree1=0;
		private bool _isNullbFree1=false;
		private int _bFree2=0;
		private bool _isNullbFree2=false;
		/// <summary>
		/// _cInvDefine1 to _cInvDefine3 are strings that start empty; the numbered series resumes
		/// further down at _cInvDefine4.
		/// </summary>
		private string _cInvDefine1=string.Empty;
		private bool _isNullcInvDefine1=false;
		private string _cInvDefine2=string.Empty;
		private bool _isNullcInvDefine2=false;
		private string _cInvDefine3=string.Empty;
		private bool _isNullcInvDefine3=false;
		/// <summary>
		/// _I_id has no flag field; its property is the only member in the class marked with
		/// AutoIncreased(true).
		/// </summary>
		private int _I_id=0;
		private int _bInvType=0;
		private bool _isNullbInvType=false;
		/// <summary>
		/// From here the pattern of value plus flag resumes for every remaining field of the
		/// region, including the _bFree3 to _bFree10 ints.
		/// </summary>
		private decimal _iInvMPCost=0;
		private bool _isNulliInvMPCost=false;
		private string _cQuality=string.Empty;
		private bool _isNullcQuality=false;
		private decimal _iInvSaleCost=0;
		private bool _isNulliInvSaleCost=false;
		private decimal _iInvSCost1=0;
		private bool _isNulliInvSCost1=false;
		private decimal _iInvSCost2=0;
		private bool _isNulliInvSCost2=false;
		private decimal _iInvSCost3=0;
		private bool _isNulliInvSCost3=false;
		private int _bFree3=0;
		private bool _isNullbFree3=false;
		private int _bFree4=0;
		private bool _isNullbFree4=false;
		private int _bFree5=0;
		private bool _isNullbFree5=false;
		private int _bFree6=0;
		private bool _isNullbFree6=false;
		private int _bFree7=0;
		private bool _isNullbFree7=false;
		private int _bFree8=0;
		private bool _isNullbFree8=false;
		private int _bFree9=0;
		private bool _isNullbFree9=false;
		private int _bFree10=0;
		private bool _isNullbFree10=false;
		private string _cCreatePerson=string.Empty;
		private bool _isNullcCreatePerson=false;
		private string _cModifyPerson=string.Empty;
		private bool _isNullcModifyPerson=false;
		private DateTime _dModifyDate;
		private bool _isNulldModifyDate=false;
		/// <summary>
		/// _fSubscribePoint and the other decimal fields whose names start with f follow the same
		/// zero start and flag pairing as those starting with i.
		/// </summary>
		private decimal _fSubscribePoint=0;
		private bool _isNullfSubscribePoint=false;
		private decimal _fVagQuantity=0;
		private bool _isNullfVagQuantity=false;
		private string _cValueType=string.Empty;
		private bool _isNullcValueType=false;
		private int _bFixExch=0;
		private bool _isNullbFixExch=false;
		private decimal _fOutExcess=0;
		private bool _isNullfOutExcess=false;
		private decimal _fInExcess=0;
		private bool _isNullfInExcess=false;
		/// <summary>
		/// _iMassDate holds a string, while many fields with the same first letter hold int or
		/// decimal values. The same is true of _iWarnDays, _iFrequency, _iDays, _iAdvanceDate,
		/// _iPlanPolicy, _iROPMethod, _iBatchRule, _iTestStyle, _iDTMethod, _iDTStyle and
		/// _iMassType.
		/// </summary>
		private string _iMassDate=string.Empty;
		private bool _isNulliMassDate=false;
		private string _iWarnDays=string.Empty;
		private bool _isNulliWarnDays=false;
		private decimal _fExpensesExch=0;
		private bool _isNullfExpensesExch=false;
		private int _bTrack=0;
		private bool _isNullbTrack=false;
		private int _bSerial=0;
		private bool _isNullbSerial=false;
		private int _bBarCode=0;
		private bool _isNullbBarCode=false;
		/// <summary>
		/// _iId is a field separate from _I_id and, unlike it, is paired with a flag; the class
		/// does nothing to keep the two equal.
		/// </summary>
		private int _iId=0;
		private bool _isNulliId=false;
		private string _cBarCode=string.Empty;
		private bool _isNullcBarCode=false;
		private string _cInvDefine4=string.Empty;
		private bool _isNullcInvDefine4=false;
		private string _cInvDefine5=string.Empty;
		private bool _isNullcInvDefine5=false;
		private string _cInvDefine6=string.Empty;
		private bool _isNullcInvDefine6=false;
		private string _cInvDefine7=string.Empty;
		private bool _isNullcInvDefine7=false;
		private string _cInvDefine8=string.Empty;
		private bool _isNullcInvDefine8=false;
		private string _cInvDefine9=string.Empty;
		private bool _isNullcInvDefine9=false;
		private string _cInvDefine10=string.Empty;
		private bool _isNullcInvDefine10=false;
		/// <summary>
		/// _cInvDefine11 to _cInvDefine16 leave the string type of _cInvDefine1 to _cInvDefine10:
		/// two int, two decimal and two DateTime fields, each still paired with a flag.
		/// </summary>
		private int _cInvDefine11=0;
		private bool _isNullcInvDefine11=false;
		private int _cInvDefine12=0;
		private bool _isNullcInvDefine12=false;
		private decimal _cInvDefine13=0;
		private bool _isNullcInvDefine13=false;
		private decimal _cInvDefine14=0;
		private bool _isNullcInvDefine14=false;
		/// <summary>
		/// _cInvDefine15 and _cInvDefine16 have no initializer, so both read as DateTime.MinValue
		/// until they are assigned.
		/// </summary>
		private DateTime _cInvDefine15;
		private bool _isNullcInvDefine15=false;
		private DateTime _cInvDefine16;
		private bool _isNullcInvDefine16=false;
		private int _iGroupType=0;
		private bool _isNulliGroupType=false;
		private string _cGroupCode=string.Empty;
		private bool _isNullcGroupCode=false;
		private string _cComUnitCode=string.Empty;
		private bool _isNullcComUnitCode=false;
		private string _cAssComUnitCode=string.Empty;
		private bool _isNullcAssComUnitCode=false;
		private string _cSAComUnitCode=string.Empty;
		private bool _isNullcSAComUnitCode=false;
		private string _cPUComUnitCode=string.Empty;
		private bool _isNullcPUComUnitCode=false;
		private string _cSTComUnitCode=string.Empty;
		private bool _isNullcSTComUnitCode=false;
		private string _cCAComUnitCode=string.Empty;
		private bool _isNullcCAComUnitCode=false;
		private string _cFrequency=string.Empty;
		private bool _isNullcFrequency=false;
		private string _iFrequency=string.Empty;
		private bool _isNulliFrequency=false;
		private string _iDays=string.Empty;
		private bool _isNulliDays=false;
		/// <summary>
		/// _dLastDate, like the other DateTime fields, starts at DateTime.MinValue because it has
		/// no initializer.
		/// </summary>
		private DateTime _dLastDate;
		private bool _isNulldLastDate=false;
		private decimal _iWastage=0;
		private bool _isNulliWastage=false;
		private int _bSolitude=0;
		private bool _isNullbSolitude=false;
		private string _cEnterprise=string.Empty;
		private bool _isNullcEnterprise=false;
		private string _cAddress=string.Empty;
		private bool _isNullcAddress=false;
		private string _cFile=string.Empty;
		private bool _isNullcFile=false;
		private string _cLabel=string.Empty;
		private bool _isNullcLabel=false;
		private string _cCheckOut=string.Empty;
		private bool _isNullcCheckOut=false;
		private string _cLicence=string.Empty;
		private bool _isNullcLicence=false;
		private int _bSpecialties=0;
		private bool _isNullbSpecialties=false;
		private string _cDefWareHouse=string.Empty;
		private bool _isNullcDefWareHouse=false;
		private decimal _iHighPrice=0;
		private bool _isNulliHighPrice=false;
		private decimal _iExpSaleRate=0;
		private bool _isNulliExpSaleRate=false;
		private string _cPriceGroup=string.Empty;
		private bool _isNullcPriceGroup=false;
		private string _cOfferGrade=string.Empty;
		private bool _isNullcOfferGrade=false;
		private decimal _iOfferRate=0;
		private bool _isNulliOfferRate=false;
		private string _cMonth=string.Empty;
		private bool _isNullcMonth=false;
		private string _iAdvanceDate=string.Empty;
		private bool _isNulliAdvanceDate=false;
		private string _cCurrencyName=string.Empty;
		private bool _isNullcCurrencyName=false;
		private string _cProduceAddress=string.Empty;
		private bool _isNullcProduceAddress=false;
		private string _cProduceNation=string.Empty;
		private bool _isNullcProduceNation=false;
		private string _cRegisterNo=string.Empty;
		private bool _isNullcRegisterNo=false;
		private string _cEnterNo=string.Empty;
		private bool _isNullcEnterNo=false;
		private string _cPackingType=string.Empty;
		private bool _isNullcPackingType=false;
		private string _cEnglishName=string.Empty;
		private bool _isNullcEnglishName=false;
		private int _bPropertyCheck=0;
		private bool _isNullbPropertyCheck=false;
		private string _cPreparationType=string.Empty;
		private bool _isNullcPreparationType=false;
		private string _cCommodity=string.Empty;
		private bool _isNullcCommodity=false;
		/// <summary>
		/// _iRecipeBatch is an int that starts at 0, while the nearby fields with the same first
		/// letter are strings.
		/// </summary>
		private int _iRecipeBatch=0;
		private bool _isNulliRecipeBatch=false;
		private string _cNotPatentName=string.Empty;
		private bool _isNullcNotPatentName=false;
		/// <summary>
		/// _pubufts is a string starting empty and is flagged on assignment like the other columns.
		/// </summary>
		private string _pubufts=string.Empty;
		private bool _isNullpubufts=false;
		private int _bPromotSales=0;
		private bool _isNullbPromotSales=false;
		private string _iPlanPolicy=string.Empty;
		private bool _isNulliPlanPolicy=false;
		private string _iROPMethod=string.Empty;
		private bool _isNulliROPMethod=false;
		private string _iBatchRule=string.Empty;
		private bool _isNulliBatchRule=false;
		private decimal _fBatchIncrement=0;
		private bool _isNullfBatchIncrement=false;
		private int _iAssureProvideDays=0;
		private bool _isNulliAssureProvideDays=false;
		private string _iTestStyle=string.Empty;
		private bool _isNulliTestStyle=false;
		private string _iDTMethod=string.Empty;
		private bool _isNulliDTMethod=false;
		private decimal _fDTRate=0;
		private bool _isNullfDTRate=false;
		private decimal _fDTNum=0;
		private bool _isNullfDTNum=false;
		private string _cDTUnit=string.Empty;
		private bool _isNullcDTUnit=false;
		private string _iDTStyle=string.Empty;
		private bool _isNulliDTStyle=false;
		/// <summary>
		/// _iQTMethod is an int, while _iDTMethod and _iDTStyle just above are strings, so it
		/// starts at 0 rather than empty.
		/// </summary>
		private int _iQTMethod=0;
		private bool _isNulliQTMethod=false;
		private int _bProxyForeign=0;
		private bool _isNullbProxyForeign=false;
		/// <summary>
		/// _bSynchroBom is a string, unlike the int fields starting with b around it, so it starts
		/// as string.Empty rather than 0.
		/// </summary>
		private string _bSynchroBom=string.Empty;
		private bool _isNullbSynchroBom=false;
		private int _bKCCutMantissa=0;
		private bool _isNullbKCCutMantissa=false;
		private int _bRequireGroup=0;
		private bool _isNullbRequireGroup=false;
		private string _cReplaceItemcode=string.Empty;
		private bool _isNullcReplaceItemcode=false;
		/// <summary>
		/// _iMassType is the last field of the region; it is a string that starts empty, with its
		/// flag starting false.
		/// </summary>
		private string _iMassType=string.Empty;
		private bool _isNulliMassType=false;

		/// <summary>
		/// A plain pass-through: the setter stores whatever it receives, null included, and sets no
		/// flag, so assignments to this property are never recorded anywhere.
		/// </summary>
		public string iGroupName
		{
			set{ _iGroupName=value;}
			get{return _iGroupName;}
		}
		/// <summary>
		/// The setter stores the value and then marks the flag, so even null or an empty string
		/// counts as assigned. Example: a new object gives cInvCode as empty with IsNullcInvCode
		/// false; after assigning an empty string the value looks the same but IsNullcInvCode reads
		/// true.
		/// </summary>
		public string cInvCode
		{
			set{ _cInvCode=value;_isNullcInvCode=true;}
			get{return _cInvCode;}
		}
		/// <summary>
		/// This is the only public, writable flag in the class. Setting it false after an
		/// assignment keeps the stored code but clears the mark; setting it true without assigning
		/// cInvCode leaves the code empty yet marked. The next cInvCode assignment sets it back to
		/// true.
		/// </summary>
		public bool IsNullcInvCode
		{
			set{ _isNullcInvCode=value;}
			get{return _isNullcInvCode;}
		}
		/// <summary>
		/// Uses the same assign-then-mark setter as cInvCode; the getter returns the stored string
		/// as is, which is null if null was assigned.
		/// </summary>
		public string cInvAddCode
		{
			set{ _cInvAddCode=value;_isNullcInvAddCode=true;}
			get{return _cInvAddCode;}
		}
		/// <summary>
		/// Private and read-only: once the setter above marks it, nothing in the class clears it,
		/// so it stays true for the life of the object. Every later private flag getter behaves the
		/// same way.
		/// </summary>
		private bool IsNullcInvAddCode
		{
			get{return _isNullcInvAddCode;}
		}
		/// <summary>
		/// Any string, including null or an empty one, is accepted without trimming or length
		/// checks before it is stored.
		/// </summary>
		public string cInvName
		{
			set{ _cInvName=value;_isNullcInvName=true;}
			get{return _cInvName;}
		}
		private bool IsNullcInvName
		{
			get{return _isNullcInvName;}
		}
		public string cInvStd
		{
			set{ _cInvStd=value;_isNullcInvStd=true;}
			get{return _cInvStd;}
		}
		private bool IsNullcInvStd
		{
			get{return _isNullcInvStd;}
		}
		public string cInvCCode
		{
			set{ _cInvCCode=value;_isNullcInvCCode=true;}
			get{return _cInvCCode;}
		}
		private bool IsNullcInvCCode
		{
			get{return _isNullcInvCCode;}
		}
		public string cVenCode
		{
			set{ _cVenCode=value;_isNullcVenCode=true;}
			get{return _cVenCode;}
		}
		private bool IsNullcVenCode
		{
			get{return _isNullcVenCode;}
		}
		public string cReplaceItem
		{
			set{ _cReplaceItem=value;_isNullcReplaceItem=true;}
			get{return _cReplaceItem;}
		}
		private bool IsNullcReplaceItem
		{
			get{return _isNullcReplaceItem;}
		}
		public string cPosition
		{
			set{ _cPosition=value;_isNullcPosition=true;}
			get{return _cPosition;}
		}
		private bool IsNullcPosition
		{
			get{return _isNullcPosition;}
		}
		/// <summary>
		/// The setter accepts any int without range checks, negative values included, and the flag
		/// turns true even when 0, the starting value, is assigned again.
		/// </summary>
		public int bSale
		{
			set{ _bSale=value;_isNullbSale=true;}
			get{return _bSale;}
		}
		/// <summary>
		/// Being private, this flag cannot be read by callers outside the class; to them an
		/// assigned 0 and an untouched 0 look the same.
		/// </summary>
		private bool IsNullbSale
		{
			get{return _isNullbSale;}
		}
		/// <summary>
		/// Same setter shape as bSale: store the int, then mark the flag; nothing links this value
		/// to any other int property.
		/// </summary>
		public int bPurchase
		{
			set{ _bPurchase=value;_isNullbPurchase=true;}
			get{return _bPurchase;}
		}
		private bool IsNullbPurchase
		{
			get{return _isNullbPurchase;}
		}
		public int bSelf
		{
			set{ _bSelf=value;_isNullbSelf=true;}
			get{return _bSelf;}
		}
		private bool IsNullbSelf
		{
			get{return _isNullbSelf;}
		}
		public int bComsume
		{
			set{ _bComsume=value;_isNullbComsume=true;}
			get{return _bComsume;}
		}
		private bool IsNullbComsume
		{
			get{return _isNullbComsume;}
		}
		public int bProducing
		{
			set{ _bProducing=value;_isNullbProducing=true;}
			get{return _bProducing;}
		}
		private bool IsNullbProducing
		{
			get{return _isNullbProducing;}
		}
		public int bService
		{
			set{ _bService=value;_isNullbService=true;}
			get{return _bService;}
		}
		private bool IsNullbService
		{
			get{return _isNullbService;}
		}
		public int bAccessary
		{
			set{ _bAccessary=value;_isNullbAccessary=true;}
			get{return _bAccessary;}
		}
		private bool IsNullbAccessary
		{
			get{return _isNullbAccessary;}
		}
		/// <summary>
		/// Stores the decimal exactly as given, zero or negative included; no rounding, scale
		/// change or range check happens here.
		/// </summary>
		public decimal iTaxRate
		{
			set{ _iTaxRate=value;_isNulliTaxRate=true;}
			get{return _iTaxRate;}
		}
		private bool IsNulliTaxRate
		{
			get{return _isNulliTaxRate;}
		}
		public decimal iInvWeight
		{
			set{ _iInvWeight=value;_isNulliInvWeight=true;}
			get{return _iInvWeight;}
		}
		private bool IsNulliInvWeight
		{
			get{return _isNulliInvWeight;}
		}
		public decimal iVolume
		{
			set{ _iVolume=value;_isNulliVolume=true;}
			get{return _iVolume;}
		}
		private bool IsNulliVolume
		{
			get{return _isNulliVolume;}
		}
		/// <summary>
		/// Each decimal property, like this one, is independent of the others; setting one never
		/// changes or validates another, even where names look related.
		/// </summary>
		public decimal iInvRCost
		{
			set{ _iInvRCost=value;_isNulliInvRCost=true;}
			get{return _iInvRCost;}
		}
		private bool IsNulliInvRCost
		{
			get{return _isNulliInvRCost;}
		}
		public decimal iInvSPrice
		{
			set{ _iInvSPrice=value;_isNulliInvSPrice=true;}
			get{return _iInvSPrice;}
		}
		private bool IsNulliInvSPrice
		{
			get{return _isNulliInvSPrice;}
		}
		public decimal iInvSCost
		{
			set{ _iInvSCost=value;_isNulliInvSCost=true;}
			get{return _iInvSCost;}
		}
		private bool IsNulliInvSCost
		{
			get{return _isNulliInvSCost;}
		}
		public decimal iInvLSCost
		{
			set{ _iInvLSCost=value;_isNulliInvLSCost=true;}
			get{return _iInvLSCost;}
		}
		private bool IsNulliInvLSCost
		{
			get{return _isNulliInvLSCost;}
		}
		public decimal iInvNCost
		{
			set{ _iInvNCost=value;_isNulliInvNCost=true;}
			get{return _iInvNCost;}
		}
		private bool IsNulliInvNCost
		{
			get{return _isNulliInvNCost;}
		}
		public decimal iInvAdvance
		{
			set{ _iInvAdvance=value;_isNulliInvAdvance=true;}
			get{return _iInvAdvance;}
		}
		private bool IsNulliInvAdvance
		{
			get{return _isNulliInvAdvance;}
		}
		public decimal iInvBatch
		{
			set{ _iInvBatch=value;_isNulliInvBatch=true;}
			get{return _iInvBatch;}
		}
		private bool IsNulliInvBatch
		{
			get{return _isNulliInvBatch;}
		}
		public decimal iSafeNum
		{
			set{ _iSafeNum=value;_isNulliSafeNum=true;}
			get{return _iSafeNum;}
		}
		private bool IsNulliSafeNum
		{
			get{return _isNulliSafeNum;}
		}
		public decimal iTopSum
		{
			set{ _iTopSum=value;_isNulliTopSum=true;}
			get{return _iTopSum;}
		}
		private bool IsNulliTopSum
		{
			get{return _isNulliTopSum;}
		}
		public decimal iLowSum
		{
			set{ _iLowSum=value;_isNulliLowSum=true;}
			get{return _iLowSum;}
		}
		private bool IsNulliLowSum
		{
			get{return _isNulliLowSum;}
		}
		public decimal iOverStock
		{
			set{ _iOverStock=value;_isNulliOverStock=true;}
			get{return _iOverStock;}
		}
		private bool IsNulliOverStock
		{
			get{return _isNulliOverStock;}
		}
		/// <summary>
		/// A string setter with the same rule as the others: the value is stored first and the flag
		/// is marked right after, so assigning null still sets the flag.
		/// </summary>
		public string cInvABC
		{
			set{ _cInvABC=value;_isNullcInvABC=true;}
			get{return _cInvABC;}
		}
		private bool IsNullcInvABC
		{
			get{return _isNullcInvABC;}
		}
		public int bInvQuality
		{
			set{ _bInvQuality=value;_isNullbInvQuality=true;}
			get{return _bInvQuality;}
		}
		private bool IsNullbInvQuality
		{
			get{return _isNullbInvQuality;}
		}
		public int bInvBatch
		{
			set{ _bInvBatch=value;_isNullbInvBatch=true;}
			get{return _bInvBatch;}
		}
		private bool IsNullbInvBatch
		{
			get{return _isNullbInvBatch;}
		}
		public int bInvEntrust
		{
			set{ _bInvEntrust=value;_isNullbInvEntrust=true;}
			get{return _bInvEntrust;}
		}
		private bool IsNullbInvEntrust
		{
			get{return _isNullbInvEntrust;}
		}
		public int bInvOverStock
		{
			set{ _bInvOverStock=value;_isNullbInvOverStock=true;}
			get{return _bInvOverStock;}
		}
		private bool IsNullbInvOverStock
		{
			get{return _isNullbInvOverStock;}
		}
		/// <summary>
		/// Reading before assignment returns DateTime.MinValue. Since IsNulldSDate is private, a
		/// caller outside the class cannot tell an assigned DateTime.MinValue from an unassigned
		/// one.
		/// </summary>
		public DateTime dSDate
		{
			set{ _dSDate=value;_isNulldSDate=true;}
			get{return _dSDate;}
		}
		private bool IsNulldSDate
		{
			get{return _isNulldSDate;}
		}
		/// <summary>
		/// No ordering against dSDate is enforced; each date is stored on its own, so an end
		/// earlier than a start is accepted.
		/// </summary>
		public DateTime dEDate
		{
			set{ _dEDate=value;_isNulldEDate=true;}
			get{return _dEDate;}
		}
		private bool IsNulldEDate
		{
			get{return _isNulldEDate;}
		}
		/// <summary>
		/// bFree1 and bFree2 sit here, while bFree3 to bFree10 appear further down; all are int
		/// properties with the same flagging setter.
		/// </summary>
		public int bFree1
		{
			set{ _bFree1=value;_isNullbFree1=true;}
			get{return _bFree1;}
		}
		private bool IsNullbFree1
		{
			get{return _isNullbFree1;}
		}
		public int bFree2
		{
			set{ _bFree2=value;_isNullbFree2=true;}
			get{return _bFree2;}
		}
		private bool IsNullbFree2
		{
			get{return _isNullbFree2;}
		}
		/// <summary>
		/// Stores the string and marks the flag; cInvDefine1 to cInvDefine10 share this behaviour,
		/// while 11 to 16 below use other types.
		/// </summary>
		public string cInvDefine1
		{
			set{ _cInvDefine1=value;_isNullcInvDefine1=true;}
			get{return _cInvDefine1;}
		}
		private bool IsNullcInvDefine1
		{
			get{return _isNullcInvDefine1;}
		}
		public string cInvDefine2
		{
			set{ _cInvDefine2=value;_isNullcInvDefine2=true;}
			get{return _cInvDefine2;}
		}
		private bool IsNullcInvDefine2
		{
			get{return _isNullcInvDefine2;}
		}
		public string cInvDefine3
		{
			set{ _cInvDefine3=value;_isNullcInvDefine3=true;}
			get{return _cInvDefine3;}
		}
		private bool IsNullcInvDefine3
		{
			get{return _isNullcInvDefine3;}
		}
        /// <summary>
        /// AutoIncreased(true) is the only attribute in the class. The setter below neither reads
        /// it nor marks any flag, so I_id can be overwritten at any time and nothing records that
        /// it was.
        /// </summary>
        [AutoIncreased(true)]
		public int I_id
		{
			set{ _I_id=value;}
			get{return _I_id;}
		}
		/// <summary>
		/// Follows the flagged int pattern again; the break for I_id just above is the only one in
		/// this stretch of properties.
		/// </summary>
		public int bInvType
		{
			set{ _bInvType=value;_isNullbInvType=true;}
			get{return _bInvType;}
		}
		private bool IsNullbInvType
		{
			get{return _isNullbInvType;}
		}
		public decimal iInvMPCost
		{
			set{ _iInvMPCost=value;_isNulliInvMPCost=true;}
			get{return _iInvMPCost;}
		}
		private bool IsNulliInvMPCost
		{
			get{return _isNulliInvMPCost;}
		}
		public string cQuality
		{
			set{ _cQuality=value;_isNullcQuality=true;}
			get{return _cQuality;}
		}
		private bool IsNullcQuality
		{
			get{return _isNullcQuality;}
		}
		public decimal iInvSaleCost
		{
			set{ _iInvSaleCost=value;_isNulliInvSaleCost=true;}
			get{return _iInvSaleCost;}
		}
		private bool IsNulliInvSaleCost
		{
			get{return _isNulliInvSaleCost;}
		}
		public decimal iInvSCost1
		{
			set{ _iInvSCost1=value;_isNulliInvSCost1=true;}
			get{return _iInvSCost1;}
		}
		private bool IsNulliInvSCost1
		{
			get{return _isNulliInvSCost1;}
		}
		public decimal iInvSCost2
		{
			set{ _iInvSCost2=value;_isNulliInvSCost2=true;}
			get{return _iInvSCost2;}
		}
		private bool IsNulliInvSCost2
		{
			get{return _isNulliInvSCost2;}
		}
		public decimal iInvSCost3
		{
			set{ _iInvSCost3=value;_isNulliInvSCost3=true;}
			get{return _iInvSCost3;}
		}
		private bool IsNulliInvSCost3
		{
			get{return _isNulliInvSCost3;}
		}
		/// <summary>
		/// bFree3 continues the series started by bFree1 and bFree2; each of these setters marks
		/// only its own flag.
		/// </summary>
		public int bFree3
		{
			set{ _bFree3=value;_isNullbFree3=true;}
			get{return _bFree3;}
		}
		private bool IsNullbFree3
		{
			get{return _isNullbFree3;}
		}
		public int bFree4
		{
			set{ _bFree4=value;_isNullbFree4=true;}
			get{return _bFree4;}
		}
		private bool IsNullbFree4
		{
			get{return _isNullbFree4;}
		}
		public int bFree5
		{
			set{ _bFree5=value;_isNullbFree5=true;}
			get{return _bFree5;}
		}
		private bool IsNullbFree5
		{
			get{return _isNullbFree5;}
		}
		public int bFree6
		{
			set{ _bFree6=value;_isNullbFree6=true;}
			get{return _bFree6;}
		}
		private bool IsNullbFree6
		{
			get{return _isNullbFree6;}
		}
		public int bFree7
		{
			set{ _bFree7=value;_isNullbFree7=true;}
			get{return _bFree7;}
		}
		private bool IsNullbFree7
		{
			get{return _isNullbFree7;}
		}
		public int bFree8
		{
			set{ _bFree8=value;_isNullbFree8=true;}
			get{return _bFree8;}
		}
		private bool IsNullbFree8
		{
			get{return _isNullbFree8;}
		}
		public int bFree9
		{
			set{ _bFree9=value;_isNullbFree9=true;}
			get{return _bFree9;}
		}
		private bool IsNullbFree9
		{
			get{return _isNullbFree9;}
		}
		public int bFree10
		{
			set{ _bFree10=value;_isNullbFree10=true;}
			get{return _bFree10;}
		}
		private bool IsNullbFree10
		{
			get{return _isNullbFree10;}
		}
		/// <summary>
		/// The setter keeps the string as given and does not fill in any default when it is empty.
		/// </summary>
		public string cCreatePerson
		{
			set{ _cCreatePerson=value;_isNullcCreatePerson=true;}
			get{return _cCreatePerson;}
		}
		private bool IsNullcCreatePerson
		{
			get{return _isNullcCreatePerson;}
		}
		public string cModifyPerson
		{
			set{ _cModifyPerson=value;_isNullcModifyPerson=true;}
			get{return _cModifyPerson;}
		}
		private bool IsNullcModifyPerson
		{
			get{return _isNullcModifyPerson;}
		}
		/// <summary>
		/// Nothing in the class assigns dModifyDate or cModifyPerson automatically; both stay at
		/// their starting values until a caller sets them, and they are set independently.
		/// </summary>
		public DateTime dModifyDate
		{
			set{ _dModifyDate=value;_isNulldModifyDate=true;}
			get{return _dModifyDate;}
		}
		private bool IsNulldModifyDate
		{
			get{return _isNulldModifyDate;}
		}
		public decimal fSubscribePoint
		{
			set{ _fSubscribePoint=value;_isNullfSubscribePoint=true;}
			get{return _fSubscribePoint;}
		}
		private bool IsNullfSubscribePoint
		{
			get{return _isNullfSubscribePoint;}
		}
		public decimal fVagQuantity
		{
			set{ _fVagQuantity=value;_isNullfVagQuantity=true;}
			get{return _fVagQuantity;}
		}
		private bool IsNullfVagQuantity
		{
			get{return _isNullfVagQuantity;}
		}
		public string cValueType
		{
			set{ _cValueType=value;_isNullcValueType=true;}
			get{return _cValueType;}
		}
		private bool IsNullcValueType
		{
			get{return _isNullcValueType;}
		}
		public int bFixExch
		{
			set{ _bFixExch=value;_isNullbFixExch=true;}
			get{return _bFixExch;}
		}
		private bool IsNullbFixExch
		{
			get{return _isNullbFixExch;}
		}
		public decimal fOutExcess
		{
			set{ _fOutExcess=value;_isNullfOutExcess=true;}
			get{return _fOutExcess;}
		}
		private bool IsNullfOutExcess
		{
			get{return _isNullfOutExcess;}
		}
		public decimal fInExcess
		{
			set{ _fInExcess=value;_isNullfInExcess=true;}
			get{return _fInExcess;}
		}
		private bool IsNullfInExcess
		{
			get{return _isNullfInExcess;}
		}
		/// <summary>
		/// Stores text, not a number or date, so any parsing of this value is left to whoever reads
		/// it.
		/// </summary>
		public string iMassDate
		{
			set{ _iMassDate=value;_isNulliMassDate=true;}
			get{return _iMassDate;}
		}
		private bool IsNulliMassDate
		{
			get{return _isNulliMassDate;}
		}
		/// <summary>
		/// Another string-typed property whose name starts with i; an empty string is both its
		/// starting value and a value that can be assigned on purpose, and only the flag tells them
		/// apart.
		/// </summary>
		public string iWarnDays
		{
			set{ _iWarnDays=value;_isNulliWarnDays=true;}
			get{return _iWarnDays;}
		}
		private bool IsNulliWarnDays
		{
			get{return _isNulliWarnDays;}
		}
		public decimal fExpensesExch
		{
			set{ _fExpensesExch=value;_isNullfExpensesExch=true;}
			get{return _fExpensesExch;}
		}
		private bool IsNullfExpensesExch
		{
			get{return _isNullfExpensesExch;}
		}
		public int bTrack
		{
			set{ _bTrack=value;_isNullbTrack=true;}
			get{return _bTrack;}
		}
		private bool IsNullbTrack
		{
			get{return _isNullbTrack;}
		}
		public int bSerial
		{
			set{ _bSerial=value;_isNullbSerial=true;}
			get{return _bSerial;}
		}
		private bool IsNullbSerial
		{
			get{return _isNullbSerial;}
		}
		public int bBarCode
		{
			set{ _bBarCode=value;_isNullbBarCode=true;}
			get{return _bBarCode;}
		}
		private bool IsNullbBarCode
		{
			get{return _isNullbBarCode;}
		}
		/// <summary>
		/// Flagged on assignment, unlike I_id; the two ints are held in separate fields and
		/// changing one leaves the other untouched.
		/// </summary>
		public int iId
		{
			set{ _iId=value;_isNulliId=true;}
			get{return _iId;}
		}
		private bool IsNulliId
		{
			get{return _isNulliId;}
		}
		public string cBarCode
		{
			set{ _cBarCode=value;_isNullcBarCode=true;}
			get{return _cBarCode;}
		}
		private bool IsNullcBarCode
		{
			get{return _isNullcBarCode;}
		}
		public string cInvDefine4
		{
			set{ _cInvDefine4=value;_isNullcInvDefine4=true;}
			get{return _cInvDefine4;}
		}
		private bool IsNullcInvDefine4
		{
			get{return _isNullcInvDefine4;}
		}
		public string cInvDefine5
		{
			set{ _cInvDefine5=value;_isNullcInvDefine5=true;}
			get{return _cInvDefine5;}
		}
		private bool IsNullcInvDefine5
		{
			get{return _isNullcInvDefine5;}
		}
		public string cInvDefine6
		{
			set{ _cInvDefine6=value;_isNullcInvDefine6=true;}
			get{return _cInvDefine6;}
		}
		private bool IsNullcInvDefine6
		{
			get{return _isNullcInvDefine6;}
		}
		public string cInvDefine7
		{
			set{ _cInvDefine7=value;_isNullcInvDefine7=true;}
			get{return _cInvDefine7;}
		}
		private bool IsNullcInvDefine7
		{
			get{return _isNullcInvDefine7;}
		}
		public string cInvDefine8
		{
			set{ _cInvDefine8=value;_isNullcInvDefine8=true;}
			get{return _cInvDefine8;}
		}
		private bool IsNullcInvDefine8
		{
			get{return _isNullcInvDefine8;}
		}
		public string cInvDefine9
		{
			set{ _cInvDefine9=value;_isNullcInvDefine9=true;}
			get{return _cInvDefine9;}
		}
		private bool IsNullcInvDefine9
		{
			get{return _isNullcInvDefine9;}
		}
		public string cInvDefine10
		{
			set{ _cInvDefine10=value;_isNullcInvDefine10=true;}
			get{return _cInvDefine10;}
		}
		private bool IsNullcInvDefine10
		{
			get{return _isNullcInvDefine10;}
		}
		/// <summary>
		/// An int property in the cInvDefine series; starts at 0 and marks its flag when assigned.
		/// </summary>
		public int cInvDefine11
		{
			set{ _cInvDefine11=value;_isNullcInvDefine11=true;}
			get{return _cInvDefine11;}
		}
		private bool IsNullcInvDefine11
		{
			get{return _isNullcInvDefine11;}
		}
		public int cInvDefine12
		{
			set{ _cInvDefine12=value;_isNullcInvDefine12=true;}
			get{return _cInvDefine12;}
		}
		private bool IsNullcInvDefine12
		{
			get{return _isNullcInvDefine12;}
		}
		/// <summary>
		/// A decimal property in the same series; assigning 0 still marks the flag even though the
		/// value stays at its start.
		/// </summary>
		public decimal cInvDefine13
		{
			set{ _cInvDefine13=value;_isNullcInvDefine13=true;}
			get{return _cInvDefine13;}
		}
		private bool IsNullcInvDefine13
		{
			get{return _isNullcInvDefine13;}
		}
		public decimal cInvDefine14
		{
			set{ _cInvDefine14=value;_isNullcInvDefine14=true;}
			get{return _cInvDefine14;}
		}
		private bool IsNullcInvDefine14
		{
			get{return _isNullcInvDefine14;}
		}
		/// <summary>
		/// A DateTime property in the same series; it reads DateTime.MinValue until assigned, and
		/// assigning that same value still marks the flag.
		/// </summary>
		public DateTime cInvDefine15
		{
			set{ _cInvDefine15=value;_isNullcInvDefine15=true;}
			get{return _cInvDefine15;}
		}
		private bool IsNullcInvDefine15
		{
			get{return _isNullcInvDefine15;}
		}
		public DateTime cInvDefine16
		{
			set{ _cInvDefine16=value;_isNullcInvDefine16=true;}
			get{return _cInvDefine16;}
		}
		private bool IsNullcInvDefine16
		{
			get{return _isNullcInvDefine16;}
		}
		/// <summary>
		/// An int property whose setter marks the flag; no range of allowed values is checked.
		/// </summary>
		public int iGroupType
		{
			set{ _iGroupType=value;_isNulliGroupType=true;}
			get{return _iGroupType;}
		}
		private bool IsNulliGroupType
		{
			get{return _isNulliGroupType;}
		}
		public string cGroupCode
		{
			set{ _cGroupCode=value;_isNullcGroupCode=true;}
			get{return _cGroupCode;}
		}
		private bool IsNullcGroupCode
		{
			get{return _isNullcGroupCode;}
		}
		public string cComUnitCode
		{
			set{ _cComUnitCode=value;_isNullcComUnitCode=true;}
			get{return _cComUnitCode;}
		}
		private bool IsNullcComUnitCode
		{
			get{return _isNullcComUnitCode;}
		}
		public string cAssComUnitCode
		{
			set{ _cAssComUnitCode=value;_isNullcAssComUnitCode=true;}
			get{return _cAssComUnitCode;}
		}
		private bool IsNullcAssComUnitCode
		{
			get{return _isNullcAssComUnitCode;}
		}
		public string cSAComUnitCode
		{
			set{ _cSAComUnitCode=value;_isNullcSAComUnitCode=true;}
			get{return _cSAComUnitCode;}
		}
		private bool IsNullcSAComUnitCode
		{
			get{return _isNullcSAComUnitCode;}
		}
		public string cPUComUnitCode
		{
			set{ _cPUComUnitCode=value;_isNullcPUComUnitCode=true;}
			get{return _cPUComUnitCode;}
		}
		private bool IsNullcPUComUnitCode
		{
			get{return _isNullcPUComUnitCode;}
		}
		public string cSTComUnitCode
		{
			set{ _cSTComUnitCode=value;_isNullcSTComUnitCode=true;}
			get{return _cSTComUnitCode;}
		}
		private bool IsNullcSTComUnitCode
		{
			get{return _isNullcSTComUnitCode;}
		}
		public string cCAComUnitCode
		{
			set{ _cCAComUnitCode=value;_isNullcCAComUnitCode=true;}
			get{return _cCAComUnitCode;}
		}
		private bool IsNullcCAComUnitCode
		{
			get{return _isNullcCAComUnitCode;}
		}
		public string cFrequency
		{
			set{ _cFrequency=value;_isNullcFrequency=true;}
			get{return _cFrequency;}
		}
		private bool IsNullcFrequency
		{
			get{return _isNullcFrequency;}
		}
		/// <summary>
		/// Holds a string, while cFrequency above also holds a string; the two are stored
		/// separately and never compared or synchronised.
		/// </summary>
		public string iFrequency
		{
			set{ _iFrequency=value;_isNulliFrequency=true;}
			get{return _iFrequency;}
		}
		private bool IsNulliFrequency
		{
			get{return _isNulliFrequency;}
		}
		public string iDays
		{
			set{ _iDays=value;_isNulliDays=true;}
			get{return _iDays;}
		}
		private bool IsNulliDays
		{
			get{return _isNulliDays;}
		}
		/// <summary>
		/// Reads DateTime.MinValue until assigned, like every other DateTime property in the class.
		/// </summary>
		public DateTime dLastDate
		{
			set{ _dLastDate=value;_isNulldLastDate=true;}
			get{return _dLastDate;}
		}
		private bool IsNulldLastDate
		{
			get{return _isNulldLastDate;}
		}
		/// <summary>
		/// Stores the decimal as given; zero, negative and fractional values are all accepted
		/// unchanged.
		/// </summary>
		public decimal iWastage
		{
			set{ _iWastage=value;_isNulliWastage=true;}
			get{return _iWastage;}
		}
		private bool IsNulliWastage
		{
			get{return _isNulliWastage;}
		}
		public int bSolitude
		{
			set{ _bSolitude=value;_isNullbSolitude=true;}
			get{return _bSolitude;}
		}
		private bool IsNullbSolitude
		{
			get{return _isNullbSolitude;}
		}
		public string cEnterprise
		{
			set{ _cEnterprise=value;_isNullcEnterprise=true;}
			get{return _cEnterprise;}
		}
		private bool IsNullcEnterprise
		{
			get{return _isNullcEnterprise;}
		}
		public string cAddress
		{
			set{ _cAddress=value;_isNullcAddress=true;}
			get{return _cAddress;}
		}
		private bool IsNullcAddress
		{
			get{return _isNullcAddress;}
		}
		public string cFile
		{
			set{ _cFile=value;_isNullcFile=true;}
			get{return _cFile;}
		}
		private bool IsNullcFile
		{
			get{return _isNullcFile;}
		}
		public string cLabel
		{
			set{ _cLabel=value;_isNullcLabel=true;}
			get{return _cLabel;}
		}
		private bool IsNullcLabel
		{
			get{return _isNullcLabel;}
		}
		public string cCheckOut
		{
			set{ _cCheckOut=value;_isNullcCheckOut=true;}
			get{return _cCheckOut;}
		}
		private bool IsNullcCheckOut
		{
			get{return _isNullcCheckOut;}
		}
		public string cLicence
		{
			set{ _cLicence=value;_isNullcLicence=true;}
			get{return _cLicence;}
		}
		private bool IsNullcLicence
		{
			get{return _isNullcLicence;}
		}
		public int bSpecialties
		{
			set{ _bSpecialties=value;_isNullbSpecialties=true;}
			get{return _bSpecialties;}
		}
		private bool IsNullbSpecialties
		{
			get{return _isNullbSpecialties;}
		}
		public string cDefWareHouse
		{
			set{ _cDefWareHouse=value;_isNullcDefWareHouse=true;}
			get{return _cDefWareHouse;}
		}
		private bool IsNullcDefWareHouse
		{
			get{return _isNullcDefWareHouse;}
		}
		public decimal iHighPrice
		{
			set{ _iHighPrice=value;_isNulliHighPrice=true;}
			get{return _iHighPrice;}
		}
		private bool IsNulliHighPrice
		{
			get{return _isNulliHighPrice;}
		}
		public decimal iExpSaleRate
		{
			set{ _iExpSaleRate=value;_isNulliExpSaleRate=true;}
			get{return _iExpSaleRate;}
		}
		private bool IsNulliExpSaleRate
		{
			get{return _isNulliExpSaleRate;}
		}
		public string cPriceGroup
		{
			set{ _cPriceGroup=value;_isNullcPriceGroup=true;}
			get{return _cPriceGroup;}
		}
		private bool IsNullcPriceGroup
		{
			get{return _isNullcPriceGroup;}
		}
		public string cOfferGrade
		{
			set{ _cOfferGrade=value;_isNullcOfferGrade=true;}
			get{return _cOfferGrade;}
		}
		private bool IsNullcOfferGrade
		{
			get{return _isNullcOfferGrade;}
		}
		public decimal iOfferRate
		{
			set{ _iOfferRate=value;_isNulliOfferRate=true;}
			get{return _iOfferRate;}
		}
		private bool IsNulliOfferRate
		{
			get{return _isNulliOfferRate;}
		}
		public string cMonth
		{
			set{ _cMonth=value;_isNullcMonth=true;}
			get{return _cMonth;}
		}
		private bool IsNullcMonth
		{
			get{return _isNullcMonth;}
		}
		/// <summary>
		/// Holds a string despite the date-like wording; no date parsing or validation happens in
		/// the setter.
		/// </summary>
		public string iAdvanceDate
		{
			set{ _iAdvanceDate=value;_isNulliAdvanceDate=true;}
			get{return _iAdvanceDate;}
		}
		private bool IsNulliAdvanceDate
		{
			get{return _isNulliAdvanceDate;}
		}
		public string cCurrencyName
		{
			set{ _cCurrencyName=value;_isNullcCurrencyName=true;}
			get{return _cCurrencyName;}
		}
		private bool IsNullcCurrencyName
		{
			get{return _isNullcCurrencyName;}
		}
		public string cProduceAddress
		{
			set{ _cProduceAddress=value;_isNullcProduceAddress=true;}
			get{return _cProduceAddress;}
		}
		private bool IsNullcProduceAddress
		{
			get{return _isNullcProduceAddress;}
		}
		public string cProduceNation
		{
			set{ _cProduceNation=value;_isNullcProduceNation=true;}
			get{return _cProduceNation;}
		}
		private bool IsNullcProduceNation
		{
			get{return _isNullcProduceNation;}
		}
		public string cRegisterNo
		{
			set{ _cRegisterNo=value;_isNullcRegisterNo=true;}
			get{return _cRegisterNo;}
		}
		private bool IsNullcRegisterNo
		{
			get{return _isNullcRegisterNo;}
		}
		public string cEnterNo
		{
			set{ _cEnterNo=value;_isNullcEnterNo=true;}
			get{return _cEnterNo;}
		}
		private bool IsNullcEnterNo
		{
			get{return _isNullcEnterNo;}
		}
		public string cPackingType
		{
			set{ _cPackingType=value;_isNullcPackingType=true;}
			get{return _cPackingType;}
		}
		private bool IsNullcPackingType
		{
			get{return _isNullcPackingType;}
		}
		public string cEnglishName
		{
			set{ _cEnglishName=value;_isNullcEnglishName=true;}
			get{return _cEnglishName;}
		}
		private bool IsNullcEnglishName
		{
			get{return _isNullcEnglishName;}
		}
		public int bPropertyCheck
		{
			set{ _bPropertyCheck=value;_isNullbPropertyCheck=true;}
			get{return _bPropertyCheck;}
		}
		private bool IsNullbPropertyCheck
		{
			get{return _isNullbPropertyCheck;}
		}
		public string cPreparationType
		{
			set{ _cPreparationType=value;_isNullcPreparationType=true;}
			get{return _cPreparationType;}
		}
		private bool IsNullcPreparationType
		{
			get{return _isNullcPreparationType;}
		}
		public string cCommodity
		{
			set{ _cCommodity=value;_isNullcCommodity=true;}
			get{return _cCommodity;}
		}
		private bool IsNullcCommodity
		{
			get{return _isNullcCommodity;}
		}
		/// <summary>
		/// An int property set among string ones; assigning any int, 0 included, marks its flag.
		/// </summary>
		public int iRecipeBatch
		{
			set{ _iRecipeBatch=value;_isNulliRecipeBatch=true;}
			get{return _iRecipeBatch;}
		}
		private bool IsNulliRecipeBatch
		{
			get{return _isNulliRecipeBatch;}
		}
		public string cNotPatentName
		{
			set{ _cNotPatentName=value;_isNullcNotPatentName=true;}
			get{return _cNotPatentName;}
		}
		private bool IsNullcNotPatentName
		{
			get{return _isNullcNotPatentName;}
		}
		/// <summary>
		/// Stores the string and marks its flag; the getter returns it unchanged.
		/// </summary>
		public string pubufts
		{
			set{ _pubufts=value;_isNullpubufts=true;}
			get{return _pubufts;}
		}
		private bool IsNullpubufts
		{
			get{return _isNullpubufts;}
		}
		public int bPromotSales
		{
			set{ _bPromotSales=value;_isNullbPromotSales=true;}
			get{return _bPromotSales;}
		}
		private bool IsNullbPromotSales
		{
			get{return _isNullbPromotSales;}
		}
		public string iPlanPolicy
		{
			set{ _iPlanPolicy=value;_isNulliPlanPolicy=true;}
			get{return _iPlanPolicy;}
		}
		private bool IsNulliPlanPolicy
		{
			get{return _isNulliPlanPolicy;}
		}
		public string iROPMethod
		{
			set{ _iROPMethod=value;_isNulliROPMethod=true;}
			get{return _iROPMethod;}
		}
		private bool IsNulliROPMethod
		{
			get{return _isNulliROPMethod;}
		}
		public string iBatchRule
		{
			set{ _iBatchRule=value;_isNulliBatchRule=true;}
			get{return _iBatchRule;}
		}
		private bool IsNulliBatchRule
		{
			get{return _isNulliBatchRule;}
		}
		public decimal fBatchIncrement
		{
			set{ _fBatchIncrement=value;_isNullfBatchIncrement=true;}
			get{return _fBatchIncrement;}
		}
		private bool IsNullfBatchIncrement
		{
			get{return _isNullfBatchIncrement;}
		}
		/// <summary>
		/// Accepts any int, including negative numbers, without checks before marking the flag.
		/// </summary>
		public int iAssureProvideDays
		{
			set{ _iAssureProvideDays=value;_isNulliAssureProvideDays=true;}
			get{return _iAssureProvideDays;}
		}
		private bool IsNulliAssureProvideDays
		{
			get{return _isNulliAssureProvideDays;}
		}
		public string iTestStyle
		{
			set{ _iTestStyle=value;_isNulliTestStyle=true;}
			get{return _iTestStyle;}
		}
		private bool IsNulliTestStyle
		{
			get{return _isNulliTestStyle;}
		}
		public string iDTMethod
		{
			set{ _iDTMethod=value;_isNulliDTMethod=true;}
			get{return _iDTMethod;}
		}
		private bool IsNulliDTMethod
		{
			get{return _isNulliDTMethod;}
		}
		public decimal fDTRate
		{
			set{ _fDTRate=value;_isNullfDTRate=true;}
			get{return _fDTRate;}
		}
		private bool IsNullfDTRate
		{
			get{return _isNullfDTRate;}
		}
		public decimal fDTNum
		{
			set{ _fDTNum=value;_isNullfDTNum=true;}
			get{return _fDTNum;}
		}
		private bool IsNullfDTNum
		{
			get{return _isNullfDTNum;}
		}
		public string cDTUnit
		{
			set{ _cDTUnit=value;_isNullcDTUnit=true;}
			get{return _cDTUnit;}
		}
		private bool IsNullcDTUnit
		{
			get{return _isNullcDTUnit;}
		}
		public string iDTStyle
		{
			set{ _iDTStyle=value;_isNulliDTStyle=true;}
			get{return _iDTStyle;}
		}
		private bool IsNulliDTStyle
		{
			get{return _isNulliDTStyle;}
		}
		/// <summary>
		/// An int property, while iDTMethod and iDTStyle above are strings, so its starting value
		/// is 0 rather than empty.
		/// </summary>
		public int iQTMethod
		{
			set{ _iQTMethod=value;_isNulliQTMethod=true;}
			get{return _iQTMethod;}
		}
		private bool IsNulliQTMethod
		{
			get{return _isNulliQTMethod;}
		}
		public int bProxyForeign
		{
			set{ _bProxyForeign=value;_isNullbProxyForeign=true;}
			get{return _bProxyForeign;}
		}
		private bool IsNullbProxyForeign
		{
			get{return _isNullbProxyForeign;}
		}
		/// <summary>
		/// A string property, while the nearby properties starting with b are ints; it starts empty
		/// and any text can be assigned.
		/// </summary>
		public string bSynchroBom
		{
			set{ _bSynchroBom=value;_isNullbSynchroBom=true;}
			get{return _bSynchroBom;}
		}
		private bool IsNullbSynchroBom
		{
			get{return _isNullbSynchroBom;}
		}
		public int bKCCutMantissa
		{
			set{ _bKCCutMantissa=value;_isNullbKCCutMantissa=true;}
			get{return _bKCCutMantissa;}
		}
		private bool IsNullbKCCutMantissa
		{
			get{return _isNullbKCCutMantissa;}
		}
		public int bRequireGroup
		{
			set{ _bRequireGroup=value;_isNullbRequireGroup=true;}
			get{return _bRequireGroup;}
		}
		private bool IsNullbRequireGroup
		{
			get{return _isNullbRequireGroup;}
		}
		/// <summary>
		/// Separate from cReplaceItem near the top; each keeps its own field and flag, and setting
		/// one leaves the other as it was.
		/// </summary>
		public string cReplaceItemcode
		{
			set{ _cReplaceItemcode=value;_isNullcReplaceItemcode=true;}
			get{return _cReplaceItemcode;}
		}
		private bool IsNullcReplaceItemcode
		{
			get{return _isNullcReplaceItemcode;}
		}
		/// <summary>
		/// The last property of the region, following the same assign-then-mark setter as the rest.
		/// </summary>
		public string iMassType
		{
			set{ _iMassType=value;_isNulliMassType=true;}
			get{return _iMassType;}
		}
		/// <summary>
		/// The last private flag getter: it reads false on a new object and true after any
		/// assignment to iMassType, and nothing resets it.
		/// </summary>
		private bool IsNulliMassType
		{
			get{return _isNulliMassType;}
		}
		#endregion Model

	}
}
