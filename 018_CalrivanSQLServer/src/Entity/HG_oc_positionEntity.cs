/*
 * Holds eight values as properties. Seven of them have a private bool that is false on a new
 * object and true after the first call to that property's setter. The setters do no checking, so
 * the flags are the only record of which values were assigned. position_id carries
 * AutoIncreased(true) and is tracked by its value alone.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	public class  HG_oc_positionEntity
	{
		#region "构造方法"
		
#endregion 

		#region 变量定义
		/// <summary>
		/// Backing field for position_id. It has no flag, unlike every other field in this class.
		/// </summary>
		private int _position_id;
		/// <summary>
		/// Starts at 0. The setter also sets _isNulldept_id, so a deliberate 0 can be told apart
		/// from the starting 0.
		/// </summary>
		private int _dept_id;
		private bool _isNulldept_id = false;//是否为空
		private int _position_parentId;
		private bool _isNullposition_parentId = false;//是否为空
		private string _position_name=string.Empty;
		private bool _isNullposition_name = false;//是否为空
		private int _position_level;
		private bool _isNullposition_level = false;//是否为空
		private int _position_sortOrder;
		private bool _isNullposition_sortOrder = false;//是否为空
		private string _position_remark=string.Empty;
		private bool _isNullposition_remark = false;//是否为空
		/// <summary>
		/// position_ifdel is an int, not a bool. Its setter stores whatever int arrives, for
		/// example 2 or -1, unchanged.
		/// </summary>
		private int _position_ifdel;
		private bool _isNullposition_ifdel = false;//是否为空
		#endregion 
		#region "属性定义"
		/// <summary>
		/// Assigning position_id changes only its value and leaves no flag behind.
		/// </summary>
		[AutoIncreased(true)]
		public int position_id
		{
			set{_position_id=value;}
			get{return _position_id;}
		}
		public int dept_id
		{
			set{
				_dept_id=value;
				_isNulldept_id=true;}
			get{return _dept_id;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulldept_id{
			get{return _isNulldept_id;}
		}
		public int position_parentId
		{
			set{
				_position_parentId=value;
				_isNullposition_parentId=true;}
			get{return _position_parentId;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullposition_parentId{
			get{return _isNullposition_parentId;}
		}
		public string position_name
		{
			// position_name keeps the exact string given, null included, and the flag turns true
			// either way.
			set{
				_position_name=value;
				_isNullposition_name=true;}
			get{return _position_name;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullposition_name{
			get{return _isNullposition_name;}
		}
		public int position_level
		{
			set{
				_position_level=value;
				_isNullposition_level=true;}
			get{return _position_level;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullposition_level{
			get{return _isNullposition_level;}
		}
		public int position_sortOrder
		{
			set{
				_position_sortOrder=value;
				_isNullposition_sortOrder=true;}
			get{return _position_sortOrder;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullposition_sortOrder{
			get{return _isNullposition_sortOrder;}
		}
		public string position_remark
		{
			set{
				_position_remark=value;
				_isNullposition_remark=true;}
			get{return _position_remark;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullposition_remark{
			get{return _isNullposition_remark;}
		}
		public int position_ifdel
		{
			set{
				_position_ifdel=value;
				_isNullposition_ifdel=true;}
			get{return _position_ifdel;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullposition_ifdel{
			// Returns true once position_ifdel has been assigned, regardless of the value.
			get{return _isNullposition_ifdel;}
		}
		#endregion 
	}
}
