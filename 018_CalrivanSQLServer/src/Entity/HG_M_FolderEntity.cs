/*
 * Holds nine values, with FolderID first and tagged with the AutoIncreased attribute. Each of the
 * other eight has a setter that stores the value and also sets its own _isNull flag to true. A
 * flag is false on a new instance and nothing here sets it back, so it tells whether the setter
 * ran at least once, not whether the value is null. The private IsNull getters expose the flags
 * only inside the class or through reflection.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_M_FolderEntity
	{
	    #region Fields
		private int _FolderID;
		private int _HG_M_ID;
		/// <summary>
		/// Reads false until HG_M_ID is assigned, so a default 0 and an assigned 0 can be told
		/// apart: a new instance gives 0 and false, and after HG_M_ID = 0 it gives 0 and true.
		/// </summary>
		private bool _isNullHG_M_ID;
		private string _FolderName = string.Empty;
		private bool _isNullFolderName;
		private int _FolderTypeID;
		private bool _isNullFolderTypeID;
		private int _P_Enable;
		private bool _isNullP_Enable;
		private int _FolderEnable;
		private bool _isNullFolderEnable;
		private string _SpacePath = string.Empty;
		private bool _isNullSpacePath;
		private int _Folder_ID;
		private bool _isNullFolder_ID;
		private int _Space_Num;
		private bool _isNullSpace_Num;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int FolderID//FolderID
		{
            get { return _FolderID; }
            set { _FolderID = value; }
		}
		public int HG_M_ID//HG_M_ID
		{
            get { return _HG_M_ID; }
            set { _HG_M_ID = value; _isNullHG_M_ID = true; }
		}
		private bool IsNullHG_M_ID
		{
			get { return _isNullHG_M_ID; }
		}
		public string FolderName//FolderName
		{
            get { return _FolderName; }
            // Assigning null stores null and still sets the flag to true, replacing the
            // string.Empty default.
            set { _FolderName = value; _isNullFolderName = true; }
		}
		private bool IsNullFolderName
		{
			get { return _isNullFolderName; }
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
		public int P_Enable//P_Enable
		{
            get { return _P_Enable; }
            set { _P_Enable = value; _isNullP_Enable = true; }
		}
		private bool IsNullP_Enable
		{
			get { return _isNullP_Enable; }
		}
		public int FolderEnable//FolderEnable
		{
            get { return _FolderEnable; }
            set { _FolderEnable = value; _isNullFolderEnable = true; }
		}
		private bool IsNullFolderEnable
		{
			get { return _isNullFolderEnable; }
		}
		public string SpacePath//SpacePath
		{
            get { return _SpacePath; }
            set { _SpacePath = value; _isNullSpacePath = true; }
		}
		private bool IsNullSpacePath
		{
			get { return _isNullSpacePath; }
		}
		public int Folder_ID//Folder_ID
		{
            get { return _Folder_ID; }
            set { _Folder_ID = value; _isNullFolder_ID = true; }
		}
		private bool IsNullFolder_ID
		{
			get { return _isNullFolder_ID; }
		}
		public int Space_Num//Space_Num
		{
            get { return _Space_Num; }
            set { _Space_Num = value; _isNullSpace_Num = true; }
		}
		private bool IsNullSpace_Num
		{
			get { return _isNullSpace_Num; }
		}
        #endregion
	}

}
