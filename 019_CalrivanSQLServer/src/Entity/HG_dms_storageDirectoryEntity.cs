/*
 * Holds one record with a sa_id and the values sd_name, sd_address, sd_path, sd_maxSize,
 * sd_usedSize and an sd_time timestamp, keyed by sd_id, which is marked AutoIncreased. All seven
 * non-key setters write their backing field and then set a matching flag to true, and each private
 * IsNull getter returns that flag. Strings start as string.Empty, sa_id as 0 and sd_time as
 * DateTime.MinValue.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_dms_storageDirectoryEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_storageDirectoryEntity
	{
        public HG_dms_storageDirectoryEntity()
		{}
		#region Model
		private int _sd_id;
		private int _sa_id;
		private bool _isNullsa_id=false;
		private string _sd_name= string.Empty;
		private bool _isNullsd_name=false;
		private string _sd_address= string.Empty;
		private bool _isNullsd_address=false;
		private string _sd_path= string.Empty;
		private bool _isNullsd_path=false;
		/// <summary>
		/// Sizes are held as strings, so nothing here parses sd_maxSize or compares it with
		/// sd_usedSize; a non-numeric value is stored unchanged.
		/// </summary>
		private string _sd_maxSize= string.Empty;
		private bool _isNullsd_maxSize=false;
		private string _sd_usedSize= string.Empty;
		private bool _isNullsd_usedSize=false;
		private DateTime _sd_time;
		private bool _isNullsd_time=false;
		[AutoIncreased(true)]
		public int sd_id
		{
			set{_sd_id = value;}
			get{return _sd_id;}
		}
		public int sa_id
		{
			// sa_id shares its name with the key of HG_dms_storageAreaEntity, but this class holds
			// only the int and does not check it against any record.
			set{ _sa_id = value;_isNullsa_id=true;}
			get{return _sa_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsa_id
        {
            get { return _isNullsa_id; }
        }
		public string sd_name
		{
			set{ _sd_name = value;_isNullsd_name=true;}
			get{return _sd_name;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsd_name
        {
            get { return _isNullsd_name; }
        }
		public string sd_address
		{
			set{ _sd_address = value;_isNullsd_address=true;}
			get{return _sd_address;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsd_address
        {
            get { return _isNullsd_address; }
        }
		public string sd_path
		{
			set{ _sd_path = value;_isNullsd_path=true;}
			get{return _sd_path;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsd_path
        {
            get { return _isNullsd_path; }
        }
		public string sd_maxSize
		{
			set{ _sd_maxSize = value;_isNullsd_maxSize=true;}
			get{return _sd_maxSize;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsd_maxSize
        {
            get { return _isNullsd_maxSize; }
        }
		public string sd_usedSize
		{
			set{ _sd_usedSize = value;_isNullsd_usedSize=true;}
			get{return _sd_usedSize;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsd_usedSize
        {
            get { return _isNullsd_usedSize; }
        }
		public DateTime sd_time
		{
			// DateTime is a value type and cannot be null, so before assignment the getter returns
			// DateTime.MinValue and only the flag shows that sd_time was never set.
			set{ _sd_time = value;_isNullsd_time=true;}
			get{return _sd_time;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullsd_time
        {
            get { return _isNullsd_time; }
        }
		#endregion Model

	}
	#endregion Entity
}
