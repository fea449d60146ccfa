/*
 * Holds thirteen assignable values of one record (ten ints, two DateTime values and the perm_code
 * string), keyed by perm_ID, which is marked AutoIncreased and has no flag. Each of the thirteen
 * other properties writes its backing field and then sets a matching flag to true, and no member
 * sets one back to false. Ints default to 0, the two DateTime fields to DateTime.MinValue and
 * perm_code to string.Empty. The flags are therefore what separate unset values from assigned ones
 * equal to those defaults.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_PermEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_PermEntity
	{
        public HG_dms_PermEntity()
		{}
		#region Model
		private int _perm_ID;
		private int _HG_M_ID;
		private bool _isNullHG_M_ID=false;
		private int _perm_memberId;
		private bool _isNullperm_memberId=false;
		private int _perm_memberType;
		private bool _isNullperm_memberType=false;
		private int _file_id;
		private bool _isNullfile_id=false;
		private int _file_type;
		private bool _isNullfile_type=false;
		/// <summary>
		/// DateTime is a value type, so without assignment this field holds DateTime.MinValue
		/// rather than null; the flag on the next line is what shows whether it was set.
		/// </summary>
		private DateTime _perm_startTime;
		private bool _isNullperm_startTime=false;
		private DateTime _perm_expiredTime;
		private bool _isNullperm_expiredTime=false;
		private int _perm_authorId;
		private bool _isNullperm_authorId=false;
		private int _perm_inherit;
		private bool _isNullperm_inherit=false;
		private int _perm_ifinherit;
		private bool _isNullperm_ifinherit=false;
		private int _perm_All;
		private bool _isNullperm_All=false;
		private int _perm_bottom;
		private bool _isNullperm_bottom=false;
		private string _perm_code= string.Empty;
		private bool _isNullperm_code=false;
		[AutoIncreased(true)]
		public int perm_ID
		{
			set{_perm_ID = value;}
			get{return _perm_ID;}
		}
		/// <summary>
		/// HG_M_ID here is a plain int with its own flag; this class does not load or check any
		/// related record.
		/// </summary>
		public int HG_M_ID
		{
			set{ _HG_M_ID = value;_isNullHG_M_ID=true;}
			get{return _HG_M_ID;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_ID
        {
            get { return _isNullHG_M_ID; }
        }
		public int perm_memberId
		{
			set{ _perm_memberId = value;_isNullperm_memberId=true;}
			get{return _perm_memberId;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_memberId
        {
            get { return _isNullperm_memberId; }
        }
		public int perm_memberType
		{
			set{ _perm_memberType = value;_isNullperm_memberType=true;}
			get{return _perm_memberType;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_memberType
        {
            get { return _isNullperm_memberType; }
        }
		public int file_id
		{
			set{ _file_id = value;_isNullfile_id=true;}
			get{return _file_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfile_id
        {
            get { return _isNullfile_id; }
        }
		public int file_type
		{
			set{ _file_type = value;_isNullfile_type=true;}
			get{return _file_type;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfile_type
        {
            get { return _isNullfile_type; }
        }
		public DateTime perm_startTime
		{
			// The setter accepts any DateTime; nothing compares it with perm_expiredTime, so a
			// start later than the expiry is stored as given.
			set{ _perm_startTime = value;_isNullperm_startTime=true;}
			get{return _perm_startTime;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_startTime
        {
            get { return _isNullperm_startTime; }
        }
		public DateTime perm_expiredTime
		{
			// Handled the same way as perm_startTime: stored as given with the flag set, and the
			// getter returns DateTime.MinValue until then.
			set{ _perm_expiredTime = value;_isNullperm_expiredTime=true;}
			get{return _perm_expiredTime;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_expiredTime
        {
            get { return _isNullperm_expiredTime; }
        }
		public int perm_authorId
		{
			set{ _perm_authorId = value;_isNullperm_authorId=true;}
			get{return _perm_authorId;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_authorId
        {
            get { return _isNullperm_authorId; }
        }
		public int perm_inherit
		{
			// perm_inherit and perm_ifinherit are independent ints; setting one neither sets nor
			// flags the other.
			set{ _perm_inherit = value;_isNullperm_inherit=true;}
			get{return _perm_inherit;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_inherit
        {
            get { return _isNullperm_inherit; }
        }
		public int perm_ifinherit
		{
			set{ _perm_ifinherit = value;_isNullperm_ifinherit=true;}
			get{return _perm_ifinherit;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_ifinherit
        {
            get { return _isNullperm_ifinherit; }
        }
		public int perm_All
		{
			set{ _perm_All = value;_isNullperm_All=true;}
			get{return _perm_All;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_All
        {
            get { return _isNullperm_All; }
        }
		public int perm_bottom
		{
			set{ _perm_bottom = value;_isNullperm_bottom=true;}
			get{return _perm_bottom;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_bottom
        {
            get { return _isNullperm_bottom; }
        }
		public string perm_code
		{
			// A null assignment is stored as null in place of the string.Empty default, and the
			// flag still becomes true.
			set{ _perm_code = value;_isNullperm_code=true;}
			get{return _perm_code;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_code
        {
            get { return _isNullperm_code; }
        }
		#endregion Model

	}
	#endregion Entity
}
