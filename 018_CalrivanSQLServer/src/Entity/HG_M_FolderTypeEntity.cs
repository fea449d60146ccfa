/*
 * Holds FolderID, tagged with the AutoIncreased attribute and without a flag, plus FolderTypeID
 * and FolderTypeName, whose setters each also set a matching flag to true.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_M_FolderTypeEntity
	{
	    #region Fields
		private int _FolderID;
		private int _FolderTypeID;
		private bool _isNullFolderTypeID;
		/// <summary>
		/// Reads string.Empty until assigned, and the paired flag stays false until the setter
		/// runs, even if the value set is also empty.
		/// </summary>
		private string _FolderTypeName = string.Empty;
		private bool _isNullFolderTypeName;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int FolderID//FolderID
		{
            get { return _FolderID; }
            set { _FolderID = value; }
		}
		public int FolderTypeID//FolderTypeID
		{
            get { return _FolderTypeID; }
            set { _FolderTypeID = value; _isNullFolderTypeID = true; }
		}
		private bool IsNullFolderTypeID
		{
			get { return _isNullFolderTypeID; }
		}
		public string FolderTypeName//FolderTypeName
		{
            get { return _FolderTypeName; }
            set { _FolderTypeName = value; _isNullFolderTypeName = true; }
		}
		private bool IsNullFolderTypeName
		{
			get { return _isNullFolderTypeName; }
		}
        #endregion
	}

}
