/*
 * Holds one user row keyed by user_id, with 16 string, 4 DateTime and 13 integer columns besides
 * the key, each paired with a bool flag. Every non-key setter writes its value and then sets its
 * flag to true. Nothing resets a flag, so a flag reads true from the first assignment onward,
 * whatever the value. The key setter has no flag and carries AutoIncreased(true). Because the type
 * is Serializable, field-based serializers such as BinaryFormatter carry the private flags along,
 * so a deserialized copy keeps the same record of which properties were set.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_oc_userEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_oc_userEntity
    {
        	/// <summary>
        	/// Does nothing itself. Field initializers have already set every string to
        	/// string.Empty and every flag to false, while ints are 0 and DateTimes are
        	/// DateTime.MinValue.
        	/// </summary>
        	public HG_oc_userEntity()
		{}
		#region Model

		/// <summary>
		/// All 16 string values are declared first, each initialised to string.Empty. Their flags
		/// are interleaved with the later non-string fields rather than placed beside them.
		/// </summary>
		private string _user_loginName=string.Empty;
		private string _user_password=string.Empty;
        private string _user_lastLoginIP=string.Empty;
        private string _user_email=string.Empty;
        private string _user_secuQuestion=string.Empty;
        private string _user_secuAnswer=string.Empty;
        private string _user_code=string.Empty;
        private string _user_realName=string.Empty;
        private string _user_telephone=string.Empty;
        private string _user_mobile=string.Empty;
        private string _user_Fax=string.Empty;
        private string _user_face=string.Empty;
        private string _user_Avatar=string.Empty;
        private string _user_Post=string.Empty;
        private string _user_ClientDiskID=string.Empty;
        private string _user_FixedDisk=string.Empty;
        /// <summary>
        /// Key value; unlike every other field, it has no matching flag.
        /// </summary>
        private int _user_id;
        private bool _isNulluser_loginName=false;
        private bool _isNulluser_password=false;
        /// <summary>
        /// Each DateTime here defaults to DateTime.MinValue. With its flag false, that value means
        /// never assigned, whereas a MinValue with the flag true was set explicitly.
        /// </summary>
        private DateTime _user_registerTime;
        private bool _isNulluser_registerTime=false;
        private DateTime _user_expiredTime;
        private bool _isNulluser_expiredTime=false;
        private DateTime _user_lastLoginTime;
        private bool _isNulluser_lastLoginTime=false;
        private bool _isNulluser_lastLoginIP=false;
        private bool _isNulluser_email=false;
        private bool _isNulluser_secuQuestion=false;
        private bool _isNulluser_secuAnswer=false;
        private int _user_state;
        private bool _isNulluser_state=false;
        private bool _isNulluser_code=false;
        private int _user_sortOrder;
        private bool _isNulluser_sortOrder=false;
        private bool _isNulluser_realName=false;
        private int _user_gender;
        private bool _isNulluser_gender=false;
        private DateTime _user_birthday;
        private bool _isNulluser_birthday=false;
        private bool _isNulluser_telephone=false;
        private bool _isNulluser_mobile=false;
        private bool _isNulluser_Fax=false;
        private bool _isNulluser_face=false;
        private int _user_favoriteId;
        private bool _isNulluser_favoriteId=false;
        private int _user_VirtualDisk;
        private bool _isNulluser_VirtualDisk=false;
        private int _user_IfbtPerm;
        private bool _isNulluser_IfbtPerm=false;
        private int _user_ifUSBdis;
        private bool _isNulluser_ifUSBdis=false;
        private int _user_ifLongin;
        private bool _isNulluser_ifLongin=false;
        private int _user_ifUninstall;
        private bool _isNulluser_ifUninstall=false;
        private bool _isNulluser_Avatar=false;
        private bool _isNulluser_Post=false;
        private int _user_ServiceFee;
        private bool _isNulluser_ServiceFee=false;
        private int _user_ifBinClient;
        private bool _isNulluser_ifBinClient=false;
        private bool _isNulluser_ClientDiskID=false;
        private int _user_ifWeb;
        private bool _isNulluser_ifWeb=false;
        private int _user_ifFixedDisk;
        private bool _isNulluser_ifFixedDisk=false;
        private bool _isNulluser_FixedDisk=false;

        /// <summary>
        /// The only property in this class with AutoIncreased(true). Writing it records nothing in
        /// the flags, so a caller that fills only user_id leaves all 33 flags false.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int user_id
        {
            set{ _user_id=value;}
            get{return _user_id;}
        }

        public string user_loginName
        {
            // Example: user_loginName = "" leaves the stored text equal to the default but turns
            // _isNulluser_loginName to true.
            set{ _user_loginName=value;_isNulluser_loginName=true;}
            get{return _user_loginName;}
        }

        /// <summary>
        /// Private, so outside code cannot read this flag through normal member access; the same
        /// holds for every IsNull getter in the class.
        /// </summary>
        private bool IsNulluser_loginName
        {
            get { return _isNulluser_loginName; }
        }

        public string user_password
        {
            // Stores exactly the string it receives, with no transformation, and the getter
            // returns it in the same form.
            set{ _user_password=value;_isNulluser_password=true;}
            get{return _user_password;}
        }

        private bool IsNulluser_password
        {
            get { return _isNulluser_password; }
        }

        public DateTime user_registerTime
        {
            // Any DateTime is accepted, including one later than user_expiredTime; no ordering
            // between the date properties is checked.
            set{ _user_registerTime=value;_isNulluser_registerTime=true;}
            get{return _user_registerTime;}
        }

        private bool IsNulluser_registerTime
        {
            get { return _isNulluser_registerTime; }
        }

        public DateTime user_expiredTime
        {
            // DateTime.Kind is kept as passed; the setter does not convert between local and UTC
            // time.
            set{ _user_expiredTime=value;_isNulluser_expiredTime=true;}
            get{return _user_expiredTime;}
        }

        private bool IsNulluser_expiredTime
        {
            get { return _isNulluser_expiredTime; }
        }

        public DateTime user_lastLoginTime
        {
            // user_lastLoginTime and user_lastLoginIP are set through separate setters, so each
            // gets its own flag and one can be assigned without the other.
            set{ _user_lastLoginTime=value;_isNulluser_lastLoginTime=true;}
            get{return _user_lastLoginTime;}
        }

        private bool IsNulluser_lastLoginTime
        {
            get { return _isNulluser_lastLoginTime; }
        }

        public string user_lastLoginIP
        {
            set{ _user_lastLoginIP=value;_isNulluser_lastLoginIP=true;}
            get{return _user_lastLoginIP;}
        }

        private bool IsNulluser_lastLoginIP
        {
            get { return _isNulluser_lastLoginIP; }
        }

        public string user_email
        {
            // No format check is made on the text; any string, including null, is stored and
            // flagged.
            set{ _user_email=value;_isNulluser_email=true;}
            get{return _user_email;}
        }

        private bool IsNulluser_email
        {
            get { return _isNulluser_email; }
        }

        public string user_secuQuestion
        {
            set{ _user_secuQuestion=value;_isNulluser_secuQuestion=true;}
            get{return _user_secuQuestion;}
        }

        private bool IsNulluser_secuQuestion
        {
            get { return _isNulluser_secuQuestion; }
        }

        public string user_secuAnswer
        {
            // Stored and returned as given, like user_secuQuestion, and the two flags are
            // independent.
            set{ _user_secuAnswer=value;_isNulluser_secuAnswer=true;}
            get{return _user_secuAnswer;}
        }

        private bool IsNulluser_secuAnswer
        {
            get { return _isNulluser_secuAnswer; }
        }

        public int user_state
        {
            // Accepts any int; the class defines no named values or range for user_state.
            set{ _user_state=value;_isNulluser_state=true;}
            get{return _user_state;}
        }

        private bool IsNulluser_state
        {
            get { return _isNulluser_state; }
        }

        public string user_code
        {
            set{ _user_code=value;_isNulluser_code=true;}
            get{return _user_code;}
        }

        private bool IsNulluser_code
        {
            get { return _isNulluser_code; }
        }

        public int user_sortOrder
        {
            // Any int, including a negative one, is stored, and the class does not keep sort
            // orders unique across instances.
            set{ _user_sortOrder=value;_isNulluser_sortOrder=true;}
            get{return _user_sortOrder;}
        }

        private bool IsNulluser_sortOrder
        {
            get { return _isNulluser_sortOrder; }
        }

        public string user_realName
        {
            set{ _user_realName=value;_isNulluser_realName=true;}
            get{return _user_realName;}
        }

        private bool IsNulluser_realName
        {
            get { return _isNulluser_realName; }
        }

        public int user_gender
        {
            // Any int is accepted. 0 is both the default and a value that can be assigned, and
            // only the flag tells the two apart.
            set{ _user_gender=value;_isNulluser_gender=true;}
            get{return _user_gender;}
        }

        private bool IsNulluser_gender
        {
            get { return _isNulluser_gender; }
        }

        public DateTime user_birthday
        {
            // The time-of-day part is stored as passed; nothing truncates the value to a date.
            set{ _user_birthday=value;_isNulluser_birthday=true;}
            get{return _user_birthday;}
        }

        private bool IsNulluser_birthday
        {
            get { return _isNulluser_birthday; }
        }

        public string user_telephone
        {
            // user_telephone, user_mobile and user_Fax are independent strings with no format or
            // length checks here.
            set{ _user_telephone=value;_isNulluser_telephone=true;}
            get{return _user_telephone;}
        }

        private bool IsNulluser_telephone
        {
            get { return _isNulluser_telephone; }
        }

        public string user_mobile
        {
            set{ _user_mobile=value;_isNulluser_mobile=true;}
            get{return _user_mobile;}
        }

        private bool IsNulluser_mobile
        {
            get { return _isNulluser_mobile; }
        }

        public string user_Fax
        {
            set{ _user_Fax=value;_isNulluser_Fax=true;}
            get{return _user_Fax;}
        }

        private bool IsNulluser_Fax
        {
            get { return _isNulluser_Fax; }
        }

        public string user_face
        {
            // user_face and user_Avatar are separate fields with separate flags; setting one does
            // not touch the other.
            set{ _user_face=value;_isNulluser_face=true;}
            get{return _user_face;}
        }

        private bool IsNulluser_face
        {
            get { return _isNulluser_face; }
        }

        public int user_favoriteId
        {
            // Stored as a plain int; the class does not check it against any other entity's key.
            set{ _user_favoriteId=value;_isNulluser_favoriteId=true;}
            get{return _user_favoriteId;}
        }

        private bool IsNulluser_favoriteId
        {
            get { return _isNulluser_favoriteId; }
        }

        public int user_VirtualDisk
        {
            set{ _user_VirtualDisk=value;_isNulluser_VirtualDisk=true;}
            get{return _user_VirtualDisk;}
        }

        private bool IsNulluser_VirtualDisk
        {
            get { return _isNulluser_VirtualDisk; }
        }

        public int user_IfbtPerm
        {
            // The int columns user_IfbtPerm, user_ifUSBdis, user_ifLongin, user_ifUninstall,
            // user_ifBinClient, user_ifWeb and user_ifFixedDisk accept any int; none of their
            // setters limits the value to 0 or 1.
            set{ _user_IfbtPerm=value;_isNulluser_IfbtPerm=true;}
            get{return _user_IfbtPerm;}
        }

        private bool IsNulluser_IfbtPerm
        {
            get { return _isNulluser_IfbtPerm; }
        }

        public int user_ifUSBdis
        {
            set{ _user_ifUSBdis=value;_isNulluser_ifUSBdis=true;}
            get{return _user_ifUSBdis;}
        }

        private bool IsNulluser_ifUSBdis
        {
            get { return _isNulluser_ifUSBdis; }
        }

        public int user_ifLongin
        {
            set{ _user_ifLongin=value;_isNulluser_ifLongin=true;}
            get{return _user_ifLongin;}
        }

        private bool IsNulluser_ifLongin
        {
            get { return _isNulluser_ifLongin; }
        }

        public int user_ifUninstall
        {
            set{ _user_ifUninstall=value;_isNulluser_ifUninstall=true;}
            get{return _user_ifUninstall;}
        }

        private bool IsNulluser_ifUninstall
        {
            get { return _isNulluser_ifUninstall; }
        }

        public string user_Avatar
        {
            // Setting user_Avatar to null stores null, so its getter can then return null even
            // though the field began as string.Empty.
            set{ _user_Avatar=value;_isNulluser_Avatar=true;}
            get{return _user_Avatar;}
        }

        private bool IsNulluser_Avatar
        {
            get { return _isNulluser_Avatar; }
        }

        public string user_Post
        {
            set{ _user_Post=value;_isNulluser_Post=true;}
            get{return _user_Post;}
        }

        private bool IsNulluser_Post
        {
            get { return _isNulluser_Post; }
        }

        public int user_ServiceFee
        {
            // Any int is stored, including negatives, with no bounds check.
            set{ _user_ServiceFee=value;_isNulluser_ServiceFee=true;}
            get{return _user_ServiceFee;}
        }

        private bool IsNulluser_ServiceFee
        {
            get { return _isNulluser_ServiceFee; }
        }

        public int user_ifBinClient
        {
            set{ _user_ifBinClient=value;_isNulluser_ifBinClient=true;}
            get{return _user_ifBinClient;}
        }

        private bool IsNulluser_ifBinClient
        {
            get { return _isNulluser_ifBinClient; }
        }

        public string user_ClientDiskID
        {
            // user_ClientDiskID and user_FixedDisk are strings, while user_ifFixedDisk and
            // user_VirtualDisk are ints. Each has its own flag, and none is derived from another.
            set{ _user_ClientDiskID=value;_isNulluser_ClientDiskID=true;}
            get{return _user_ClientDiskID;}
        }

        private bool IsNulluser_ClientDiskID
        {
            get { return _isNulluser_ClientDiskID; }
        }

        public int user_ifWeb
        {
            set{ _user_ifWeb=value;_isNulluser_ifWeb=true;}
            get{return _user_ifWeb;}
        }

        private bool IsNulluser_ifWeb
        {
            get { return _isNulluser_ifWeb; }
        }

        public int user_ifFixedDisk
        {
            set{ _user_ifFixedDisk=value;_isNulluser_ifFixedDisk=true;}
            get{return _user_ifFixedDisk;}
        }

        private bool IsNulluser_ifFixedDisk
        {
            get { return _isNulluser_ifFixedDisk; }
        }

        public string user_FixedDisk
        {
            set{ _user_FixedDisk=value;_isNulluser_FixedDisk=true;}
            get{return _user_FixedDisk;}
        }

        /// <summary>
        /// Last of the 33 private flag getters. Each returns its field unchanged and none has a
        /// setter, so only the public setters can change a flag.
        /// </summary>
        private bool IsNulluser_FixedDisk
        {
            get { return _isNulluser_FixedDisk; }
        }
		#endregion Model

    }
}
