/*
 * Holds one record keyed by ByMsage_ID as a serializable object, with a bool flag beside each
 * non-key field. Each non-key setter stores its value and then sets that field's flag to true. The
 * flag therefore records whether the property was ever assigned, not whether the value is null.
 * The key setter sets no flag, and the flags are readable only through private getters.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_PR_ByMsageEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PR_ByMsageEntity
    {
        	public HG_PR_ByMsageEntity()
		{}
		#region Model

		/// <summary>
		/// Key value; it starts at 0 and has no paired flag.
		/// </summary>
		private int _ByMsage_ID;
		private int _Bys_ID;
		private bool _isNullBys_ID=false;
		private int _user_id;
		private bool _isNulluser_id=false;
		private string _ByMsage_mark=string.Empty;
		private bool _isNullByMsage_mark=false;
		/// <summary>
		/// An unassigned ByMsage_time reads as DateTime.MinValue with its flag false. Assigning any
		/// value, even MinValue itself, turns the flag true.
		/// </summary>
		private DateTime _ByMsage_time;
		private bool _isNullByMsage_time=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int ByMsage_ID
        {
            set{ _ByMsage_ID=value;}
            get{return _ByMsage_ID;}
        }

        public int Bys_ID
        {
            set{ _Bys_ID=value;_isNullBys_ID=true;}
            get{return _Bys_ID;}
        }

        private bool IsNullBys_ID
        {
            get { return _isNullBys_ID; }
        }

        public int user_id
        {
            set{ _user_id=value;_isNulluser_id=true;}
            get{return _user_id;}
        }

        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }

        public string ByMsage_mark
        {
            set{ _ByMsage_mark=value;_isNullByMsage_mark=true;}
            get{return _ByMsage_mark;}
        }

        private bool IsNullByMsage_mark
        {
            get { return _isNullByMsage_mark; }
        }

        public DateTime ByMsage_time
        {
            set{ _ByMsage_time=value;_isNullByMsage_time=true;}
            get{return _ByMsage_time;}
        }

        private bool IsNullByMsage_time
        {
            get { return _isNullByMsage_time; }
        }
		#endregion Model

    }
}
