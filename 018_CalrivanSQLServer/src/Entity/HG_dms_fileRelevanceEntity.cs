/*
 * Holds a link between two items: a main ID and a related ID, each with its own type value. All
 * four setters also set private flags to true; Rele_id has none. The pair is directional by name
 * only, since nothing here orders or swaps the IDs or compares them.
 */
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;
namespace  Calrivan.SQLServer.Entity{
	public class HG_dms_fileRelevanceEntity 
	{
		#region Entity
        private int _Rele_id;
        private int _firstFile_id;
        private bool _isNullfirstFile_id = false;

        private int _secondFile_id;
        private bool _isNullsecondFile_id = false;

        /// <summary>
        /// Type values travel with each side; setting firstFile_id does not set firstFile_type, so
        /// each is assigned on its own.
        /// </summary>
        private int _firstFile_type;
        private bool _isNullfirstFile_type = false;

        private int _secondFile_type;
        private bool _isNullsecondFile_type = false;

		/// <summary>
		/// 关联编号
        ///</summary>
         [AutoIncreased(true)]
		public int Rele_id
		{ 
			get{ return _Rele_id; }
			set{ _Rele_id = value; }
		}
		/// <summary>
		/// 主文件
        ///</summary>
        public int firstFile_id
		{
			get{ return _firstFile_id; }
			set{ _firstFile_id = value;
             _isNullfirstFile_id = true;
			}
		}
		private bool IsNullfirstFile_id
		{	
			get{ return _isNullfirstFile_id; }
		}
		/// <summary>
		/// 被关联文件
        ///</summary>
        public int secondFile_id
		{
			get{ return _secondFile_id; }
			set{ _secondFile_id = value;
             _isNullsecondFile_id = true;
			}
		}
		private bool IsNullsecondFile_id
		{	
			get{ return _isNullsecondFile_id; }
		}
		/// <summary>
		/// 主文件类型
        ///</summary>
        public int firstFile_type
		{
			get{ return _firstFile_type; }
			set{ _firstFile_type = value;
             _isNullfirstFile_type = true;
			}
		}
		private bool IsNullfirstFile_type
		{	
			get{ return _isNullfirstFile_type; }
		}
		/// <summary>
		/// 关联文件类型
        ///</summary>
        public int secondFile_type
		{
			get{ return _secondFile_type; }
			// Unchecked int; the flag turns true on any assignment, including the default 0.
			set{ _secondFile_type = value;
             _isNullsecondFile_type = true;
			}
		}
		private bool IsNullsecondFile_type
		{	
			get{ return _isNullsecondFile_type; }
		}
		#endregion
	}
}
