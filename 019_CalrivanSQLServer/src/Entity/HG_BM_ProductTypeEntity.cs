/**********************************************
 * 类 名：HG_BM_ProductTypeEntity
 * 说 明：Entity
 * 生成日期：2019/9/28 22:13:59
*********************************************/
using System.Data.SqlTypes;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_ProductTypeEntity Entity
	/// </summary>	
	public class HG_BM_ProductTypeEntity{
 		#region Private Members
		/// <summary>
		/// Key field without a flag, exposed through the AutoIncreased(true) property.
		/// </summary>
		private int _ProductType_id; 
		/// <summary>
		/// Starts at 0 with its flag false. Assigning 0 later makes the flag true with the value
		/// unchanged.
		/// </summary>
		private int _ProductType_parentid; 
		private bool _isNullProductType_parentid; 
		/// <summary>
		/// Code, name and remarks start as string.Empty, not null.
		/// </summary>
		private string _ProductType_code = string.Empty; 
		private bool _isNullProductType_code; 
		private string _ProductType_name = string.Empty; 
		private bool _isNullProductType_name; 
		private int _user_id; 
		private bool _isNulluser_id; 
		private string _ProductType_remarks = string.Empty; 
		private bool _isNullProductType_remarks; 
		#endregion

		#region Public Members
		/// <summary>
		/// The setter stores the key and raises no flag.
		/// </summary>
		[AutoIncreased(true)]
		public int ProductType_id
		{
			get{ return _ProductType_id;}
			set{ _ProductType_id = value;}
		}		
		
		public int ProductType_parentid
		{
			get{ return _ProductType_parentid;}
			// No check ties the parent id to an existing row or prevents it from equalling
			// ProductType_id.
			set{ _ProductType_parentid = value;_isNullProductType_parentid=true;}
		}		
		
		private bool IsNullProductType_parentid
		{
			get{ return _isNullProductType_parentid;}
		}		
		public string ProductType_code
		{
			get{ return _ProductType_code;}
			set{ _ProductType_code = value;_isNullProductType_code=true;}
		}		
		
		private bool IsNullProductType_code
		{
			get{ return _isNullProductType_code;}
		}		
		public string ProductType_name
		{
			get{ return _ProductType_name;}
			set{ _ProductType_name = value;_isNullProductType_name=true;}
		}		
		
		private bool IsNullProductType_name
		{
			get{ return _isNullProductType_name;}
		}		
		/// <summary>
		/// user_id is a plain int with no validation, and setting it raises _isNulluser_id.
		/// </summary>
		public int user_id
		{
			get{ return _user_id;}
			set{ _user_id = value;_isNulluser_id=true;}
		}		
		
		private bool IsNulluser_id
		{
			get{ return _isNulluser_id;}
		}		
		public string ProductType_remarks
		{
			get{ return _ProductType_remarks;}
			// Any string, null included, is stored, and the flag is set to true.
			set{ _ProductType_remarks = value;_isNullProductType_remarks=true;}
		}		
		
		private bool IsNullProductType_remarks
		{
			get{ return _isNullProductType_remarks;}
		}		
		#endregion
		/// <summary>
		/// The object starts with both ints at 0, the strings empty and the flags false.
		/// </summary>
		public HG_BM_ProductTypeEntity()
		{
		}
   	}
}
