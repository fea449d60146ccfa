/*
 * Holds a platenode row: its plate id, a node id, a name and several int settings. Every field
 * except the key has a private flag that turns true when assigned. The int fields start at 0, and
 * the name starts as String.Empty. Nothing in the class resets a flag, so flags reflect every
 * write since construction.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_platenodeEntity
	{
		/// <summary>
		/// platenode_id carries the AutoIncreased attribute, and its setter leaves no assigned
		/// flag.
		/// </summary>
		private int _platenode_id;
		private int _plate_id;
		private bool _isNullplate_id;
		private int _Pnode_id;
		private bool _isNullPnode_id;
		private string _platenode_name = String.Empty;
		private bool _isNullplatenode_name;
		private int _platenode_level;
		private bool _isNullplatenode_level;
		/// <summary>
		/// platenode_returnid is an int with no range check. Any value, including negatives, is
		/// stored and flagged.
		/// </summary>
		private int _platenode_returnid;
		private bool _isNullplatenode_returnid;
		/// <summary>
		/// platenode_fat is another plain int, kept at 0 until assigned.
		/// </summary>
		private int _platenode_fat;
		private bool _isNullplatenode_fat;
		private int _platenode_replies;
		private bool _isNullplatenode_replies;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int platenode_id
		{
			get
			{
				return _platenode_id;
			}
			set
			{
				_platenode_id = value;
			}

		}

		public int plate_id
		{
			get
			{
				return _plate_id;
			}
			set
			{
				 _plate_id = value;
				 _isNullplate_id = true;
			}

		}

		private bool IsNullplate_id
		{
			get
			{
				return _isNullplate_id;
			}
		}

		public int Pnode_id
		{
			get
			{
				return _Pnode_id;
			}
			set
			{
				 _Pnode_id = value;
				 _isNullPnode_id = true;
			}

		}

		private bool IsNullPnode_id
		{
			get
			{
				return _isNullPnode_id;
			}
		}

		public string platenode_name
		{
			get
			{
				return _platenode_name;
			}
			set
			{
				 _platenode_name = value;
				 _isNullplatenode_name = true;
			}

		}

		private bool IsNullplatenode_name
		{
			get
			{
				return _isNullplatenode_name;
			}
		}

		public int platenode_level
		{
			get
			{
				return _platenode_level;
			}
			set
			{
				 _platenode_level = value;
				 _isNullplatenode_level = true;
			}

		}

		private bool IsNullplatenode_level
		{
			get
			{
				return _isNullplatenode_level;
			}
		}

		public int platenode_returnid
		{
			get
			{
				return _platenode_returnid;
			}
			set
			{
				 _platenode_returnid = value;
				 _isNullplatenode_returnid = true;
			}

		}

		private bool IsNullplatenode_returnid
		{
			get
			{
				return _isNullplatenode_returnid;
			}
		}

		public int platenode_fat
		{
			get
			{
				return _platenode_fat;
			}
			set
			{
				 _platenode_fat = value;
				 _isNullplatenode_fat = true;
			}

		}

		private bool IsNullplatenode_fat
		{
			get
			{
				return _isNullplatenode_fat;
			}
		}

		public int platenode_replies
		{
			get
			{
				return _platenode_replies;
			}
			set
			{
				 _platenode_replies = value;
				 // Writing platenode_replies twice, for example 3 then 0, leaves the value 0 with
				 // the flag still true.
				 _isNullplatenode_replies = true;
			}

		}

		private bool IsNullplatenode_replies
		{
			get
			{
				return _isNullplatenode_replies;
			}
		}

	}
}
