    /*
     * Holds one row with an id, a t_udGroup string, an int t_udCreate and a t_udText string. The
     * three non-id setters each set a paired assigned flag, and the id setter sets none.
     */
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// tl_userDept:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class HG_tl_userDeptEntity
	{
		private string _t_udGroup = string.Empty;
		
		private string _t_udText = string.Empty;
		
		private int _t_udid;
		
		private bool _isNullt_udGroup;
		
		private int _t_udCreate;
		
		private bool _isNullt_udCreate;
		
		private bool _isNullt_udText;

        /// <summary>
        /// t_udid carries AutoIncreased(true) and has no assigned flag, so an unset id simply reads
        /// 0.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int t_udid
		{
			get { return _t_udid; }
			
			set { _t_udid = value;  }
			
		}
		
		public string t_udGroup
		{
			get { return _t_udGroup; }
			
			set { _t_udGroup = value;
			_isNullt_udGroup =true; }
			
		}


		private bool IsNullt_udGroup
		{
			get{return _isNullt_udGroup;}
		}
		
		public int t_udCreate
		{
			get { return _t_udCreate; }
			
			set { _t_udCreate = value;
			_isNullt_udCreate =true; }
			
		}


		private bool IsNullt_udCreate
		{
			get{return _isNullt_udCreate;}
		}
		
		public string t_udText
		{
			get { return _t_udText; }
			
			// Accepts any string, null included, and flags it assigned.
			set { _t_udText = value;
			_isNullt_udText =true; }
			
		}


		private bool IsNullt_udText
		{
			get{return _isNullt_udText;}
		}
    }
}
