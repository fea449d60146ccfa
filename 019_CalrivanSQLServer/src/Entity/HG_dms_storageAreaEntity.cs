/*
 * Holds one record with an instance_id, a sa_name string and two ints, sa_type and sa_assignMode,
 * keyed by sa_id, which is marked AutoIncreased. Each non-key setter writes its field and then
 * marks its flag. A fresh instance has all four flags false, and each becomes true on its first
 * assignment and stays true.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_storageAreaEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_storageAreaEntity
	{
        public HG_dms_storageAreaEntity()
		{}
		#region Model
		private int _sa_id;
		private int _instance_id;
		private bool _isNullinstance_id=false;
		private string _sa_name= string.Empty;
		private bool _isNullsa_name=false;
		private int _sa_type;
		private bool _isNullsa_type=false;
		private int _sa_assignMode;
		private bool _isNullsa_assignMode=false;
		[AutoIncreased(true)]
		public int sa_id
		{
			set{_sa_id = value;}
			get{return _sa_id;}
		}
		public int instance_id
		{
			set{ _instance_id = value;_isNullinstance_id=true;}
			get{return _instance_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullinstance_id
        {
            get { return _isNullinstance_id; }
        }
		public string sa_name
		{
			set{ _sa_name = value;_isNullsa_name=true;}
			get{return _sa_name;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsa_name
        {
            get { return _isNullsa_name; }
        }
		public int sa_type
		{
			set{ _sa_type = value;_isNullsa_type=true;}
			get{return _sa_type;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsa_type
        {
            get { return _isNullsa_type; }
        }
		public int sa_assignMode
		{
			// Setting sa_assignMode = 2 and then sa_assignMode = 0 leaves the value 0 and the flag
			// true; later assignments overwrite the value but do not change the flag.
			set{ _sa_assignMode = value;_isNullsa_assignMode=true;}
			get{return _sa_assignMode;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsa_assignMode
        {
            get { return _isNullsa_assignMode; }
        }
		#endregion Model

	}
	#endregion Entity
}
