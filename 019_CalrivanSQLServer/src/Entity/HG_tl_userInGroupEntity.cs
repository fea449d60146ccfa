    /*
     * Holds three int values, t_type, t_tid and t_uid, each with a flag that its setter sets to
     * true; none of them carries the AutoIncreased attribute.
     */
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_tl_userInGroup:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class HG_tl_userInGroupEntity
	{
		private int _t_type;
		
		private bool _isNullt_type;
		
		private int _t_tid;
		
		private bool _isNullt_tid;
		
		private int _t_uid;
		
		private bool _isNullt_uid;

		/// <summary>
		/// All three start at 0, so a row built with only t_uid set still reads t_type 0 and t_tid
		/// 0; only the flags show which were assigned.
		/// </summary>
		public int t_type
		{
			get { return _t_type; }
			
			set { _t_type = value;
			_isNullt_type =true; }
			
		}


		private bool IsNullt_type
		{
			get{return _isNullt_type;}
		}
		
		public int t_tid
		{
			get { return _t_tid; }
			
			set { _t_tid = value;
			_isNullt_tid =true; }
			
		}


		private bool IsNullt_tid
		{
			get{return _isNullt_tid;}
		}
		
		public int t_uid
		{
			get { return _t_uid; }
			
			set { _t_uid = value;
			_isNullt_uid =true; }
			
		}


		private bool IsNullt_uid
		{
			get{return _isNullt_uid;}
		}
    }
}
