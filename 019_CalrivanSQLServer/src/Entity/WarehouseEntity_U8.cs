/*
 * Holds one warehouse row as a plain property bag, with no logic or validation of its own. Each
 * column has three parts: a private backing field, a public get/set property, and a private bool
 * that the setter switches to true. That bool records that a value was assigned, whatever the
 * value was, and nothing in the class resets it to false. Strings start as string.Empty, numbers
 * at zero and the date at DateTime.MinValue, so a new instance returns no null until null is
 * assigned. Callers must check ranges and formats themselves.
 */
using System;
using System.Xml.Serialization;

namespace Calrivan.SQLServer.Entity
{	
	/// <summary>
	/// Binary serializers that honour this attribute copy every private field, including the
	/// assignment flags, so a copy made that way remembers which properties were set.
	/// </summary>
	[Serializable]
	public class WarehouseEntity_U8
	{
		/// <summary>
		/// Does nothing, so all starting state comes from the field initialisers below.
		/// XmlSerializer needs a public parameterless constructor to create instances, so this one
		/// must stay if other constructors are added.
		/// </summary>
		public WarehouseEntity_U8()
		{}
		#region Model
        /// <summary>
        /// String fields start as string.Empty rather than null. For example, reading cWhCode on a
        /// new instance gives "", so string methods called on it do not throw until someone assigns
        /// null.
        /// </summary>
        private string _cWhCode = string.Empty;
        private string _cWhName = string.Empty;
        private string _cDepCode = string.Empty;
        private string _cWhAddress = string.Empty;
        private string _cWhPhone = string.Empty;
        private string _cWhPerson = string.Empty;
        private string _cWhValueStyle = string.Empty;
        /// <summary>
        /// int and decimal fields start at 0. A 0 read back cannot be told apart from an assigned 0
        /// except through the matching flag.
        /// </summary>
        private int _bWhPos;
        private decimal _iWhFundQuota;
        private string _cMonth = string.Empty;
        private string _cWhMemo = string.Empty;
        private int _bFreeze;
        private string _cBarCode = string.Empty;
        private int _bMRP;
        private string _pubufts = string.Empty;
        private int _bROP;
        /// <summary>
        /// iFrequency and iDays are held as strings despite their prefix. Any numeric use needs
        /// parsing by the caller, and the default is "" rather than 0.
        /// </summary>
        private string _iFrequency = string.Empty;
        private string _cFrequency = string.Empty;
        private string _iDays = string.Empty;
        /// <summary>
        /// DateTime is a struct and cannot be null, so an unassigned value reads as
        /// DateTime.MinValue; only _isNulldLastDate shows whether it was set.
        /// </summary>
        private System.DateTime _dLastDate;
        private string _iWHProperty = string.Empty;
        private int _bShop;
        private int _bControlSerial;
        private int _bInCost;
        private int _bInAvailCalcu;
        private int _bProxyWh;
        private string _iSAConMode = string.Empty;
        private string _iEXConMode = string.Empty;
        private string _iSTConMode = string.Empty;
        private int _bBondedWh;
        private int _bWhAsset;
        private decimal _fWhQuota;

