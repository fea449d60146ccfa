/*
 * Holds ten values as properties. Every value except flowID has a private bool that is false until
 * its setter is first called and then stays true. Properties can be assigned in any order. The
 * flags later show which ones were written, even when the written value equals the type's default.
 * flowID, tagged AutoIncreased(true), is a plain get/set pair with no flag.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	public class  HG_PJ_flowEntity
	{
		#region "构造方法"

#endregion 

		#region 变量定义
		/// <summary>
		/// Backing field for flowID. It is the only field here with no companion flag.
		/// </summary>
		private int _flowID;
		private int _WorksID;
		private bool _isNullWorksID = false;//是否为空
		private int _flowLevel;
		private bool _isNullflowLevel = false;//是否为空
		private string _flow_about=string.Empty;
		private bool _isNullflow_about = false;//是否为空
		private string _flow_name=string.Empty;
		private bool _isNullflow_name = false;//是否为空
		/// <summary>
		/// flow_Level is a string and is separate from the int flowLevel. Because the names differ
		/// in case and underscore, each has its own field and flag, and setting one does not mark
		/// the other.
		/// </summary>
		private string _flow_Level=string.Empty;
		private bool _isNullflow_Level = false;//是否为空
		/// <summary>
		/// Both dates default to DateTime.MinValue. For example, if only flow_start is assigned,
		/// flow_end still reads the minimum date and its flag stays false.
		/// </summary>
		private DateTime _flow_start;
		private bool _isNullflow_start = false;//是否为空
		private DateTime _flow_end;
		private bool _isNullflow_end = false;//是否为空
		private string _flow_done=string.Empty;
		private bool _isNullflow_done = false;//是否为空
		private string _flow_type=string.Empty;
		private bool _isNullflow_type = false;//是否为空
		#endregion
		#region "属性定义"
		/// <summary>
		/// The setter writes only the field, so assigning flowID leaves no record beyond the value
		/// itself.
		/// </summary>
		[AutoIncreased(true)]
		public int flowID
		{
			set{_flowID=value;}
			get{return _flowID;}
		}
		public int WorksID
		{
			set{
				_WorksID=value;
				_isNullWorksID=true;}
			get{return _WorksID;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullWorksID{
			get{return _isNullWorksID;}
		}
		public int flowLevel
		{
			// Assigning flowLevel = 0 leaves the read value unchanged from a new object, but it
			// turns IsNullflowLevel to true.
			set{
				_flowLevel=value;
				_isNullflowLevel=true;}
			get{return _flowLevel;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflowLevel{
			get{return _isNullflowLevel;}
		}
		public string flow_about
		{
			set{
				_flow_about=value;
				_isNullflow_about=true;}
			get{return _flow_about;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflow_about{
			get{return _isNullflow_about;}
		}
		public string flow_name
		{
			set{
				_flow_name=value;
				_isNullflow_name=true;}
			get{return _flow_name;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflow_name{
			get{return _isNullflow_name;}
		}
		public string flow_Level
		{
			set{
				_flow_Level=value;
				_isNullflow_Level=true;}
			get{return _flow_Level;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflow_Level{
			get{return _isNullflow_Level;}
		}
		public DateTime flow_start
		{
			set{
				_flow_start=value;
				_isNullflow_start=true;}
			get{return _flow_start;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflow_start{
			get{return _isNullflow_start;}
		}
		public DateTime flow_end
		{
			set{
				_flow_end=value;
				_isNullflow_end=true;}
			get{return _flow_end;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflow_end{
			get{return _isNullflow_end;}
		}
		public string flow_done
		{
			set{
				_flow_done=value;
				_isNullflow_done=true;}
			get{return _flow_done;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflow_done{
			get{return _isNullflow_done;}
		}
		public string flow_type
		{
			set{
				_flow_type=value;
				_isNullflow_type=true;}
			get{return _flow_type;}
		}
		//是否为空属性
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullflow_type{
			// Returns true once flow_type has been assigned, including an assignment of null or an
			// empty string.
			get{return _isNullflow_type;}
		}
		#endregion 
	}
}
