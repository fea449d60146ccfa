/**********************************************
 * 类 名：HG_BM_RelCategoryEntity
 * 说 明：Entity
 * 生成日期：2019/9/28 22:13:59
*********************************************/
using System.Data.SqlTypes;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_RelCategoryEntity Entity
	/// </summary>	
	public class HG_BM_RelCategoryEntity{
 		#region Private Members
		/// <summary>
		/// Unlike the key fields of the other entities, _RC_ID has a paired flag and its property
		/// has no AutoIncreased attribute.
		/// </summary>
		private int _RC_ID; 
		/// <summary>
		/// Becomes true when RC_ID is assigned, including an assignment of 0.
		/// </summary>
		private bool _isNullRC_ID; 
		private int _C_ID; 
		private bool _isNullC_ID; 
		private string _cInvCode = string.Empty; 
		private bool _isNullcInvCode; 
		#endregion

		#region Public Members

		public int RC_ID
		{
			get{ return _RC_ID;}
			// Stores the value with no check and marks it as assigned.
			set{ _RC_ID = value;_isNullRC_ID=true;}
		}		
		
		private bool IsNullRC_ID
		{
			get{ return _isNullRC_ID;}
		}		
		public int C_ID
		{
			get{ return _C_ID;}
			set{ _C_ID = value;_isNullC_ID=true;}
		}		
		
		private bool IsNullC_ID
		{
			get{ return _isNullC_ID;}
		}		
		/// <summary>
		/// Starts as string.Empty, so an unset code reads as empty rather than null.
		/// </summary>
		public string cInvCode
		{
			get{ return _cInvCode;}
			set{ _cInvCode = value;_isNullcInvCode=true;}
		}		
		
		private bool IsNullcInvCode
		{
			get{ return _isNullcInvCode;}
		}		
		#endregion
		/// <summary>
		/// RC_ID and C_ID start at 0, cInvCode empty, all flags false.
		/// </summary>
		public HG_BM_RelCategoryEntity()
		{
		}
   	}
}
