/*
 * Holds one record's values as plain properties. Each public property has a private backing field
 * and a private bool flag. Every setter stores the value first and then sets its flag to true, and
 * nothing in the class clears a flag, so a flag reads true once its property has been assigned at
 * least once, whatever the value. String fields start as string.Empty and int and decimal fields
 * start at zero. With no constructor, a new instance has every flag false.
 */
using Calrivan.SQLServer.Common;

namespace Calrivan.SQLServer.Entity
{
    public  class DepartmentEntity
    {
        /// <summary>
        /// Because _cDepCode starts at string.Empty rather than null, cDepCode reads as "" on a new
        /// instance, and string members such as Length can be called on it until someone assigns
        /// null.
        /// </summary>
        private string _cDepCode = string.Empty;
        /// <summary>
        /// This flag is false until the cDepCode setter runs. It then turns true even for a null or
        /// empty value, so it records that an assignment happened, not what was assigned.
        /// </summary>
        private bool _isNullcDepCode = false;
        public string cDepCode
        {
            // Example: after cDepCode = null, _cDepCode holds null and _isNullcDepCode is true, so
            // the getter no longer returns the initial "" and readers must handle null from then
            // on.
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
        /// <summary>
        /// Returns the flag as it stands without looking at _cDepCode. Being private, it is
        /// accessible only within this class under normal C# access rules.
        /// </summary>
        private bool IsNullcDepCode
        {
            get
            {
                return _isNullcDepCode;
            }

        }

        /// <summary>
        /// _bDepEnd defaults to 0, so a read of 0 cannot tell an unassigned value from an assigned
        /// zero. A new instance and one after bDepEnd = 0 both return 0, but the flag is false in
        /// the first and true in the second.
        /// </summary>
        private int _bDepEnd;
        private bool _isNullbDepEnd = false;
        public int bDepEnd
        {
            // Each assignment overwrites the value while the flag stays true: assigning 5 and then
            // 0 leaves bDepEnd at 0 with _isNullbDepEnd true.
            set
            {
                _bDepEnd = value;
                _isNullbDepEnd = true;
            }
            get
            {
                return _bDepEnd;
            }
        }
        private bool IsNullbDepEnd
        {
            get
            {
                return _isNullbDepEnd;
            }

        }

        private string _cDepName = string.Empty;
        private bool _isNullcDepName = false;
        /// <summary>
        /// cDepName follows the same pattern as cDepCode. Assigning "" still flips its flag, so an
        /// empty name and a never-set name differ only by the flag.
        /// </summary>
        public string cDepName
        {
            set
            {
                _cDepName = value;
                _isNullcDepName = true;
            }
            get
            {
                return _cDepName;
            }
        }
        private bool IsNullcDepName
        {
            get
            {
                return _isNullcDepName;
            }

        }

        private int _iDepGrade;
        private bool _isNulliDepGrade = false;
        public int iDepGrade
        {
            set
            {
                _iDepGrade = value;
                _isNulliDepGrade = true;
            }
            get
            {
                return _iDepGrade;
            }
        }
        private bool IsNulliDepGrade
        {
            get
            {
                return _isNulliDepGrade;
            }

        }

        private string _cDepPerson = string.Empty;
        private bool _isNullcDepPerson = false;
        public string cDepPerson
        {
            set
            {
                _cDepPerson = value;
                _isNullcDepPerson = true;
            }
            get
            {
                return _cDepPerson;
            }
        }
        private bool IsNullcDepPerson
        {
            get
            {
                return _isNullcDepPerson;
            }

        }

        private string _cDepProp = string.Empty;
        private bool _isNullcDepProp = false;
        public string cDepProp
        {
            set
            {
                _cDepProp = value;
                _isNullcDepProp = true;
            }
            get
            {
                return _cDepProp;
            }
        }
        private bool IsNullcDepProp
        {
            get
            {
                return _isNullcDepProp;
            }

        }

        private string _cDepPhone = string.Empty;
        private bool _isNullcDepPhone = false;
        public string cDepPhone
        {
            set
            {
                _cDepPhone = value;
                _isNullcDepPhone = true;
            }
            get
            {
                return _cDepPhone;
            }
        }
        private bool IsNullcDepPhone
        {
            get
            {
                return _isNullcDepPhone;
            }

        }

        private string _cDepAddress = string.Empty;
        private bool _isNullcDepAddress = false;
        public string cDepAddress
        {
            set
            {
                _cDepAddress = value;
                _isNullcDepAddress = true;
            }
            get
            {
                return _cDepAddress;
            }
        }
        private bool IsNullcDepAddress
        {
            get
            {
                return _isNullcDepAddress;
            }

        }

        private string _cDepMemo = string.Empty;
        private bool _isNullcDepMemo = false;
        public string cDepMemo
        {
            set
            {
                _cDepMemo = value;
                _isNullcDepMemo = true;
            }
            get
            {
                return _cDepMemo;
            }
        }
        private bool IsNullcDepMemo
        {
            get
            {
                return _isNullcDepMemo;
            }

        }

        /// <summary>
        /// _iCreLine is a decimal starting at 0m. The setter keeps the value as given, scale
        /// included, so 100.50m stays 100.50m rather than being rounded.
        /// </summary>
        private decimal _iCreLine;
        private bool _isNulliCreLine = false;
        public decimal iCreLine
        {
            set
            {
                _iCreLine = value;
                _isNulliCreLine = true;
            }
            get
            {
                return _iCreLine;
            }
        }
        private bool IsNulliCreLine
        {
            get
            {
                return _isNulliCreLine;
            }

        }

        private string _cCreGrade = string.Empty;
        private bool _isNullcCreGrade = false;
        public string cCreGrade
        {
            set
            {
                _cCreGrade = value;
                _isNullcCreGrade = true;
            }
            get
            {
                return _cCreGrade;
            }
        }
        private bool IsNullcCreGrade
        {
            get
            {
                return _isNullcCreGrade;
            }

        }

        private int _iCreDate;
        private bool _isNulliCreDate = false;
        /// <summary>
        /// iCreDate is held as a plain int with no conversion in the setter or getter, and 0 is
        /// both the default and a storable value.
        /// </summary>
        public int iCreDate
        {
            set
            {
                _iCreDate = value;
                _isNulliCreDate = true;
            }
            get
            {
                return _iCreDate;
            }
        }
        private bool IsNulliCreDate
        {
            get
            {
                return _isNulliCreDate;
            }

        }

        private string _cOfferGrade = string.Empty;
        private bool _isNullcOfferGrade = false;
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
        private bool IsNullcOfferGrade
        {
            get
            {
                return _isNullcOfferGrade;
            }

        }

        private decimal _iOfferRate;
        private bool _isNulliOfferRate = false;
        public decimal iOfferRate
        {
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
        private bool IsNulliOfferRate
        {
            get
            {
                return _isNulliOfferRate;
            }

        }

        private string _pubufts = string.Empty;
        private bool _isNullpubufts = false;
        /// <summary>
        /// pubufts is a string like the others here: it starts as "", and its own flag turns true
        /// on the first assignment.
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

    }
}
