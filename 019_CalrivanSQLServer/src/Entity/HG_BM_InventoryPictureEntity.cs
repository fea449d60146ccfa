/**********************************************
 * 类 名：HG_BM_InventoryPictureEntity
 * 说 明：Entity
 * 生成日期：2019/9/28 22:13:59
*********************************************/
using System.Data.SqlTypes;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_InventoryPictureEntity Entity
	/// </summary>	
	public class HG_BM_InventoryPictureEntity{
 		#region Private Members
		/// <summary>
		/// _ID is the only field here with no paired flag, so an assignment to ID is not recorded
		/// anywhere.
		/// </summary>
		private int _ID; 
		/// <summary>
		/// String fields start as string.Empty, so reading a property that was never set returns an
		/// empty string rather than null.
		/// </summary>
		private string _cInvCode = string.Empty; 
		/// <summary>
		/// Becomes true the first time cInvCode is assigned and stays true. An assigned empty
		/// string still sets it.
		/// </summary>
		private bool _isNullcInvCode; 
		private string _gInvPicture = string.Empty; 
		private bool _isNullgInvPicture; 
		private string _cPicType = string.Empty; 
		private bool _isNullcPicType; 
		private string _cUploadUser = string.Empty; 
		private bool _isNullcUploadUser; 
		/// <summary>
		/// The upload time is held as a string, so any text is kept as given, with no date parsing
		/// or format check.
		/// </summary>
		private string _cUploadTime = string.Empty; 
		private bool _isNullcUploadTime; 
		#endregion

		#region Public Members
		/// <summary>
		/// ID carries AutoIncreased(true), and its setter only stores the value without raising any
		/// flag.
		/// </summary>
		[AutoIncreased(true)]
		public int ID
		{
			get{ return _ID;}
			set{ _ID = value;}
		}		
		
		public string cInvCode
		{
			get{ return _cInvCode;}
			set{ _cInvCode = value;_isNullcInvCode=true;}
		}		
		
		private bool IsNullcInvCode
		{
			get{ return _isNullcInvCode;}
		}		
		public string gInvPicture
		{
			get{ return _gInvPicture;}
			// The value and the flag change together in one setter call. Assigning the same string
			// twice leaves both as they were after the first call.
			set{ _gInvPicture = value;_isNullgInvPicture=true;}
		}		
		
		private bool IsNullgInvPicture
		{
			get{ return _isNullgInvPicture;}
		}		
		public string cPicType
		{
			get{ return _cPicType;}
			set{ _cPicType = value;_isNullcPicType=true;}
		}		
		
		private bool IsNullcPicType
		{
			get{ return _isNullcPicType;}
		}		
		public string cUploadUser
		{
			get{ return _cUploadUser;}
			set{ _cUploadUser = value;_isNullcUploadUser=true;}
		}		
		
		private bool IsNullcUploadUser
		{
			get{ return _isNullcUploadUser;}
		}		
		public string cUploadTime
		{
			get{ return _cUploadTime;}
			set{ _cUploadTime = value;_isNullcUploadTime=true;}
		}		
		
		/// <summary>
		/// Private and read-only: reports whether cUploadTime has been assigned since construction.
		/// </summary>
		private bool IsNullcUploadTime
		{
			get{ return _isNullcUploadTime;}
		}		
		#endregion
		/// <summary>
		/// Fields keep their initializers: ID 0, strings empty, every flag false.
		/// </summary>
		public HG_BM_InventoryPictureEntity()
		{
		}
   	}
}
