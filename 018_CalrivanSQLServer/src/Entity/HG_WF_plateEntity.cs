/*
 * Holds one HG_WF_plate record: the AutoIncreased(true) key plate_id, which has no flag, plus a
 * parent id, a name, a type and a status. Each non-key setter stores the value and then sets its
 * own bool true. Assigned members can thus be told from untouched ones even when the value is 0 or
 * empty.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 表名:HG_WF_plate
	/// </summary>
	public class HG_WF_plateEntity
	{
		#region Model
		private int _plate_id;
        /// <summary>
		/// 自增
		/// </summary>
		[AutoIncreased(true)]
		public int plate_id
		{
			set{ _plate_id=value;}
			get{return _plate_id;}
		}
		/// <summary>
		/// plateparent_id is a plain int with no link check; a plate may name its own plate_id or
		/// any other number.
		/// </summary>
		private int _plateparent_id;
		private bool _isNullplateparent_id=false;
		public int plateparent_id
		{
			set{_plateparent_id=value;_isNullplateparent_id=true;}
			get{return _plateparent_id;}
		}
		private bool IsNullplateparent_id
		{
			get{return _isNullplateparent_id;}
		}
		private string _plate_name=string.Empty;
		private bool _isNullplate_name=false;
		public string plate_name
		{
			set{_plate_name=value;_isNullplate_name=true;}
			get{return _plate_name;}
		}
		private bool IsNullplate_name
		{
			get{return _isNullplate_name;}
		}
		private int _plate_type;
		private bool _isNullplate_type=false;
		public int plate_type
		{
			set{_plate_type=value;_isNullplate_type=true;}
			get{return _plate_type;}
		}
		private bool IsNullplate_type
		{
			get{return _isNullplate_type;}
		}
		/// <summary>
		/// Any int is accepted for plate_status; no state transitions are enforced.
		/// </summary>
		private int _plate_status;
		private bool _isNullplate_status=false;
		public int plate_status
		{
			set{_plate_status=value;_isNullplate_status=true;}
			get{return _plate_status;}
		}
		private bool IsNullplate_status
		{
			get{return _isNullplate_status;}
		}
		#endregion Model

	}
}
