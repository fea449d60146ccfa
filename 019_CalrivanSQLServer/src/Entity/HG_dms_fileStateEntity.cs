/*
 * Holds one row of the file-state table: a member id and member type plus the int values
 * state_cycle, state_apply and state_reset. state_id is the AutoIncreased key with a plain setter.
 * Each of the other setters turns on its field's private _isNull flag, which never reverts to
 * false.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_fileStateEntity
	/// 说明：文件状态表
	/// </summary>
	public class HG_dms_fileStateEntity
	{
		#region Private Variables

		/// <summary>
		/// The key field has no flag. The other ints read 0 until they are assigned.
		/// </summary>
		private int _state_id;
		private int _state_memberId;
		private bool _isNullstate_memberId;
		private int _state_membertype;
		private bool _isNullstate_membertype;
		private int _state_cycle;
		private bool _isNullstate_cycle;
		private int _state_apply;
		private bool _isNullstate_apply;
		private int _state_reset;
		private bool _isNullstate_reset;

		#endregion

		#region Public Properties

		/// <summary>
		/// state_id
		/// </summary>
		[AutoIncreased(true)]
		public int state_id
		{
			get { return _state_id; }
			set
			{
				_state_id = value;
			}
		}

		/// <summary>
		/// state_memberId
		/// </summary>
		public int state_memberId
		{
			get { return _state_memberId; }
			set
			{
				_state_memberId = value;
				// Setting 0 still turns the flag on, so an explicit 0 differs from an untouched
				// field only in _isNullstate_memberId.
				_isNullstate_memberId = true;
			}
		} 
		private bool IsNullstate_memberId
		{
			get { return _isNullstate_memberId; }
		}

		/// <summary>
		/// state_membertype
		/// </summary>
		public int state_membertype
		{
			get { return _state_membertype; }
			set
			{
				_state_membertype = value;
				_isNullstate_membertype = true;
			}
		} 
		private bool IsNullstate_membertype
		{
			get { return _isNullstate_membertype; }
		}

		/// <summary>
		/// state_cycle
		/// </summary>
		public int state_cycle
		{
			get { return _state_cycle; }
			set
			{
				_state_cycle = value;
				// state_cycle takes any int, including a negative one, with no range check.
				_isNullstate_cycle = true;
			}
		} 
		private bool IsNullstate_cycle
		{
			get { return _isNullstate_cycle; }
		}

		/// <summary>
		/// state_apply
		/// </summary>
		public int state_apply
		{
			get { return _state_apply; }
			set
			{
				_state_apply = value;
				_isNullstate_apply = true;
			}
		} 
		private bool IsNullstate_apply
		{
			get { return _isNullstate_apply; }
		}

		/// <summary>
		/// state_reset
		/// </summary>
		public int state_reset
		{
			get { return _state_reset; }
			set
			{
				_state_reset = value;
				// Setting state_reset leaves the flags of state_cycle and state_apply unchanged.
				_isNullstate_reset = true;
			}
		} 
		private bool IsNullstate_reset
		{
			get { return _isNullstate_reset; }
		}

		#endregion
	}
}
