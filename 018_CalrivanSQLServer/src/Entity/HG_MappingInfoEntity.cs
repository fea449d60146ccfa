/*
 * Holds eleven values, with HG_M_ID first, tagged with the AutoIncreased attribute and kept
 * without a flag. The other ten are eight strings starting as string.Empty and two ints starting
 * at 0. Each of those ten setters stores the value and sets a matching _isNull flag to true. The
 * flags never go back to false here, and the private IsNull getters are their only readers in this
 * class, reachable from outside only through reflection.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_MappingInfoEntity
	{
	    #region Fields
		private int _HG_M_ID;
		private string _HG_M_IP = string.Empty;
		/// <summary>
		/// True once HG_M_IP has been assigned, including an assignment of string.Empty or null, so
		/// it records assignment rather than content.
		/// </summary>
		private bool _isNullHG_M_IP;
		private string _HG_M_Path = string.Empty;
		private bool _isNullHG_M_Path;
		private string _HG_M_Name = string.Empty;
		private bool _isNullHG_M_Name;
		private string _HG_M_UserName = string.Empty;
		private bool _isNullHG_M_UserName;
		private string _HG_M_Password = string.Empty;
		private bool _isNullHG_M_Password;
		private int _HG_M_IfMain;
		private bool _isNullHG_M_IfMain;
		private string _HG_M_TreeName = string.Empty;
		private bool _isNullHG_M_TreeName;
		private string _HG_M_Mark = string.Empty;
		private bool _isNullHG_M_Mark;
		private string _HG_M_HostName = string.Empty;
		private bool _isNullHG_M_HostName;
		private int _HG_M_Num;
		private bool _isNullHG_M_Num;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int HG_M_ID//HG_M_ID
		{
            // No flag goes with this value, so reading 0 cannot show whether it was ever set.
            get { return _HG_M_ID; }
            set { _HG_M_ID = value; }
		}
		public string HG_M_IP//HG_M_IP
		{
            get { return _HG_M_IP; }
            set { _HG_M_IP = value; _isNullHG_M_IP = true; }
		}
		private bool IsNullHG_M_IP
		{
			get { return _isNullHG_M_IP; }
		}
		public string HG_M_Path//HG_M_Path
		{
            get { return _HG_M_Path; }
            set { _HG_M_Path = value; _isNullHG_M_Path = true; }
		}
		private bool IsNullHG_M_Path
		{
			get { return _isNullHG_M_Path; }
		}
		public string HG_M_Name//HG_M_Name
		{
            get { return _HG_M_Name; }
            set { _HG_M_Name = value; _isNullHG_M_Name = true; }
		}
		private bool IsNullHG_M_Name
		{
			get { return _isNullHG_M_Name; }
		}
		public string HG_M_UserName//HG_M_UserName
		{
            get { return _HG_M_UserName; }
            set { _HG_M_UserName = value; _isNullHG_M_UserName = true; }
		}
		private bool IsNullHG_M_UserName
		{
			get { return _isNullHG_M_UserName; }
		}
		public string HG_M_Password//HG_M_Password
		{
            get { return _HG_M_Password; }
            // Stores the string as given, with no change to its content, and marks it assigned.
            set { _HG_M_Password = value; _isNullHG_M_Password = true; }
		}
		private bool IsNullHG_M_Password
		{
			get { return _isNullHG_M_Password; }
		}
		/// <summary>
		/// Starts at 0 like HG_M_Num, and only _isNullHG_M_IfMain separates a default 0 from an
		/// assigned 0.
		/// </summary>
		public int HG_M_IfMain//HG_M_IfMain
		{
            get { return _HG_M_IfMain; }
            set { _HG_M_IfMain = value; _isNullHG_M_IfMain = true; }
		}
		private bool IsNullHG_M_IfMain
		{
			get { return _isNullHG_M_IfMain; }
		}
		public string HG_M_TreeName//HG_M_TreeName
		{
            get { return _HG_M_TreeName; }
            set { _HG_M_TreeName = value; _isNullHG_M_TreeName = true; }
		}
		private bool IsNullHG_M_TreeName
		{
			get { return _isNullHG_M_TreeName; }
		}
		public string HG_M_Mark//HG_M_Mark
		{
            get { return _HG_M_Mark; }
            set { _HG_M_Mark = value; _isNullHG_M_Mark = true; }
		}
		private bool IsNullHG_M_Mark
		{
			get { return _isNullHG_M_Mark; }
		}
		public string HG_M_HostName//HG_M_HostName
		{
            get { return _HG_M_HostName; }
            set { _HG_M_HostName = value; _isNullHG_M_HostName = true; }
		}
		private bool IsNullHG_M_HostName
		{
			get { return _isNullHG_M_HostName; }
		}
		public int HG_M_Num//HG_M_Num
		{
            get { return _HG_M_Num; }
            set { _HG_M_Num = value; _isNullHG_M_Num = true; }
		}
		/// <summary>
		/// Private, so code outside the class cannot read this flag without reflection.
		/// </summary>
		private bool IsNullHG_M_Num
		{
			get { return _isNullHG_M_Num; }
		}
        #endregion
	}

}
