/*
 * Holds an id, tagged with the AutoIncreased attribute and kept without a flag, and an HS_day
 * value whose setter also flips a flag recording that it was assigned.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_HS_dayEntity
	{
	    #region Fields
		private int _id;
		private int _HS_day;
		private bool _isNullHS_day;
        #endregion
        #region Properties
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int id//id
		{
            get { return _id; }
            set { _id = value; }
		}
		public int HS_day//HS_day
		{
            get { return _HS_day; }
            set { _HS_day = value; _isNullHS_day = true; }
		}
		private bool IsNullHS_day
		{
			get { return _isNullHS_day; }
		}
        #endregion
	}

}
