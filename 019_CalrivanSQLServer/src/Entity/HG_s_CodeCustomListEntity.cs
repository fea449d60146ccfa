/*
 * Holds one code-list row with a reference to SCL_ID, a parent id, a level, a name, a type, a
 * value string and numeric settings. Every field except CCL_ID has a private flag that turns true
 * when its setter runs. The class does not clear the flags. Ints start at an explicit 0, and
 * strings start as String.Empty.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_s_CodeCustomListEntity
	{
		private int _CCL_ID;
		/// <summary>
		/// SCL_ID here is an int copy of a key value, not an object reference. The setter accepts
		/// any int and flags it.
		/// </summary>
		private int _SCL_ID = 0;
		private bool _isNullSCL_ID;
		/// <summary>
		/// CCL_ParentId starts at 0 and can point to another row's CCL_ID. The class does not check
		/// that such a row exists.
		/// </summary>
		private int _CCL_ParentId = 0;
		private bool _isNullCCL_ParentId;
		private int _CCL_Level = 0;
		private bool _isNullCCL_Level;
		private string _CCL_Name = String.Empty;
		private bool _isNullCCL_Name;
		private int _CCL_Type = 0;
		private bool _isNullCCL_Type;
		/// <summary>
		/// CCL_Value is stored as text even though the other list settings are ints.
		/// </summary>
		private string _CCL_Value = String.Empty;
		private bool _isNullCCL_Value;
		private int _User_ID = 0;
		private bool _isNullUser_ID;
		private int _CCL_Len = 0;
		private bool _isNullCCL_Len;
		private int _Soure_ID = 0;
		private bool _isNullSoure_ID;
		private int _CCL_Flag = 0;
		private bool _isNullCCL_Flag;
		/// <summary>
		/// CCL_Start and CCL_End are set independently. Setters take any int, and no ordering
		/// between the two is checked here.
		/// </summary>
		private int _CCL_Start = 0;
		private bool _isNullCCL_Start;
		private int _CCL_End = 0;
		private bool _isNullCCL_End;
		/// <summary>
		/// CCL_Add is a plain int starting at 0. Only its flag shows whether that 0 was written.
		/// </summary>
		private int _CCL_Add = 0;
		private bool _isNullCCL_Add;

		/// <summary>
		/// The key's setter stores the value with no flag, unlike every other setter in this class.
		/// </summary>
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int CCL_ID
		{
			get
			{
				return _CCL_ID;
			}
			set
			{
				_CCL_ID = value;
			}

		}

		public int SCL_ID
		{
			get
			{
				return _SCL_ID;
			}
			set
			{
				 _SCL_ID = value;
				 _isNullSCL_ID = true;
			}

		}

		private bool IsNullSCL_ID
		{
			get
			{
				return _isNullSCL_ID;
			}
		}

		public int CCL_ParentId
		{
			get
			{
				return _CCL_ParentId;
			}
			set
			{
				 _CCL_ParentId = value;
				 _isNullCCL_ParentId = true;
			}

		}

		private bool IsNullCCL_ParentId
		{
			get
			{
				return _isNullCCL_ParentId;
			}
		}

		public int CCL_Level
		{
			get
			{
				return _CCL_Level;
			}
			set
			{
				 _CCL_Level = value;
				 _isNullCCL_Level = true;
			}

		}

		private bool IsNullCCL_Level
		{
			get
			{
				return _isNullCCL_Level;
			}
		}

		public string CCL_Name
		{
			get
			{
				return _CCL_Name;
			}
			set
			{
				 _CCL_Name = value;
				 // A name of null or String.Empty still sets the flag true. The flag records that
				 // the setter ran, whatever value was assigned.
				 _isNullCCL_Name = true;
			}

		}

		private bool IsNullCCL_Name
		{
			get
			{
				return _isNullCCL_Name;
			}
		}

		public int CCL_Type
		{
			get
			{
				return _CCL_Type;
			}
			set
			{
				 _CCL_Type = value;
				 _isNullCCL_Type = true;
			}

		}

		private bool IsNullCCL_Type
		{
			get
			{
				return _isNullCCL_Type;
			}
		}

		public string CCL_Value
		{
			get
			{
				return _CCL_Value;
			}
			set
			{
				 _CCL_Value = value;
				 _isNullCCL_Value = true;
			}

		}

		private bool IsNullCCL_Value
		{
			get
			{
				return _isNullCCL_Value;
			}
		}

		public int User_ID
		{
			get
			{
				return _User_ID;
			}
			set
			{
				 _User_ID = value;
				 _isNullUser_ID = true;
			}

		}

		private bool IsNullUser_ID
		{
			get
			{
				return _isNullUser_ID;
			}
		}

		public int CCL_Len
		{
			get
			{
				return _CCL_Len;
			}
			set
			{
				 _CCL_Len = value;
				 _isNullCCL_Len = true;
			}

		}

		private bool IsNullCCL_Len
		{
			get
			{
				return _isNullCCL_Len;
			}
		}

		public int Soure_ID
		{
			get
			{
				return _Soure_ID;
			}
			set
			{
				 _Soure_ID = value;
				 _isNullSoure_ID = true;
			}

		}

		private bool IsNullSoure_ID
		{
			get
			{
				return _isNullSoure_ID;
			}
		}

		public int CCL_Flag
		{
			get
			{
				return _CCL_Flag;
			}
			set
			{
				 _CCL_Flag = value;
				 _isNullCCL_Flag = true;
			}

		}

		private bool IsNullCCL_Flag
		{
			get
			{
				return _isNullCCL_Flag;
			}
		}

		public int CCL_Start
		{
			get
			{
				return _CCL_Start;
			}
			set
			{
				 _CCL_Start = value;
				 _isNullCCL_Start = true;
			}

		}

		private bool IsNullCCL_Start
		{
			get
			{
				return _isNullCCL_Start;
			}
		}

		public int CCL_End
		{
			get
			{
				return _CCL_End;
			}
			set
			{
				 _CCL_End = value;
				 _isNullCCL_End = true;
			}

		}

		private bool IsNullCCL_End
		{
			get
			{
				return _isNullCCL_End;
			}
		}

		public int CCL_Add
		{
			get
			{
				return _CCL_Add;
			}
			set
			{
				 _CCL_Add = value;
				 _isNullCCL_Add = true;
			}

		}

		private bool IsNullCCL_Add
		{
			get
			{
				return _isNullCCL_Add;
			}
		}

	}
}
