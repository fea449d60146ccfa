/*
 * Holds perm_ID, tagged with the AutoIncreased attribute and kept without a flag, and thirteen
 * further values: ten ints, two DateTime values and one string. Every one of those thirteen
 * setters stores the value and sets its own _isNull flag to true. No code here clears a flag, so
 * each flag records that the setter has run at least once. The private IsNull getters are the only
 * readers of the flags inside this class.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_PermEntity
	{
	    #region Fields
		private int _perm_ID;
		private int _HG_M_ID;
		private bool _isNullHG_M_ID;
		private int _perm_memberId;
		private bool _isNullperm_memberId;
		private int _perm_memberType;
		private bool _isNullperm_memberType;
		private int _file_id;
		private bool _isNullfile_id;
		private int _file_type;
		private bool _isNullfile_type;
		/// <summary>
		/// Starts as default(DateTime) since no initializer is given, and the flag, not the value,
		/// tells whether a start time was set.
		/// </summary>
		private DateTime _perm_startTime;
		private bool _isNullperm_startTime;
		/// <summary>
		/// Same as perm_startTime: an unset value reads default(DateTime), and assigning
		/// default(DateTime) explicitly still turns _isNullperm_expiredTime to true.
		/// </summary>
		private DateTime _perm_expiredTime;
		private bool _isNullperm_expiredTime;
		private int _perm_authorId;
		private bool _isNullperm_authorId;
		private int _perm_inherit;
		private bool _isNullperm_inherit;
		private int _perm_ifinherit;
		private bool _isNullperm_ifinherit;
		private int _perm_All;
		private bool _isNullperm_All;
		private int _perm_bottom;
		private bool _isNullperm_bottom;
		/// <summary>
		/// Starts as string.Empty through its initializer, while the other twelve flagged values
		/// start at their type defaults.
		/// </summary>
		private string _perm_code = string.Empty;
		private bool _isNullperm_code;
        #endregion
        #region Properties
		/// <summary>
		/// Carries the AutoIncreased attribute with true and has no setter-side flag, unlike every
		/// other property in the class.
		/// </summary>
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int perm_ID//perm_ID
		{
            get { return _perm_ID; }
            set { _perm_ID = value; }
		}
		public int HG_M_ID//HG_M_ID
		{
            get { return _HG_M_ID; }
            set { _HG_M_ID = value; _isNullHG_M_ID = true; }
		}
		private bool IsNullHG_M_ID
		{
			get { return _isNullHG_M_ID; }
		}
		public int perm_memberId//perm_memberId
		{
            get { return _perm_memberId; }
            set { _perm_memberId = value; _isNullperm_memberId = true; }
		}
		private bool IsNullperm_memberId
		{
			get { return _isNullperm_memberId; }
		}
		public int perm_memberType//perm_memberType
		{
            get { return _perm_memberType; }
            set { _perm_memberType = value; _isNullperm_memberType = true; }
		}
		private bool IsNullperm_memberType
		{
			get { return _isNullperm_memberType; }
		}
		public int file_id//file_id
		{
            get { return _file_id; }
            set { _file_id = value; _isNullfile_id = true; }
		}
		private bool IsNullfile_id
		{
			get { return _isNullfile_id; }
		}
		public int file_type//file_type
		{
            get { return _file_type; }
            set { _file_type = value; _isNullfile_type = true; }
		}
		private bool IsNullfile_type
		{
			get { return _isNullfile_type; }
		}
		public DateTime perm_startTime//perm_startTime
		{
            get { return _perm_startTime; }
            // For example, after perm_startTime = x, reading returns x and IsNullperm_startTime
            // returns true, and assigning x again leaves both unchanged.
            set { _perm_startTime = value; _isNullperm_startTime = true; }
		}
		private bool IsNullperm_startTime
		{
			get { return _isNullperm_startTime; }
		}
		public DateTime perm_expiredTime//perm_expiredTime
		{
            get { return _perm_expiredTime; }
            set { _perm_expiredTime = value; _isNullperm_expiredTime = true; }
		}
		private bool IsNullperm_expiredTime
		{
			get { return _isNullperm_expiredTime; }
		}
		public int perm_authorId//perm_authorId
		{
            get { return _perm_authorId; }
            set { _perm_authorId = value; _isNullperm_authorId = true; }
		}
		private bool IsNullperm_authorId
		{
			get { return _isNullperm_authorId; }
		}
		public int perm_inherit//perm_inherit
		{
            get { return _perm_inherit; }
            set { _perm_inherit = value; _isNullperm_inherit = true; }
		}
		private bool IsNullperm_inherit
		{
			get { return _isNullperm_inherit; }
		}
		/// <summary>
		/// A separate value from perm_inherit with its own field and flag, so setting one leaves
		/// the other and its flag untouched.
		/// </summary>
		public int perm_ifinherit//perm_ifinherit
		{
            get { return _perm_ifinherit; }
            set { _perm_ifinherit = value; _isNullperm_ifinherit = true; }
		}
		private bool IsNullperm_ifinherit
		{
			get { return _isNullperm_ifinherit; }
		}
		public int perm_All//perm_All
		{
            get { return _perm_All; }
            set { _perm_All = value; _isNullperm_All = true; }
		}
		private bool IsNullperm_All
		{
			get { return _isNullperm_All; }
		}
		public int perm_bottom//perm_bottom
		{
            get { return _perm_bottom; }
            set { _perm_bottom = value; _isNullperm_bottom = true; }
		}
		private bool IsNullperm_bottom
		{
			get { return _isNullperm_bottom; }
		}
		public string perm_code//perm_code
		{
            get { return _perm_code; }
            set { _perm_code = value; _isNullperm_code = true; }
		}
		/// <summary>
		/// Private like every IsNull getter here, so outside code reaches it only through
		/// reflection.
		/// </summary>
		private bool IsNullperm_code
		{
			get { return _isNullperm_code; }
		}
        #endregion
	}

}
