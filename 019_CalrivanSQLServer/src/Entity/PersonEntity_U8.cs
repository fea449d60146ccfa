/*
 * Holds one person record as column-named properties, each backed by a private field and a private
 * boolean that records whether that property has been assigned. Every setter stores the value as
 * given and then sets its flag to true, so the flag separates "never assigned" from "assigned",
 * even when the assigned value equals the default or is null. Nothing in the class clears a flag
 * again, and no setter checks or converts its value. String fields start as empty strings and
 * numeric and date fields start at their type defaults, so an unassigned NULL-able column reads as
 * "", 0 or DateTime.MinValue rather than as null.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// Person:人员信息档案
    /// </summary>
    public class PersonEntity_U8
    {
    	#region 属性及字段

        /// <summary>
        /// Starting at string.Empty means a new object never returns null here; the getter returns
        /// null only after null has been explicitly assigned.
        /// </summary>
        private string _cPersonCode = string.Empty;
        /// <summary>
        /// 人员编码
        /// 对应字段:cPersonCode
        /// 可否为空:NOT NULL
        /// </summary>
        public string cPersonCode
        {
            get { return _cPersonCode; }
            set
            {
                _cPersonCode = value;
                // The flag is raised after the store and regardless of the value, so assigning
                // string.Empty or null still marks cPersonCode as set.
                _isNullcPersonCode = true;
            }
        }
        /// <summary>
        /// A true value means the setter has run at least once; the flag is false only on an object
        /// whose cPersonCode was never assigned.
        /// </summary>
        private bool _isNullcPersonCode = false;
        /// <summary>
        /// Private and get-only, so this flag can be read only inside the class and can change only
        /// through the cPersonCode setter.
        /// </summary>
        private bool IsNullcPersonCode
        {
            get { return _isNullcPersonCode; }
        }

        private string _cPersonName = string.Empty;
        /// <summary>
        /// 人员名称
        /// 对应字段:cPersonName
        /// 可否为空:NOT NULL
        /// </summary>
        public string cPersonName
        {
            get { return _cPersonName; }
            set
            {
                _cPersonName = value;
                _isNullcPersonName = true;
            }
        }
        private bool _isNullcPersonName = false;
        private bool IsNullcPersonName
        {
            get { return _isNullcPersonName; }
        }

        private string _cDepCode = string.Empty;
        /// <summary>
        /// 部门编码
        /// 对应字段:cDepCode
        /// 可否为空:NOT NULL
        /// </summary>
        public string cDepCode
        {
            get { return _cDepCode; }
            set
            {
                _cDepCode = value;
                // Same pattern as the other setters: value first, then the flag, with no check
                // against the NOT NULL column rule.
                _isNullcDepCode = true;
            }
        }
        private bool _isNullcDepCode = false;
        private bool IsNullcDepCode
        {
            get { return _isNullcDepCode; }
        }

        private string _cPersonProp = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:cPersonProp
        /// 可否为空:NULL
        /// </summary>
        public string cPersonProp
        {
            get { return _cPersonProp; }
            set
            {
                _cPersonProp = value;
                _isNullcPersonProp = true;
            }
        }
        private bool _isNullcPersonProp = false;
        private bool IsNullcPersonProp
        {
            get { return _isNullcPersonProp; }
        }

        /// <summary>
        /// A decimal field starts at 0, so an unassigned fCreditQuantity and an assigned 0 return
        /// the same value; only _isNullfCreditQuantity tells them apart.
        /// </summary>
        private decimal _fCreditQuantity;
        /// <summary>
        /// 
        /// 对应字段:fCreditQuantity
        /// 可否为空:NULL
        /// </summary>
        public decimal fCreditQuantity
        {
            get { return _fCreditQuantity; }
            set
            {
                _fCreditQuantity = value;
                _isNullfCreditQuantity = true;
            }
        }
        private bool _isNullfCreditQuantity = false;
        private bool IsNullfCreditQuantity
        {
            get { return _isNullfCreditQuantity; }
        }

        /// <summary>
        /// Example: on a new object iCreDate returns 0 with _isNulliCreDate false; after iCreDate =
        /// 0 it still returns 0, but the flag is true.
        /// </summary>
        private int _iCreDate;
        /// <summary>
        /// 
        /// 对应字段:iCreDate
        /// 可否为空:NULL
        /// </summary>
        public int iCreDate
        {
            get { return _iCreDate; }
            set
            {
                _iCreDate = value;
                _isNulliCreDate = true;
            }
        }
        private bool _isNulliCreDate = false;
        private bool IsNulliCreDate
        {
            get { return _isNulliCreDate; }
        }

        private string _cCreGrade = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:cCreGrade
        /// 可否为空:NULL
        /// </summary>
        public string cCreGrade
        {
            get { return _cCreGrade; }
            set
            {
                _cCreGrade = value;
                // Assigning cCreGrade does not touch cOfferGrade or any rate field; each property
                // keeps its own value and flag.
                _isNullcCreGrade = true;
            }
        }
        private bool _isNullcCreGrade = false;
        private bool IsNullcCreGrade
        {
            get { return _isNullcCreGrade; }
        }

        private decimal _iLowRate;
        /// <summary>
        /// 
        /// 对应字段:iLowRate
        /// 可否为空:NULL
        /// </summary>
        public decimal iLowRate
        {
            get { return _iLowRate; }
            set
            {
                _iLowRate = value;
                // The decimal is stored exactly as given, with no range or sign check, so a
                // negative or very large rate is kept unchanged.
                _isNulliLowRate = true;
            }
        }
        private bool _isNulliLowRate = false;
        private bool IsNulliLowRate
        {
            get { return _isNulliLowRate; }
        }

        private string _cOfferGrade = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:cOfferGrade
        /// 可否为空:NULL
        /// </summary>
        public string cOfferGrade
        {
            get { return _cOfferGrade; }
            set
            {
                _cOfferGrade = value;
                _isNullcOfferGrade = true;
            }
        }
        private bool _isNullcOfferGrade = false;
        private bool IsNullcOfferGrade
        {
            get { return _isNullcOfferGrade; }
        }

        private decimal _iOfferRate;
        /// <summary>
        /// 
        /// 对应字段:iOfferRate
        /// 可否为空:NULL
        /// </summary>
        public decimal iOfferRate
        {
            get { return _iOfferRate; }
            set
            {
                _iOfferRate = value;
                _isNulliOfferRate = true;
            }
        }
        private bool _isNulliOfferRate = false;
        private bool IsNulliOfferRate
        {
            get { return _isNulliOfferRate; }
        }

        private string _pubufts = string.Empty;
        /// <summary>
        /// 倒换标识
        /// 对应字段:pubufts
        /// 可否为空:NULL
        /// </summary>
        public string pubufts
        {
            get { return _pubufts; }
            set
            {
                // pubufts is held as a plain string, and whatever text the caller assigns is
                // stored without conversion.
                _pubufts = value;
                _isNullpubufts = true;
            }
        }
        private bool _isNullpubufts = false;
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }

        private string _cPersonEmail = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:cPersonEmail
        /// 可否为空:NULL
        /// </summary>
        public string cPersonEmail
        {
            get { return _cPersonEmail; }
            set
            {
                _cPersonEmail = value;
                // An email or phone value is stored without any format check.
                _isNullcPersonEmail = true;
            }
        }
        private bool _isNullcPersonEmail = false;
        private bool IsNullcPersonEmail
        {
            get { return _isNullcPersonEmail; }
        }

        private string _cPersonPhone = string.Empty;
        /// <summary>
        /// 
        /// 对应字段:cPersonPhone
        /// 可否为空:NULL
        /// </summary>
        public string cPersonPhone
        {
            get { return _cPersonPhone; }
            set
            {
                _cPersonPhone = value;
                _isNullcPersonPhone = true;
            }
        }
        private bool _isNullcPersonPhone = false;
        private bool IsNullcPersonPhone
        {
            get { return _isNullcPersonPhone; }
        }

        /// <summary>
        /// A DateTime field starts at DateTime.MinValue, so an unassigned dPValidDate returns that
        /// value rather than null; use the flag to see whether a date was supplied.
        /// </summary>
        private DateTime _dPValidDate;
        /// <summary>
        /// 
        /// 对应字段:dPValidDate
        /// 可否为空:NULL
        /// </summary>
        public DateTime dPValidDate
        {
            get { return _dPValidDate; }
            set
            {
                _dPValidDate = value;
                _isNulldPValidDate = true;
            }
        }
        private bool _isNulldPValidDate = false;
        private bool IsNulldPValidDate
        {
            get { return _isNulldPValidDate; }
        }

        private DateTime _dPInValidDate;
        /// <summary>
        /// 
        /// 对应字段:dPInValidDate
        /// 可否为空:NULL
        /// </summary>
        public DateTime dPInValidDate
        {
            get { return _dPInValidDate; }
            set
            {
                _dPInValidDate = value;
                // This setter does not compare with dPValidDate, so an end date earlier than the
                // start date is stored as given.
                _isNulldPInValidDate = true;
            }
        }
        private bool _isNulldPInValidDate = false;
        private bool IsNulldPInValidDate
        {
            get { return _isNulldPInValidDate; }
        }

        #endregion
    }
}
