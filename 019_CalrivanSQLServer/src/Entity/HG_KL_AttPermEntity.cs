/*
 * Holds one record pairing a user_id and a user_sname string with an Att_ID, keyed by Att_PermID,
 * which is marked AutoIncreased. Each non-key setter stores the value and then sets a per-property
 * flag, and all three flags start false on a fresh instance.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_KL_AttPermEntity:实体类(属性声明)
	/// </summary>
	public class HG_KL_AttPermEntity
	{
        public HG_KL_AttPermEntity()
		{}
		#region Model
		private int _Att_PermID;
		private int _user_id;
		private bool _isNulluser_id=false;
		private int _Att_ID;
		private bool _isNullAtt_ID=false;
		private string _user_sname= string.Empty;
		private bool _isNulluser_sname=false;
		[AutoIncreased(true)]
		public int Att_PermID
		{
			set{_Att_PermID = value;}
			get{return _Att_PermID;}
		}
		public int user_id
		{
			// On a new instance user_id reads 0 with its flag false; after user_id = 0 it still
			// reads 0, but the flag is now true.
			set{ _user_id = value;_isNulluser_id=true;}
			get{return _user_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
		public int Att_ID
		{
			set{ _Att_ID = value;_isNullAtt_ID=true;}
			get{return _Att_ID;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullAtt_ID
        {
            get { return _isNullAtt_ID; }
        }
		/// <summary>
		/// 下载授权的用户 
		/// </summary>
		public string user_sname
		{
			set{ _user_sname = value;_isNulluser_sname=true;}
			get{return _user_sname;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_sname
        {
            get { return _isNulluser_sname; }
        }
		#endregion Model

	}
	#endregion Entity
}
