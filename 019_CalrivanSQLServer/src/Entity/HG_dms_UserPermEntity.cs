/*
 * Holds one record pairing a user_id with a perm_index and an up_ifhandle string, keyed by up_id,
 * which is marked AutoIncreased. Each of the three non-key setters stores the value and then sets
 * its flag to true, and no member clears that flag afterward.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_UserPermEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_UserPermEntity
	{
        public HG_dms_UserPermEntity()
		{}
		#region Model
		private int _up_id;
		private int _user_id;
		private bool _isNulluser_id=false;
		private int _perm_index;
		private bool _isNullperm_index=false;
		private string _up_ifhandle= string.Empty;
		private bool _isNullup_ifhandle=false;
		[AutoIncreased(true)]
		public int up_id
		{
			set{_up_id = value;}
			get{return _up_id;}
		}
		public int user_id
		{
			set{ _user_id = value;_isNulluser_id=true;}
			get{return _user_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
		public int perm_index
		{
			set{ _perm_index = value;_isNullperm_index=true;}
			get{return _perm_index;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_index
        {
            get { return _isNullperm_index; }
        }
		public string up_ifhandle
		{
			// up_ifhandle is a string here rather than an int, so any text, empty or null, is
			// stored and flagged.
			set{ _up_ifhandle = value;_isNullup_ifhandle=true;}
			get{return _up_ifhandle;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullup_ifhandle
        {
            get { return _isNullup_ifhandle; }
        }
		#endregion Model

	}
	#endregion Entity
}
