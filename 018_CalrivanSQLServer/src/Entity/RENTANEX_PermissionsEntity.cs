/*
 * Holds one record with an ID marked AutoIncreased(true), nine int properties, two DateTime
 * properties and one string property. Every non-ID setter stores the value and then sets a private
 * bool to true, and no member sets it back to false. The flags therefore record which properties
 * have been assigned during the instance's lifetime. Defaults are 0, DateTime.MinValue and
 * string.Empty.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_PermissionsEntity
    {
        private int _Permissions_id;
        /// <summary>
        /// The only property whose setter sets no flag.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int Permissions_id
        {
            get { return _Permissions_id; }
            set { _Permissions_id = value; }
        }
        private int _Permissions_memberid;
        public int Permissions_memberid
        {
            get { return _Permissions_memberid; }
            // Stored as given; a negative or zero value is accepted and flagged.
            set { _Permissions_memberid = value; _isNullPermissions_memberid = true; }
        }
        private bool _isNullPermissions_memberid=false;
        /// <summary>
        /// Private, with a getter only; code outside the class cannot read or change the flag
        /// through it.
        /// </summary>
        private bool IsNullPermissions_memberid
        {
            get { return _isNullPermissions_memberid; }
        }
        private int _Permissions_membertype;
        public int Permissions_membertype
        {
            get { return _Permissions_membertype; }
            set { _Permissions_membertype = value; _isNullPermissions_membertype = true; }
        }
        private bool _isNullPermissions_membertype=false;
        private bool IsNullPermissions_membertype
        {
            get { return _isNullPermissions_membertype; }
        }
        private int _MP_id;
        /// <summary>
        /// MP_id and MP_type are set independently, and nothing keeps them consistent with each
        /// other.
        /// </summary>
        public int MP_id
        {
            get { return _MP_id; }
            set { _MP_id = value; _isNullMP_id = true; }
        }
        private bool _isNullMP_id=false;
        private bool IsNullMP_id
        {
            get { return _isNullMP_id; }
        }
        private int _MP_type;
        public int MP_type
        {
            get { return _MP_type; }
            set { _MP_type = value; _isNullMP_type = true; }
        }
        private bool _isNullMP_type=false;
        private bool IsNullMP_type
        {
            get { return _isNullMP_type; }
        }
        private DateTime _Permissions_startTime;
        public DateTime Permissions_startTime
        {
            get { return _Permissions_startTime; }
            // Until assigned, this reads DateTime.MinValue with its flag false, so a caller can
            // use the flag to tell that default from a real value.
            set { _Permissions_startTime = value; _isNullPermissions_startTime = true; }
        }
        private bool _isNullPermissions_startTime=false;
        private bool IsNullPermissions_startTime
        {
            get { return _isNullPermissions_startTime; }
        }
        private DateTime _Permissions_expiredTime;
        public DateTime Permissions_expiredTime
        {
            get { return _Permissions_expiredTime; }
            // No order against Permissions_startTime is enforced here; both are stored exactly as
            // assigned, including their DateTimeKind.
            set { _Permissions_expiredTime = value; _isNullPermissions_expiredTime = true; }
        }
        private bool _isNullPermissions_expiredTime=false;
        private bool IsNullPermissions_expiredTime
        {
            get { return _isNullPermissions_expiredTime; }
        }
        private int _Permissions_authorId;
        public int Permissions_authorId
        {
            get { return _Permissions_authorId; }
            // Stored with no link to the record's other IDs; assigning it touches only its own
            // flag.
            set { _Permissions_authorId = value; _isNullPermissions_authorId = true; }
        }
        private bool _isNullPermissions_authorId=false;
        private bool IsNullPermissions_authorId
        {
            get { return _isNullPermissions_authorId; }
        }
        private int _Permissions_inherit;
        public int Permissions_inherit
        {
            get { return _Permissions_inherit; }
            // Permissions_inherit and Permissions_ifinherit are separate ints with separate flags,
            // so setting one marks only that one.
            set { _Permissions_inherit = value; _isNullPermissions_inherit = true; }
        }
        private bool _isNullPermissions_inherit=false;
        private bool IsNullPermissions_inherit
        {
            get { return _isNullPermissions_inherit; }
        }
        private int _Permissions_ifinherit;
        public int Permissions_ifinherit
        {
            get { return _Permissions_ifinherit; }
            set { _Permissions_ifinherit = value; _isNullPermissions_ifinherit = true; }
        }
        private bool _isNullPermissions_ifinherit=false;
        private bool IsNullPermissions_ifinherit
        {
            get { return _isNullPermissions_ifinherit; }
        }
        private int _Permissions_All;
        public int Permissions_All
        {
            get { return _Permissions_All; }
            // Any int is stored without a range check.
            set { _Permissions_All = value; _isNullPermissions_All = true; }
        }
        private bool _isNullPermissions_All=false;
        private bool IsNullPermissions_All
        {
            get { return _isNullPermissions_All; }
        }
        private int _Permissions_bottom;
        public int Permissions_bottom
        {
            get { return _Permissions_bottom; }
            // Same rule as the other ints: setting 0 still turns the flag true.
            set { _Permissions_bottom = value; _isNullPermissions_bottom = true; }
        }
        private bool _isNullPermissions_bottom=false;
        private bool IsNullPermissions_bottom
        {
            get { return _isNullPermissions_bottom; }
        }
        /// <summary>
        /// Starts as string.Empty with its flag false, so reading it before assignment returns
        /// string.Empty, not null.
        /// </summary>
        private string _Permissions_code = string.Empty;
        public string Permissions_code
        {
            get { return _Permissions_code; }
            // Assigning null stores null and sets the flag, so the getter can return null
            // afterwards.
            set { _Permissions_code = value; _isNullPermissions_code = true; }
        }
        private bool _isNullPermissions_code=false;
        private bool IsNullPermissions_code
        {
            get { return _isNullPermissions_code; }
        }
    }
}
