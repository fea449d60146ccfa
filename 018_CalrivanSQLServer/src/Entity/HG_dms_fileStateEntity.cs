/*
 * Holds a per-member state configuration: the member ID and type, a cycle length, an apply value
 * and a reset value, all integers. Each of these five setters also sets a private flag to true,
 * while state_id is set without one, and no member returns a flag to false.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_fileStateEntity 
	{
		#region Entity
        private int _state_id;
        private int _state_memberId;
        private bool _isNullstate_memberId = false;

        private int _state_membertype;
        private bool _isNullstate_membertype = false;

        /// <summary>
        /// Cycle is a bare int with no unit conversion or lower bound, so 0 or a negative count is
        /// stored as given.
        /// </summary>
        private int _state_cycle;
        private bool _isNullstate_cycle = false;

        private int _state_apply;
        private bool _isNullstate_apply = false;

        private int _state_reset;
        private bool _isNullstate_reset = false;

		/// <summary>
		/// 编号
        ///</summary>
         [AutoIncreased(true)]
		public int state_id
		{ 
			get{ return _state_id; }
			set{ _state_id = value; }
		}
		/// <summary>
		/// 状态ID
        ///</summary>
        public int state_memberId
		{
			get{ return _state_memberId; }
			set{ _state_memberId = value;
             _isNullstate_memberId = true;
			}
		}
		private bool IsNullstate_memberId
		{	
			get{ return _isNullstate_memberId; }
		}
		/// <summary>
		/// 类型
        ///</summary>
        public int state_membertype
		{
			get{ return _state_membertype; }
			set{ _state_membertype = value;
             _isNullstate_membertype = true;
			}
		}
		private bool IsNullstate_membertype
		{	
			get{ return _isNullstate_membertype; }
		}
		/// <summary>
		/// 文件持续时间
        ///</summary>
        public int state_cycle
		{
			get{ return _state_cycle; }
			set{ _state_cycle = value;
             _isNullstate_cycle = true;
			}
		}
		private bool IsNullstate_cycle
		{	
			get{ return _isNullstate_cycle; }
		}
		/// <summary>
		/// 文控化启用状态（0，未启用；1,已启用）
        ///</summary>
        public int state_apply
		{
			get{ return _state_apply; }
			// Any int is stored; values outside the two listed in the summary are kept unchanged
			// and still mark the field as assigned.
			set{ _state_apply = value;
             _isNullstate_apply = true;
			}
		}
		private bool IsNullstate_apply
		{	
			get{ return _isNullstate_apply; }
		}
		/// <summary>
		/// 是否重置
        ///</summary>
        public int state_reset
		{
			get{ return _state_reset; }
			// Assigning a reset value triggers no action in this class; it only stores the number
			// and sets the flag.
			set{ _state_reset = value;
             _isNullstate_reset = true;
			}
		}
		private bool IsNullstate_reset
		{	
			get{ return _isNullstate_reset; }
		}
		#endregion
	}
}
