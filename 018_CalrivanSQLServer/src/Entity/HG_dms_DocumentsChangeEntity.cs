/*
 * Holds one record of a change to a file or folder: the path before and after, an operation code
 * with a display name, a timestamp, and the affected item's ID and kind. Each property except
 * dc_id pairs with a private flag that its setter sets to true. No member sets a flag back to
 * false, so once assigned, a field stays marked even if it is later reset to its default.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_DocumentsChangeEntity 
	{
		#region Entity
        private int _dc_id;
        private bool _isNulldc_BeforePath = false;

        private bool _isNulldc_BehindPath = false;

        private int _dc_Type;
        private bool _isNulldc_Type = false;

        private bool _isNulldc_TypeName = false;

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, so a reader checking only the value cannot
        /// tell "never set" from an explicit minimum; the flag on the next line distinguishes them.
        /// </summary>
        private DateTime _dc_UpdateTime;
        private bool _isNulldc_UpdateTime = false;

        private int _file_id;
        private bool _isNullfile_id = false;

        private int _file_type;
        private bool _isNullfile_type = false;

		/// <summary>
		/// 文件更变编号
        ///</summary>
         [AutoIncreased(true)]
		public int dc_id
		{ 
			get{ return _dc_id; }
			set{ _dc_id = value; }
		}
		/// <summary>
		/// 更变之前路径
        ///</summary>
        private string _dc_BeforePath = String.Empty;
		public string dc_BeforePath
		{
			get{ return _dc_BeforePath; }
			set{ _dc_BeforePath = value;
             _isNulldc_BeforePath = true;
			}
		}
		private bool IsNulldc_BeforePath
		{	
			get{ return _isNulldc_BeforePath; }
		}
		/// <summary>
		/// 更变之后路径
        ///</summary>
        private string _dc_BehindPath = String.Empty;
		public string dc_BehindPath
		{
			get{ return _dc_BehindPath; }
			set{ _dc_BehindPath = value;
             _isNulldc_BehindPath = true;
			}
		}
		private bool IsNulldc_BehindPath
		{	
			get{ return _isNulldc_BehindPath; }
		}
		/// <summary>
		/// 更变操作类型
        ///</summary>
        public int dc_Type
		{
			get{ return _dc_Type; }
			// Any int is accepted, and nothing ties this code to dc_TypeName, so the two can be
			// set independently and disagree.
			set{ _dc_Type = value;
             _isNulldc_Type = true;
			}
		}
		private bool IsNulldc_Type
		{	
			get{ return _isNulldc_Type; }
		}
		/// <summary>
		/// 更改操作类型名
        ///</summary>
        private string _dc_TypeName = String.Empty;
		public string dc_TypeName
		{
			get{ return _dc_TypeName; }
			set{ _dc_TypeName = value;
             _isNulldc_TypeName = true;
			}
		}
		private bool IsNulldc_TypeName
		{	
			get{ return _isNulldc_TypeName; }
		}
		/// <summary>
		/// 修改时间
        ///</summary>
        public DateTime dc_UpdateTime
		{
			get{ return _dc_UpdateTime; }
			set{ _dc_UpdateTime = value;
             _isNulldc_UpdateTime = true;
			}
		}
		private bool IsNulldc_UpdateTime
		{	
			get{ return _isNulldc_UpdateTime; }
		}
		/// <summary>
		/// 文件编号
        ///</summary>
        public int file_id
		{
			get{ return _file_id; }
			set{ _file_id = value;
             _isNullfile_id = true;
			}
		}
		private bool IsNullfile_id
		{	
			get{ return _isNullfile_id; }
		}
		/// <summary>
		/// 文件类型0为文件，1为文件夹
        ///</summary>
        public int file_type
		{
			get{ return _file_type; }
			// Stored as given with no range check; a value other than 0 or 1 is kept and still
			// marks the field as assigned.
			set{ _file_type = value;
             _isNullfile_type = true;
			}
		}
		private bool IsNullfile_type
		{	
			get{ return _isNullfile_type; }
		}
		#endregion
	}
}
