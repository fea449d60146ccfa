/*
 * Holds one HG_WF_nodeuser record that pairs a platenode_id with a user_id; both setters also mark
 * a private bool true, while the AutoIncreased(true) key nodeuser_id has no flag.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 表名:HG_WF_nodeuser
	/// </summary>
	public class HG_WF_nodeuserEntity
	{
		#region Model
		private int _nodeuser_id;
        /// <summary>
		/// 自增
		/// </summary>
		[AutoIncreased(true)]
		public int nodeuser_id
		{
			set{ _nodeuser_id=value;}
			get{return _nodeuser_id;}
		}
		/// <summary>
		/// platenode_id shares its name with the key of HG_WF_platenodeEntity, but nothing here
		/// checks that the number exists there.
		/// </summary>
		private int _platenode_id;
		private bool _isNullplatenode_id=false;
		public int platenode_id
		{
			set{_platenode_id=value;_isNullplatenode_id=true;}
			get{return _platenode_id;}
		}
		private bool IsNullplatenode_id
		{
			get{return _isNullplatenode_id;}
		}
		private int _user_id;
		private bool _isNulluser_id=false;
		public int user_id
		{
			set{_user_id=value;_isNulluser_id=true;}
			get{return _user_id;}
		}
		private bool IsNulluser_id
		{
			get{return _isNulluser_id;}
		}
		#endregion Model

	}
}
