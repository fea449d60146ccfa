/*
 * Holds one HS_day int alongside an id key marked AutoIncreased. The HS_day setter stores the
 * value and then sets a private flag to true that nothing resets, while the id setter tracks
 * nothing.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	#region Entity
	/// <summary>
	/// HG_HS_dayEntity:实体类(属性声明)
	/// </summary>
	public class HG_HS_dayEntity
	{
		public HG_HS_dayEntity()
		{}
		#region Model
		private int _id;
		private int _HS_day;
		private bool _isNullHS_day=false;
		[AutoIncreased(true)]
		public int id
		{
            set { _id = value; }
			get{return _id;}
		}
		public int HS_day
		{
            // Assigning 0 still sets the flag, so the flag tells an explicit 0 apart from the
            // untouched default.
            set { _HS_day = value; _isNullHS_day = true; }
			get{return _HS_day;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullHS_day
        {
            get { return _isNullHS_day; }
        }
		#endregion Model

	}
	#endregion Entity
}
