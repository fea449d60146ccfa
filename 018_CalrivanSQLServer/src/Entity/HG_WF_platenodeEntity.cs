/*
 * Holds one HG_WF_platenode record that joins a plate_id and a Pnode_id under its own
 * AutoIncreased(true) key platenode_id, together with a name, a level and three more ints. Every
 * non-key setter stores the value and sets a private bool true, and nothing clears those bools.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 表名:HG_WF_platenode
	/// </summary>
	public class HG_WF_platenodeEntity
	{
		#region Model
		private int _platenode_id;
        /// <summary>
		/// 自增
		/// </summary>
		[AutoIncreased(true)]
		public int platenode_id
		{
			// The key setter records no flag, unlike the other setters in this class.
			set{ _platenode_id=value;}
			get{return _platenode_id;}
		}
		/// <summary>
		/// plate_id and Pnode_id share names with the keys of HG_WF_plateEntity and
		/// HG_WF_nodeEntity; this class stores only the numbers and checks neither of them.
		/// </summary>
		private int _plate_id;
		private bool _isNullplate_id=false;
		public int plate_id
		{
			set{_plate_id=value;_isNullplate_id=true;}
			get{return _plate_id;}
		}
		private bool IsNullplate_id
		{
			get{return _isNullplate_id;}
		}
		private int _Pnode_id;
		private bool _isNullPnode_id=false;
		public int Pnode_id
		{
			set{_Pnode_id=value;_isNullPnode_id=true;}
			get{return _Pnode_id;}
		}
		private bool IsNullPnode_id
		{
			get{return _isNullPnode_id;}
		}
		private string _platenode_name=string.Empty;
		private bool _isNullplatenode_name=false;
		public string platenode_name
		{
			set{_platenode_name=value;_isNullplatenode_name=true;}
			get{return _platenode_name;}
		}
		private bool IsNullplatenode_name
		{
			get{return _isNullplatenode_name;}
		}
		/// <summary>
		/// platenode_level is an int with no range check.
		/// </summary>
		private int _platenode_level;
		private bool _isNullplatenode_level=false;
		public int platenode_level
		{
			set{_platenode_level=value;_isNullplatenode_level=true;}
			get{return _platenode_level;}
		}
		private bool IsNullplatenode_level
		{
			get{return _isNullplatenode_level;}
		}
		/// <summary>
		/// platenode_returnid, platenode_fat and platenode_replies are plain ints; each starts at 0
		/// with its flag false, and setting 0 changes only the flag.
		/// </summary>
		private int _platenode_returnid;
		private bool _isNullplatenode_returnid=false;
		public int platenode_returnid
		{
			set{_platenode_returnid=value;_isNullplatenode_returnid=true;}
			get{return _platenode_returnid;}
		}
		private bool IsNullplatenode_returnid
		{
			get{return _isNullplatenode_returnid;}
		}
		private int _platenode_fat;
		private bool _isNullplatenode_fat=false;
		public int platenode_fat
		{
			set{_platenode_fat=value;_isNullplatenode_fat=true;}
			get{return _platenode_fat;}
		}
		private bool IsNullplatenode_fat
		{
			get{return _isNullplatenode_fat;}
		}
		private int _platenode_replies;
		private bool _isNullplatenode_replies=false;
		public int platenode_replies
		{
			set{_platenode_replies=value;_isNullplatenode_replies=true;}
			get{return _platenode_replies;}
		}
		private bool IsNullplatenode_replies
		{
			get{return _isNullplatenode_replies;}
		}
		#endregion Model

	}
}
