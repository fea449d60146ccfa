/*
 * Holds one BOM parent record. Each setter stores its value and then sets a matching private flag
 * to true, and no code here clears a flag. Getters return the stored field without consulting the
 * flag.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// bom_parentEntity
	/// </summary>
	public class bom_parentEntity
	{
		#region 构造函数和属性

		public bom_parentEntity()
		{}
		
		/// <summary>
		/// AutoId is a string here, not an int like the other ids, and it starts as the empty
		/// string.
		/// </summary>
		private string _AutoId=string.Empty;
		private bool _isNullAutoId=false;
		
		private int _BomId;
		private bool _isNullBomId=false;
		
		private int _ParentId;
		private bool _isNullParentId=false;
		
		/// <summary>
		/// ParentScrap is a decimal that defaults to 0m and accepts any value without a range
		/// check.
		/// </summary>
		private decimal _ParentScrap;
		private bool _isNullParentScrap=false;
		
		private int _SharingPartId;
		private bool _isNullSharingPartId=false;
		
		private string _Ufts=string.Empty;
		private bool _isNullUfts=false;
		
		
		public string AutoId
		{
			get{ return _AutoId; }       
			set
			{
				_AutoId = value;
				_isNullAutoId = true; 
			}
		}
		private bool IsNullAutoId
		{
			 get{ return _isNullAutoId; }
		}
		
		public int BomId
		{
			get{ return _BomId; }       
			set
			{
				_BomId = value;
				_isNullBomId = true; 
			}
		}
		private bool IsNullBomId
		{
			 get{ return _isNullBomId; }
		}
		
		public int ParentId
		{
			get{ return _ParentId; }       
			set
			{
				_ParentId = value;
				_isNullParentId = true; 
			}
		}
		private bool IsNullParentId
		{
			 get{ return _isNullParentId; }
		}
		
		public decimal ParentScrap
		{
			get{ return _ParentScrap; }       
			set
			{
				_ParentScrap = value;
				_isNullParentScrap = true; 
			}
		}
		private bool IsNullParentScrap
		{
			 get{ return _isNullParentScrap; }
		}
		
		/// <summary>
		/// SharingPartId is a plain int that reads as 0 until assigned; its flag separates an
		/// assigned 0 from the default.
		/// </summary>
		public int SharingPartId
		{
			get{ return _SharingPartId; }       
			set
			{
				_SharingPartId = value;
				_isNullSharingPartId = true; 
			}
		}
		private bool IsNullSharingPartId
		{
			 get{ return _isNullSharingPartId; }
		}
		
		public string Ufts
		{
			get{ return _Ufts; }       
			set
			{
				_Ufts = value;
				_isNullUfts = true; 
			}
		}
		private bool IsNullUfts
		{
			 get{ return _isNullUfts; }
		}
		
		#endregion
	}
}
