/*
 * Holds PermAll, tagged with the AutoIncreased attribute and without a flag, and three ints,
 * perm_index, perm_ID and fpa_ifhandle, whose setters also set their own _isNull flags to true.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_PermAllEntity
	{
	    #region Fields
		private int _PermAll;
		private int _perm_index;
		private bool _isNullperm_index;
		private int _perm_ID;
		private bool _isNullperm_ID;
		/// <summary>
		/// Starts at 0, and _isNullfpa_ifhandle is the only way to see whether 0 was assigned or is
		/// the default.
		/// </summary>
		private int _fpa_ifhandle;
		private bool _isNullfpa_ifhandle;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int PermAll//PermAll
		{
            get { return _PermAll; }
            set { _PermAll = value; }
		}
		public int perm_index//perm_index
		{
            get { return _perm_index; }
            set { _perm_index = value; _isNullperm_index = true; }
		}
		private bool IsNullperm_index
		{
			get { return _isNullperm_index; }
		}
		public int perm_ID//perm_ID
		{
            get { return _perm_ID; }
            set { _perm_ID = value; _isNullperm_ID = true; }
		}
		private bool IsNullperm_ID
		{
			get { return _isNullperm_ID; }
		}
		public int fpa_ifhandle//fpa_ifhandle
		{
            get { return _fpa_ifhandle; }
            set { _fpa_ifhandle = value; _isNullfpa_ifhandle = true; }
		}
		private bool IsNullfpa_ifhandle
		{
			// Never reset to false once the setter has run.
			get { return _isNullfpa_ifhandle; }
		}
        #endregion
	}

}
