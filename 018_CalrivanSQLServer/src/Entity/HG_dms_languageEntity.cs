/*
 * Holds instance_id, lang_code and lang_name, each with a setter that also sets a matching _isNull
 * flag to true, and no property carries the AutoIncreased attribute.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_dms_languageEntity
	{
        #region Fields
		private int _instance_id;
		private bool _isNullinstance_id;
		private string _lang_code = string.Empty;
		private bool _isNulllang_code;
		private string _lang_name = string.Empty;
		private bool _isNulllang_name;
        #endregion
        #region Properties
		public int instance_id//instance_id
		{
            get { return _instance_id; }
            // Unlike the tagged key properties in the other entities, instance_id has a flag, so
            // reading 0 with the flag false means it was never assigned.
            set { _instance_id = value;_isNullinstance_id=true; }
		}
		private bool IsNullinstance_id
		{
			get { return _isNullinstance_id; }
		}
		public string lang_code//lang_code
		{
            get { return _lang_code; }
            set { _lang_code = value; _isNulllang_code = true; }
		}
		private bool IsNulllang_code
		{
			get { return _isNulllang_code; }
		}
		public string lang_name//lang_name
		{
            get { return _lang_name; }
            set { _lang_name = value; _isNulllang_name = true; }
		}
		private bool IsNulllang_name
		{
			get { return _isNulllang_name; }
		}
        #endregion
	}

}
