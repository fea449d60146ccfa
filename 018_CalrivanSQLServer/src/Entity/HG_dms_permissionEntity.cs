/*
 * Holds seven values: instance_id, perm_index, which carries the AutoIncreased attribute, and five
 * more. Every value except perm_index has a setter that also sets its own _isNull flag to true,
 * and the flags stay true once set.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_permissionEntity
	{
	    #region Fields
		private int _instance_id;
		private bool _isNullinstance_id;
		private int _perm_index;
		private string _perm_name = string.Empty;
		private bool _isNullperm_name;
		private string _perm_Ename = string.Empty;
		private bool _isNullperm_Ename;
		private int _perm_sortOrder;
		private bool _isNullperm_sortOrder;
		private int _perm_level;
		private bool _isNullperm_level;
		private string _perm_comment = string.Empty;
		private bool _isNullperm_comment;
        #endregion
        #region Properties
		/// <summary>
		/// Declared before the tagged perm_index and, unlike it, paired with a flag.
		/// </summary>
		public int instance_id//instance_id
		{
            get { return _instance_id; }
            set { _instance_id = value;_isNullinstance_id=true; }
		}
		private bool IsNullinstance_id
		{
			get { return _isNullinstance_id; }
		}
		/// <summary>
		/// The tag sits on the second property here, not the first, and perm_index has no IsNull
		/// getter.
		/// </summary>
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int perm_index//perm_index
		{
            get { return _perm_index; }
            set { _perm_index = value; }
		}
		public string perm_name//perm_name
		{
            get { return _perm_name; }
            set { _perm_name = value; _isNullperm_name = true; }
		}
		private bool IsNullperm_name
		{
			get { return _isNullperm_name; }
		}
		/// <summary>
		/// Separate from perm_name with its own field and flag, so assigning one leaves the other's
		/// flag false.
		/// </summary>
		public string perm_Ename//perm_Ename
		{
            get { return _perm_Ename; }
            set { _perm_Ename = value; _isNullperm_Ename = true; }
		}
		private bool IsNullperm_Ename
		{
			get { return _isNullperm_Ename; }
		}
		public int perm_sortOrder//perm_sortOrder
		{
            get { return _perm_sortOrder; }
            set { _perm_sortOrder = value; _isNullperm_sortOrder = true; }
		}
		private bool IsNullperm_sortOrder
		{
			get { return _isNullperm_sortOrder; }
		}
		/// <summary>
		/// Starts at 0 like perm_sortOrder, and only _isNullperm_level shows whether 0 was
		/// assigned.
		/// </summary>
		public int perm_level//perm_level
		{
            get { return _perm_level; }
            set { _perm_level = value; _isNullperm_level = true; }
		}
		private bool IsNullperm_level
		{
			get { return _isNullperm_level; }
		}
		public string perm_comment//perm_comment
		{
            get { return _perm_comment; }
            set { _perm_comment = value; _isNullperm_comment = true; }
		}
		private bool IsNullperm_comment
		{
			get { return _isNullperm_comment; }
		}
        #endregion
	}

}
