/*
 * Holds a flow row with FlowGuid, PageGuid and Flow_index; no member carries the AutoIncreased
 * attribute, and every column, the GUID strings included, has a flag set true on assignment.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_Flow的实体
    /// </summary>
	public class HG_OA_FlowEntity
	{
		private string _FlowGuid = string.Empty;
		private bool _isNullFlowGuid;
		private string _PageGuid = string.Empty;
		private bool _isNullPageGuid;
		/// <summary>
		/// Assigning 0 still sets the flag, so a flow index of 0 that was set differs from one
		/// never touched only by the flag.
		/// </summary>
		private int _Flow_index;
		private bool _isNullFlow_index;

		public string FlowGuid
		{
			set{ _FlowGuid=value;_isNullFlowGuid=true;}
			get{return _FlowGuid;}
		}
		private bool IsNullFlowGuid
		{
			get{return _isNullFlowGuid;}
		}

		public string PageGuid
		{
			set{ _PageGuid=value;_isNullPageGuid=true;}
			get{return _PageGuid;}
		}
		private bool IsNullPageGuid
		{
			get{return _isNullPageGuid;}
		}

		public int Flow_index
		{
			set{ _Flow_index=value;_isNullFlow_index=true;}
			get{return _Flow_index;}
		}
		private bool IsNullFlow_index
		{
			get{return _isNullFlow_index;}
		}

	}
}
