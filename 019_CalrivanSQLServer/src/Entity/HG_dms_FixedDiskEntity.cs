/*
 * Holds one row of values for the fixed-disk table. The id key carries the AutoIncreased
 * attribute, and its setter only stores the value. Every other setter also sets a matching private
 * _isNull flag to true, so each flag records whether that property has been assigned since
 * construction. With no constructor, a new instance starts with ints at 0, strings empty and all
 * flags false.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_FixedDiskEntity
	/// 说明：固定磁盘表
	/// </summary>
	public class HG_dms_FixedDiskEntity
	{
		#region Private Variables

		/// <summary>
		/// The key has no companion flag, so nothing records whether it was ever assigned.
		/// </summary>
		private int _id;
		private int _user_id;
		private bool _isNulluser_id;
		private string _DiskPath = string.Empty;
		private bool _isNullDiskPath= false;
		private string _Drive = string.Empty;
		private bool _isNullDrive= false;
		private int _SyncTime;
		private bool _isNullSyncTime;
		private string _path = string.Empty;
		private bool _isNullpath= false;

		#endregion

		#region Public Properties

		/// <summary>
		/// id
		/// </summary>
		[AutoIncreased(true)]
		public int id
		{
			get { return _id; }
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// user_id
		/// </summary>
		public int user_id
		{
			get { return _user_id; }
			set
			{
				_user_id = value;
				// The flag is set even when the value is 0, and nothing sets it back to false. It
				// shows that an assignment happened, not that the value differs from the default.
				_isNulluser_id = true;
			}
		} 
		private bool IsNulluser_id
		{
			get { return _isNulluser_id; }
		}

		/// <summary>
		/// DiskPath
		/// </summary>
		public string DiskPath
		{
			get { return _DiskPath; }
			set
			{
				_DiskPath = value;
				// Assigning null sets the flag to true, and the getter then returns null instead
				// of the initial empty string.
				_isNullDiskPath = true;
			}
		} 
		private bool IsNullDiskPath
		{
			get { return _isNullDiskPath; }
		}

		/// <summary>
		/// Drive
		/// </summary>
		public string Drive
		{
			get { return _Drive; }
			set
			{
				_Drive = value;
				_isNullDrive = true;
			}
		} 
		private bool IsNullDrive
		{
			get { return _isNullDrive; }
		}

		/// <summary>
		/// SyncTime
		/// </summary>
		public int SyncTime
		{
			get { return _SyncTime; }
			set
			{
				_SyncTime = value;
				_isNullSyncTime = true;
			}
		} 
		private bool IsNullSyncTime
		{
			get { return _isNullSyncTime; }
		}

		/// <summary>
		/// path
		/// </summary>
		public string path
		{
			get { return _path; }
			set
			{
				_path = value;
				_isNullpath = true;
			}
		} 
		private bool IsNullpath
		{
			get { return _isNullpath; }
		}

		#endregion
	}
}
