/*
 * Holds a server entry: a name, an IP string and database login strings. Each starts as
 * String.Empty and has a private flag that its setter turns true. ID is the key and has no flag.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_sys_ServerListEntity
	{
		private int _ID;
		private string _ServerName = String.Empty;
		private bool _isNullServerName;
		/// <summary>
		/// ServerIP is kept as text. The setter checks neither its format nor whether it is empty.
		/// </summary>
		private string _ServerIP = String.Empty;
		private bool _isNullServerIP;
		private string _DBuser = String.Empty;
		private bool _isNullDBuser;
		/// <summary>
		/// The password value starts as String.Empty and is returned by the getter exactly as last
		/// assigned, with nothing done to it here.
		/// </summary>
		private string _DBpwd = String.Empty;
		private bool _isNullDBpwd;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}

		}

		public string ServerName
		{
			get
			{
				return _ServerName;
			}
			set
			{
				 _ServerName = value;
				 _isNullServerName = true;
			}

		}

		private bool IsNullServerName
		{
			get
			{
				return _isNullServerName;
			}
		}

		public string ServerIP
		{
			get
			{
				return _ServerIP;
			}
			set
			{
				 _ServerIP = value;
				 _isNullServerIP = true;
			}

		}

		private bool IsNullServerIP
		{
			get
			{
				return _isNullServerIP;
			}
		}

		public string DBuser
		{
			get
			{
				return _DBuser;
			}
			set
			{
				 _DBuser = value;
				 _isNullDBuser = true;
			}

		}

		private bool IsNullDBuser
		{
			get
			{
				return _isNullDBuser;
			}
		}

		public string DBpwd
		{
			get
			{
				return _DBpwd;
			}
			set
			{
				 _DBpwd = value;
				 _isNullDBpwd = true;
			}

		}

		private bool IsNullDBpwd
		{
			get
			{
				return _isNullDBpwd;
			}
		}

	}
}
