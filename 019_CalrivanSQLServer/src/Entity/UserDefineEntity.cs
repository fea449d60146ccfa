/*
 * Holds one record of five string properties, each assigned through a setter that stores the value
 * and sets a private flag to true. The flags start false and are never cleared here, so each one
 * reads true once its property has been assigned, even with null or an empty string. There is no
 * AutoID property and no attribute in this class.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// The only constructor is parameterless, so every property starts as string.Empty with its
	/// flag false.
	/// </summary>
	public class UserDefineEntity 
	{
                
		public UserDefineEntity()
		{
		}
        /// <summary>
        /// One flag per string property, all initially false. Each is written only by its
        /// property's setter.
        /// </summary>
        private bool _isNullcID=false;
        private bool _isNullcValue=false;
        private bool _isNullcAlias=false;
        private bool _isNullcBarCode=false;
        private bool _isNullpubufts=false;
		/// <summary>
		/// _cID defaults to string.Empty, so cID never reads null until null is explicitly
		/// assigned.
		/// </summary>
		private string _cID = string.Empty;
        public string cID 
        {
            get{return _cID;}
            set
            {
                 _cID=value;
                // Set even when the assigned value equals the current one, so a flag records
                // assignment rather than change.
                _isNullcID=true;
            }
        }
        private bool IsNullcID
        {
            get
            {
                return _isNullcID;
            }
        }
		private string _cValue = string.Empty;
        public string cValue 
        {
            get{return _cValue;}
            set
            {
                 _cValue=value;
                _isNullcValue=true;
            }
        }
        private bool IsNullcValue
        {
            get
            {
                return _isNullcValue;
            }
        }
		private string _cAlias = string.Empty;
        public string cAlias 
        {
            get{return _cAlias;}
            set
            {
                 _cAlias=value;
                _isNullcAlias=true;
            }
        }
        private bool IsNullcAlias
        {
            get
            {
                return _isNullcAlias;
            }
        }
		/// <summary>
		/// cBarCode is stored exactly as given, with no format check.
		/// </summary>
		private string _cBarCode = string.Empty;
        public string cBarCode 
        {
            get{return _cBarCode;}
            set
            {
                 _cBarCode=value;
                _isNullcBarCode=true;
            }
        }
        private bool IsNullcBarCode
        {
            get
            {
                return _isNullcBarCode;
            }
        }
		/// <summary>
		/// pubufts is a plain string, independent of the pubufts property in the other records.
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
	}
}
