/*
 * Holds one flow-module row: the FlowModuleGuid and the owning FlowGuid as strings, then index,
 * module id, height and page count as ints. No member carries the AutoIncreased attribute. All six
 * columns pair a value with a flag that its setter makes true on every assignment. The flags stay
 * true and are read only through private IsNull properties.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_FlowModule的实体
    /// </summary>
	public class HG_OA_FlowModuleEntity
	{
		private string _FlowModuleGuid = string.Empty;
		private bool _isNullFlowModuleGuid;
		/// <summary>
		/// Starting as an empty string, an unset FlowGuid cannot be told from one assigned "" by
		/// value alone, only by its flag.
		/// </summary>
		private string _FlowGuid = string.Empty;
		private bool _isNullFlowGuid;
		private int _FlowModule_index;
		private bool _isNullFlowModule_index;
		private int _Module_id;
		private bool _isNullModule_id;
		/// <summary>
		/// Height and page count are stored as given; the setters apply no range check, so negative
		/// or zero values are kept and still set the flag.
		/// </summary>
		private int _FlowModule_height;
		private bool _isNullFlowModule_height;
		private int _FlowModule_pagecount;
		private bool _isNullFlowModule_pagecount;

		public string FlowModuleGuid
		{
			set{ _FlowModuleGuid=value;_isNullFlowModuleGuid=true;}
			get{return _FlowModuleGuid;}
		}
		/// <summary>
		/// Private getter; code outside the class can reach it only through reflection.
		/// </summary>
		private bool IsNullFlowModuleGuid
		{
			get{return _isNullFlowModuleGuid;}
		}

		public string FlowGuid
		{
			set{ _FlowGuid=value;_isNullFlowGuid=true;}
			get{return _FlowGuid;}
		}
		private bool IsNullFlowGuid
		{
			get{return _isNullFlowGuid;}
		}

		public int FlowModule_index
		{
			set{ _FlowModule_index=value;_isNullFlowModule_index=true;}
			get{return _FlowModule_index;}
		}
		private bool IsNullFlowModule_index
		{
			get{return _isNullFlowModule_index;}
		}

		public int Module_id
		{
			set{ _Module_id=value;_isNullModule_id=true;}
			get{return _Module_id;}
		}
		private bool IsNullModule_id
		{
			get{return _isNullModule_id;}
		}

		public int FlowModule_height
		{
			set{ _FlowModule_height=value;_isNullFlowModule_height=true;}
			get{return _FlowModule_height;}
		}
		private bool IsNullFlowModule_height
		{
			get{return _isNullFlowModule_height;}
		}

		public int FlowModule_pagecount
		{
			set{ _FlowModule_pagecount=value;_isNullFlowModule_pagecount=true;}
			get{return _FlowModule_pagecount;}
		}
		private bool IsNullFlowModule_pagecount
		{
			get{return _isNullFlowModule_pagecount;}
		}

	}
}
