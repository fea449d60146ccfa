/*
 * Holds one BOM header record as plain properties. Each property is backed by a private field and
 * a companion bool flag. Every public setter stores the value and then sets its flag to true, so
 * the flag records that the property has been assigned at least once, not that it holds a null.
 * Flags start false, and nothing in the class sets them back, so once a property is marked it
 * stays marked for the life of the object. The flag readers are private, and the public getters
 * return the stored value whether or not it was ever assigned.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// bom_bomEntity
    /// </summary>
    public class bom_bomEntity
    {
        #region 构造函数和属性

        /// <summary>
        /// Leaves every field at its initializer or type default: strings are empty, numbers are
        /// zero, dates are DateTime.MinValue, and every flag is false.
        /// </summary>
        public bom_bomEntity()
        {
        }

        /// <summary>
        /// Each value field is paired with the bool declared right after it. Keep each pair
        /// together, because the setter of the matching property writes both fields.
        /// </summary>
        private int _BomId;
        /// <summary>
        /// False until BomId is assigned. A fresh object has BomId 0 and this flag false. After
        /// BomId = 0 the value is unchanged but the flag is true, and the flag is the only way to
        /// tell those two states apart.
        /// </summary>
        private bool _isNullBomId = false;

        private int _BomType;
        private bool _isNullBomType = false;

        private int _Version;
        private bool _isNullVersion = false;

        /// <summary>
        /// String fields start as the empty string rather than null, so a getter on a fresh object
        /// returns empty text. Assigning null later stores null and still sets the flag.
        /// </summary>
        private string _VersionDesc = string.Empty;
        private bool _isNullVersionDesc = false;

        /// <summary>
        /// DateTime fields have no initializer, so until they are assigned they hold
        /// DateTime.MinValue, the default value of the struct.
        /// </summary>
        private DateTime _VersionEffDate;
        private bool _isNullVersionEffDate = false;

        /// <summary>
        /// Stored independently of the effective date. No setter compares the two, so an end date
        /// earlier than the start date is accepted as given.
        /// </summary>
        private DateTime _VersionEndDate;
        private bool _isNullVersionEndDate = false;

        private string _IdentCode = string.Empty;
        private bool _isNullIdentCode = false;

        private string _IdentDesc = string.Empty;
        private bool _isNullIdentDesc = false;

        /// <summary>
        /// Plain int with a default of 0. Like every id field here, it is not checked for range or
        /// sign when assigned.
        /// </summary>
        private int _ApplyDId;
        private bool _isNullApplyDId = false;

        private DateTime _CreateDate;
        private bool _isNullCreateDate = false;

        private string _CreateUser = string.Empty;
        private bool _isNullCreateUser = false;

        private DateTime _ModifyDate;
        private bool _isNullModifyDate = false;

        private string _ModifyUser = string.Empty;
        private bool _isNullModifyUser = false;

        /// <summary>
        /// Changes only when UpdCount is assigned. No member of this class increments it on its
        /// own.
        /// </summary>
        private int _UpdCount;
        private bool _isNullUpdCount = false;

        private string _Ufts = string.Empty;
        private bool _isNullUfts = false;

        private string _Define1 = string.Empty;
        private bool _isNullDefine1 = false;

        private string _Define2 = string.Empty;
        private bool _isNullDefine2 = false;

        private string _Define3 = string.Empty;
        private bool _isNullDefine3 = false;

        /// <summary>
        /// Define4 through Define7 show that the numbered fields do not share one type. Dates, an
        /// int and a decimal sit among the strings, and each keeps its own type default until
        /// assigned.
        /// </summary>
        private DateTime _Define4;
        private bool _isNullDefine4 = false;

        private int _Define5;
        private bool _isNullDefine5 = false;

        private DateTime _Define6;
        private bool _isNullDefine6 = false;

        private decimal _Define7;
        private bool _isNullDefine7 = false;

        private string _Define8 = string.Empty;
        private bool _isNullDefine8 = false;

        private string _Define9 = string.Empty;
        private bool _isNullDefine9 = false;

        private string _Define10 = string.Empty;
        private bool _isNullDefine10 = false;

        private string _Define11 = string.Empty;
        private bool _isNullDefine11 = false;

        private string _Define12 = string.Empty;
        private bool _isNullDefine12 = false;

        private string _Define13 = string.Empty;
        private bool _isNullDefine13 = false;

        private string _Define14 = string.Empty;
        private bool _isNullDefine14 = false;

        private int _Define15;
        private bool _isNullDefine15 = false;

        private decimal _Define16;
        private bool _isNullDefine16 = false;

        private int _VTid;
        private bool _isNullVTid = false;

        private int _Status;
        private bool _isNullStatus = false;

        private int _OrgStatus;
        private bool _isNullOrgStatus = false;

        /// <summary>
        /// RelsDate and RelsTime, like the CreateDate/CreateTime, ModifyDate/ModifyTime and
        /// CloseDate/CloseTime pairs, are separate DateTime fields with separate flags. Assigning
        /// one of a pair leaves the other field and its flag untouched.
        /// </summary>
        private DateTime _RelsDate;
        private bool _isNullRelsDate = false;

        private string _RelsUser = string.Empty;
        private bool _isNullRelsUser = false;

        private DateTime _RelsTime;
        private bool _isNullRelsTime = false;

        private DateTime _CreateTime;
        private bool _isNullCreateTime = false;

        private DateTime _ModifyTime;
        private bool _isNullModifyTime = false;

        private DateTime _CloseDate;
        private bool _isNullCloseDate = false;

        private string _CloseUser = string.Empty;
        private bool _isNullCloseUser = false;

        private DateTime _CloseTime;
        private bool _isNullCloseTime = false;

        /// <summary>
        /// The getter returns the stored field directly without checking the flag, so an unassigned
        /// BomId reads as 0, the same as an assigned zero.
        /// </summary>
        public int BomId
        {
            get { return _BomId; }
            // Stores the value first and then marks the flag; every setter writes both in this
            // order. The flag is set even when the new value equals the old one.
            set
            {
                _BomId = value;
                _isNullBomId = true;
            }
        }
        /// <summary>
        /// Private and read-only. It exposes BomId's assigned marker to code inside the class, and
        /// because it has no setter, the flag can change only through BomId's own setter.
        /// </summary>
        private bool IsNullBomId
        {
            get { return _isNullBomId; }
        }

        public int BomType
        {
            get { return _BomType; }
            set
            {
                _BomType = value;
                _isNullBomType = true;
            }
        }
        private bool IsNullBomType
        {
            get { return _isNullBomType; }
        }

        /// <summary>
        /// Version and VersionDesc are kept in separate fields; setting one does not update or
        /// validate the other.
        /// </summary>
        public int Version
        {
            get { return _Version; }
            set
            {
                _Version = value;
                _isNullVersion = true;
            }
        }
        private bool IsNullVersion
        {
            get { return _isNullVersion; }
        }

        /// <summary>
        /// Any string is stored as it arrives, including null or whitespace, with no trimming or
        /// length check. The flag becomes true in every case.
        /// </summary>
        public string VersionDesc
        {
            get { return _VersionDesc; }
            set
            {
                _VersionDesc = value;
                _isNullVersionDesc = true;
            }
        }
        private bool IsNullVersionDesc
        {
            get { return _isNullVersionDesc; }
        }

        /// <summary>
        /// Any DateTime is accepted, including DateTime.MinValue. After MinValue is assigned, the
        /// getter returns the same result as for an unassigned field, and only the private flag
        /// differs.
        /// </summary>
        public DateTime VersionEffDate
        {
            get { return _VersionEffDate; }
            set
            {
                _VersionEffDate = value;
                _isNullVersionEffDate = true;
            }
        }
        private bool IsNullVersionEffDate
        {
            get { return _isNullVersionEffDate; }
        }

        public DateTime VersionEndDate
        {
            get { return _VersionEndDate; }
            set
            {
                _VersionEndDate = value;
                _isNullVersionEndDate = true;
            }
        }
        private bool IsNullVersionEndDate
        {
            get { return _isNullVersionEndDate; }
        }

        /// <summary>
        /// IdentCode and IdentDesc are independent strings; nothing here keeps the description in
        /// step with the code.
        /// </summary>
        public string IdentCode
        {
            get { return _IdentCode; }
            set
            {
                _IdentCode = value;
                _isNullIdentCode = true;
            }
        }
        private bool IsNullIdentCode
        {
            get { return _isNullIdentCode; }
        }

        public string IdentDesc
        {
            get { return _IdentDesc; }
            set
            {
                _IdentDesc = value;
                _isNullIdentDesc = true;
            }
        }
        private bool IsNullIdentDesc
        {
            get { return _isNullIdentDesc; }
        }

        public int ApplyDId
        {
            get { return _ApplyDId; }
            set
            {
                _ApplyDId = value;
                _isNullApplyDId = true;
            }
        }
        private bool IsNullApplyDId
        {
            get { return _isNullApplyDId; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set
            {
                _CreateDate = value;
                _isNullCreateDate = true;
            }
        }
        private bool IsNullCreateDate
        {
            get { return _isNullCreateDate; }
        }

        public string CreateUser
        {
            get { return _CreateUser; }
            set
            {
                _CreateUser = value;
                _isNullCreateUser = true;
            }
        }
        private bool IsNullCreateUser
        {
            get { return _isNullCreateUser; }
        }

        public DateTime ModifyDate
        {
            get { return _ModifyDate; }
            set
            {
                _ModifyDate = value;
                _isNullModifyDate = true;
            }
        }
        private bool IsNullModifyDate
        {
            get { return _isNullModifyDate; }
        }

        public string ModifyUser
        {
            get { return _ModifyUser; }
            set
            {
                _ModifyUser = value;
                _isNullModifyUser = true;
            }
        }
        private bool IsNullModifyUser
        {
            get { return _isNullModifyUser; }
        }

        public int UpdCount
        {
            get { return _UpdCount; }
            set
            {
                _UpdCount = value;
                _isNullUpdCount = true;
            }
        }
        private bool IsNullUpdCount
        {
            get { return _isNullUpdCount; }
        }

        /// <summary>
        /// Ufts is held as a string and stored without conversion. Its flag follows the same
        /// set-once rule as the others.
        /// </summary>
        public string Ufts
        {
            get { return _Ufts; }
            set
            {
                _Ufts = value;
                _isNullUfts = true;
            }
        }
        private bool IsNullUfts
        {
            get { return _isNullUfts; }
        }

        /// <summary>
        /// Define1 begins a run of numbered properties that all use the same store-then-flag
        /// setter; only their declared types differ.
        /// </summary>
        public string Define1
        {
            get { return _Define1; }
            set
            {
                _Define1 = value;
                _isNullDefine1 = true;
            }
        }
        private bool IsNullDefine1
        {
            get { return _isNullDefine1; }
        }

        public string Define2
        {
            get { return _Define2; }
            set
            {
                _Define2 = value;
                _isNullDefine2 = true;
            }
        }
        private bool IsNullDefine2
        {
            get { return _isNullDefine2; }
        }

        public string Define3
        {
            get { return _Define3; }
            set
            {
                _Define3 = value;
                _isNullDefine3 = true;
            }
        }
        private bool IsNullDefine3
        {
            get { return _isNullDefine3; }
        }

        public DateTime Define4
        {
            get { return _Define4; }
            set
            {
                _Define4 = value;
                _isNullDefine4 = true;
            }
        }
        private bool IsNullDefine4
        {
            get { return _isNullDefine4; }
        }

        /// <summary>
        /// Int-typed, so it defaults to 0 rather than to empty text like the neighbouring string
        /// Define properties.
        /// </summary>
        public int Define5
        {
            get { return _Define5; }
            set
            {
                _Define5 = value;
                _isNullDefine5 = true;
            }
        }
        private bool IsNullDefine5
        {
            get { return _isNullDefine5; }
        }

        public DateTime Define6
        {
            get { return _Define6; }
            set
            {
                _Define6 = value;
                _isNullDefine6 = true;
            }
        }
        private bool IsNullDefine6
        {
            get { return _isNullDefine6; }
        }

        /// <summary>
        /// Decimal-typed: it reads as 0m until assigned, and any assigned decimal, including a
        /// negative one, is stored unchanged.
        /// </summary>
        public decimal Define7
        {
            get { return _Define7; }
            set
            {
                _Define7 = value;
                _isNullDefine7 = true;
            }
        }
        private bool IsNullDefine7
        {
            get { return _isNullDefine7; }
        }

        public string Define8
        {
            get { return _Define8; }
            set
            {
                _Define8 = value;
                _isNullDefine8 = true;
            }
        }
        private bool IsNullDefine8
        {
            get { return _isNullDefine8; }
        }

        public string Define9
        {
            get { return _Define9; }
            set
            {
                _Define9 = value;
                _isNullDefine9 = true;
            }
        }
        private bool IsNullDefine9
        {
            get { return _isNullDefine9; }
        }

        public string Define10
        {
            get { return _Define10; }
            set
            {
                _Define10 = value;
                _isNullDefine10 = true;
            }
        }
        private bool IsNullDefine10
        {
            get { return _isNullDefine10; }
        }

        public string Define11
        {
            get { return _Define11; }
            set
            {
                _Define11 = value;
                _isNullDefine11 = true;
            }
        }
        private bool IsNullDefine11
        {
            get { return _isNullDefine11; }
        }

        public string Define12
        {
            get { return _Define12; }
            set
            {
                _Define12 = value;
                _isNullDefine12 = true;
            }
        }
        private bool IsNullDefine12
        {
            get { return _isNullDefine12; }
        }

        public string Define13
        {
            get { return _Define13; }
            set
            {
                _Define13 = value;
                _isNullDefine13 = true;
            }
        }
        private bool IsNullDefine13
        {
            get { return _isNullDefine13; }
        }

        public string Define14
        {
            get { return _Define14; }
            set
            {
                _Define14 = value;
                _isNullDefine14 = true;
            }
        }
        private bool IsNullDefine14
        {
            get { return _isNullDefine14; }
        }

        /// <summary>
        /// Define15 is an int and Define16 a decimal, and both default to zero. Their flags tell an
        /// assigned zero from an untouched one.
        /// </summary>
        public int Define15
        {
            get { return _Define15; }
            set
            {
                _Define15 = value;
                _isNullDefine15 = true;
            }
        }
        private bool IsNullDefine15
        {
            get { return _isNullDefine15; }
        }

        public decimal Define16
        {
            get { return _Define16; }
            set
            {
                _Define16 = value;
                _isNullDefine16 = true;
            }
        }
        private bool IsNullDefine16
        {
            get { return _isNullDefine16; }
        }

        /// <summary>
        /// Plain int accessor; like the other ids, it reads as 0 before assignment.
        /// </summary>
        public int VTid
        {
            get { return _VTid; }
            set
            {
                _VTid = value;
                _isNullVTid = true;
            }
        }
        private bool IsNullVTid
        {
            get { return _isNullVTid; }
        }

        /// <summary>
        /// Status and OrgStatus are separate ints. Assigning Status copies nothing into OrgStatus,
        /// or the reverse, so any relation between them must be kept by the caller.
        /// </summary>
        public int Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                _isNullStatus = true;
            }
        }
        private bool IsNullStatus
        {
            get { return _isNullStatus; }
        }

        public int OrgStatus
        {
            get { return _OrgStatus; }
            set
            {
                _OrgStatus = value;
                _isNullOrgStatus = true;
            }
        }
        private bool IsNullOrgStatus
        {
            get { return _isNullOrgStatus; }
        }

        /// <summary>
        /// Part of the Rels group with RelsUser and RelsTime. Each of the three is assigned and
        /// flagged on its own, so setting RelsUser alone leaves both dates at DateTime.MinValue.
        /// </summary>
        public DateTime RelsDate
        {
            get { return _RelsDate; }
            set
            {
                _RelsDate = value;
                _isNullRelsDate = true;
            }
        }
        private bool IsNullRelsDate
        {
            get { return _isNullRelsDate; }
        }

        public string RelsUser
        {
            get { return _RelsUser; }
            set
            {
                _RelsUser = value;
                _isNullRelsUser = true;
            }
        }
        private bool IsNullRelsUser
        {
            get { return _isNullRelsUser; }
        }

        public DateTime RelsTime
        {
            get { return _RelsTime; }
            set
            {
                _RelsTime = value;
                _isNullRelsTime = true;
            }
        }
        private bool IsNullRelsTime
        {
            get { return _isNullRelsTime; }
        }

        /// <summary>
        /// CreateTime is set independently of CreateDate. Reading it before assignment yields
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set
            {
                _CreateTime = value;
                _isNullCreateTime = true;
            }
        }
        private bool IsNullCreateTime
        {
            get { return _isNullCreateTime; }
        }

        public DateTime ModifyTime
        {
            get { return _ModifyTime; }
            set
            {
                _ModifyTime = value;
                _isNullModifyTime = true;
            }
        }
        private bool IsNullModifyTime
        {
            get { return _isNullModifyTime; }
        }

        /// <summary>
        /// CloseDate, CloseUser and CloseTime follow the same per-property pattern, and none of
        /// their setters touches Status.
        /// </summary>
        public DateTime CloseDate
        {
            get { return _CloseDate; }
            set
            {
                _CloseDate = value;
                _isNullCloseDate = true;
            }
        }
        private bool IsNullCloseDate
        {
            get { return _isNullCloseDate; }
        }

        public string CloseUser
        {
            get { return _CloseUser; }
            set
            {
                _CloseUser = value;
                _isNullCloseUser = true;
            }
        }
        private bool IsNullCloseUser
        {
            get { return _isNullCloseUser; }
        }

        /// <summary>
        /// Last property of the class. As with the rest, its private flag below is the only record
        /// of whether it was ever assigned.
        /// </summary>
        public DateTime CloseTime
        {
            get { return _CloseTime; }
            set
            {
                _CloseTime = value;
                _isNullCloseTime = true;
            }
        }
        private bool IsNullCloseTime
        {
            get { return _isNullCloseTime; }
        }

        #endregion
    }
}
