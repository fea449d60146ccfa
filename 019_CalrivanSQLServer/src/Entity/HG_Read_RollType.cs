/*
 * Stores a roll-type row: a name and a ParentId, each paired with a private flag that turns true
 * on first assignment and is never cleared here. ID is stored without a flag.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_Read_RollType
	{
		private int _ID = 0;
		private string _ReadRollTypeName = String.Empty;
		private bool _isNullReadRollTypeName;
		/// <summary>
		/// ParentId starts at 0, so only its flag shows whether a 0 was set on purpose.
		/// </summary>
		private int _ParentId = 0;
		private bool _isNullParentId;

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

		public string ReadRollTypeName
		{
			get
			{
				return _ReadRollTypeName;
			}
			set
			{
				 _ReadRollTypeName = value;
				 _isNullReadRollTypeName = true;
			}

		}

		private bool IsNullReadRollTypeName
		{
			get
			{
				return _isNullReadRollTypeName;
			}
		}

		public int ParentId
		{
			get
			{
				return _ParentId;
			}
			set
			{
				 _ParentId = value;
				 _isNullParentId = true;
			}

		}

		private bool IsNullParentId
		{
			get
			{
				return _isNullParentId;
			}
		}

	}
}
