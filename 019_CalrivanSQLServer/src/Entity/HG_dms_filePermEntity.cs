/*
 * Holds one row of the document-permission table: a member id and type, a file id, a start and
 * expiry time, an author id and perm_bottom. filePerm_id is the AutoIncreased key with a plain
 * setter. Every other setter also turns on the field's private _isNull flag, which stays on
 * afterwards.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_filePermEntity
	/// 说明：文件文档权限表
	/// </summary>
	public class HG_dms_filePermEntity
	{
		#region Private Variables

		private int _filePerm_id;
		private int _perm_memberId;
		private bool _isNullperm_memberId;
		private int _perm_memberType;
		private bool _isNullperm_memberType;
		private int _file_id;
		private bool _isNullfile_id;
		/// <summary>
		/// Both time fields default to DateTime.MinValue until they are assigned.
		/// </summary>
		private DateTime _perm_startTime;
		private bool _isNullperm_startTime;
		/// <summary>
		/// No check ties perm_expiredTime to perm_startTime. Each is stored as given.
		/// </summary>
		private DateTime _perm_expiredTime;
		private bool _isNullperm_expiredTime;
		private int _perm_authorId;
		private bool _isNullperm_authorId;
		private int _perm_bottom;
		private bool _isNullperm_bottom;

		#endregion

		#region Public Properties

		/// <summary>
		/// filePerm_id
		/// </summary>
		[AutoIncreased(true)]
		public int filePerm_id
		{
			get { return _filePerm_id; }
			set
			{
				_filePerm_id = value;
			}
		}

		/// <summary>
		/// perm_memberId
		/// </summary>
		public int perm_memberId
		{
			get { return _perm_memberId; }
			set
			{
				_perm_memberId = value;
				// Assigning 0 still marks the field as assigned, so the flag, not the value, shows
				// whether perm_memberId was set.
				_isNullperm_memberId = true;
			}
		} 
		private bool IsNullperm_memberId
		{
			get { return _isNullperm_memberId; }
		}

		/// <summary>
		/// perm_memberType
		/// </summary>
		public int perm_memberType
		{
			get { return _perm_memberType; }
			set
			{
				_perm_memberType = value;
				_isNullperm_memberType = true;
			}
		} 
		private bool IsNullperm_memberType
		{
			get { return _isNullperm_memberType; }
		}

		/// <summary>
		/// file_id
		/// </summary>
		public int file_id
		{
			get { return _file_id; }
			set
			{
				_file_id = value;
				_isNullfile_id = true;
			}
		} 
		private bool IsNullfile_id
		{
			get { return _isNullfile_id; }
		}

		/// <summary>
		/// perm_startTime
		/// </summary>
		public DateTime perm_startTime
		{
			get { return _perm_startTime; }
			set
			{
				_perm_startTime = value;
				// Setting the start time changes only its own flag, and _isNullperm_expiredTime
				// keeps whatever state it had.
				_isNullperm_startTime = true;
			}
		} 
		private bool IsNullperm_startTime
		{
			get { return _isNullperm_startTime; }
		}

		/// <summary>
		/// perm_expiredTime
		/// </summary>
		public DateTime perm_expiredTime
		{
			get { return _perm_expiredTime; }
			set
			{
				_perm_expiredTime = value;
				_isNullperm_expiredTime = true;
			}
		} 
		private bool IsNullperm_expiredTime
		{
			get { return _isNullperm_expiredTime; }
		}

		/// <summary>
		/// perm_authorId
		/// </summary>
		public int perm_authorId
		{
			get { return _perm_authorId; }
			set
			{
				_perm_authorId = value;
				_isNullperm_authorId = true;
			}
		} 
		private bool IsNullperm_authorId
		{
			get { return _isNullperm_authorId; }
		}

		/// <summary>
		/// perm_bottom
		/// </summary>
		public int perm_bottom
		{
			get { return _perm_bottom; }
			set
			{
				_perm_bottom = value;
				// perm_bottom accepts any int, and its flag turns true on assignment.
				_isNullperm_bottom = true;
			}
		} 
		private bool IsNullperm_bottom
		{
			get { return _isNullperm_bottom; }
		}

		#endregion
	}
}
