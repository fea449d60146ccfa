/*
 * Holds one row of the file table as plain properties. file_id is the AutoIncreased key, and its
 * setter only stores the value. Each of the other properties pairs a backing field with a private
 * _isNull flag that its setter turns on, and the flag never turns off. A fresh instance therefore
 * has every flag false. Numbers read 0, times read DateTime.MinValue, most strings read empty, and
 * file_DraftPath, delete_name and delete_filename read null because they have no initializer.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_fileEntity
	/// 说明：文件表
	/// </summary>
	public class HG_dms_fileEntity
	{
		#region Private Variables

		/// <summary>
		/// Key field, with no matching assignment flag.
		/// </summary>
		private int _file_id;
		private int _folder_id;
		private bool _isNullfolder_id;
		private int _file_curVerId;
		private bool _isNullfile_curVerId;
		private string _file_curVerNumStr = string.Empty;
		private bool _isNullfile_curVerNumStr= false;
		/// <summary>
		/// The two size fields are long, so a value above int.MaxValue (2,147,483,647), for example
		/// 3,000,000,000, still fits.
		/// </summary>
		private long _file_curSize;
		private bool _isNullfile_curSize;
		private string _file_name = string.Empty;
		private bool _isNullfile_name= false;
		private string _file_path = string.Empty;
		private bool _isNullfile_path= false;
		private string _file_dirverPath = string.Empty;
		private bool _isNullfile_dirverPath= false;
		private string _file_extName = string.Empty;
		private bool _isNullfile_extName= false;
		private string _file_contentType = string.Empty;
		private bool _isNullfile_contentType= false;
		private long _file_totalSize;
		private bool _isNullfile_totalSize;
		private int _securityLevel_id;
		private bool _isNullsecurityLevel_id;
		private int _file_ownerId;
		private bool _isNullfile_ownerId;
		private int _file_state;
		private bool _isNullfile_state;
		private int _file_createType;
		private bool _isNullfile_createType;
		/// <summary>
		/// The three DateTime fields default to DateTime.MinValue until they are set.
		/// </summary>
		private DateTime _file_createTime;
		private bool _isNullfile_createTime;
		private int _file_createOperator;
		private bool _isNullfile_createOperator;
		private DateTime _file_modifyTime;
		private bool _isNullfile_modifyTime;
		private int _file_modifyOperator;
		private bool _isNullfile_modifyOperator;
		private DateTime _file_archiveTime;
		private bool _isNullfile_archiveTime;
		private int _file_archiveOperator;
		private bool _isNullfile_archiveOperator;
		private int _file_convertState;
		private bool _isNullfile_convertState;
		private int _file_isshortcut;
		private bool _isNullfile_isshortcut;
		private int _file_mainFile;
		private bool _isNullfile_mainFile;
		private int _file_flag;
		private bool _isNullfile_flag;
		private int _file_delflag;
		private bool _isNullfile_delflag;
		private int _file_typeflag;
		private bool _isNullfile_typeflag;
		private int _file_display;
		private bool _isNullfile_display;
		private int _file_M_ID;
		private bool _isNullfile_M_ID;
		private int _file_sourcetype;
		private bool _isNullfile_sourcetype;
		private int _file_perm;
		private bool _isNullfile_perm;
		/// <summary>
		/// Unlike the earlier string fields, this one and the two after it have no initializer, so
		/// they start as null, not string.Empty.
		/// </summary>
		private string _file_DraftPath;
		private bool _isNullfile_DraftPath;
		private string _delete_name;
		private bool _isNulldelete_name;
		private string _delete_filename;
		private bool _isNulldelete_filename;

		#endregion

		#region Public Properties

		/// <summary>
		/// file_id
		/// </summary>
		[AutoIncreased(true)]
		public int file_id
		{
			get { return _file_id; }
			set
			{
				// The key setter sets no flag, so assigning file_id leaves no trace beyond the
				// stored number.
				_file_id = value;
			}
		}

		/// <summary>
		/// folder_id
		/// </summary>
		public int folder_id
		{
			get { return _folder_id; }
			set
			{
				_folder_id = value;
				// Setting folder_id to 0 still turns the flag on. The flag shows that the setter
				// ran, whatever value was given.
				_isNullfolder_id = true;
			}
		} 
		private bool IsNullfolder_id
		{
			get { return _isNullfolder_id; }
		}

		/// <summary>
		/// file_curVerId
		/// </summary>
		public int file_curVerId
		{
			get { return _file_curVerId; }
			set
			{
				_file_curVerId = value;
				_isNullfile_curVerId = true;
			}
		} 
		private bool IsNullfile_curVerId
		{
			get { return _isNullfile_curVerId; }
		}

		/// <summary>
		/// file_curVerNumStr
		/// </summary>
		public string file_curVerNumStr
		{
			get { return _file_curVerNumStr; }
			set
			{
				// file_curVerNumStr is a string, kept apart from the integer file_curVerId, and
				// each has its own flag.
				_file_curVerNumStr = value;
				_isNullfile_curVerNumStr = true;
			}
		} 
		private bool IsNullfile_curVerNumStr
		{
			get { return _isNullfile_curVerNumStr; }
		}

		/// <summary>
		/// file_curSize
		/// </summary>
		public long file_curSize
		{
			get { return _file_curSize; }
			set
			{
				// Any long is accepted here, including a negative one, because the setter stores
				// the value unchecked.
				_file_curSize = value;
				_isNullfile_curSize = true;
			}
		} 
		private bool IsNullfile_curSize
		{
			get { return _isNullfile_curSize; }
		}

		/// <summary>
		/// file_name
		/// </summary>
		public string file_name
		{
			get { return _file_name; }
			set
			{
				_file_name = value;
				// Assigning null sets the flag to true, and the getter then returns null, not the
				// initial empty string.
				_isNullfile_name = true;
			}
		} 
		private bool IsNullfile_name
		{
			get { return _isNullfile_name; }
		}

		/// <summary>
		/// file_path
		/// </summary>
		public string file_path
		{
			get { return _file_path; }
			set
			{
				_file_path = value;
				_isNullfile_path = true;
			}
		} 
		private bool IsNullfile_path
		{
			get { return _isNullfile_path; }
		}

		/// <summary>
		/// file_dirverPath
		/// </summary>
		public string file_dirverPath
		{
			get { return _file_dirverPath; }
			set
			{
				_file_dirverPath = value;
				// file_dirverPath keeps its own flag, independent of file_path, so assigning one
				// leaves the other's flag false.
				_isNullfile_dirverPath = true;
			}
		} 
		private bool IsNullfile_dirverPath
		{
			get { return _isNullfile_dirverPath; }
		}

		/// <summary>
		/// file_extName
		/// </summary>
		public string file_extName
		{
			get { return _file_extName; }
			set
			{
				_file_extName = value;
				_isNullfile_extName = true;
			}
		} 
		private bool IsNullfile_extName
		{
			get { return _isNullfile_extName; }
		}

		/// <summary>
		/// file_contentType
		/// </summary>
		public string file_contentType
		{
			get { return _file_contentType; }
			set
			{
				_file_contentType = value;
				_isNullfile_contentType = true;
			}
		} 
		private bool IsNullfile_contentType
		{
			get { return _isNullfile_contentType; }
		}

		/// <summary>
		/// file_totalSize
		/// </summary>
		public long file_totalSize
		{
			get { return _file_totalSize; }
			set
			{
				// file_totalSize and file_curSize are stored and flagged separately, and no check
				// relates one to the other.
				_file_totalSize = value;
				_isNullfile_totalSize = true;
			}
		} 
		private bool IsNullfile_totalSize
		{
			get { return _isNullfile_totalSize; }
		}

		/// <summary>
		/// securityLevel_id
		/// </summary>
		public int securityLevel_id
		{
			get { return _securityLevel_id; }
			set
			{
				_securityLevel_id = value;
				_isNullsecurityLevel_id = true;
			}
		} 
		private bool IsNullsecurityLevel_id
		{
			get { return _isNullsecurityLevel_id; }
		}

		/// <summary>
		/// file_ownerId
		/// </summary>
		public int file_ownerId
		{
			get { return _file_ownerId; }
			set
			{
				_file_ownerId = value;
				_isNullfile_ownerId = true;
			}
		} 
		private bool IsNullfile_ownerId
		{
			get { return _isNullfile_ownerId; }
		}

		/// <summary>
		/// file_state
		/// </summary>
		public int file_state
		{
			get { return _file_state; }
			set
			{
				_file_state = value;
				// file_state takes any int. Nothing in this class limits the range.
				_isNullfile_state = true;
			}
		} 
		private bool IsNullfile_state
		{
			get { return _isNullfile_state; }
		}

		/// <summary>
		/// file_createType
		/// </summary>
		public int file_createType
		{
			get { return _file_createType; }
			set
			{
				_file_createType = value;
				_isNullfile_createType = true;
			}
		} 
		private bool IsNullfile_createType
		{
			get { return _isNullfile_createType; }
		}

		/// <summary>
		/// file_createTime
		/// </summary>
		public DateTime file_createTime
		{
			get { return _file_createTime; }
			set
			{
				// Assigning DateTime.MinValue still sets the flag, so an explicit minimum and an
				// unset time can be told apart only through _isNullfile_createTime.
				_file_createTime = value;
				_isNullfile_createTime = true;
			}
		} 
		private bool IsNullfile_createTime
		{
			get { return _isNullfile_createTime; }
		}

		/// <summary>
		/// file_createOperator
		/// </summary>
		public int file_createOperator
		{
			get { return _file_createOperator; }
			set
			{
				_file_createOperator = value;
				_isNullfile_createOperator = true;
			}
		} 
		private bool IsNullfile_createOperator
		{
			get { return _isNullfile_createOperator; }
		}

		/// <summary>
		/// file_modifyTime
		/// </summary>
		public DateTime file_modifyTime
		{
			get { return _file_modifyTime; }
			set
			{
				// Assigning a new modify time does not change file_createTime or its flag, because
				// each time field is independent.
				_file_modifyTime = value;
				_isNullfile_modifyTime = true;
			}
		} 
		private bool IsNullfile_modifyTime
		{
			get { return _isNullfile_modifyTime; }
		}

		/// <summary>
		/// file_modifyOperator
		/// </summary>
		public int file_modifyOperator
		{
			get { return _file_modifyOperator; }
			set
			{
				_file_modifyOperator = value;
				_isNullfile_modifyOperator = true;
			}
		} 
		private bool IsNullfile_modifyOperator
		{
			get { return _isNullfile_modifyOperator; }
		}

		/// <summary>
		/// file_archiveTime
		/// </summary>
		public DateTime file_archiveTime
		{
			get { return _file_archiveTime; }
			set
			{
				// file_archiveTime follows the same rule: it reads DateTime.MinValue and keeps its
				// flag false until it is assigned.
				_file_archiveTime = value;
				_isNullfile_archiveTime = true;
			}
		} 
		private bool IsNullfile_archiveTime
		{
			get { return _isNullfile_archiveTime; }
		}

		/// <summary>
		/// file_archiveOperator
		/// </summary>
		public int file_archiveOperator
		{
			get { return _file_archiveOperator; }
			set
			{
				_file_archiveOperator = value;
				_isNullfile_archiveOperator = true;
			}
		} 
		private bool IsNullfile_archiveOperator
		{
			get { return _isNullfile_archiveOperator; }
		}

		/// <summary>
		/// file_convertState
		/// </summary>
		public int file_convertState
		{
			get { return _file_convertState; }
			set
			{
				_file_convertState = value;
				// Like the other int flags in this class, this one goes from false to true on the
				// first assignment and stays true after any later one.
				_isNullfile_convertState = true;
			}
		} 
		private bool IsNullfile_convertState
		{
			get { return _isNullfile_convertState; }
		}

		/// <summary>
		/// file_isshortcut
		/// </summary>
		public int file_isshortcut
		{
			get { return _file_isshortcut; }
			set
			{
				_file_isshortcut = value;
				_isNullfile_isshortcut = true;
			}
		} 
		private bool IsNullfile_isshortcut
		{
			get { return _isNullfile_isshortcut; }
		}

		/// <summary>
		/// file_mainFile
		/// </summary>
		public int file_mainFile
		{
			get { return _file_mainFile; }
			set
			{
				_file_mainFile = value;
				_isNullfile_mainFile = true;
			}
		} 
		private bool IsNullfile_mainFile
		{
			get { return _isNullfile_mainFile; }
		}

		/// <summary>
		/// file_flag
		/// </summary>
		public int file_flag
		{
			get { return _file_flag; }
			set
			{
				_file_flag = value;
				// file_flag, file_delflag and file_typeflag are separate ints, each with its own
				// flag. Setting one has no effect on the others.
				_isNullfile_flag = true;
			}
		} 
		private bool IsNullfile_flag
		{
			get { return _isNullfile_flag; }
		}

		/// <summary>
		/// file_delflag
		/// </summary>
		public int file_delflag
		{
			get { return _file_delflag; }
			set
			{
				_file_delflag = value;
				_isNullfile_delflag = true;
			}
		} 
		private bool IsNullfile_delflag
		{
			get { return _isNullfile_delflag; }
		}

		/// <summary>
		/// file_typeflag
		/// </summary>
		public int file_typeflag
		{
			get { return _file_typeflag; }
			set
			{
				_file_typeflag = value;
				_isNullfile_typeflag = true;
			}
		} 
		private bool IsNullfile_typeflag
		{
			get { return _isNullfile_typeflag; }
		}

		/// <summary>
		/// file_display
		/// </summary>
		public int file_display
		{
			get { return _file_display; }
			set
			{
				_file_display = value;
				_isNullfile_display = true;
			}
		} 
		private bool IsNullfile_display
		{
			get { return _isNullfile_display; }
		}

		/// <summary>
		/// file_M_ID
		/// </summary>
		public int file_M_ID
		{
			get { return _file_M_ID; }
			set
			{
				_file_M_ID = value;
				// file_M_ID is stored as given, and its flag turns true on assignment.
				_isNullfile_M_ID = true;
			}
		} 
		private bool IsNullfile_M_ID
		{
			get { return _isNullfile_M_ID; }
		}

		/// <summary>
		/// file_sourcetype
		/// </summary>
		public int file_sourcetype
		{
			get { return _file_sourcetype; }
			set
			{
				_file_sourcetype = value;
				_isNullfile_sourcetype = true;
			}
		} 
		private bool IsNullfile_sourcetype
		{
			get { return _isNullfile_sourcetype; }
		}

		/// <summary>
		/// file_perm
		/// </summary>
		public int file_perm
		{
			get { return _file_perm; }
			set
			{
				_file_perm = value;
				// file_perm accepts any int and turns on _isNullfile_perm.
				_isNullfile_perm = true;
			}
		} 
		private bool IsNullfile_perm
		{
			get { return _isNullfile_perm; }
		}

		/// <summary>
		/// file_DraftPath
		/// </summary>
		public string file_DraftPath
		{
			// Before any assignment this returns null, not an empty string, because
			// _file_DraftPath has no initializer.
			get { return _file_DraftPath; }
			set
			{
				_file_DraftPath = value;
				_isNullfile_DraftPath = true;
			}
		} 
		private bool IsNullfile_DraftPath
		{
			get { return _isNullfile_DraftPath; }
		}

		/// <summary>
		/// delete_name
		/// </summary>
		public string delete_name
		{
			get { return _delete_name; }
			set
			{
				// delete_name starts as null, and after this setter runs the flag is true even if
				// null was assigned again.
				_delete_name = value;
				_isNulldelete_name = true;
			}
		} 
		private bool IsNulldelete_name
		{
			get { return _isNulldelete_name; }
		}

		/// <summary>
		/// delete_filename
		/// </summary>
		public string delete_filename
		{
			get { return _delete_filename; }
			set
			{
				// The last setter follows the same pattern: store the value, then mark the field
				// assigned.
				_delete_filename = value;
				_isNulldelete_filename = true;
			}
		} 
		private bool IsNulldelete_filename
		{
			get { return _isNulldelete_filename; }
		}

		#endregion
	}
}
