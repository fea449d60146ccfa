/*
 * Holds one folder-type row: FolderTypeID and FolderTypeName each keep a flag that their setter
 * sets true on every assignment, while FolderID stores its value with no flag.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_M_FolderType的实体
    /// </summary>
	public class HG_M_FolderTypeEntity
	{
		/// <summary>
		/// Being flagless, FolderID gives no sign of whether it was ever assigned; it reads 0 until
		/// then.
		/// </summary>
		private int _FolderID;
		private int _FolderTypeID;
		private bool _isNullFolderTypeID;
		private string _FolderTypeName = string.Empty;
		private bool _isNullFolderTypeName;

		[AutoIncreased(true)]
		public int FolderID
		{
			set{ _FolderID=value;}
			get{return _FolderID;}
		}

		public int FolderTypeID
		{
			set{ _FolderTypeID=value;_isNullFolderTypeID=true;}
			get{return _FolderTypeID;}
		}
		private bool IsNullFolderTypeID
		{
			get{return _isNullFolderTypeID;}
		}

		public string FolderTypeName
		{
			set{ _FolderTypeName=value;_isNullFolderTypeName=true;}
			get{return _FolderTypeName;}
		}
		private bool IsNullFolderTypeName
		{
			get{return _isNullFolderTypeName;}
		}

	}
}
