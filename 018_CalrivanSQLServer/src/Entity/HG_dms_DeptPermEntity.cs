/*
 * Holds a department permission row as an integer ID, two integers and one string. Every setter
 * except the ID's stores the value and sets a matching private flag to true, so code in the class
 * can tell an assigned 0 or empty string from one never set.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_DeptPermEntity 
	{
		#region Entity
        private int _dp_id;
        private int _dept_id;
        private bool _isNulldept_id = false;

        private int _perm_index;
        private bool _isNullperm_index = false;

        private bool _isNulldp_ifhandle = false;

		/// <summary>
		/// 权限配置表
        ///</summary>
         [AutoIncreased(true)]
		public int dp_id
		{ 
			get{ return _dp_id; }
			set{ _dp_id = value; }
		}
		/// <summary>
		/// 部门ID
        ///</summary>
        public int dept_id
		{
			get{ return _dept_id; }
			set{ _dept_id = value;
             _isNulldept_id = true;
			}
		}
		private bool IsNulldept_id
		{	
			get{ return _isNulldept_id; }
		}
		/// <summary>
		/// 权限
        ///</summary>
        public int perm_index
		{
			get{ return _perm_index; }
			set{ _perm_index = value;
             _isNullperm_index = true;
			}
		}
		private bool IsNullperm_index
		{	
			get{ return _isNullperm_index; }
		}
		/// <summary>
		/// 是否页面控制
        ///</summary>
        private string _dp_ifhandle = String.Empty;
		public string dp_ifhandle
		{
			get{ return _dp_ifhandle; }
			// Takes any string, null included; a true flag means only that the setter ran, not
			// that the value is non-empty.
			set{ _dp_ifhandle = value;
             _isNulldp_ifhandle = true;
			}
		}
		private bool IsNulldp_ifhandle
		{	
			get{ return _isNulldp_ifhandle; }
		}
		#endregion
	}
}
