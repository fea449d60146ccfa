/*
 * Holds one HG_WF_Pfile record: the AutoIncreased(true) key Pfile_id, which has no flag, and
 * file_id, file_type and taskid, whose setters each store the value and set a private bool marking
 * it as assigned.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 表名:HG_WF_Pfile
	/// </summary>
	public class HG_WF_PfileEntity
	{
		#region Model
		private int _Pfile_id;
        /// <summary>
		/// 自增
		/// 用于表示在制品关联文件标识
		/// </summary>
		[AutoIncreased(true)]
		public int Pfile_id
		{
			set{ _Pfile_id=value;}
			get{return _Pfile_id;}
		}
		private int _file_id;
		private bool _isNullfile_id=false;
		public int file_id
		{
			set{_file_id=value;_isNullfile_id=true;}
			get{return _file_id;}
		}
		private bool IsNullfile_id
		{
			get{return _isNullfile_id;}
		}
		/// <summary>
		/// file_type is a plain int; any value is accepted, and setting 0 still marks the member as
		/// assigned.
		/// </summary>
		private int _file_type;
		private bool _isNullfile_type=false;
		public int file_type
		{
			set{_file_type=value;_isNullfile_type=true;}
			get{return _file_type;}
		}
		private bool IsNullfile_type
		{
			get{return _isNullfile_type;}
		}
		/// <summary>
		/// taskid is a string here, while file_id and file_type are ints.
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
