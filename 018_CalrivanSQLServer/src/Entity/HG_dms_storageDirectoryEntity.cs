/*
 * Holds sd_id, tagged with the AutoIncreased attribute and without a flag, and seven more values:
 * sa_id as an int, five strings starting as string.Empty, and sd_time as a DateTime. Each of those
 * seven setters also sets its own _isNull flag to true, and none is cleared again in this class.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_storageDirectoryEntity
	{
	    #region Fields
		private int _sd_id;
		private int _sa_id;
		private bool _isNullsa_id;
		private string _sd_name = string.Empty;
		private bool _isNullsd_name;
		private string _sd_address = string.Empty;
		private bool _isNullsd_address;
		private string _sd_path = string.Empty;
		private bool _isNullsd_path;
		/// <summary>
		/// Kept as strings, so sd_maxSize and sd_usedSize hold no numeric type and any comparison
		/// or sum between them needs parsing first, and nothing here checks their content.
		/// </summary>
		private string _sd_maxSize = string.Empty;
		private bool _isNullsd_maxSize;
		private string _sd_usedSize = string.Empty;
		private bool _isNullsd_usedSize;
		/// <summary>
		/// No initializer, so sd_time reads default(DateTime) until assigned, and _isNullsd_time
		/// tells the two cases apart.
		/// </summary>
		private DateTime _sd_time;
		private bool _isNullsd_time;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int sd_id//sd_id
		{
            get { return _sd_id; }
            set { _sd_id = value; }
		}
		/// <summary>
		/// Holds sa_id with its own flag here, whereas the class that tags sa_id with AutoIncreased
		/// keeps it without one.
		/// </summary>
		public int sa_id//sa_id
		{
            get { return _sa_id; }
            set { _sa_id = value; _isNullsa_id = true; }
		}
		private bool IsNullsa_id
		{
			get { return _isNullsa_id; }
		}
		public string sd_name//sd_name
		{
            get { return _sd_name; }
            set { _sd_name = value; _isNullsd_name = true; }
		}
		private bool IsNullsd_name
		{
			get { return _isNullsd_name; }
		}
		public string sd_address//sd_address
		{
            get { return _sd_address; }
            set { _sd_address = value; _isNullsd_address = true; }
		}
		private bool IsNullsd_address
		{
			get { return _isNullsd_address; }
		}
		public string sd_path//sd_path
		{
            get { return _sd_path; }
            set { _sd_path = value; _isNullsd_path = true; }
		}
		private bool IsNullsd_path
		{
			get { return _isNullsd_path; }
		}
		public string sd_maxSize//sd_maxSize
		{
            get { return _sd_maxSize; }
            set { _sd_maxSize = value; _isNullsd_maxSize = true; }
		}
		private bool IsNullsd_maxSize
		{
			get { return _isNullsd_maxSize; }
		}
		public string sd_usedSize//sd_usedSize
		{
            get { return _sd_usedSize; }
            set { _sd_usedSize = value; _isNullsd_usedSize = true; }
		}
		private bool IsNullsd_usedSize
		{
			get { return _isNullsd_usedSize; }
		}
		public DateTime sd_time//sd_time
		{
            get { return _sd_time; }
            set { _sd_time = value; _isNullsd_time = true; }
		}
		private bool IsNullsd_time
		{
			get { return _isNullsd_time; }
		}
        #endregion
	}

}
