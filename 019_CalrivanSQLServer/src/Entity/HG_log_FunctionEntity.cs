/*
 * Holds one record of a user_id, a user_IP string, an FU_Action string and an FU_time timestamp,
 * keyed by FU_ID, which is marked AutoIncreased. Each of the four non-key setters stores its value
 * and then sets its own flag to true, so a fresh instance has all four flags false until their
 * setters run.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
#region Entity
	/// <summary>
	/// HG_log_FunctionEntity:实体类(属性声明)
	/// </summary>
	public class HG_log_FunctionEntity
	{
        public HG_log_FunctionEntity()
		{}
		#region Model
		private int _FU_ID;
		private int _user_id;
		private bool _isNulluser_id=false;
		private string _user_IP= string.Empty;
		private bool _isNulluser_IP=false;
		private string _FU_Action= string.Empty;
		private bool _isNullFU_Action=false;
		private DateTime _FU_time;
		private bool _isNullFU_time=false;
		[AutoIncreased(true)]
		public int FU_ID
		{
			set{_FU_ID = value;}
			get{return _FU_ID;}
		}
		public int user_id
		{
			set{ _user_id = value;_isNulluser_id=true;}
			get{return _user_id;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
		public string user_IP
		{
			set{ _user_IP = value;_isNulluser_IP=true;}
			get{return _user_IP;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNulluser_IP
        {
            get { return _isNulluser_IP; }
        }
		public string FU_Action
		{
			set{ _FU_Action = value;_isNullFU_Action=true;}
			get{return _FU_Action;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFU_Action
        {
            get { return _isNullFU_Action; }
        }
		public DateTime FU_time
		{
			// FU_time is not filled from the clock here; until it is assigned it reads
			// DateTime.MinValue and its flag stays false.
			set{ _FU_time = value;_isNullFU_time=true;}
			get{return _FU_time;}
		}
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullFU_time
        {
            get { return _isNullFU_time; }
        }
		#endregion Model

	}
	#endregion Entity
}
