/*
 * Holds three int values of one record, perm_index, perm_ID and fpa_ifhandle, keyed by PermAll,
 * which is marked AutoIncreased. Each of the three setters stores the value and sets its own flag,
 * so the flags all start false but become true independently.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_PermAllEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_PermAllEntity
	{
        public HG_dms_PermAllEntity()
		{}
		#region Model
		private int _PermAll;
		private int _perm_index;
		private bool _isNullperm_index=false;
		private int _perm_ID;
		private bool _isNullperm_ID=false;
		private int _fpa_ifhandle;
		private bool _isNullfpa_ifhandle=false;
		[AutoIncreased(true)]
		public int PermAll
		{
			// Unlike the other three setters, this one sets no flag, so assignments to the key are
			// not tracked.
			set{_PermAll = value;}
			get{return _PermAll;}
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
		public int perm_ID
		{
			set{ _perm_ID = value;_isNullperm_ID=true;}
			get{return _perm_ID;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullperm_ID
        {
            get { return _isNullperm_ID; }
        }
		public int fpa_ifhandle
		{
			// No range check is made; any int, including a negative one, is stored and flagged the
			// same way.
			set{ _fpa_ifhandle = value;_isNullfpa_ifhandle=true;}
			get{return _fpa_ifhandle;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfpa_ifhandle
        {
            get { return _isNullfpa_ifhandle; }
        }
		#endregion Model

	}
	#endregion Entity
}
