/*
 * Holds a node's name and page path as strings that start as String.Empty. Each has a private flag
 * turned true by its setter. Pnode_id is the unflagged key.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_nodeEntity
	{
		private int _Pnode_id;
		private string _Pnode_name = String.Empty;
		private bool _isNullPnode_name;
		private string _Pnode_pagepath = String.Empty;
		private bool _isNullPnode_pagepath;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int Pnode_id
		{
			get
			{
				return _Pnode_id;
			}
			set
			{
				_Pnode_id = value;
			}

		}

		public string Pnode_name
		{
			get
			{
				return _Pnode_name;
			}
			set
			{
				 _Pnode_name = value;
				 _isNullPnode_name = true;
			}

		}

		private bool IsNullPnode_name
		{
			get
			{
				return _isNullPnode_name;
			}
		}

		public string Pnode_pagepath
		{
			get
			{
				return _Pnode_pagepath;
			}
			set
			{
				 _Pnode_pagepath = value;
				 // Assigning String.Empty still sets the flag, so an explicitly empty path can be
				 // told from one never set.
				 _isNullPnode_pagepath = true;
			}

		}

		private bool IsNullPnode_pagepath
		{
			get
			{
				return _isNullPnode_pagepath;
			}
		}

	}
}
