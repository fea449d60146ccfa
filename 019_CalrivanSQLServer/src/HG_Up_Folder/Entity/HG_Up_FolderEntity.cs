/*
 * Describes one uploaded item: its name, owner user id, folder id, path, time and size text, an
 * int status, an extra text field and an update timestamp. Every field except Datab_ID has a
 * private flag that turns true when its setter runs. Nothing here resets a flag. Strings start as
 * String.Empty, ints at 0 and the timestamp at DateTime.MinValue.
 */
using System;
namespace HG_Up_Folder.Entity
{
	/// <summary>
	/// Upload record. This type lives in the HG_Up_Folder.Entity namespace, not
	/// Calrivan.SQLServer.Entity like its neighbours.
	/// </summary>
	public class HG_Up_FolderEntity
	{
		/// <summary>
		/// Datab_ID is the key and the only field without a flag.
		/// </summary>
		private int _Datab_ID;
		private string _up_name = String.Empty;
		private bool _isNullup_name;
		private int _user_id = 0;
		private bool _isNulluser_id;
		private int _folder_id = 0;
		private bool _isNullfolder_id;
		private string _up_user_path = String.Empty;
		private bool _isNullup_user_path;
		/// <summary>
		/// up_time is a string, not a DateTime like updatetime, so any text is accepted and no date
		/// parsing happens here.
		/// </summary>
		private string _up_time = String.Empty;
		private bool _isNullup_time;
		/// <summary>
		/// up_mb is also text. A size such as "1.5" is stored as written and not converted to a
		/// number.
		/// </summary>
		private string _up_mb = String.Empty;
		private bool _isNullup_mb;
		/// <summary>
		/// Despite its name, up_true is an int starting at 0 rather than a bool, so any int can be
		/// stored.
		/// </summary>
		private int _up_true = 0;
		private bool _isNullup_true;
		private string _up_more = String.Empty;
		private bool _isNullup_more;
		/// <summary>
		/// updatetime has no initializer and reads as DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _updatetime;
		private bool _isNullupdatetime;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int Datab_ID
		{
			get
			{
				return _Datab_ID;
			}
			set
			{
				_Datab_ID = value;
			}

		}

		public string up_name
		{
			get
			{
				return _up_name;
			}
			set
			{
				 _up_name = value;
				 _isNullup_name = true;
			}

		}

		private bool IsNullup_name
		{
			get
			{
				return _isNullup_name;
			}
		}

		public int user_id
		{
			get
			{
				return _user_id;
			}
			set
			{
				 _user_id = value;
				 _isNulluser_id = true;
			}

		}

		private bool IsNulluser_id
		{
			get
			{
				return _isNulluser_id;
			}
		}

		public int folder_id
		{
			get
			{
				return _folder_id;
			}
			set
			{
				 _folder_id = value;
				 _isNullfolder_id = true;
			}

		}

		private bool IsNullfolder_id
		{
			get
			{
				return _isNullfolder_id;
			}
		}

		public string up_user_path
		{
			get
			{
				return _up_user_path;
			}
			set
			{
				 _up_user_path = value;
				 _isNullup_user_path = true;
			}

		}

		private bool IsNullup_user_path
		{
			get
			{
				return _isNullup_user_path;
			}
		}

		public string up_time
		{
			get
			{
				return _up_time;
			}
			set
			{
				 _up_time = value;
				 // Setting up_time to String.Empty leaves the value unchanged from its start but
				 // turns the flag true.
				 _isNullup_time = true;
			}

		}

		private bool IsNullup_time
		{
			get
			{
				return _isNullup_time;
			}
		}

		public string up_mb
		{
			get
			{
				return _up_mb;
			}
			set
			{
				 _up_mb = value;
				 _isNullup_mb = true;
			}

		}

		private bool IsNullup_mb
		{
			get
			{
				return _isNullup_mb;
			}
		}

		public int up_true
		{
			get
			{
				return _up_true;
			}
			set
			{
				 _up_true = value;
				 _isNullup_true = true;
			}

		}

		private bool IsNullup_true
		{
			get
			{
				return _isNullup_true;
			}
		}

		public string up_more
		{
			get
			{
				return _up_more;
			}
			set
			{
				 _up_more = value;
				 _isNullup_more = true;
			}

		}

		private bool IsNullup_more
		{
			get
			{
				return _isNullup_more;
			}
		}

		public DateTime updatetime
		{
			get
			{
				return _updatetime;
			}
			set
			{
				 _updatetime = value;
				 _isNullupdatetime = true;
			}

		}

		private bool IsNullupdatetime
		{
			get
			{
				return _isNullupdatetime;
			}
		}

	}
}
