/*
 * Holds a row linking a file to its converted output: the source file's ID, name and path, and the
 * generated file name. The setters for those four fields also set a private flag to true, while
 * file_convertId is set without one.
 */
using System;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_convertEntity 
	{
		#region Entity
        private int _file_convertId;
        private int _file_id;
        private bool _isNullfile_id = false;

        private bool _isNullfile_name = false;

        private bool _isNullfile_path = false;

        /// <summary>
        /// Stays false only while file_convertName has never been assigned; because the default
        /// text is the empty string, an empty name alone does not show whether it was set.
        /// </summary>
        private bool _isNullfile_convertName = false;

		/// <summary>
		/// 转PDF编号
        ///</summary>
         [AutoIncreased(true)]
		public int file_convertId
		{ 
			get{ return _file_convertId; }
			set{ _file_convertId = value; }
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
		/// 文件名称
        ///</summary>
        private string _file_name = String.Empty;
		public string file_name
		{
			get{ return _file_name; }
			set{ _file_name = value;
             _isNullfile_name = true;
			}
		}
		private bool IsNullfile_name
		{	
			get{ return _isNullfile_name; }
		}
		/// <summary>
		/// 文件路径
        ///</summary>
        private string _file_path = String.Empty;
		public string file_path
		{
			get{ return _file_path; }
			// No path normalisation or existence check happens here; the string is kept exactly as
			// assigned.
			set{ _file_path = value;
             _isNullfile_path = true;
			}
		}
		private bool IsNullfile_path
		{	
			get{ return _isNullfile_path; }
		}
		/// <summary>
		/// 生成文件名称
        ///</summary>
        private string _file_convertName = String.Empty;
		public string file_convertName
		{
			get{ return _file_convertName; }
			set{ _file_convertName = value;
             _isNullfile_convertName = true;
			}
		}
		private bool IsNullfile_convertName
		{	
			get{ return _isNullfile_convertName; }
		}
		#endregion
	}
}
