/*
 * A reduced record with one AutoID and three tracked properties. Each setter stores its value and
 * sets a private flag to true, which nothing here clears. A flag therefore reads true once its
 * property has been assigned, despite the IsNull prefix.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// cPSPCode, cPSCode and iPSQuantity behave exactly like their counterparts in
    /// ProductStructuresEntity, while AutoID again has no flag.
    /// </summary>
    public class ProductStructuresExEntity
    {
                
        public ProductStructuresExEntity()
		{
		}
        private int _AutoID=0;
        private bool _isNullcPSPCode=false;
        private bool _isNullcPSCode=false;
        private decimal _iPSQuantity=0;
        private bool _isNulliPSQuantity=false;
		
        [AutoIncreased(true)]
        public int AutoID 
        {
            get{return _AutoID;}
            set{_AutoID=value;}
        }
		private string _cPSPCode = string.Empty;
        public string cPSPCode 
        {
            get{return _cPSPCode;}
            set
            {
                 _cPSPCode=value;
                _isNullcPSPCode=true;
            }
        }
        private bool IsNullcPSPCode
        {
            get
            {
                return _isNullcPSPCode;
            }
        }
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
		
        public decimal iPSQuantity 
        {
            get{return _iPSQuantity;}
            set
            {
                 _iPSQuantity=value;
                // Example: iPSQuantity = 0 keeps the value 0 but sets the flag from false to true.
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
	}
}
