/*
 * Holds a name and a type number, each with a private flag set true by its setter. The key id
 * carries only the AutoIncreased attribute and has no flag.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_Read_userDefinedEntity
	{
		private int _id;
		private string _definedName = String.Empty;
		private bool _isNulldefinedName;
		private int _type = 0;
		private bool _isNulltype;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}

		}

		public string definedName
		{
			get
			{
				return _definedName;
			}
			set
			{
				 _definedName = value;
				 _isNulldefinedName = true;
			}

		}

		private bool IsNulldefinedName
		{
			get
			{
				return _isNulldefinedName;
			}
		}

		public int type
		{
			get
			{
				return _type;
			}
			set
			{
				 // type accepts any int, and assigning its starting value 0 still sets the flag.
				 _type = value;
				 _isNulltype = true;
			}

		}

		private bool IsNulltype
		{
			get
			{
				return _isNulltype;
			}
		}

	}
}
