/*
 * Ties a file id and a file type number to a task id string. Each is tracked by a private flag
 * that its setter sets true. Pfile_id is the key and has no flag.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_PfileEntity
	{
		private int _Pfile_id;
		private int _file_id;
		private bool _isNullfile_id;
		/// <summary>
		/// file_type starts at 0 and accepts any int. The setter does no range check, so the flag
		/// alone records an explicit assignment.
		/// </summary>
		private int _file_type;
		private bool _isNullfile_type;
		private string _taskid = String.Empty;
		private bool _isNulltaskid;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int Pfile_id
		{
			get
			{
				return _Pfile_id;
			}
			set
			{
				_Pfile_id = value;
			}

		}

		public int file_id
		{
			get
			{
				return _file_id;
			}
			set
			{
				 _file_id = value;
				 _isNullfile_id = true;
			}

		}

		private bool IsNullfile_id
		{
			get
			{
				return _isNullfile_id;
			}
		}

		public int file_type
		{
			get
			{
				return _file_type;
			}
			set
			{
				 _file_type = value;
				 _isNullfile_type = true;
			}

		}

		private bool IsNullfile_type
		{
			get
			{
				return _isNullfile_type;
			}
		}

		public string taskid
		{
			get
			{
				return _taskid;
			}
			set
			{
				 _taskid = value;
				 _isNulltaskid = true;
			}

		}

		private bool IsNulltaskid
		{
			get
			{
				return _isNulltaskid;
			}
		}

	}
}
