/**********************************************
 * 类 名：HG_BM_ProductCateEntity
 * 说 明：Entity
 * 生成日期：2019/9/28 22:13:59
*********************************************/
using System.Data.SqlTypes;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_ProductCateEntity Entity
	/// </summary>	
	public class HG_BM_ProductCateEntity{
 		#region Private Members
		/// <summary>
		/// Key field with no paired flag, exposed through the AutoIncreased(true) property below.
		/// </summary>
		private int _ProductCate_id; 
		private int _ProductType_id; 
		/// <summary>
		/// Set true by the ProductType_id setter. It separates an assigned 0 from the default 0.
		/// </summary>
		private bool _isNullProductType_id; 
		private int _Product_id; 
		private bool _isNullProduct_id; 
		#endregion

		#region Public Members
		[AutoIncreased(true)]
		public int ProductCate_id
		{
			get{ return _ProductCate_id;}
			set{ _ProductCate_id = value;}
		}		
		
		public int ProductType_id
		{
			get{ return _ProductType_id;}
			// Stores the value and raises the flag, with no check that the value is positive.
			set{ _ProductType_id = value;_isNullProductType_id=true;}
		}		
		
		private bool IsNullProductType_id
		{
			get{ return _isNullProductType_id;}
		}		
		public int Product_id
		{
			get{ return _Product_id;}
			set{ _Product_id = value;_isNullProduct_id=true;}
		}		
		
		private bool IsNullProduct_id
		{
			get{ return _isNullProduct_id;}
		}		
		#endregion
		/// <summary>
		/// All three ints start at 0 and both flags start false.
		/// </summary>
		public HG_BM_ProductCateEntity()
		{
		}
   	}
}
