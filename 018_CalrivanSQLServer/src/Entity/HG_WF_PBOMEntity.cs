/*
 * Holds one HG_WF_PBOM record: PBOM_id, marked AutoIncreased(true) and without a flag, plus
 * Product_id and taskid, each with a private bool that its setter sets to true to record that the
 * member was assigned.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 表名:HG_WF_PBOM
	/// </summary>
	public class HG_WF_PBOMEntity
	{
		#region Model
		private int _PBOM_id;
        /// <summary>
		/// 自增
		/// 用于表示在制品BOM标识
		/// </summary>
		[AutoIncreased(true)]
		public int PBOM_id
		{
			set{ _PBOM_id=value;}
			get{return _PBOM_id;}
		}
		private int _Product_id;
		private bool _isNullProduct_id=false;
		public int Product_id
		{
			set{_Product_id=value;_isNullProduct_id=true;}
			get{return _Product_id;}
		}
		private bool IsNullProduct_id
		{
			get{return _isNullProduct_id;}
		}
		/// <summary>
		/// taskid is a string that starts as string.Empty, not null; assigning null stores null and
		/// still sets the flag.
		/// </summary>
		private string _taskid=string.Empty;
		private bool _isNulltaskid=false;
		public string taskid
		{
			set{_taskid=value;_isNulltaskid=true;}
			get{return _taskid;}
		}
		private bool IsNulltaskid
		{
			get{return _isNulltaskid;}
		}
		#endregion Model

	}
}
