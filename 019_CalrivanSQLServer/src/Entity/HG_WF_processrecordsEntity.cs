   /*
    * Holds one workflow process record in memory: string task and step references, int ids and
    * status values, and start and stop times. Each property except Precords_id writes its field
    * and sets a paired bool to true in the same setter, which marks it as assigned. Precords_id
    * has no such bool and carries the AutoIncreased(true) attribute instead. Strings start as
    * string.Empty, ints as 0 and DateTime fields as DateTime.MinValue until assigned.
    */
   using System;
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_WF_processrecords:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class HG_WF_processrecordsEntity
	{
        /// <summary>
        /// 任务号
        /// </summary>
		private string _Precords_taskid = string.Empty;
		
        /// <summary>
        /// 执行描述
        /// </summary>
		private string _Precords_mess = string.Empty;
		
        /// <summary>
        /// 父任务
        /// </summary>
		private string _taskid = string.Empty;
		
        /// <summary>
        /// 任务描述
        /// </summary>
		private string _Precords_topics = string.Empty;
		
        /// <summary>
        /// 关联步骤
        /// </summary>
		private string _steps_GUID = string.Empty;
		
		/// <summary>
		/// The only field in this class with no assigned-flag partner.
		/// </summary>
		private int _Precords_id;
		
		private bool _isNullPrecords_taskid;
		
		private int _platenode_id;
		
		private bool _isNullplatenode_id;
		
		private int _Precords_status;
		
		private bool _isNullPrecords_status;
		
		private int _user_id;
		
		private bool _isNulluser_id;
		
		private bool _isNullPrecords_mess;
		
		/// <summary>
		/// Reads DateTime.MinValue until set, so an unset start time has the same value as an
		/// explicit MinValue; only _isNullPrecords_starttime differs.
		/// </summary>
		private DateTime _Precords_starttime;
		
		private bool _isNullPrecords_starttime;
		
		/// <summary>
		/// Nothing here checks that the stop time is later than the start time.
		/// </summary>
		private DateTime _Precords_stoptime;
		
		private bool _isNullPrecords_stoptime;
		
		private bool _isNulltaskid;
		
		private int _Precords_through;
		
		private bool _isNullPrecords_through;
		
		private bool _isNullPrecords_topics;
		
		private int _Precords_ifbox;
		
		private bool _isNullPrecords_ifbox;
		
		private bool _isNullsteps_GUID;

        /// <summary>
        /// Marked AutoIncreased(true); its setter just stores the value and flags nothing.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int Precords_id
		{
			get { return _Precords_id; }
			
			set { _Precords_id = value;  }
			
		}
		
		/// <summary>
		/// 任务号
		/// </summary>
		public string Precords_taskid
		{
			get { return _Precords_taskid; }
			
			set { _Precords_taskid = value;
			_isNullPrecords_taskid =true; }
			
		}


		/// <summary>
		/// True once Precords_taskid has been assigned, even to null; it never reports whether the
		/// value is null.
		/// </summary>
		private bool IsNullPrecords_taskid
		{
			get{return _isNullPrecords_taskid;}
		}
		
		public int platenode_id
		{
			get { return _platenode_id; }
			
			set { _platenode_id = value;
			_isNullplatenode_id =true; }
			
		}


		private bool IsNullplatenode_id
		{
			get{return _isNullplatenode_id;}
		}
		
		public int Precords_status
		{
			get { return _Precords_status; }
			
			set { _Precords_status = value;
			_isNullPrecords_status =true; }
			
		}


		private bool IsNullPrecords_status
		{
			get{return _isNullPrecords_status;}
		}
		
		public int user_id
		{
			get { return _user_id; }
			
			set { _user_id = value;
			_isNulluser_id =true; }
			
		}


		private bool IsNulluser_id
		{
			get{return _isNulluser_id;}
		}
		
		/// <summary>
		/// 执行描述
		/// </summary>
		public string Precords_mess
		{
			get { return _Precords_mess; }
			
			set { _Precords_mess = value;
			_isNullPrecords_mess =true; }
			
		}


		private bool IsNullPrecords_mess
		{
			get{return _isNullPrecords_mess;}
		}
		
		public DateTime Precords_starttime
		{
			get { return _Precords_starttime; }
			
			set { _Precords_starttime = value;
			_isNullPrecords_starttime =true; }
			
		}


		private bool IsNullPrecords_starttime
		{
			get{return _isNullPrecords_starttime;}
		}
		
		public DateTime Precords_stoptime
		{
			get { return _Precords_stoptime; }
			
			set { _Precords_stoptime = value;
			_isNullPrecords_stoptime =true; }
			
		}


		private bool IsNullPrecords_stoptime
		{
			get{return _isNullPrecords_stoptime;}
		}
		
		/// <summary>
		/// 父任务
		/// </summary>
		public string taskid
		{
			get { return _taskid; }
			
			// taskid and Precords_taskid are separate fields; setting one leaves the other and its
			// flag untouched.
			set { _taskid = value;
			_isNulltaskid =true; }
			
		}


		private bool IsNulltaskid
		{
			get{return _isNulltaskid;}
		}
		
		public int Precords_through
		{
			get { return _Precords_through; }
			
			set { _Precords_through = value;
			_isNullPrecords_through =true; }
			
		}


		private bool IsNullPrecords_through
		{
			get{return _isNullPrecords_through;}
		}
		
		/// <summary>
		/// 任务描述
		/// </summary>
		public string Precords_topics
		{
			get { return _Precords_topics; }
			
			set { _Precords_topics = value;
			_isNullPrecords_topics =true; }
			
		}


		private bool IsNullPrecords_topics
		{
			get{return _isNullPrecords_topics;}
		}
		
		public int Precords_ifbox
		{
			get { return _Precords_ifbox; }
			
			set { _Precords_ifbox = value;
			_isNullPrecords_ifbox =true; }
			
		}


		private bool IsNullPrecords_ifbox
		{
			get{return _isNullPrecords_ifbox;}
		}
		
		/// <summary>
		/// 关联步骤
		/// </summary>
		public string steps_GUID
		{
			get { return _steps_GUID; }
			
			// Any string is stored; no GUID format is checked before the flag is set.
			set { _steps_GUID = value;
			_isNullsteps_GUID =true; }
			
		}


		private bool IsNullsteps_GUID
		{
			get{return _isNullsteps_GUID;}
		}
    }
}
