/*
 * Holds up_id, tagged with the AutoIncreased attribute and without a flag, plus user_id,
 * perm_index and up_ifhandle, whose setters also set matching _isNull flags to true.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_UserPermEntity
	{
	    #region Fields
		private int _up_id;
		private int _user_id;
		private bool _isNulluser_id;
		private int _perm_index;
		private bool _isNullperm_index;
		/// <summary>
		/// Held as a string starting at string.Empty, and its flag turns true on any assignment,
		/// null included.
		/// </summary>
		private string _up_ifhandle = string.Empty;
		private bool _isNullup_ifhandle;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int up_id//up_id
		{
            get { return _up_id; }
            set { _up_id = value; }
		}
		public int user_id//user_id
		{
            get { return _user_id; }
            // Setting user_id to its current value still sets the flag, which stays true
            // afterwards.
            set { _user_id = value; _isNulluser_id = true; }
		}
		private bool IsNulluser_id
		{
			get { return _isNulluser_id; }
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
		public string up_ifhandle//up_ifhandle
		{
            get { return _up_ifhandle; }
            set { _up_ifhandle = value; _isNullup_ifhandle = true; }
		}
		private bool IsNullup_ifhandle
		{
			get { return _isNullup_ifhandle; }
		}
        #endregion
	}

}
