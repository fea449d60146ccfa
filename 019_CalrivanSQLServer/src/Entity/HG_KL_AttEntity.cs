/*
 * Carries the values of one record as properties, with Att_ID as the key marked AutoIncreased.
 * Each other property pairs its backing field with a flag that its setter turns true, so a reader
 * of the flag can tell assigned values from defaults.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_KL_AttEntity:实体类(属性声明)
	/// </summary>
	public class HG_KL_AttEntity
	{
        public HG_KL_AttEntity()
		{}
		#region Model
		private int _Att_ID;
		private int _Att_parentID;
		private bool _isNullAtt_parentID=false;
		private string _Att_name= string.Empty;
		private bool _isNullAtt_name=false;
		[AutoIncreased(true)]
		public int Att_ID
		{
            set { _Att_ID = value; }
            get { return _Att_ID; }
		}
		public int Att_parentID
		{
			set{ _Att_parentID = value;_isNullAtt_parentID=true;}
			get{return _Att_parentID;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullAtt_parentID
        {
            get { return _isNullAtt_parentID; }
        }
		public string Att_name
		{
			// Assigning null stores null in place of the string.Empty default, and it still marks
			// the flag.
			set{ _Att_name = value;_isNullAtt_name=true;}
			get{return _Att_name;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullAtt_name
        {
            get { return _isNullAtt_name; }
        }
		#endregion Model

	}
	#endregion Entity
}
