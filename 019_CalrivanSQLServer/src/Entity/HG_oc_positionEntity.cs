/*
 * Holds one position row: the position_id key, the dept_id it belongs to, a parent position, name,
 * level, sort order, remark and position_ifdel. All columns but the key keep a flag that the
 * setter makes true on each assignment and that no code here clears.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_oc_position的实体
    /// </summary>
	public class HG_oc_positionEntity
	{
		private int _position_id;
		/// <summary>
		/// Shares its name with the key of HG_oc_departmentEntity, but here it is an ordinary
		/// flagged column.
		/// </summary>
		private int _dept_id;
		private bool _isNulldept_id;
		private int _position_parentId;
		private bool _isNullposition_parentId;
		private string _position_name = string.Empty;
		private bool _isNullposition_name;
		private int _position_level;
		private bool _isNullposition_level;
		private int _position_sortOrder;
		private bool _isNullposition_sortOrder;
		private string _position_remark = string.Empty;
		private bool _isNullposition_remark;
		/// <summary>
		/// Stored as any int without a range check; assigning it, even to 0, raises its flag.
		/// </summary>
		private int _position_ifdel;
		private bool _isNullposition_ifdel;

		[AutoIncreased(true)]
		public int position_id
		{
			set{ _position_id=value;}
			get{return _position_id;}
		}

		public int dept_id
		{
			set{ _dept_id=value;_isNulldept_id=true;}
			get{return _dept_id;}
		}
		/// <summary>
		/// Private getter, readable from outside only via reflection.
		/// </summary>
		private bool IsNulldept_id
		{
			get{return _isNulldept_id;}
		}

		public int position_parentId
		{
			set{ _position_parentId=value;_isNullposition_parentId=true;}
			get{return _position_parentId;}
		}
		private bool IsNullposition_parentId
		{
			get{return _isNullposition_parentId;}
		}

		public string position_name
		{
			set{ _position_name=value;_isNullposition_name=true;}
			get{return _position_name;}
		}
		private bool IsNullposition_name
		{
			get{return _isNullposition_name;}
		}

		public int position_level
		{
			set{ _position_level=value;_isNullposition_level=true;}
			get{return _position_level;}
		}
		private bool IsNullposition_level
		{
			get{return _isNullposition_level;}
		}

		public int position_sortOrder
		{
			set{ _position_sortOrder=value;_isNullposition_sortOrder=true;}
			get{return _position_sortOrder;}
		}
		private bool IsNullposition_sortOrder
		{
			get{return _isNullposition_sortOrder;}
		}

		public string position_remark
		{
			set{ _position_remark=value;_isNullposition_remark=true;}
			get{return _position_remark;}
		}
		private bool IsNullposition_remark
		{
			get{return _isNullposition_remark;}
		}

		public int position_ifdel
		{
			set{ _position_ifdel=value;_isNullposition_ifdel=true;}
			get{return _position_ifdel;}
		}
		private bool IsNullposition_ifdel
		{
			get{return _isNullposition_ifdel;}
		}

	}
}
