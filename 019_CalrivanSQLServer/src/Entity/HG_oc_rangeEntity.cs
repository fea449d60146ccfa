/*
 * Holds one range row pairing Range_userid with Range_suserid, each flagged true once its setter
 * runs, plus the flagless Range_ID key.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_oc_range的实体
    /// </summary>
	public class HG_oc_rangeEntity
	{
		private int _Range_ID;
		private int _Range_userid;
		private bool _isNullRange_userid;
		/// <summary>
		/// Nothing ties this value to Range_userid; the two may be equal, and each is set and
		/// flagged on its own.
		/// </summary>
		private int _Range_suserid;
		private bool _isNullRange_suserid;

		[AutoIncreased(true)]
		public int Range_ID
		{
			set{ _Range_ID=value;}
			get{return _Range_ID;}
		}

		public int Range_userid
		{
			set{ _Range_userid=value;_isNullRange_userid=true;}
			get{return _Range_userid;}
		}
		private bool IsNullRange_userid
		{
			get{return _isNullRange_userid;}
		}

		public int Range_suserid
		{
			set{ _Range_suserid=value;_isNullRange_suserid=true;}
			get{return _Range_suserid;}
		}
		private bool IsNullRange_suserid
		{
			get{return _isNullRange_suserid;}
		}

	}
}
