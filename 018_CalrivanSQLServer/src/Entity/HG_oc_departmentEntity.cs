/*
 * Holds eleven values as properties. Every value except dept_id has a private bool that starts
 * false and is set to true by that property's setter. The setters store whatever they receive,
 * with no validation, conversion or cross-checks between properties. The flags therefore carry the
 * only information about which values were assigned and which are still at their defaults. dept_id
 * carries AutoIncreased(true) and, unlike the others, its setter records nothing beyond the value.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// A new instance starts with every int at 0, every string at "" and every flag false.
	/// </summary>
	public class  HG_oc_departmentEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		private int _dept_id;
		/// <summary>
		/// dept_parentId defaults to 0 like every int here. Only its flag shows whether 0 was
		/// assigned or is just the starting value.
		/// </summary>
		private int _dept_parentId;
		private bool _isNulldept_parentId = false;//是否为空
		private string _dept_code=string.Empty;
		private bool _isNulldept_code = false;//是否为空
		private string _dept_name=string.Empty;
		private bool _isNulldept_name = false;//是否为空
		private int _dept_level;
		private bool _isNulldept_level = false;//是否为空
		private int _dept_sortOrder;
		private bool _isNulldept_sortOrder = false;//是否为空
		private string _dept_remark=string.Empty;
		private bool _isNulldept_remark = false;//是否为空
		/// <summary>
		/// dept_VirtualDisk, dept_IfbtPerm, dept_ifUSBdis and dept_ifUninstall are plain ints.
		/// Their setters do no range check, so any int, negative ones included, is stored as given.
		/// </summary>
		private int _dept_VirtualDisk;
		private bool _isNulldept_VirtualDisk = false;//是否为空
		private int _dept_IfbtPerm;
		private bool _isNulldept_IfbtPerm = false;//是否为空
		private int _dept_ifUSBdis;
		private bool _isNulldept_ifUSBdis = false;//是否为空
		private int _dept_ifUninstall;
		private bool _isNulldept_ifUninstall = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// Marked AutoIncreased(true). Its setter writes only the value, so there is no flag to say
		/// whether it was assigned.
		/// </summary>
		[AutoIncreased(true)]
		public int dept_id
		{
			set{_dept_id=value;}
			get{return _dept_id;}
		}
		public int dept_parentId
		{
			// The flag records that a write happened, not what was written. Two writes,
			// dept_parentId = 5 then dept_parentId = 0, leave the value at 0 and the flag true.
			set{
				_dept_parentId=value;
				_isNulldept_parentId=true;}
			get{return _dept_parentId;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_parentId{
			get{return _isNulldept_parentId;}
		}
		public string dept_code
		{
			set{
				_dept_code=value;
				_isNulldept_code=true;}
			get{return _dept_code;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_code{
			get{return _isNulldept_code;}
		}
		public string dept_name
		{
			set{
				_dept_name=value;
				_isNulldept_name=true;}
			get{return _dept_name;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_name{
			get{return _isNulldept_name;}
		}
		public int dept_level
		{
			set{
				_dept_level=value;
				_isNulldept_level=true;}
			get{return _dept_level;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_level{
			get{return _isNulldept_level;}
		}
		public int dept_sortOrder
		{
			set{
				_dept_sortOrder=value;
				_isNulldept_sortOrder=true;}
			get{return _dept_sortOrder;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_sortOrder{
			get{return _isNulldept_sortOrder;}
		}
		/// <summary>
		/// Without the flag, a reader cannot tell a dept_remark that was never set from one set to
		/// "", because the field already starts as an empty string.
		/// </summary>
		public string dept_remark
		{
			set{
				_dept_remark=value;
				_isNulldept_remark=true;}
			get{return _dept_remark;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_remark{
			get{return _isNulldept_remark;}
		}
		public int dept_VirtualDisk
		{
			set{
				_dept_VirtualDisk=value;
				_isNulldept_VirtualDisk=true;}
			get{return _dept_VirtualDisk;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_VirtualDisk{
			get{return _isNulldept_VirtualDisk;}
		}
		public int dept_IfbtPerm
		{
			set{
				_dept_IfbtPerm=value;
				_isNulldept_IfbtPerm=true;}
			get{return _dept_IfbtPerm;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_IfbtPerm{
			get{return _isNulldept_IfbtPerm;}
		}
		public int dept_ifUSBdis
		{
			set{
				_dept_ifUSBdis=value;
				_isNulldept_ifUSBdis=true;}
			get{return _dept_ifUSBdis;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_ifUSBdis{
			get{return _isNulldept_ifUSBdis;}
		}
		public int dept_ifUninstall
		{
			set{
				_dept_ifUninstall=value;
				_isNulldept_ifUninstall=true;}
			get{return _dept_ifUninstall;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_ifUninstall{
			// Last flag reader in the class. It returns the flag that only the dept_ifUninstall
			// setter writes.
			get{return _isNulldept_ifUninstall;}
		}
		#endregion 
	}
}
