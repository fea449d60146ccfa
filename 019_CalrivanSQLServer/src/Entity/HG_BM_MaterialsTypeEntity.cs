/**********************************************
 * 类 名：HG_BM_MaterialsTypeEntity
 * 说 明：Entity
 * 生成日期：2019/8/29 15:44:04
*********************************************/
using System.Data.SqlTypes;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_MaterialsTypeEntity Entity
	/// </summary>	
	public class HG_BM_MaterialsTypeEntity{
 		#region Private Members
		/// <summary>
		/// _MT_ID has no flag, unlike every other field in this class.
		/// </summary>
		private int _MT_ID; 
		private string _MT_Name = string.Empty; 
		/// <summary>
		/// Starts false and becomes true once MT_Name is set, even if it is set to string.Empty or
		/// null.
		/// </summary>
		private bool _isNullMT_Name; 
		/// <summary>
		/// Starts at 0. Setting MT_Level to 0 changes no value but marks the flag true.
		/// </summary>
		private int _MT_Level; 
		private bool _isNullMT_Level; 
		private string _MT_Img = string.Empty; 
		private bool _isNullMT_Img; 
		private string _MT_Comment = string.Empty; 
		private bool _isNullMT_Comment; 
		#endregion

		#region Public Members
		/// <summary>
		/// MT_ID is tagged AutoIncreased(true), and its setter stores the value alone.
		/// </summary>
		[AutoIncreased(true)]
		public int MT_ID
		{
			get{ return _MT_ID;}
			set{ _MT_ID = value;}
		}		
		
		public string MT_Name
		{
			get{ return _MT_Name;}
			set{ _MT_Name = value;_isNullMT_Name=true;}
		}		
		
		private bool IsNullMT_Name
		{
			get{ return _isNullMT_Name;}
		}		
		public int MT_Level
		{
			get{ return _MT_Level;}
			set{ _MT_Level = value;_isNullMT_Level=true;}
		}		
		
		private bool IsNullMT_Level
		{
			get{ return _isNullMT_Level;}
		}		
		public string MT_Img
		{
			get{ return _MT_Img;}
			set{ _MT_Img = value;_isNullMT_Img=true;}
		}		
		
		private bool IsNullMT_Img
		{
			get{ return _isNullMT_Img;}
		}		
		public string MT_Comment
		{
			get{ return _MT_Comment;}
			// No length or content check: any string, null included, is stored and the flag is
			// raised.
			set{ _MT_Comment = value;_isNullMT_Comment=true;}
		}		
		
		private bool IsNullMT_Comment
		{
			get{ return _isNullMT_Comment;}
		}		
		#endregion
		/// <summary>
		/// Constructs with MT_ID and MT_Level at 0, the strings empty and the flags false.
		/// </summary>
		public HG_BM_MaterialsTypeEntity()
		{
		}
   	}
}
