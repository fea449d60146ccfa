/*
 * Holds a select-list row: parent id, name, value and level. Each has a private flag that turns
 * true on assignment and is never reset here. SCL_ID is the key and has no flag.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_s_SelectCustomListEntity
	{
		private int _SCL_ID;
		/// <summary>
		/// SCL_ParentId starts at 0 and may refer to another row's SCL_ID. This class does not
		/// check the link.
		/// </summary>
		private int _SCL_ParentId = 0;
		private bool _isNullSCL_ParentId;
		private string _SCL_Name = String.Empty;
		private bool _isNullSCL_Name;
		private string _SCL_Value = String.Empty;
		private bool _isNullSCL_Value;
		/// <summary>
		/// SCL_Level starts at 0. Assigning 0 differs from never assigning only through its flag.
		/// </summary>
		private int _SCL_Level = 0;
		private bool _isNullSCL_Level;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int SCL_ID
		{
			get
			{
				return _SCL_ID;
			}
			set
			{
				_SCL_ID = value;
			}

		}

		public int SCL_ParentId
		{
			get
			{
				return _SCL_ParentId;
			}
			set
			{
				 _SCL_ParentId = value;
				 _isNullSCL_ParentId = true;
			}

		}

		private bool IsNullSCL_ParentId
		{
			get
			{
				return _isNullSCL_ParentId;
			}
		}

		public string SCL_Name
		{
			get
			{
				return _SCL_Name;
			}
			set
			{
				 _SCL_Name = value;
				 _isNullSCL_Name = true;
			}

		}

		private bool IsNullSCL_Name
		{
			get
			{
				return _isNullSCL_Name;
			}
		}

		public string SCL_Value
		{
			get
			{
				return _SCL_Value;
			}
			set
			{
				 _SCL_Value = value;
				 _isNullSCL_Value = true;
			}

		}

		private bool IsNullSCL_Value
		{
			get
			{
				return _isNullSCL_Value;
			}
		}

		public int SCL_Level
		{
			get
			{
				return _SCL_Level;
			}
			set
			{
				 _SCL_Level = value;
				 _isNullSCL_Level = true;
			}

		}

		private bool IsNullSCL_Level
		{
			get
			{
				return _isNullSCL_Level;
			}
		}

	}
}
