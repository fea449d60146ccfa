/*
 * Holds a backup configuration row with two path strings and an integer flag, each paired with a
 * private assignment flag set by its setter; the integer ID bak_id has none.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_fileBakCfgEntity 
	{
		#region Entity
        private int _bak_id;
        private bool _isNullweb_path = false;

        private bool _isNullser_path = false;

        /// <summary>
        /// Defaults to 0, and since an int cannot hold null, _isNullbak_flag is the only way the
        /// class separates an unset value from an explicit 0.
        /// </summary>
        private int _bak_flag;
        private bool _isNullbak_flag = false;

		/// <summary>
		/// 配置编号
        ///</summary>
         [AutoIncreased(true)]
		public int bak_id
		{ 
			get{ return _bak_id; }
			set{ _bak_id = value; }
		}
		/// <summary>
		/// Web端地址
        ///</summary>
        private string _web_path = String.Empty;
		public string web_path
		{
			get{ return _web_path; }
			set{ _web_path = value;
             _isNullweb_path = true;
			}
		}
		private bool IsNullweb_path
		{	
			get{ return _isNullweb_path; }
		}
		/// <summary>
		/// 服务端地址
        ///</summary>
        private string _ser_path = String.Empty;
		public string ser_path
		{
			get{ return _ser_path; }
			// Paths are stored verbatim, with no trimming or validation.
			set{ _ser_path = value;
             _isNullser_path = true;
			}
		}
		private bool IsNullser_path
		{	
			get{ return _isNullser_path; }
		}
		/// <summary>
		/// 标识
        ///</summary>
        public int bak_flag
		{
			get{ return _bak_flag; }
			set{ _bak_flag = value;
             _isNullbak_flag = true;
			}
		}
		private bool IsNullbak_flag
		{	
			get{ return _isNullbak_flag; }
		}
		#endregion
	}
}
