/**********************************************
 * 类 名：HG_BM_InventoryClassEntity
 * 说 明：Entity
 * 生成日期：2019/9/28 22:13:59
*********************************************/
using System.Data.SqlTypes;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_InventoryClassEntity Entity
	/// </summary>	
	public class HG_BM_InventoryClassEntity{
 		#region Private Members
		private string _cInvCCode = string.Empty; 
		/// <summary>
		/// Each _isNull flag starts false and its property's setter sets it to true on every
		/// assignment. Nothing in this class sets a flag back to false, so a flag records that a
		/// value was assigned at least once, whatever that value was.
		/// </summary>
		private bool _isNullcInvCCode; 
		private string _cInvCName = string.Empty; 
		private bool _isNullcInvCName; 
		/// <summary>
		/// Int fields start at 0. Assigning 0 leaves the value as it was but still turns the paired
		/// flag true, and that flag is the only way to tell an explicit 0 from a value never set.
		/// </summary>
		private int _iInvCGrade; 
		private bool _isNulliInvCGrade; 
		/// <summary>
		/// Stored as a plain int with no range check, so any int value is kept as given.
		/// </summary>
		private int _bInvCEnd; 
		private bool _isNullbInvCEnd; 
		private string _cEcoCode = string.Empty; 
		private bool _isNullcEcoCode; 
		private string _cBarCode = string.Empty; 
		private bool _isNullcBarCode; 
		#endregion

		#region Public Members
		public string cInvCCode
		{
			get{ return _cInvCCode;}
			// The setter stores the value without any check, including null or an empty string,
			// and then raises the flag.
			set{ _cInvCCode = value;_isNullcInvCCode=true;}
		}		
		
		/// <summary>
		/// Private and read-only: returns the flag for cInvCCode, which is false until the
		/// cInvCCode setter has run once.
		/// </summary>
		private bool IsNullcInvCCode
		{
			get{ return _isNullcInvCCode;}
		}		
		public string cInvCName
		{
			get{ return _cInvCName;}
			set{ _cInvCName = value;_isNullcInvCName=true;}
		}		
		
		private bool IsNullcInvCName
		{
			get{ return _isNullcInvCName;}
		}		
		public int iInvCGrade
		{
			get{ return _iInvCGrade;}
			set{ _iInvCGrade = value;_isNulliInvCGrade=true;}
		}		
		
		private bool IsNulliInvCGrade
		{
			get{ return _isNulliInvCGrade;}
		}		
		public int bInvCEnd
		{
			get{ return _bInvCEnd;}
			set{ _bInvCEnd = value;_isNullbInvCEnd=true;}
		}		
		
		private bool IsNullbInvCEnd
		{
			get{ return _isNullbInvCEnd;}
		}		
		public string cEcoCode
		{
			get{ return _cEcoCode;}
			set{ _cEcoCode = value;_isNullcEcoCode=true;}
		}		
		
		private bool IsNullcEcoCode
		{
			get{ return _isNullcEcoCode;}
		}		
		public string cBarCode
		{
			get{ return _cBarCode;}
			set{ _cBarCode = value;_isNullcBarCode=true;}
		}		
		
		private bool IsNullcBarCode
		{
			get{ return _isNullcBarCode;}
		}		
		#endregion
		/// <summary>
		/// The empty constructor leaves every field at its initializer: strings empty, ints 0,
		/// flags false.
		/// </summary>
		public HG_BM_InventoryClassEntity()
		{
		}
   	}
}
