/*
 * Holds one record's values as string, int and decimal properties, each with a backing field and a
 * private bool flag. A setter stores the value and then sets its flag to true. Flags start false
 * and nothing clears them, so each shows only whether its property was ever assigned. No property
 * validates its input, and nothing besides the private IsNull accessors reads the flags.
 */
using Calrivan.SQLServer.Common;

namespace Calrivan.SQLServer.Entity
{
    public  class WarehouseEntity
    {
        /// <summary>
        /// Because _cWhCode starts as "", cWhCode never reads null on a fresh instance; it becomes
        /// null only through an explicit null assignment.
        /// </summary>
        private string _cWhCode = string.Empty;
        private bool _isNullcWhCode = false;
        public string cWhCode
        {
            set
            {
                _cWhCode = value;
                _isNullcWhCode = true;
            }
            get
            {
                return _cWhCode;
            }
        }
        private bool IsNullcWhCode
        {
            get
            {
                return _isNullcWhCode;
            }

        }

        private string _cWhName = string.Empty;
        private bool _isNullcWhName = false;
        /// <summary>
        /// cWhName is stored exactly as assigned with no trimming, so " A " and "A" are different
        /// values here.
        /// </summary>
        public string cWhName
        {
            set
            {
                _cWhName = value;
                _isNullcWhName = true;
            }
            get
            {
                return _cWhName;
            }
        }
        private bool IsNullcWhName
        {
            get
            {
                return _isNullcWhName;
            }

        }

        private string _cDepCode = string.Empty;
        private bool _isNullcDepCode = false;
        /// <summary>
        /// cDepCode shares its name and string type with DepartmentEntity.cDepCode, but no code
        /// here links a WarehouseEntity to a DepartmentEntity; the value is whatever the caller
        /// assigns.
        /// </summary>
        public string cDepCode
        {
            set
            {
                _cDepCode = value;
                _isNullcDepCode = true;
            }
            get
            {
                return _cDepCode;
            }
        }
        private bool IsNullcDepCode
        {
            get
            {
                return _isNullcDepCode;
            }

        }

        private string _cWhAddress = string.Empty;
        private bool _isNullcWhAddress = false;
        public string cWhAddress
        {
            set
            {
                _cWhAddress = value;
                _isNullcWhAddress = true;
            }
            get
            {
                return _cWhAddress;
            }
        }
        private bool IsNullcWhAddress
        {
            get
            {
                return _isNullcWhAddress;
            }

        }

        private string _cWhPhone = string.Empty;
        private bool _isNullcWhPhone = false;
        /// <summary>
        /// cWhPhone is a string, so symbols and leading zeros are kept, and no format is checked.
        /// </summary>
        public string cWhPhone
        {
            set
            {
                _cWhPhone = value;
                _isNullcWhPhone = true;
            }
            get
            {
                return _cWhPhone;
            }
        }
        private bool IsNullcWhPhone
        {
            get
            {
                return _isNullcWhPhone;
            }

        }

        private string _cWhPerson = string.Empty;
        private bool _isNullcWhPerson = false;
        public string cWhPerson
        {
            set
            {
                _cWhPerson = value;
                _isNullcWhPerson = true;
            }
            get
            {
                return _cWhPerson;
            }
        }
        private bool IsNullcWhPerson
        {
            get
            {
                return _isNullcWhPerson;
            }

        }

        private string _cWhValueStyle = string.Empty;
        private bool _isNullcWhValueStyle = false;
        /// <summary>
        /// cWhValueStyle is stored as free text, and the setter enforces no set of allowed values.
        /// </summary>
        public string cWhValueStyle
        {
            set
            {
                _cWhValueStyle = value;
                _isNullcWhValueStyle = true;
            }
            get
            {
                return _cWhValueStyle;
            }
        }
        private bool IsNullcWhValueStyle
        {
            get
            {
                return _isNullcWhValueStyle;
            }

        }

