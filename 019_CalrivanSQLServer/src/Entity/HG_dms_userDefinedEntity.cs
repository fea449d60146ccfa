/*
 * Holds one record of a definedName string and a type int, keyed by id, which is marked
 * AutoIncreased. Each of the two non-key setters stores its value and sets a flag to true that
 * never resets, so the flag records an assignment even of string.Empty or 0.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	#region Entity
	/// <summary>
	/// HG_dms_userDefinedEntity:实体类(属性声明)
	/// </summary>
	public class HG_dms_userDefinedEntity
	{
		public HG_dms_userDefinedEntity()
		{}
		#region Model
		private int _id;
		private string _definedName= string.Empty;
		private bool _isNulldefinedName=false;
		private int _type;
		private bool _isNulltype=false;
		[AutoIncreased(true)]
		public int id
		{
            set { _id = value; }
			get{return _id;}
		}
		public string definedName
		{
            set { _definedName = value; _isNulldefinedName = true; }
			get{return _definedName;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulldefinedName
        {
            get { return _isNulldefinedName; }
        }
		public int type
		{
            set { _type = value; _isNulltype = true; }
			get{return _type;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulltype
        {
            get { return _isNulltype; }
        }
		#endregion Model

	}
	#endregion Entity
}
