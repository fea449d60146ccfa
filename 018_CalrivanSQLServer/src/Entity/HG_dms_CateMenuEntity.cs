/*
 * Holds a menu-category link row: an ID plus two integers, fc_id and perm_index, whose setters
 * also set a private flag to true so an assignment can be told apart from the default 0.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_CateMenuEntity 
	{
		#region Entity
        private int _cm_id;
        private int _fc_id;
        private bool _isNullfc_id = false;

        private int _perm_index;
        private bool _isNullperm_index = false;

		/// <summary>
		/// 栏目菜单ID
        ///</summary>
         [AutoIncreased(true)]
		public int cm_id
		{ 
			get{ return _cm_id; }
			// Assigning cm_id records nothing, unlike the other two setters.
			set{ _cm_id = value; }
		}
		/// <summary>
		/// 分类ID
        ///</summary>
        public int fc_id
		{
			get{ return _fc_id; }
			set{ _fc_id = value;
             _isNullfc_id = true;
			}
		}
		private bool IsNullfc_id
		{	
			get{ return _isNullfc_id; }
		}
		/// <summary>
		/// 权限索引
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
		#endregion
	}
}