        private int _bWhPos;
        private bool _isNullbWhPos = false;
        /// <summary>
        /// bWhPos is an int, not a bool, so values such as 2 or -1 are stored as given. 0 is both
        /// the default and an assignable value, told apart only by _isNullbWhPos.
        /// </summary>
        public int bWhPos
        {
            set
            {
                _bWhPos = value;
                _isNullbWhPos = true;
            }
            get
            {
                return _bWhPos;
            }
        }
        private bool IsNullbWhPos
        {
            get
            {
                return _isNullbWhPos;
            }

        }

        private decimal _iWhFundQuota;
        private bool _isNulliWhFundQuota = false;
        /// <summary>
        /// iWhFundQuota is a decimal starting at 0m, stored without rounding or a sign check, so
        /// -1.5m is kept as is.
        /// </summary>
        public decimal iWhFundQuota
        {
            set
            {
                _iWhFundQuota = value;
                _isNulliWhFundQuota = true;
            }
            get
            {
                return _iWhFundQuota;
            }
        }
        private bool IsNulliWhFundQuota
        {
            get
            {
                return _isNulliWhFundQuota;
            }

        }

        private string _cMonth = string.Empty;
        private bool _isNullcMonth = false;
        /// <summary>
        /// cMonth is held as a string and never parsed, so "13" or "" are stored as readily as any
        /// other text.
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
        private bool IsNullcMonth
        {
            get
            {
                return _isNullcMonth;
            }

        }

        private string _cWhMemo = string.Empty;
        private bool _isNullcWhMemo = false;
        public string cWhMemo
        {
            set
            {
                _cWhMemo = value;
                _isNullcWhMemo = true;
            }
            get
            {
                return _cWhMemo;
            }
        }
        private bool IsNullcWhMemo
        {
            get
            {
                return _isNullcWhMemo;
            }

        }

        private int _bFreeze;
        private bool _isNullbFreeze = false;
        /// <summary>
        /// bFreeze, like bMRP and bROP below, is an int, and assigning it changes no other property
        /// or flag.
        /// </summary>
        public int bFreeze
        {
            set
            {
                _bFreeze = value;
                _isNullbFreeze = true;
            }
            get
            {
                return _bFreeze;
            }
        }
        private bool IsNullbFreeze
        {
            get
            {
                return _isNullbFreeze;
            }

        }

        private string _cBarCode = string.Empty;
        private bool _isNullcBarCode = false;
        /// <summary>
        /// cBarCode is kept as given and not checked for length or characters.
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
        private bool IsNullcBarCode
        {
            get
            {
                return _isNullcBarCode;
            }

        }

        private int _bMRP;
        private bool _isNullbMRP = false;
        public int bMRP
        {
            set
            {
                _bMRP = value;
                _isNullbMRP = true;
            }
            get
            {
                return _bMRP;
            }
        }
        private bool IsNullbMRP
        {
            get
            {
                return _isNullbMRP;
            }

        }

        private string _pubufts = string.Empty;
        private bool _isNullpubufts = false;
        /// <summary>
        /// pubufts matches the same-named string in DepartmentEntity and VoucherTemplatesEntity in
        /// type and default, but each class keeps its own value and flag.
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
        private bool IsNullpubufts
        {
            get
            {
                return _isNullpubufts;
            }

        }

        private int _bROP;
        private bool _isNullbROP = false;
        /// <summary>
        /// bROP sits after pubufts in the class but behaves like bMRP: an int defaulting to 0, with
        /// a flag set on every assignment.
        /// </summary>
        public int bROP
        {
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
        private bool IsNullbROP
        {
            get
            {
                return _isNullbROP;
            }

        }

        private string _iWHProperty = string.Empty;
        private bool _isNulliWHProperty = false;
        /// <summary>
        /// iWHProperty is a string, not an int, so it starts as "" and accepts any text, null
        /// included.
        /// </summary>
        public string iWHProperty
        {
            set
            {
                _iWHProperty = value;
                _isNulliWHProperty = true;
            }
            get
            {
                return _iWHProperty;
            }
        }
        /// <summary>
        /// As with every IsNull accessor here, a true result means iWHProperty was assigned, even
        /// if the assigned value was null.
        /// </summary>
        private bool IsNulliWHProperty
        {
            get
            {
                return _isNulliWHProperty;
            }

        }

    }
}
