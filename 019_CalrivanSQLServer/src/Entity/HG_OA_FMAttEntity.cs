/*
 * Links a FlowModuleGuid string to an Att_ID number; both carry flags turned true by their
 * setters, and the FMA_ID key has none.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_FMAtt的实体
    /// </summary>
	public class HG_OA_FMAttEntity
	{
		private int _FMA_ID;
		/// <summary>
		/// Reads as an empty string, not null, until assigned, and its flag stays false until then.
		/// </summary>
		private string _FlowModuleGuid = string.Empty;
		private bool _isNullFlowModuleGuid;
		private int _Att_ID;
		private bool _isNullAtt_ID;

		[AutoIncreased(true)]
		public int FMA_ID
		{
			set{ _FMA_ID=value;}
			get{return _FMA_ID;}
		}

		public string FlowModuleGuid
		{
			set{ _FlowModuleGuid=value;_isNullFlowModuleGuid=true;}
			get{return _FlowModuleGuid;}
		}
		private bool IsNullFlowModuleGuid
		{
			get{return _isNullFlowModuleGuid;}
		}

		public int Att_ID
		{
			set{ _Att_ID=value;_isNullAtt_ID=true;}
			get{return _Att_ID;}
		}
		private bool IsNullAtt_ID
		{
			get{return _isNullAtt_ID;}
		}

	}
}
