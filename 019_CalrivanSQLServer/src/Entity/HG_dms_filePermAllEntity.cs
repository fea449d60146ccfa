/*
 * Holds one row of the inherited document-permission table. filePermAll_id is the AutoIncreased
 * key with a plain setter. filePerm_id, perm_memberId, perm_memberType, perm_index and
 * fpa_ifhandle are all ints, and each sets its own private _isNull flag when assigned.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_filePermAllEntity
	/// 说明：文档权限继承表
	/// </summary>
	public class HG_dms_filePermAllEntity
	{
		#region Private Variables

		/// <summary>
		/// The key field has no flag. The other int fields read 0 until they are set.
		/// </summary>
		private int _filePermAll_id;
		private int _filePerm_id;
		private bool _isNullfilePerm_id;
		private int _perm_memberId;
		private bool _isNullperm_memberId;
		private int _perm_memberType;
		private bool _isNullperm_memberType;
		private int _perm_index;
		private bool _isNullperm_index;
		private int _fpa_ifhandle;
		private bool _isNullfpa_ifhandle;

		#endregion

		#region Public Properties

		/// <summary>
		/// filePermAll_id
		/// </summary>
		[AutoIncreased(true)]
		public int filePermAll_id
		{
			get { return _filePermAll_id; }
			set
			{
				_filePermAll_id = value;
			}
		}

		/// <summary>
		/// filePerm_id
		/// </summary>
		public int filePerm_id
		{
			get { return _filePerm_id; }
			set
			{
				_filePerm_id = value;
				// Assigning 0 still turns this flag on, so the flag, not the value, tells whether
				// filePerm_id was given.
				_isNullfilePerm_id = true;
			}
		} 
		private bool IsNullfilePerm_id
		{
			get { return _isNullfilePerm_id; }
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
		/// perm_index
		/// </summary>
		public int perm_index
		{
			get { return _perm_index; }
			set
			{
				_perm_index = value;
				// perm_index takes any int, including a negative one, with no range check.
				_isNullperm_index = true;
			}
		} 
		private bool IsNullperm_index
		{
			get { return _isNullperm_index; }
		}

		/// <summary>
		/// fpa_ifhandle
		/// </summary>
		public int fpa_ifhandle
		{
			get { return _fpa_ifhandle; }
			set
			{
				_fpa_ifhandle = value;
				// fpa_ifhandle is an int like the rest, and its flag stays true after the first
				// assignment.
				_isNullfpa_ifhandle = true;
			}
		} 
		private bool IsNullfpa_ifhandle
		{
			get { return _isNullfpa_ifhandle; }
		}

		#endregion
	}
}
