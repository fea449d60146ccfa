/*
 * Holds one row pairing a USER_ID with an FP_TYPE number and an FP_INFO string, each flagged true
 * by its setter; the FP_ID key has no flag.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_oc_Fingerprint的实体
    /// </summary>
	public class HG_oc_FingerprintEntity
	{
		private int _FP_ID;
		private int _USER_ID;
		private bool _isNullUSER_ID;
		private int _FP_TYPE;
		private bool _isNullFP_TYPE;
		/// <summary>
		/// FP_INFO is stored as given with no length or content check, and reads as an empty string
		/// until assigned.
		/// </summary>
		private string _FP_INFO = string.Empty;
		private bool _isNullFP_INFO;

		[AutoIncreased(true)]
		public int FP_ID
		{
			set{ _FP_ID=value;}
			get{return _FP_ID;}
		}

		public int USER_ID
		{
			set{ _USER_ID=value;_isNullUSER_ID=true;}
			get{return _USER_ID;}
		}
		private bool IsNullUSER_ID
		{
			get{return _isNullUSER_ID;}
		}

		public int FP_TYPE
		{
			set{ _FP_TYPE=value;_isNullFP_TYPE=true;}
			get{return _FP_TYPE;}
		}
		private bool IsNullFP_TYPE
		{
			get{return _isNullFP_TYPE;}
		}

		public string FP_INFO
		{
			set{ _FP_INFO=value;_isNullFP_INFO=true;}
			get{return _FP_INFO;}
		}
		private bool IsNullFP_INFO
		{
			get{return _isNullFP_INFO;}
		}

	}
}