        public string cWhCode
        {
            // The value is stored first, then the flag is set. Trace: cWhCode = null makes the
            // getter return null and _isNullcWhCode true, even though a new instance returned ""
            // with the flag false.
            set { _cWhCode = value; _isNullcWhCode = true;}
            get { return _cWhCode; }
        }
        /// <summary>
        /// A bool field defaults to false, and only the cWhCode setter writes it, so it stays true
        /// for the rest of the object's life once any value is assigned.
        /// </summary>
        private bool _isNullcWhCode;
        /// <summary>
        /// The getter is private, so only code inside this class can read which columns were
        /// assigned; outside callers see only the values.
        /// </summary>
        private bool IsNullcWhCode
        {
            get { return _isNullcWhCode; }
        }
        public string cWhName
        {
            set { _cWhName = value; _isNullcWhName = true;}
            get { return _cWhName; }
        }
        private bool _isNullcWhName;
        private bool IsNullcWhName
        {
            get { return _isNullcWhName; }
        }
        public string cDepCode
        {
            set { _cDepCode = value; _isNullcDepCode = true;}
            get { return _cDepCode; }
        }
        private bool _isNullcDepCode;
        private bool IsNullcDepCode
        {
            get { return _isNullcDepCode; }
        }
        public string cWhAddress
        {
            set { _cWhAddress = value; _isNullcWhAddress = true;}
            get { return _cWhAddress; }
        }
        private bool _isNullcWhAddress;
        private bool IsNullcWhAddress
        {
            get { return _isNullcWhAddress; }
        }
        public string cWhPhone
        {
            set { _cWhPhone = value; _isNullcWhPhone = true;}
            get { return _cWhPhone; }
        }
        private bool _isNullcWhPhone;
        private bool IsNullcWhPhone
        {
            get { return _isNullcWhPhone; }
        }
        public string cWhPerson
        {
            set { _cWhPerson = value; _isNullcWhPerson = true;}
            get { return _cWhPerson; }
        }
        private bool _isNullcWhPerson;
        private bool IsNullcWhPerson
        {
            get { return _isNullcWhPerson; }
        }
        public string cWhValueStyle
        {
            set { _cWhValueStyle = value; _isNullcWhValueStyle = true;}
            get { return _cWhValueStyle; }
        }
        private bool _isNullcWhValueStyle;
        private bool IsNullcWhValueStyle
        {
            get { return _isNullcWhValueStyle; }
        }
        public int bWhPos
        {
            // Any int is accepted, including negatives and values other than 0 or 1, because
            // nothing here limits the range.
            set { _bWhPos = value; _isNullbWhPos = true;}
            get { return _bWhPos; }
        }
        private bool _isNullbWhPos;
        private bool IsNullbWhPos
        {
            get { return _isNullbWhPos; }
        }
        public decimal iWhFundQuota
        {
            // A decimal assigned here keeps its full precision and scale, since the field is a
            // decimal and no rounding is applied.
            set { _iWhFundQuota = value; _isNulliWhFundQuota = true;}
            get { return _iWhFundQuota; }
        }
        private bool _isNulliWhFundQuota;
        private bool IsNulliWhFundQuota
        {
            get { return _isNulliWhFundQuota; }
        }
        public string cMonth
        {
            // cMonth is a free string, so nothing here checks its format or length.
            set { _cMonth = value; _isNullcMonth = true;}
            get { return _cMonth; }
        }
        private bool _isNullcMonth;
        private bool IsNullcMonth
        {
            get { return _isNullcMonth; }
        }
        public string cWhMemo
        {
            set { _cWhMemo = value; _isNullcWhMemo = true;}
            get { return _cWhMemo; }
        }
        private bool _isNullcWhMemo;
        private bool IsNullcWhMemo
        {
            get { return _isNullcWhMemo; }
        }
        public int bFreeze
        {
            set { _bFreeze = value; _isNullbFreeze = true;}
            get { return _bFreeze; }
        }
        private bool _isNullbFreeze;
        private bool IsNullbFreeze
        {
            get { return _isNullbFreeze; }
        }
        public string cBarCode
        {
            set { _cBarCode = value; _isNullcBarCode = true;}
            get { return _cBarCode; }
        }
        private bool _isNullcBarCode;
        private bool IsNullcBarCode
        {
            get { return _isNullcBarCode; }
        }
        public int bMRP
        {
            set { _bMRP = value; _isNullbMRP = true;}
            get { return _bMRP; }
        }
        private bool _isNullbMRP;
        private bool IsNullbMRP
        {
            get { return _isNullbMRP; }
        }
        /// <summary>
        /// If an instance is read with XmlSerializer, that serializer sets each public property
        /// found in the input through its setter. The flags then end up true for exactly the
        /// elements that were present, and false for those that were absent.
        /// </summary>
        public string pubufts
        {
            set { _pubufts = value; _isNullpubufts = true;}
            get { return _pubufts; }
        }
        private bool _isNullpubufts;
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }
        public int bROP
        {
            set { _bROP = value; _isNullbROP = true;}
            get { return _bROP; }
        }
        private bool _isNullbROP;
        private bool IsNullbROP
        {
            get { return _isNullbROP; }
        }
        public string iFrequency
        {
            set { _iFrequency = value; _isNulliFrequency = true;}
            get { return _iFrequency; }
        }
        private bool _isNulliFrequency;
        private bool IsNulliFrequency
        {
            get { return _isNulliFrequency; }
        }
        public string cFrequency
        {
            set { _cFrequency = value; _isNullcFrequency = true;}
            get { return _cFrequency; }
        }
        private bool _isNullcFrequency;
        private bool IsNullcFrequency
        {
            get { return _isNullcFrequency; }
        }
        public string iDays
        {
            set { _iDays = value; _isNulliDays = true;}
            get { return _iDays; }
        }
        private bool _isNulliDays;
        private bool IsNulliDays
        {
            get { return _isNulliDays; }
        }
        public System.DateTime dLastDate
        {
            // Assigning DateTime.MinValue still sets the flag, so a caller can tell an explicit
            // minimum value apart from one that was never set.
            set { _dLastDate = value; _isNulldLastDate = true;}
            get { return _dLastDate; }
        }
        private bool _isNulldLastDate;
        private bool IsNulldLastDate
        {
            get { return _isNulldLastDate; }
        }
        public string iWHProperty
        {
            set { _iWHProperty = value; _isNulliWHProperty = true;}
            get { return _iWHProperty; }
        }
        private bool _isNulliWHProperty;
        private bool IsNulliWHProperty
        {
            get { return _isNulliWHProperty; }
        }
        public int bShop
        {
            set { _bShop = value; _isNullbShop = true;}
            get { return _bShop; }
        }
        private bool _isNullbShop;
        private bool IsNullbShop
        {
            get { return _isNullbShop; }
        }
        public int bControlSerial
        {
            set { _bControlSerial = value; _isNullbControlSerial = true;}
            get { return _bControlSerial; }
        }
        private bool _isNullbControlSerial;
        private bool IsNullbControlSerial
        {
            get { return _isNullbControlSerial; }
        }
        public int bInCost
        {
            set { _bInCost = value; _isNullbInCost = true;}
            get { return _bInCost; }
        }
        private bool _isNullbInCost;
        private bool IsNullbInCost
        {
            get { return _isNullbInCost; }
        }
        public int bInAvailCalcu
        {
            set { _bInAvailCalcu = value; _isNullbInAvailCalcu = true;}
            get { return _bInAvailCalcu; }
        }
        private bool _isNullbInAvailCalcu;
        private bool IsNullbInAvailCalcu
        {
            get { return _isNullbInAvailCalcu; }
        }
        public int bProxyWh
        {
            set { _bProxyWh = value; _isNullbProxyWh = true;}
            get { return _bProxyWh; }
        }
        private bool _isNullbProxyWh;
        private bool IsNullbProxyWh
        {
            get { return _isNullbProxyWh; }
        }
        public string iSAConMode
        {
            // iSAConMode, iEXConMode and iSTConMode are separate strings, each with its own flag,
            // so setting one leaves the other two unmarked.
            set { _iSAConMode = value; _isNulliSAConMode = true;}
            get { return _iSAConMode; }
        }
        private bool _isNulliSAConMode;
        private bool IsNulliSAConMode
        {
            get { return _isNulliSAConMode; }
        }
        public string iEXConMode
        {
            set { _iEXConMode = value; _isNulliEXConMode = true;}
            get { return _iEXConMode; }
        }
        private bool _isNulliEXConMode;
        private bool IsNulliEXConMode
        {
            get { return _isNulliEXConMode; }
        }
        public string iSTConMode
        {
            set { _iSTConMode = value; _isNulliSTConMode = true;}
            get { return _iSTConMode; }
        }
        private bool _isNulliSTConMode;
        private bool IsNulliSTConMode
        {
            get { return _isNulliSTConMode; }
        }
        public int bBondedWh
        {
            set { _bBondedWh = value; _isNullbBondedWh = true;}
            get { return _bBondedWh; }
        }
        private bool _isNullbBondedWh;
        private bool IsNullbBondedWh
        {
            get { return _isNullbBondedWh; }
        }
        public int bWhAsset
        {
            set { _bWhAsset = value; _isNullbWhAsset = true;}
            get { return _bWhAsset; }
        }
        private bool _isNullbWhAsset;
        private bool IsNullbWhAsset
        {
            get { return _isNullbWhAsset; }
        }
        public decimal fWhQuota
        {
            // This is the last column. Adding a new column means adding the same three parts
            // (field, setter that marks the flag, private flag getter) to keep the pattern that
            // readers of the flags rely on.
            set { _fWhQuota = value; _isNullfWhQuota = true;}
            get { return _fWhQuota; }
        }
        private bool _isNullfWhQuota;
        private bool IsNullfWhQuota
        {
            get { return _isNullfWhQuota; }
        }
		#endregion Model

	}
}
