/*
 * Holds one backup record as an integer ID plus seven string properties. Each string setter stores
 * the value and also sets a matching private flag to true. The object therefore remembers which
 * fields were assigned after construction, even when the assigned value equals the default empty
 * string. The ID setter keeps no such flag, and nothing in the class turns a flag back to false.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_Data_backupEntity 
	{
		#region Entity
        /// <summary>
        /// Backing store for Datab_ID; it reads 0 until assigned, and assigning it changes no flag.
        /// </summary>
        private int _Datab_ID;
        /// <summary>
        /// Starts false and turns true on the first assignment to Datab_name. For example, a new
        /// object reads Datab_name as "" with this flag false, while Datab_name = "" leaves the
        /// text "" but makes the flag true.
        /// </summary>
        private bool _isNullDatab_name = false;

        private bool _isNullDatab_type = false;

        private bool _isNullDatab_From = false;

        private bool _isNullDatab_To = false;

        private bool _isNullDatab_backtype = false;

        private bool _isNullDatab_date = false;

        private bool _isNullDatab_backtime = false;

		/// <summary>
		/// 备份Id
        ///</summary>
         [AutoIncreased(true)]
		public int Datab_ID
		{ 
			get{ return _Datab_ID; }
			set{ _Datab_ID = value; }
		}
		/// <summary>
		/// 数据库名称
        ///</summary>
        private string _Datab_name = String.Empty;
		public string Datab_name
		{
			get{ return _Datab_name; }
			set{ _Datab_name = value;
             _isNullDatab_name = true;
			}
		}
		/// <summary>
		/// Read-only and private, so the flag can be observed only inside the class or by
		/// reflection; only the setter above writes it.
		/// </summary>
		private bool IsNullDatab_name
		{	
			get{ return _isNullDatab_name; }
		}
		/// <summary>
		/// 数据库类型
        ///</summary>
        private string _Datab_type = String.Empty;
		public string Datab_type
		{
			get{ return _Datab_type; }
			set{ _Datab_type = value;
             _isNullDatab_type = true;
			}
		}
		private bool IsNullDatab_type
		{	
			get{ return _isNullDatab_type; }
		}
		/// <summary>
		/// 数据库链接
        ///</summary>
        private string _Datab_From = String.Empty;
		public string Datab_From
		{
			get{ return _Datab_From; }
			set{ _Datab_From = value;
             _isNullDatab_From = true;
			}
		}
		private bool IsNullDatab_From
		{	
			get{ return _isNullDatab_From; }
		}
		/// <summary>
		/// 备份地址
        ///</summary>
        private string _Datab_To = String.Empty;
		public string Datab_To
		{
			get{ return _Datab_To; }
			set{ _Datab_To = value;
             _isNullDatab_To = true;
			}
		}
		private bool IsNullDatab_To
		{	
			get{ return _isNullDatab_To; }
		}
		/// <summary>
		/// 备份类型
        ///</summary>
        private string _Datab_backtype = String.Empty;
		public string Datab_backtype
		{
			get{ return _Datab_backtype; }
			set{ _Datab_backtype = value;
             _isNullDatab_backtype = true;
			}
		}
		private bool IsNullDatab_backtype
		{	
			get{ return _isNullDatab_backtype; }
		}
		/// <summary>
		/// 备份日期
        ///</summary>
        private string _Datab_date = String.Empty;
		public string Datab_date
		{
			get{ return _Datab_date; }
			// The date is kept as free text with no parsing or format check, so any string, empty
			// or null included, is stored and marks the field as assigned.
			set{ _Datab_date = value;
             _isNullDatab_date = true;
			}
		}
		private bool IsNullDatab_date
		{	
			get{ return _isNullDatab_date; }
		}
		/// <summary>
		/// 备份时间
        ///</summary>
        private string _Datab_backtime = String.Empty;
		public string Datab_backtime
		{
			get{ return _Datab_backtime; }
			set{ _Datab_backtime = value;
             _isNullDatab_backtime = true;
			}
		}
		private bool IsNullDatab_backtime
		{	
			get{ return _isNullDatab_backtime; }
		}
		#endregion
	}
}
