    /*
     * Holds one row with an id, a name string and an int t_ugCreat. Assigning t_ugName or
     * t_ugCreat sets its paired flag to true, while t_ugid, marked AutoIncreased(true), is stored
     * without one.
     */
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_tl_userGroup:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class HG_tl_userGroupEntity
	{
		private string _t_ugName = string.Empty;
		
		private int _t_ugid;
		
		private bool _isNullt_ugName;
		
		private int _t_ugCreat;
		
		private bool _isNullt_ugCreat;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int t_ugid
		{
			get { return _t_ugid; }
			
			set { _t_ugid = value;  }
			
		}
		
		public string t_ugName
		{
			get { return _t_ugName; }
			
			set { _t_ugName = value;
			_isNullt_ugName =true; }
			
		}


		/// <summary>
		/// Private, and true after any assignment of t_ugName, null or empty included.
		/// </summary>
		private bool IsNullt_ugName
		{
			get{return _isNullt_ugName;}
		}
		
		public int t_ugCreat
		{
			get { return _t_ugCreat; }
			
			set { _t_ugCreat = value;
			_isNullt_ugCreat =true; }
			
		}


		private bool IsNullt_ugCreat
		{
			get{return _isNullt_ugCreat;}
		}
    }
}
