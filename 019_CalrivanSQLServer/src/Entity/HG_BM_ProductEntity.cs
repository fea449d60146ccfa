/**********************************************
 * 类 名：HG_BM_ProductEntity
 * 说 明：Entity
 * 生成日期：2019/10/2 10:56:16
*********************************************/
using System.Data.SqlTypes;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_ProductEntity Entity
	/// </summary>	
	public class HG_BM_ProductEntity{
 		#region Private Members
		/// <summary>
		/// _Product_id alone has no flag, and its setter records nothing besides the value.
		/// </summary>
		private int _Product_id; 
		private string _cInvCode = string.Empty; 
		/// <summary>
		/// Each _isNull flag here starts false, turns true when its property is assigned, and stays
		/// true for the life of the object.
		/// </summary>
		private bool _isNullcInvCode; 
		/// <summary>
		/// Starts at 0, so an object that never had Product_parentid set still reads 0. Only
		/// _isNullProduct_parentid shows whether 0 was assigned.
		/// </summary>
		private int _Product_parentid; 
		private bool _isNullProduct_parentid; 
		private int _Materials_num; 
		private bool _isNullMaterials_num; 
		private int _Materials_level; 
		private bool _isNullMaterials_level; 
		private int _Product_status; 
		private bool _isNullProduct_status; 
		private int _Pversion_num; 
		private bool _isNullPversion_num; 
		#endregion

		#region Public Members
		/// <summary>
		/// Marked AutoIncreased(true). Assigning Product_id only stores the value.
		/// </summary>
		[AutoIncreased(true)]
		public int Product_id
		{
			get{ return _Product_id;}
			set{ _Product_id = value;}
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
		public int Product_parentid
		{
			get{ return _Product_parentid;}
			// Any int is accepted, negative values and the object's own Product_id included.
			set{ _Product_parentid = value;_isNullProduct_parentid=true;}
		}		
		
		private bool IsNullProduct_parentid
		{
			get{ return _isNullProduct_parentid;}
		}		
		public int Materials_num
		{
			get{ return _Materials_num;}
			// The setter does no range check, so a zero or negative Materials_num is stored as
			// given.
			set{ _Materials_num = value;_isNullMaterials_num=true;}
		}		
		
		private bool IsNullMaterials_num
		{
			get{ return _isNullMaterials_num;}
		}		
		public int Materials_level
		{
			get{ return _Materials_level;}
			set{ _Materials_level = value;_isNullMaterials_level=true;}
		}		
		
		private bool IsNullMaterials_level
		{
			get{ return _isNullMaterials_level;}
		}		
		public int Product_status
		{
			get{ return _Product_status;}
			// The status is a bare int with no set of allowed values checked here.
			set{ _Product_status = value;_isNullProduct_status=true;}
		}		
		
		private bool IsNullProduct_status
		{
			get{ return _isNullProduct_status;}
		}		
		public int Pversion_num
		{
			get{ return _Pversion_num;}
			set{ _Pversion_num = value;_isNullPversion_num=true;}
		}		
		
		/// <summary>
		/// Private and read-only, returning the flag raised by the Pversion_num setter.
		/// </summary>
		private bool IsNullPversion_num
		{
			get{ return _isNullPversion_num;}
		}		
		#endregion
		/// <summary>
		/// Leaves all ints at 0, cInvCode empty and every flag false.
		/// </summary>
		public HG_BM_ProductEntity()
		{
		}
   	}
}
