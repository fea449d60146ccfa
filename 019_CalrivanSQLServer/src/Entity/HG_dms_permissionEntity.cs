/*
 * Holds one record of six assignable values (instance_id, perm_name, perm_Ename, perm_sortOrder,
 * perm_level and perm_comment) around the key perm_index, which is marked AutoIncreased. Here the
 * key is declared after instance_id rather than first, and like the keys of the other entities its
 * setter sets no flag. Every other setter writes its field and then sets its matching flag to
 * true, which stays true for the life of the instance.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_permissionEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_permissionEntity
	{
        public HG_dms_permissionEntity()
		{}
		#region Model
		private int _instance_id;
		private bool _isNullinstance_id=false;
		private int _perm_index;
		private string _perm_name= string.Empty;
		private bool _isNullperm_name=false;
		private string _perm_Ename= string.Empty;
		private bool _isNullperm_Ename=false;
		private int _perm_sortOrder;
		private bool _isNullperm_sortOrder=false;
		private int _perm_level;
		private bool _isNullperm_level=false;
		private string _perm_comment= string.Empty;
		private bool _isNullperm_comment=false;
		public int instance_id
		{
			// instance_id is flagged like any other value; in this class it is not the key, even
			// though it is declared first.
			set{ _instance_id = value;_isNullinstance_id=true;}
			get{return _instance_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullinstance_id
        {
            get { return _isNullinstance_id; }
        }
		[AutoIncreased(true)]
		public int perm_index
		{
			set{_perm_index = value;}
			get{return _perm_index;}
		}
		public string perm_name
		{
			set{ _perm_name = value;_isNullperm_name=true;}
			get{return _perm_name;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_name
        {
            get { return _isNullperm_name; }
        }
		/// <summary>
		/// 权限英文名称 
		/// </summary>
		public string perm_Ename
		{
			set{ _perm_Ename = value;_isNullperm_Ename=true;}
			get{return _perm_Ename;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_Ename
        {
            get { return _isNullperm_Ename; }
        }
		public int perm_sortOrder
		{
			// perm_sortOrder and perm_level accept any int with no range check, and only the flag
			// tells an explicitly assigned 0 apart from the default.
			set{ _perm_sortOrder = value;_isNullperm_sortOrder=true;}
			get{return _perm_sortOrder;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_sortOrder
        {
            get { return _isNullperm_sortOrder; }
        }
		public int perm_level
		{
			set{ _perm_level = value;_isNullperm_level=true;}
			get{return _perm_level;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_level
        {
            get { return _isNullperm_level; }
        }
		public string perm_comment
		{
			set{ _perm_comment = value;_isNullperm_comment=true;}
			get{return _perm_comment;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_comment
        {
            get { return _isNullperm_comment; }
        }
		#endregion Model

	}
	#endregion Entity
}
