/*
 * Carries ten assignable values of one record (eight strings and the two ints HG_M_IfMain and
 * HG_M_Num), keyed by HG_M_ID, which is marked AutoIncreased and has no flag. Every non-key
 * property stores its value in a backing field and then sets a matching private flag to true. Only
 * those setters write the flags, so after construction the flags record which of the ten
 * properties were ever assigned. Strings start as string.Empty and ints as 0, so a getter alone
 * cannot show whether a value was set.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_MappingInfoEntity:实体类(属性声明)
	/// </summary>
	public class HG_MappingInfoEntity
	{
        public HG_MappingInfoEntity()
		{}
		#region Model
		private int _HG_M_ID;
		private string _HG_M_IP= string.Empty;
		private bool _isNullHG_M_IP=false;
		private string _HG_M_Path= string.Empty;
		private bool _isNullHG_M_Path=false;
		private string _HG_M_Name= string.Empty;
		private bool _isNullHG_M_Name=false;
		private string _HG_M_UserName= string.Empty;
		private bool _isNullHG_M_UserName=false;
		private string _HG_M_Password= string.Empty;
		private bool _isNullHG_M_Password=false;
		private int _HG_M_IfMain;
		private bool _isNullHG_M_IfMain=false;
		private string _HG_M_TreeName= string.Empty;
		private bool _isNullHG_M_TreeName=false;
		private string _HG_M_Mark= string.Empty;
		private bool _isNullHG_M_Mark=false;
		private string _HG_M_HostName= string.Empty;
		private bool _isNullHG_M_HostName=false;
		private int _HG_M_Num;
		private bool _isNullHG_M_Num=false;
		[AutoIncreased(true)]
		public int HG_M_ID
		{
            set { _HG_M_ID = value; }
			get{return _HG_M_ID;}
		}
		/// <summary>
		/// 映射文件夹IP地址
		/// </summary>
		public string HG_M_IP
		{
            set { _HG_M_IP = value; _isNullHG_M_IP = true; }
			get{return _HG_M_IP;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_IP
        {
            // The getter is private, so only code inside this class can read it through normal
            // member access; it returns the flag that the HG_M_IP setter sets.
            get { return _isNullHG_M_IP; }
        }
		/// <summary>
		/// 映射文件夹路径
		/// </summary>
		public string HG_M_Path
		{
            set { _HG_M_Path = value; _isNullHG_M_Path = true; }
			get{return _HG_M_Path;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_Path
        {
            get { return _isNullHG_M_Path; }
        }
		/// <summary>
		/// 映射文件夹名称
		/// </summary>
		public string HG_M_Name
		{
            set { _HG_M_Name = value; _isNullHG_M_Name = true; }
			get{return _HG_M_Name;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_Name
        {
            get { return _isNullHG_M_Name; }
        }
		/// <summary>
		/// 映射文件夹账号用户名
		/// </summary>
		public string HG_M_UserName
		{
            set { _HG_M_UserName = value; _isNullHG_M_UserName = true; }
			get{return _HG_M_UserName;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_UserName
        {
            get { return _isNullHG_M_UserName; }
        }
		/// <summary>
		/// 映射文件夹账号密码
		/// </summary>
		public string HG_M_Password
		{
            // The value is kept as an ordinary string field with no transformation, and the getter
            // returns exactly what was last assigned.
            set { _HG_M_Password = value; _isNullHG_M_Password = true; }
			get{return _HG_M_Password;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_Password
        {
            get { return _isNullHG_M_Password; }
        }
		/// <summary>
		/// 是否为主机
		/// </summary>
		public int HG_M_IfMain
		{
            // HG_M_IfMain is an int rather than a bool, so any int is accepted; no range is
            // enforced here.
            set { _HG_M_IfMain = value; _isNullHG_M_IfMain = true; }
			get{return _HG_M_IfMain;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_IfMain
        {
            get { return _isNullHG_M_IfMain; }
        }
		/// <summary>
		/// 样式树显示名称
		/// </summary>
		public string HG_M_TreeName
		{
            set { _HG_M_TreeName = value; _isNullHG_M_TreeName = true; }
			get{return _HG_M_TreeName;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_TreeName
        {
            get { return _isNullHG_M_TreeName; }
        }
		/// <summary>
		/// 样式树显示标识
		/// </summary>
		public string HG_M_Mark
		{
            set { _HG_M_Mark = value; _isNullHG_M_Mark = true; }
			get{return _HG_M_Mark;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_Mark
        {
            get { return _isNullHG_M_Mark; }
        }
		public string HG_M_HostName
		{
            // HG_M_HostName is separate from HG_M_IP; the setters do not tie the two together, so
            // each can be set without the other.
            set { _HG_M_HostName = value; _isNullHG_M_HostName = true; }
			get{return _HG_M_HostName;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_HostName
        {
            get { return _isNullHG_M_HostName; }
        }
		public int HG_M_Num
		{
            // Assigning 0 leaves the value the same as on a fresh instance but still sets the flag
            // to true, so the flag is the only record that it was assigned.
            set { _HG_M_Num = value; _isNullHG_M_Num = true; }
			get{return _HG_M_Num;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHG_M_Num
        {
            get { return _isNullHG_M_Num; }
        }
		#endregion Model

	}
	#endregion Entity
}
