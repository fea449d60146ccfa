/*
 * Holds one department row: the dept_id key, a parent id, code, name, level, sort order and
 * remark, then four int settings. Each column except dept_id pairs its value with a bool that the
 * setter turns true on every assignment. The object thus records which columns a caller touched.
 * No setter relates one column to another.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_oc_department的实体
    /// </summary>
	public class HG_oc_departmentEntity
	{
		/// <summary>
		/// Flagless key: a new object reads dept_id 0, and nothing marks whether it was assigned.
		/// </summary>
		private int _dept_id;
		/// <summary>
		/// A plain int; a parent id equal to this row's own dept_id, or 0, is stored the same as
		/// any other value.
		/// </summary>
		private int _dept_parentId;
		private bool _isNulldept_parentId;
		private string _dept_code = string.Empty;
		private bool _isNulldept_code;
		private string _dept_name = string.Empty;
		private bool _isNulldept_name;
		/// <summary>
		/// Level and sort order are stored apart and never derived from each other or from
		/// dept_parentId.
		/// </summary>
		private int _dept_level;
		private bool _isNulldept_level;
		private int _dept_sortOrder;
		private bool _isNulldept_sortOrder;
		private string _dept_remark = string.Empty;
		private bool _isNulldept_remark;
		/// <summary>
		/// The four int settings from here on accept any int. Assigning 0 to any of them still
		/// raises its flag, so a 0-assigned setting and a never-assigned one read the same value
		/// but differ in the flag.
		/// </summary>
		private int _dept_VirtualDisk;
		private bool _isNulldept_VirtualDisk;
		private int _dept_IfbtPerm;
		private bool _isNulldept_IfbtPerm;
		private int _dept_ifUSBdis;
		private bool _isNulldept_ifUSBdis;
		private int _dept_ifUninstall;
		private bool _isNulldept_ifUninstall;

		[AutoIncreased(true)]
		public int dept_id
		{
			set{ _dept_id=value;}
			get{return _dept_id;}
		}

		public int dept_parentId
		{
			set{ _dept_parentId=value;_isNulldept_parentId=true;}
			get{return _dept_parentId;}
		}
		/// <summary>
		/// Private and never reset, so once dept_parentId is assigned this stays true for the
		/// object's life.
		/// </summary>
		private bool IsNulldept_parentId
		{
			get{return _isNulldept_parentId;}
		}

		public string dept_code
		{
			set{ _dept_code=value;_isNulldept_code=true;}
			get{return _dept_code;}
		}
		private bool IsNulldept_code
		{
			get{return _isNulldept_code;}
		}

		public string dept_name
		{
			set{ _dept_name=value;_isNulldept_name=true;}
			get{return _dept_name;}
		}
		private bool IsNulldept_name
		{
			get{return _isNulldept_name;}
		}

		public int dept_level
		{
			set{ _dept_level=value;_isNulldept_level=true;}
			get{return _dept_level;}
		}
		private bool IsNulldept_level
		{
			get{return _isNulldept_level;}
		}

		public int dept_sortOrder
		{
			set{ _dept_sortOrder=value;_isNulldept_sortOrder=true;}
			get{return _dept_sortOrder;}
		}
		private bool IsNulldept_sortOrder
		{
			get{return _isNulldept_sortOrder;}
		}

		public string dept_remark
		{
			set{ _dept_remark=value;_isNulldept_remark=true;}
			get{return _dept_remark;}
		}
		private bool IsNulldept_remark
		{
			get{return _isNulldept_remark;}
		}

		public int dept_VirtualDisk
		{
			set{ _dept_VirtualDisk=value;_isNulldept_VirtualDisk=true;}
			get{return _dept_VirtualDisk;}
		}
		private bool IsNulldept_VirtualDisk
		{
			get{return _isNulldept_VirtualDisk;}
		}

		public int dept_IfbtPerm
		{
			set{ _dept_IfbtPerm=value;_isNulldept_IfbtPerm=true;}
			get{return _dept_IfbtPerm;}
		}
		private bool IsNulldept_IfbtPerm
		{
			get{return _isNulldept_IfbtPerm;}
		}

		public int dept_ifUSBdis
		{
			set{ _dept_ifUSBdis=value;_isNulldept_ifUSBdis=true;}
			get{return _dept_ifUSBdis;}
		}
		private bool IsNulldept_ifUSBdis
		{
			get{return _isNulldept_ifUSBdis;}
		}

		public int dept_ifUninstall
		{
			set{ _dept_ifUninstall=value;_isNulldept_ifUninstall=true;}
			get{return _dept_ifUninstall;}
		}
		private bool IsNulldept_ifUninstall
		{
			get{return _isNulldept_ifUninstall;}
		}

	}
}
