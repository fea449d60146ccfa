/*
 * Holds one record as a bag of settable properties whose only logic is tracking assignment. Every
 * public property except AutoID pairs a backing field with a private bool, and its setter stores
 * the value and then sets that bool to true. The bools start false and nothing in the class sets
 * them back. After any series of assignments, a flag is true exactly when its property was
 * assigned at least once, even to null, zero or an empty string. The private IsNull-prefixed
 * getters expose these flags, so despite the name, true means "assigned" and not "null".
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// The only constructor takes no arguments, so an instance starts empty and is filled one
	/// property at a time; the flags then record which properties were filled.
	/// </summary>
	public class ProductStructuresEntity 
	{
                
		/// <summary>
		/// Empty body: all starting state comes from the field initializers. A fresh instance has
		/// empty strings, zero numbers, default DateTime values and every flag false.
		/// </summary>
		public ProductStructuresEntity()
		{
		}
        /// <summary>
        /// AutoID has no companion flag. Assigning it leaves no record, so an explicit 0 cannot be
        /// told apart from the initial 0.
        /// </summary>
        private int _AutoID=0;
        /// <summary>
        /// Flags for string properties are declared in this block. The string backing fields
        /// themselves sit beside each property further down, each initialised to string.Empty.
        /// </summary>
        private bool _isNullcPSPCode=false;
        private bool _isNullcPSCode=false;
        private bool _isNullcPSType=false;
        private bool _isNullcWhCode=false;
        /// <summary>
        /// Non-string backing fields are declared here, each next to its flag. A getter returns the
        /// initial 0 until its setter runs.
        /// </summary>
        private decimal _iPSQuantity=0;
        private bool _isNulliPSQuantity=false;
        private bool _isNullcProcedureName=false;
        private bool _isNullcDepCode=false;
        private bool _isNullcPersonName=false;
        private bool _isNullcFree1=false;
        private bool _isNullcFree2=false;
        /// <summary>
        /// _iWasteRate starts at 0, which is the same value as a rate explicitly set to 0. Only
        /// _isNulliWasteRate tells the two cases apart.
        /// </summary>
        private decimal _iWasteRate=0;
        private bool _isNulliWasteRate=false;
        private bool _isNullcFree3=false;
        private bool _isNullcFree4=false;
        private bool _isNullcFree5=false;
        private bool _isNullcFree6=false;
        private bool _isNullcFree7=false;
        private bool _isNullcFree8=false;
        private bool _isNullcFree9=false;
        private bool _isNullcFree10=false;
        private bool _isNullcCAAComunitCode=false;
        private bool _isNulliPId=false;
        private bool _isNullChildGUID=false;
        /// <summary>
        /// Same value-plus-flag pairing as the other decimals. Both fields are written only by the
        /// iProdChangRate setter.
        /// </summary>
        private decimal _iProdChangRate=0;
        private bool _isNulliProdChangRate=false;
        private bool _isNullpubufts=false;
        private bool _isNullcInsertFirst=false;
        private bool _isNullcInsertSecond=false;
        private bool _isNullcInsertThird=false;
        private bool _isNullcsocode=false;
        private bool _isNullcdefine22=false;
        private bool _isNullcdefine23=false;
        private bool _isNullcdefine24=false;
        private bool _isNullcdefine25=false;
        /// <summary>
        /// _cdefine26 and _cdefine27 are decimal, while cdefine22 to cdefine25 and cdefine28 to
        /// cdefine33 are strings. The type changes with the number, not with the prefix.
        /// </summary>
        private decimal _cdefine26=0;
        private bool _isNullcdefine26=false;
        private decimal _cdefine27=0;
        private bool _isNullcdefine27=false;
        private bool _isNullcdefine28=false;
        private bool _isNullcdefine29=false;
        private bool _isNullcdefine30=false;
        private bool _isNullcdefine31=false;
        private bool _isNullcdefine32=false;
        private bool _isNullcdefine33=false;
        /// <summary>
        /// _cdefine34 and _cdefine35 are int. A caller holding a decimal or text value has to
        /// convert it before assigning, because the setter accepts only int.
        /// </summary>
        private int _cdefine34=0;
        private bool _isNullcdefine34=false;
        private int _cdefine35=0;
        private bool _isNullcdefine35=false;
        /// <summary>
        /// new DateTime() is the same as default(DateTime), i.e. DateTime.MinValue. An unassigned
        /// cdefine36 therefore reads as that value rather than null, and only the flag shows it was
        /// never set.
        /// </summary>
        private System.DateTime _cdefine36=new DateTime();
        private bool _isNullcdefine36=false;
        private System.DateTime _cdefine37=new DateTime();
        private bool _isNullcdefine37=false;
        /// <summary>
        /// FVFlag, WIPType and ReplaceFlag are int, not bool, so any integer is stored. Nothing
        /// here limits them to 0 and 1.
        /// </summary>
        private int _FVFlag=0;
        private bool _isNullFVFlag=false;
        private int _WIPType=0;
        private bool _isNullWIPType=false;
        private int _ReplaceFlag=0;
        private bool _isNullReplaceFlag=false;
        /// <summary>
        /// tdQtyD, fBZDJ, fBZWLCB and unitqty are decimals that default to 0. As with every other
        /// numeric field, their setters accept negative values unchanged.
        /// </summary>
        private decimal _tdQtyD=0;
        private bool _isNulltdQtyD=false;
        private decimal _fBZDJ=0;
        private bool _isNullfBZDJ=false;
        private decimal _fBZWLCB=0;
        private bool _isNullfBZWLCB=false;
        private decimal _unitqty=0;
        private bool _isNullunitqty=false;
		
        /// <summary>
        /// AutoIncreased(true) is the only attribute in the class. AutoID is also the only property
        /// whose setter does not touch a flag.
        /// </summary>
        [AutoIncreased(true)]
        public int AutoID 
        {
            get{return _AutoID;}
            set{_AutoID=value;}
        }
		/// <summary>
		/// Starting at string.Empty rather than null means reading an unassigned string property
		/// never gives null. A caller can still store null through the setter, and the flag is set
		/// just the same.
		/// </summary>
		private string _cPSPCode = string.Empty;
        public string cPSPCode 
        {
            get{return _cPSPCode;}
            set
            {
                 // Storing the value and then setting the flag are plain field writes that cannot
                 // throw, so the two always happen together.
                 _cPSPCode=value;
                // Set on every assignment, even cPSPCode = string.Empty. That assignment leaves
                // the value unchanged but still marks the property as assigned.
                _isNullcPSPCode=true;
            }
        }
        /// <summary>
        /// Returns true once cPSPCode has been assigned, the reverse of what the name suggests.
        /// Being private, it cannot be reached by ordinary member access from outside this class.
        /// </summary>
        private bool IsNullcPSPCode
        {
            get
            {
                return _isNullcPSPCode;
            }
        }
		/// <summary>
		/// cPSCode, cPSType and cWhCode repeat the cPSPCode pattern exactly: an empty-string
		/// default, and a flag that switches on at the first assignment and stays on.
		/// </summary>
		private string _cPSCode = string.Empty;
        public string cPSCode 
        {
            get{return _cPSCode;}
            set
            {
                 _cPSCode=value;
                _isNullcPSCode=true;
            }
        }
        private bool IsNullcPSCode
        {
            get
            {
                return _isNullcPSCode;
            }
        }
		/// <summary>
		/// Assigning the same value twice changes nothing on the second call. The flag is already
		/// true and stays true.
		/// </summary>
		private string _cPSType = string.Empty;
        public string cPSType 
        {
            get{return _cPSType;}
            set
            {
                 _cPSType=value;
                _isNullcPSType=true;
            }
        }
        private bool IsNullcPSType
        {
            get
            {
                return _isNullcPSType;
            }
        }
		/// <summary>
		/// No trimming, case change or length check happens here, so the stored text is exactly
		/// what the caller passed.
		/// </summary>
		private string _cWhCode = string.Empty;
        public string cWhCode 
        {
            get{return _cWhCode;}
            set
            {
                 _cWhCode=value;
                _isNullcWhCode=true;
            }
        }
        private bool IsNullcWhCode
        {
            get
            {
                return _isNullcWhCode;
            }
        }
		
        /// <summary>
        /// Example: on a new instance iPSQuantity reads 0 and IsNulliPSQuantity reads false. After
        /// iPSQuantity = 0 the value is still 0, but the flag is now true, and that flag is the
        /// only difference.
        /// </summary>
        public decimal iPSQuantity 
        {
            get{return _iPSQuantity;}
            set
            {
                 // No range check, so negative or fractional quantities are kept as given.
                 _iPSQuantity=value;
                _isNulliPSQuantity=true;
            }
        }
        private bool IsNulliPSQuantity
        {
            get
            {
                return _isNulliPSQuantity;
            }
        }
		/// <summary>
		/// cProcedureName, cDepCode and cPersonName are plain strings with the usual empty default
		/// and one-way flag.
		/// </summary>
		private string _cProcedureName = string.Empty;
        public string cProcedureName 
        {
            get{return _cProcedureName;}
            set
            {
                 _cProcedureName=value;
                _isNullcProcedureName=true;
            }
        }
        private bool IsNullcProcedureName
        {
            get
            {
                return _isNullcProcedureName;
            }
        }
		private string _cDepCode = string.Empty;
        public string cDepCode 
        {
            get{return _cDepCode;}
            set
            {
                 _cDepCode=value;
                _isNullcDepCode=true;
            }
        }
        private bool IsNullcDepCode
        {
            get
            {
                return _isNullcDepCode;
            }
        }
		private string _cPersonName = string.Empty;
        public string cPersonName 
        {
            get{return _cPersonName;}
            set
            {
                 // Storing null here makes the getter return null, not string.Empty. The
                 // empty-string default applies only until the first assignment.
                 _cPersonName=value;
                _isNullcPersonName=true;
            }
        }
        private bool IsNullcPersonName
        {
            get
            {
                return _isNullcPersonName;
            }
        }
		/// <summary>
		/// cFree1 through cFree10 all follow the same string pattern. cFree3 onward are declared
		/// after iWasteRate rather than straight after cFree2.
		/// </summary>
		private string _cFree1 = string.Empty;
        public string cFree1 
        {
            get{return _cFree1;}
            set
            {
                 _cFree1=value;
                _isNullcFree1=true;
            }
        }
        private bool IsNullcFree1
        {
            get
            {
                return _isNullcFree1;
            }
        }
		private string _cFree2 = string.Empty;
        public string cFree2 
        {
            get{return _cFree2;}
            set
            {
                 _cFree2=value;
                _isNullcFree2=true;
            }
        }
        private bool IsNullcFree2
        {
            get
            {
                return _isNullcFree2;
            }
        }
		
        /// <summary>
        /// Example: iWasteRate = 0.05m stores 0.05 and sets _isNulliWasteRate. A later iWasteRate =
        /// 0 stores 0 but leaves the flag true, because flags only move from false to true.
        /// </summary>
        public decimal iWasteRate 
        {
            get{return _iWasteRate;}
            set
            {
                 _iWasteRate=value;
                _isNulliWasteRate=true;
            }
        }
        private bool IsNulliWasteRate
        {
            get
            {
                return _isNulliWasteRate;
            }
        }
		/// <summary>
		/// Same string pattern as cFree1 and cFree2, with its own independent flag.
		/// </summary>
		private string _cFree3 = string.Empty;
        public string cFree3 
        {
            get{return _cFree3;}
            set
            {
                 _cFree3=value;
                _isNullcFree3=true;
            }
        }
        private bool IsNullcFree3
        {
            get
            {
                return _isNullcFree3;
            }
        }
		private string _cFree4 = string.Empty;
        public string cFree4 
        {
            get{return _cFree4;}
            set
            {
                 _cFree4=value;
                _isNullcFree4=true;
            }
        }
        private bool IsNullcFree4
        {
            get
            {
                return _isNullcFree4;
            }
        }
		private string _cFree5 = string.Empty;
        public string cFree5 
        {
            get{return _cFree5;}
            set
            {
                 _cFree5=value;
                _isNullcFree5=true;
            }
        }
        private bool IsNullcFree5
        {
            get
            {
                return _isNullcFree5;
            }
        }
		private string _cFree6 = string.Empty;
        public string cFree6 
        {
            get{return _cFree6;}
            set
            {
                 _cFree6=value;
                _isNullcFree6=true;
            }
        }
        private bool IsNullcFree6
        {
            get
            {
                return _isNullcFree6;
            }
        }
		/// <summary>
		/// Each cFree flag is independent: assigning cFree7 leaves the flags of the other nine
		/// untouched.
		/// </summary>
		private string _cFree7 = string.Empty;
        public string cFree7 
        {
            get{return _cFree7;}
            set
            {
                 _cFree7=value;
                _isNullcFree7=true;
            }
        }
        private bool IsNullcFree7
        {
            get
            {
                return _isNullcFree7;
            }
        }
		private string _cFree8 = string.Empty;
        public string cFree8 
        {
            get{return _cFree8;}
            set
            {
                 _cFree8=value;
                _isNullcFree8=true;
            }
        }
        private bool IsNullcFree8
        {
            get
            {
                return _isNullcFree8;
            }
        }
		private string _cFree9 = string.Empty;
        public string cFree9 
        {
            get{return _cFree9;}
            set
            {
                 _cFree9=value;
                _isNullcFree9=true;
            }
        }
        private bool IsNullcFree9
        {
            get
            {
                return _isNullcFree9;
            }
        }
		private string _cFree10 = string.Empty;
        public string cFree10 
        {
            get{return _cFree10;}
            set
            {
                 _cFree10=value;
                _isNullcFree10=true;
            }
        }
        private bool IsNullcFree10
        {
            get
            {
                return _isNullcFree10;
            }
        }
		/// <summary>
		/// Plain string property with an empty default. Any text, including null, is accepted
		/// without checks.
		/// </summary>
		private string _cCAAComunitCode = string.Empty;
        public string cCAAComunitCode 
        {
            get{return _cCAAComunitCode;}
            set
            {
                 _cCAAComunitCode=value;
                _isNullcCAAComunitCode=true;
            }
        }
        private bool IsNullcCAAComunitCode
        {
            get
            {
                return _isNullcCAAComunitCode;
            }
        }
		/// <summary>
		/// iPId is typed string despite its prefix, so values must be passed as text, and it
		/// defaults to string.Empty, not 0.
		/// </summary>
		private string _iPId = string.Empty;
        public string iPId 
        {
            get{return _iPId;}
            set
            {
                 _iPId=value;
                _isNulliPId=true;
            }
        }
        private bool IsNulliPId
        {
            get
            {
                return _isNulliPId;
            }
        }
		/// <summary>
		/// ChildGUID is also a plain string. Nothing parses or checks its format, so any text is
		/// accepted and stored as is.
		/// </summary>
		private string _ChildGUID = string.Empty;
        public string ChildGUID 
        {
            get{return _ChildGUID;}
            set
            {
                 _ChildGUID=value;
                _isNullChildGUID=true;
            }
        }
        private bool IsNullChildGUID
        {
            get
            {
                return _isNullChildGUID;
            }
        }
		
        /// <summary>
        /// Same decimal pattern as iWasteRate: reads 0 until set, and the flag alone records
        /// whether 0 was assigned on purpose.
        /// </summary>
        public decimal iProdChangRate 
        {
            get{return _iProdChangRate;}
            set
            {
                 _iProdChangRate=value;
                _isNulliProdChangRate=true;
            }
        }
        private bool IsNulliProdChangRate
        {
            get
            {
                return _isNulliProdChangRate;
            }
        }
		/// <summary>
		/// pubufts is a string with an empty default. Its content is stored exactly as given, with
		/// no format check.
		/// </summary>
		private string _pubufts = string.Empty;
        public string pubufts 
        {
            get{return _pubufts;}
            set
            {
                 _pubufts=value;
                _isNullpubufts=true;
            }
        }
        private bool IsNullpubufts
        {
            get
            {
                return _isNullpubufts;
            }
        }
		/// <summary>
		/// cInsertFirst, cInsertSecond and cInsertThird are three separate strings. Each has its
		/// own flag, so setting one does not mark the others.
		/// </summary>
		private string _cInsertFirst = string.Empty;
        public string cInsertFirst 
        {
            get{return _cInsertFirst;}
            set
            {
                 _cInsertFirst=value;
                _isNullcInsertFirst=true;
            }
        }
        private bool IsNullcInsertFirst
        {
            get
            {
                return _isNullcInsertFirst;
            }
        }
		private string _cInsertSecond = string.Empty;
        public string cInsertSecond 
        {
            get{return _cInsertSecond;}
            set
            {
                 _cInsertSecond=value;
                _isNullcInsertSecond=true;
            }
        }
        private bool IsNullcInsertSecond
        {
            get
            {
                return _isNullcInsertSecond;
            }
        }
		private string _cInsertThird = string.Empty;
        public string cInsertThird 
        {
            get{return _cInsertThird;}
            set
            {
                 _cInsertThird=value;
                _isNullcInsertThird=true;
            }
        }
        private bool IsNullcInsertThird
        {
            get
            {
                return _isNullcInsertThird;
            }
        }
		/// <summary>
		/// Plain string with the standard one-way flag.
		/// </summary>
		private string _csocode = string.Empty;
        public string csocode 
        {
            get{return _csocode;}
            set
            {
                 _csocode=value;
                _isNullcsocode=true;
            }
        }
        private bool IsNullcsocode
        {
            get
            {
                return _isNullcsocode;
            }
        }
		/// <summary>
		/// cdefine22 to cdefine25 are strings. Compare with cdefine26 and cdefine27 below, which
		/// are decimal.
		/// </summary>
		private string _cdefine22 = string.Empty;
        public string cdefine22 
        {
            get{return _cdefine22;}
            set
            {
                 _cdefine22=value;
                _isNullcdefine22=true;
            }
        }
        private bool IsNullcdefine22
        {
            get
            {
                return _isNullcdefine22;
            }
        }
		private string _cdefine23 = string.Empty;
        public string cdefine23 
        {
            get{return _cdefine23;}
            set
            {
                 _cdefine23=value;
                _isNullcdefine23=true;
            }
        }
        private bool IsNullcdefine23
        {
            get
            {
                return _isNullcdefine23;
            }
        }
		private string _cdefine24 = string.Empty;
        public string cdefine24 
        {
            get{return _cdefine24;}
            set
            {
                 _cdefine24=value;
                _isNullcdefine24=true;
            }
        }
        private bool IsNullcdefine24
        {
            get
            {
                return _isNullcdefine24;
            }
        }
		private string _cdefine25 = string.Empty;
        public string cdefine25 
        {
            get{return _cdefine25;}
            set
            {
                 _cdefine25=value;
                _isNullcdefine25=true;
            }
        }
        private bool IsNullcdefine25
        {
            get
            {
                return _isNullcdefine25;
            }
        }
		
        /// <summary>
        /// cdefine26 takes a decimal. Assigning a value that is not a number is a compile error
        /// here, not a runtime failure.
        /// </summary>
        public decimal cdefine26 
        {
            get{return _cdefine26;}
            set
            {
                 _cdefine26=value;
                _isNullcdefine26=true;
            }
        }
        private bool IsNullcdefine26
        {
            get
            {
                return _isNullcdefine26;
            }
        }
		
        /// <summary>
        /// Identical to cdefine26 in type, default and flag behaviour.
        /// </summary>
        public decimal cdefine27 
        {
            get{return _cdefine27;}
            set
            {
                 _cdefine27=value;
                _isNullcdefine27=true;
            }
        }
        private bool IsNullcdefine27
        {
            get
            {
                return _isNullcdefine27;
            }
        }
		/// <summary>
		/// cdefine28 through cdefine33 return to the string pattern.
		/// </summary>
		private string _cdefine28 = string.Empty;
        public string cdefine28 
        {
            get{return _cdefine28;}
            set
            {
                 _cdefine28=value;
                _isNullcdefine28=true;
            }
        }
        private bool IsNullcdefine28
        {
            get
            {
                return _isNullcdefine28;
            }
        }
		private string _cdefine29 = string.Empty;
        public string cdefine29 
        {
            get{return _cdefine29;}
            set
            {
                 _cdefine29=value;
                _isNullcdefine29=true;
            }
        }
        private bool IsNullcdefine29
        {
            get
            {
                return _isNullcdefine29;
            }
        }
		private string _cdefine30 = string.Empty;
        public string cdefine30 
        {
            get{return _cdefine30;}
            set
            {
                 _cdefine30=value;
                _isNullcdefine30=true;
            }
        }
        private bool IsNullcdefine30
        {
            get
            {
                return _isNullcdefine30;
            }
        }
		private string _cdefine31 = string.Empty;
        public string cdefine31 
        {
            get{return _cdefine31;}
            set
            {
                 _cdefine31=value;
                _isNullcdefine31=true;
            }
        }
        private bool IsNullcdefine31
        {
            get
            {
                return _isNullcdefine31;
            }
        }
		private string _cdefine32 = string.Empty;
        public string cdefine32 
        {
            get{return _cdefine32;}
            set
            {
                 _cdefine32=value;
                _isNullcdefine32=true;
            }
        }
        private bool IsNullcdefine32
        {
            get
            {
                return _isNullcdefine32;
            }
        }
		private string _cdefine33 = string.Empty;
        public string cdefine33 
        {
            get{return _cdefine33;}
            set
            {
                 _cdefine33=value;
                _isNullcdefine33=true;
            }
        }
        private bool IsNullcdefine33
        {
            get
            {
                return _isNullcdefine33;
            }
        }
		
        /// <summary>
        /// cdefine34 and cdefine35 are int, defaulting to 0. Values outside the int range cannot be
        /// stored.
        /// </summary>
        public int cdefine34 
        {
            get{return _cdefine34;}
            set
            {
                 _cdefine34=value;
                _isNullcdefine34=true;
            }
        }
        private bool IsNullcdefine34
        {
            get
            {
                return _isNullcdefine34;
            }
        }
		
        public int cdefine35 
        {
            get{return _cdefine35;}
            set
            {
                 _cdefine35=value;
                _isNullcdefine35=true;
            }
        }
        private bool IsNullcdefine35
        {
            get
            {
                return _isNullcdefine35;
            }
        }
		
        /// <summary>
        /// DateTime is a value type, so the getter never returns null. An unassigned cdefine36
        /// comes back as new DateTime(), and only IsNullcdefine36 distinguishes that from an
        /// explicit assignment of the same value.
        /// </summary>
        public System.DateTime cdefine36 
        {
            get{return _cdefine36;}
            set
            {
                 _cdefine36=value;
                _isNullcdefine36=true;
            }
        }
        private bool IsNullcdefine36
        {
            get
            {
                return _isNullcdefine36;
            }
        }
		
        /// <summary>
        /// Same DateTime handling as cdefine36, with a separate flag.
        /// </summary>
        public System.DateTime cdefine37 
        {
            get{return _cdefine37;}
            set
            {
                 _cdefine37=value;
                _isNullcdefine37=true;
            }
        }
        private bool IsNullcdefine37
        {
            get
            {
                return _isNullcdefine37;
            }
        }
		
        /// <summary>
        /// Every int value, including negatives, is stored and marks the flag.
        /// </summary>
        public int FVFlag 
        {
            get{return _FVFlag;}
            set
            {
                 _FVFlag=value;
                _isNullFVFlag=true;
            }
        }
        private bool IsNullFVFlag
        {
            get
            {
                return _isNullFVFlag;
            }
        }
		
        /// <summary>
        /// Same int pattern as FVFlag. WIPType has no enum or range behind it in this class.
        /// </summary>
        public int WIPType 
        {
            get{return _WIPType;}
            set
            {
                 _WIPType=value;
                _isNullWIPType=true;
            }
        }
        private bool IsNullWIPType
        {
            get
            {
                return _isNullWIPType;
            }
        }
		
        /// <summary>
        /// ReplaceFlag also takes any int. Its flag records assignment, not whether the value is
        /// nonzero.
        /// </summary>
        public int ReplaceFlag 
        {
            get{return _ReplaceFlag;}
            set
            {
                 _ReplaceFlag=value;
                _isNullReplaceFlag=true;
            }
        }
        private bool IsNullReplaceFlag
        {
            get
            {
                return _isNullReplaceFlag;
            }
        }
		
        /// <summary>
        /// tdQtyD, fBZDJ and fBZWLCB are decimals with the same 0 default and one-way flag.
        /// </summary>
        public decimal tdQtyD 
        {
            get{return _tdQtyD;}
            set
            {
                 _tdQtyD=value;
                _isNulltdQtyD=true;
            }
        }
        private bool IsNulltdQtyD
        {
            get
            {
                return _isNulltdQtyD;
            }
        }
		
        public decimal fBZDJ 
        {
            get{return _fBZDJ;}
            set
            {
                 _fBZDJ=value;
                _isNullfBZDJ=true;
            }
        }
        private bool IsNullfBZDJ
        {
            get
            {
                return _isNullfBZDJ;
            }
        }
		
        public decimal fBZWLCB 
        {
            get{return _fBZWLCB;}
            set
            {
                 _fBZWLCB=value;
                _isNullfBZWLCB=true;
            }
        }
        private bool IsNullfBZWLCB
        {
            get
            {
                return _isNullfBZWLCB;
            }
        }
        /// <summary>
        /// Written in a different brace style from the rest, but it behaves identically: the value
        /// is stored first, then the flag is set.
        /// </summary>
        public decimal unitqty
        {
            get { return _unitqty; }
            set
            {
                _unitqty = value;
                _isNullunitqty = true;
            }
        }
        /// <summary>
        /// Last flag getter. Like all the others, it reports only whether unitqty has been assigned
        /// since construction.
        /// </summary>
        private bool IsNullunitqty
        {
            get
            {
                return _isNullunitqty;
            }
        }  
	}
}
