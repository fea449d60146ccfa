/*
 * Holds a per-user setting row: user id, name, path, format and level. Each field except setID has
 * a private flag that turns true on first assignment and is not reset here.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_Vue_setEntity
	{
		private int _setID;
		/// <summary>
		/// With no initializer, user_id starts at 0, the same starting value other classes give
		/// with an explicit = 0.
		/// </summary>
		private int _user_id;
		private bool _isNulluser_id;
		private string _set_name = String.Empty;
		private bool _isNullset_name;
		private string _set_path = String.Empty;
		private bool _isNullset_path;
		private string _set_format = String.Empty;
		private bool _isNullset_format;
		private int _set_Level;
		private bool _isNullset_Level;

		/// <summary>
		/// setID is the key. Its setter stores the value without setting any flag.
		/// </summary>
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int setID
		{
			get
			{
				return _setID;
			}
			set
			{
				_setID = value;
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

		public string set_name
		{
			get
			{
				return _set_name;
			}
			set
			{
				 _set_name = value;
				 _isNullset_name = true;
			}

		}

		private bool IsNullset_name
		{
			get
			{
				return _isNullset_name;
			}
		}

		public string set_path
		{
			get
			{
				return _set_path;
			}
			set
			{
				 _set_path = value;
				 _isNullset_path = true;
			}

		}

		private bool IsNullset_path
		{
			get
			{
				return _isNullset_path;
			}
		}

		public string set_format
		{
			get
			{
				return _set_format;
			}
			set
			{
				 _set_format = value;
				 _isNullset_format = true;
			}

		}

		private bool IsNullset_format
		{
			get
			{
				return _isNullset_format;
			}
		}

		public int set_Level
		{
			get
			{
				return _set_Level;
			}
			set
			{
				 // Setting set_Level to any int, even its starting 0, marks the flag, and the flag
				 // stays true through later writes.
				 _set_Level = value;
				 _isNullset_Level = true;
			}

		}

		private bool IsNullset_Level
		{
			get
			{
				return _isNullset_Level;
			}
		}

	}
}
