/*
 * Holds the column values of one folder row in private fields behind public properties. Every
 * column except FolderID pairs its value with a bool flag. The setter turns that flag true on any
 * assignment, and no code in the class turns it back. This lets a caller tell a column that was
 * assigned, even to 0 or an empty string, from one left at its default. The flags are read only
 * through private IsNull properties.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_M_Folder的实体
    /// </summary>
	public class HG_M_FolderEntity
	{
		/// <summary>
		/// Key field with no matching flag, so assigning it leaves no record beyond the value
		/// itself, which reads 0 until set.
		/// </summary>
		private int _FolderID;
		private int _HG_M_ID;
		private bool _isNullHG_M_ID;
		/// <summary>
		/// Starts as an empty string rather than null, so FolderName reads "" until assigned;
		/// assigning null makes it read null while its flag still turns true.
		/// </summary>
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

		[AutoIncreased(true)]
		public int FolderID
		{
			set{ _FolderID=value;}
			get{return _FolderID;}
		}

		public int HG_M_ID
		{
			set{ _HG_M_ID=value;_isNullHG_M_ID=true;}
			get{return _HG_M_ID;}
		}
		/// <summary>
		/// Private, so code outside the class can read this flag only through reflection; despite
		/// the name, true means the value was assigned.
		/// </summary>
		private bool IsNullHG_M_ID
		{
			get{return _isNullHG_M_ID;}
		}

		public string FolderName
		{
			set{ _FolderName=value;_isNullFolderName=true;}
			get{return _FolderName;}
		}
		private bool IsNullFolderName
		{
			get{return _isNullFolderName;}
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

		public int P_Enable
		{
			set{ _P_Enable=value;_isNullP_Enable=true;}
			get{return _P_Enable;}
		}
		private bool IsNullP_Enable
		{
			get{return _isNullP_Enable;}
		}

		public int FolderEnable
		{
			set{ _FolderEnable=value;_isNullFolderEnable=true;}
			get{return _FolderEnable;}
		}
		private bool IsNullFolderEnable
		{
			get{return _isNullFolderEnable;}
		}

		public string SpacePath
		{
			set{ _SpacePath=value;_isNullSpacePath=true;}
			get{return _SpacePath;}
		}
		private bool IsNullSpacePath
		{
			get{return _isNullSpacePath;}
		}

		public int Folder_ID
		{
			set{ _Folder_ID=value;_isNullFolder_ID=true;}
			get{return _Folder_ID;}
		}
		private bool IsNullFolder_ID
		{
			get{return _isNullFolder_ID;}
		}

		public int Space_Num
		{
			set{ _Space_Num=value;_isNullSpace_Num=true;}
			get{return _Space_Num;}
		}
		private bool IsNullSpace_Num
		{
			get{return _isNullSpace_Num;}
		}

	}
}
