/*
 * Holds one row that relates two files: firstFile_id and secondFile_id, each with a type value.
 * Rele_id is the AutoIncreased key with a plain setter. The four other setters each turn on their
 * own private _isNull flag.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_fileRelevanceEntity
	/// 说明：文件相关参考文件表
	/// </summary>
	public class HG_dms_fileRelevanceEntity
	{
		#region Private Variables

		/// <summary>
		/// The key field has no flag. The four int fields read 0 until set.
		/// </summary>
		private int _Rele_id;
		private int _firstFile_id;
		private bool _isNullfirstFile_id;
		private int _secondFile_id;
		private bool _isNullsecondFile_id;
		private int _firstFile_type;
		private bool _isNullfirstFile_type;
		private int _secondFile_type;
		private bool _isNullsecondFile_type;

		#endregion

		#region Public Properties

		/// <summary>
		/// Rele_id
		/// </summary>
		[AutoIncreased(true)]
		public int Rele_id
		{
			get { return _Rele_id; }
			set
			{
				_Rele_id = value;
			}
		}

		/// <summary>
		/// firstFile_id
		/// </summary>
		public int firstFile_id
		{
			get { return _firstFile_id; }
			set
			{
				_firstFile_id = value;
				// Nothing stops firstFile_id and secondFile_id from holding the same number. Both
				// are stored unchecked.
				_isNullfirstFile_id = true;
			}
		} 
		private bool IsNullfirstFile_id
		{
			get { return _isNullfirstFile_id; }
		}

		/// <summary>
		/// secondFile_id
		/// </summary>
		public int secondFile_id
		{
			get { return _secondFile_id; }
			set
			{
				_secondFile_id = value;
				_isNullsecondFile_id = true;
			}
		} 
		private bool IsNullsecondFile_id
		{
			get { return _isNullsecondFile_id; }
		}

		/// <summary>
		/// firstFile_type
		/// </summary>
		public int firstFile_type
		{
			get { return _firstFile_type; }
			set
			{
				_firstFile_type = value;
				// The type fields are separate from the id fields, and each has its own flag.
				_isNullfirstFile_type = true;
			}
		} 
		private bool IsNullfirstFile_type
		{
			get { return _isNullfirstFile_type; }
		}

		/// <summary>
		/// secondFile_type
		/// </summary>
		public int secondFile_type
		{
			get { return _secondFile_type; }
			set
			{
				_secondFile_type = value;
				_isNullsecondFile_type = true;
			}
		} 
		private bool IsNullsecondFile_type
		{
			get { return _isNullsecondFile_type; }
		}

		#endregion
	}
}
