    /*
     * Holds one row with an id and two name strings; the two names have assigned flags that their
     * setters set, while specified_id, marked AutoIncreased(true), stores its value with no flag.
     */
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_WF_specified:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class HG_WF_specifiedEntity
	{
		private string _specified_ename = string.Empty;
		
		private string _specified_cname = string.Empty;
		
		private int _specified_id;
		
		private bool _isNullspecified_ename;
		
		private bool _isNullspecified_cname;

        /// <summary>
        /// An unassigned specified_id reads 0, and nothing here distinguishes that from an assigned
        /// 0.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int specified_id
		{
			get { return _specified_id; }
			
			set { _specified_id = value;  }
			
		}
		
		public string specified_ename
		{
			get { return _specified_ename; }
			
			set { _specified_ename = value;
			_isNullspecified_ename =true; }
			
		}


		private bool IsNullspecified_ename
		{
			get{return _isNullspecified_ename;}
		}
		
		public string specified_cname
		{
			get { return _specified_cname; }
			
			set { _specified_cname = value;
			_isNullspecified_cname =true; }
			
		}


		private bool IsNullspecified_cname
		{
			get{return _isNullspecified_cname;}
		}
    }
}
