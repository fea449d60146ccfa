/*
 * Holds one HG_WF_node record: the AutoIncreased(true) key Pnode_id, which has no flag, plus the
 * strings Pnode_name and Pnode_pagepath, whose setters also set a bool recording that they were
 * assigned.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 表名:HG_WF_node
	/// </summary>
	public class HG_WF_nodeEntity
	{
		#region Model
		private int _Pnode_id;
        /// <summary>
		/// 自增
		/// </summary>
		[AutoIncreased(true)]
		public int Pnode_id
		{
			set{ _Pnode_id=value;}
			get{return _Pnode_id;}
		}
		private string _Pnode_name=string.Empty;
		private bool _isNullPnode_name=false;
		public string Pnode_name
		{
			set{_Pnode_name=value;_isNullPnode_name=true;}
			get{return _Pnode_name;}
		}
		private bool IsNullPnode_name
		{
			get{return _isNullPnode_name;}
		}
		/// <summary>
		/// Starts as string.Empty; the path text is stored without any format check.
		/// </summary>
		private string _Pnode_pagepath=string.Empty;
		private bool _isNullPnode_pagepath=false;
		public string Pnode_pagepath
		{
			set{_Pnode_pagepath=value;_isNullPnode_pagepath=true;}
			get{return _Pnode_pagepath;}
		}
		private bool IsNullPnode_pagepath
		{
			get{return _isNullPnode_pagepath;}
		}
		#endregion Model

	}
}
