/**********************************************
 * 类 名：HG_BM_UserDefineEntity
 * 说 明：Entity
 * 生成日期：2019/10/4 17:09:50
*********************************************/
using System.Data.SqlTypes;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_UserDefineEntity Entity
	/// </summary>	
	public class HG_BM_UserDefineEntity{
 		#region Private Members
		/// <summary>
		/// Every field in this class is a string that starts as string.Empty, paired with a flag
		/// that starts false.
		/// </summary>
		private string _cID = string.Empty; 
		/// <summary>
		/// Set true by the cID setter on each assignment and never cleared, so it shows that cID
		/// was assigned, not what it holds.
		/// </summary>
		private bool _isNullcID; 
		private string _cValue = string.Empty; 
		private bool _isNullcValue; 
		private string _cAlias = string.Empty; 
		private bool _isNullcAlias; 
		private string _cBarCode = string.Empty; 
		private bool _isNullcBarCode; 
		/// <summary>
		/// Held as a string like the others, so its content is stored as given, with no parsing.
		/// </summary>
		private string _pubufts = string.Empty; 
		private bool _isNullpubufts; 
		#endregion

		#region Public Members
		public string cID
		{
			get{ return _cID;}
			// No check on the value: null or empty text is stored and the flag still turns true.
			set{ _cID = value;_isNullcID=true;}
		}		
		
		private bool IsNullcID
		{
			get{ return _isNullcID;}
		}		
		public string cValue
		{
			get{ return _cValue;}
			set{ _cValue = value;_isNullcValue=true;}
		}		
		
		private bool IsNullcValue
		{
			get{ return _isNullcValue;}
		}		
		public string cAlias
		{
			get{ return _cAlias;}
			set{ _cAlias = value;_isNullcAlias=true;}
		}		
		
		private bool IsNullcAlias
		{
			get{ return _isNullcAlias;}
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
		public string pubufts
		{
			get{ return _pubufts;}
			set{ _pubufts = value;_isNullpubufts=true;}
		}		
		
		/// <summary>
		/// Private and read-only: returns whether pubufts has been assigned since construction.
		/// </summary>
		private bool IsNullpubufts
		{
			get{ return _isNullpubufts;}
		}		
		#endregion
		/// <summary>
		/// Leaves all five strings empty and all five flags false.
		/// </summary>
		public HG_BM_UserDefineEntity()
		{
		}
   	}
}
