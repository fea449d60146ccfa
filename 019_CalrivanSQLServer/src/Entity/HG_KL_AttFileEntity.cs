/*
 * Stores three int values, Att_ID, AttFile_fileid and AttFile_filetype, plus an AttFile_id key
 * marked AutoIncreased. Each of the three non-key setters writes the value and then sets a
 * matching flag to true. Only those setters write the flags, so once a flag is true it stays true.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_KL_AttFileEntity:实体类(属性声明)
	/// </summary>
	public class HG_KL_AttFileEntity
	{
        public HG_KL_AttFileEntity()
		{}
		#region Model
		private int _AttFile_id;
		private int _Att_ID;
		private bool _isNullAtt_ID=false;
		private int _AttFile_fileid;
		private bool _isNullAttFile_fileid=false;
		private int _AttFile_filetype;
		private bool _isNullAttFile_filetype=false;
		[AutoIncreased(true)]
		public int AttFile_id
		{
			// The key setter touches no flag, so an assignment to it is not recorded the way the
			// other three are.
			set{_AttFile_id = value;}
			get{return _AttFile_id;}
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
		public int AttFile_fileid
		{
			set{ _AttFile_fileid = value;_isNullAttFile_fileid=true;}
			get{return _AttFile_fileid;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullAttFile_fileid
        {
            get { return _isNullAttFile_fileid; }
        }
		public int AttFile_filetype
		{
			set{ _AttFile_filetype = value;_isNullAttFile_filetype=true;}
			get{return _AttFile_filetype;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullAttFile_filetype
        {
            get { return _isNullAttFile_filetype; }
        }
		#endregion Model

	}
	#endregion Entity
}
