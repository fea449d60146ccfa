/*
 * Holds one record of string and int values, each assigned through a setter that stores the value
 * and then sets a private flag to true. Flags start false and are never reset in this class, so
 * each one shows whether its property was assigned at least once, even with null or an empty
 * string. The private IsNull-prefixed getters expose those flags inside the class only. Unlike the
 * other records here, this one has no AutoID property and uses no attribute.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	public class UserDefEntity 
	{
                
		/// <summary>
		/// An empty constructor leaves every string as string.Empty, every int at 0 and every flag
		/// false.
		/// </summary>
		public UserDefEntity()
		{
		}
        /// <summary>
        /// The flags for all properties are grouped in this block. Int backing fields sit among
        /// them, while string backing fields are declared next to each property.
        /// </summary>
        private bool _isNullcID=false;
        private bool _isNullcClass=false;
        private bool _isNullcItem=false;
        private bool _isNullcType=false;
        private bool _isNulliMaxLen=false;
        private bool _isNullcItemName=false;
        private bool _isNulliLength=false;
        /// <summary>
        /// bFixLength, bCheckVal, bInput and bArchive are int, not bool, so any integer is stored.
        /// Nothing here limits them to 0 and 1.
        /// </summary>
        private int _bFixLength=0;
        private bool _isNullbFixLength=false;
        private int _bCheckVal=0;
        private bool _isNullbCheckVal=false;
        private int _bInput=0;
        private bool _isNullbInput=false;
        private int _bArchive=0;
        private bool _isNullbArchive=false;
        private bool _isNulliDataSource=false;
        private bool _isNullcRelArchive=false;
        private bool _isNullcRelField=false;
        private bool _isNullcDefaultVal=false;
        private bool _isNullpubufts=false;
		/// <summary>
		/// _cID starts empty. Reading cID before assignment gives string.Empty, not null.
		/// </summary>
		private string _cID = string.Empty;
        public string cID 
        {
            get{return _cID;}
            set
            {
                 _cID=value;
                // Set on every assignment, including cID = null or an assignment that repeats the
                // current value.
                _isNullcID=true;
            }
        }
        /// <summary>
        /// Returns true after cID has been assigned, the opposite of what the name suggests.
        /// </summary>
        private bool IsNullcID
        {
            get
            {
                return _isNullcID;
            }
        }
		private string _cClass = string.Empty;
        public string cClass 
        {
            get{return _cClass;}
            set
            {
                 _cClass=value;
                _isNullcClass=true;
            }
        }
        private bool IsNullcClass
        {
            get
            {
                return _isNullcClass;
            }
        }
		/// <summary>
		/// cClass, cItem and cType follow the same string pattern, each with an independent flag.
		/// </summary>
		private string _cItem = string.Empty;
        public string cItem 
        {
            get{return _cItem;}
            set
            {
                 _cItem=value;
                _isNullcItem=true;
            }
        }
        private bool IsNullcItem
        {
            get
            {
                return _isNullcItem;
            }
        }
		private string _cType = string.Empty;
        public string cType 
        {
            get{return _cType;}
            set
            {
                 _cType=value;
                _isNullcType=true;
            }
        }
        private bool IsNullcType
        {
            get
            {
                return _isNullcType;
            }
        }
		/// <summary>
		/// iMaxLen is typed string despite its prefix. A numeric length must be passed as text, and
		/// no parsing or range check happens here.
		/// </summary>
		private string _iMaxLen = string.Empty;
        public string iMaxLen 
        {
            get{return _iMaxLen;}
            set
            {
                 _iMaxLen=value;
                _isNulliMaxLen=true;
            }
        }
        private bool IsNulliMaxLen
        {
            get
            {
                return _isNulliMaxLen;
            }
        }
		/// <summary>
		/// Plain string with an empty default. Any text, including null, is stored unchanged.
		/// </summary>
		private string _cItemName = string.Empty;
        public string cItemName 
        {
            get{return _cItemName;}
            set
            {
                 _cItemName=value;
                _isNullcItemName=true;
            }
        }
        private bool IsNullcItemName
        {
            get
            {
                return _isNullcItemName;
            }
        }
		/// <summary>
		/// iLength is also a string. For example, assigning "10" stores the text "10" and sets the
		/// flag, while a non-numeric value is accepted just the same.
		/// </summary>
		private string _iLength = string.Empty;
        public string iLength 
        {
            get{return _iLength;}
            set
            {
                 _iLength=value;
                _isNulliLength=true;
            }
        }
        private bool IsNulliLength
        {
            get
            {
                return _isNulliLength;
            }
        }
		
        /// <summary>
        /// Example: on a new instance bFixLength reads 0 with the flag false. After bFixLength = 0
        /// it still reads 0, but the flag is true.
        /// </summary>
        public int bFixLength 
        {
            get{return _bFixLength;}
            set
            {
                 _bFixLength=value;
                _isNullbFixLength=true;
            }
        }
        private bool IsNullbFixLength
        {
            get
            {
                return _isNullbFixLength;
            }
        }
		
        /// <summary>
        /// bCheckVal and bInput repeat the bFixLength int pattern.
        /// </summary>
        public int bCheckVal 
        {
            get{return _bCheckVal;}
            set
            {
                 _bCheckVal=value;
                _isNullbCheckVal=true;
            }
        }
        private bool IsNullbCheckVal
        {
            get
            {
                return _isNullbCheckVal;
            }
        }
		
        public int bInput 
        {
            get{return _bInput;}
            set
            {
                 _bInput=value;
                _isNullbInput=true;
            }
        }
        private bool IsNullbInput
        {
            get
            {
                return _isNullbInput;
            }
        }
		
        /// <summary>
        /// bArchive accepts negatives and values above 1 without complaint.
        /// </summary>
        public int bArchive 
        {
            get{return _bArchive;}
            set
            {
                 _bArchive=value;
                _isNullbArchive=true;
            }
        }
        private bool IsNullbArchive
        {
            get
            {
                return _isNullbArchive;
            }
        }
		/// <summary>
		/// iDataSource is a string, like iMaxLen and iLength, so its default is string.Empty rather
		/// than 0.
		/// </summary>
		private string _iDataSource = string.Empty;
        public string iDataSource 
        {
            get{return _iDataSource;}
            set
            {
                 _iDataSource=value;
                _isNulliDataSource=true;
            }
        }
        private bool IsNulliDataSource
        {
            get
            {
                return _isNulliDataSource;
            }
        }
		/// <summary>
		/// cRelArchive and cRelField are separate strings with separate flags. Setting one does not
		/// mark the other.
		/// </summary>
		private string _cRelArchive = string.Empty;
        public string cRelArchive 
        {
            get{return _cRelArchive;}
            set
            {
                 _cRelArchive=value;
                _isNullcRelArchive=true;
            }
        }
        private bool IsNullcRelArchive
        {
            get
            {
                return _isNullcRelArchive;
            }
        }
		private string _cRelField = string.Empty;
        public string cRelField 
        {
            get{return _cRelField;}
            set
            {
                 _cRelField=value;
                _isNullcRelField=true;
            }
        }
        private bool IsNullcRelField
        {
            get
            {
                return _isNullcRelField;
            }
        }
		/// <summary>
		/// cDefaultVal holds whatever text is assigned. No conversion to the type named by cType
		/// happens in this class.
		/// </summary>
		private string _cDefaultVal = string.Empty;
        public string cDefaultVal 
        {
            get{return _cDefaultVal;}
            set
            {
                 _cDefaultVal=value;
                _isNullcDefaultVal=true;
            }
        }
        private bool IsNullcDefaultVal
        {
            get
            {
                return _isNullcDefaultVal;
            }
        }
		/// <summary>
		/// pubufts is a plain string with the standard one-way flag.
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
        /// <summary>
        /// Last flag getter. It reports only whether pubufts was assigned since construction.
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
