/*
 * Holds sa_id, tagged with the AutoIncreased attribute and without a flag, then instance_id,
 * sa_name, sa_type and sa_assignMode, whose setters each also set a matching _isNull flag to true
 * that is never cleared here.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_storageAreaEntity
	{
	    #region Fields
		private int _sa_id;
		private int _instance_id;
		private bool _isNullinstance_id;
		private string _sa_name = string.Empty;
		private bool _isNullsa_name;
		/// <summary>
		/// sa_type and sa_assignMode are plain ints starting at 0. A new instance reads 0 for both
		/// with both flags false, and assigning 0 to one turns only that one's flag true.
		/// </summary>
		private int _sa_type;
		private bool _isNullsa_type;
		private int _sa_assignMode;
		private bool _isNullsa_assignMode;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int sa_id//sa_id
		{
            get { return _sa_id; }
            set { _sa_id = value; }
		}
		public int instance_id//instance_id
		{
            get { return _instance_id; }
            set { _instance_id = value;_isNullinstance_id=true; }
		}
		private bool IsNullinstance_id
		{
			get { return _isNullinstance_id; }
		}
		public string sa_name//sa_name
		{
            get { return _sa_name; }
            set { _sa_name = value; _isNullsa_name = true; }
		}
		private bool IsNullsa_name
		{
			get { return _isNullsa_name; }
		}
		public int sa_type//sa_type
		{
            get { return _sa_type; }
            set { _sa_type = value; _isNullsa_type = true; }
		}
		private bool IsNullsa_type
		{
			get { return _isNullsa_type; }
		}
		public int sa_assignMode//sa_assignMode
		{
            get { return _sa_assignMode; }
            set { _sa_assignMode = value; _isNullsa_assignMode = true; }
		}
		private bool IsNullsa_assignMode
		{
			// Private, read only within the class or through reflection.
			get { return _isNullsa_assignMode; }
		}
        #endregion
	}

}
