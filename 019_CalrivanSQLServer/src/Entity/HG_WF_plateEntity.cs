/*
 * Describes a plate: parent plate id, name, type and status, each flagged true by its setter.
 * plate_id is the key with no flag. The int fields have no initializer and start at 0.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_plateEntity
	{
		private int _plate_id;
		/// <summary>
		/// A parent id of 0 is both the starting value and a value a caller may assign. The flag is
		/// the only thing here that separates the two.
		/// </summary>
		private int _plateparent_id;
		private bool _isNullplateparent_id;
		private string _plate_name = String.Empty;
		private bool _isNullplate_name;
		private int _plate_type;
		private bool _isNullplate_type;
		/// <summary>
		/// plate_status takes any int, since nothing in the setter limits the value.
		/// </summary>
		private int _plate_status;
		private bool _isNullplate_status;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int plate_id
		{
			get
			{
				return _plate_id;
			}
			set
			{
				_plate_id = value;
			}

		}

		public int plateparent_id
		{
			get
			{
				return _plateparent_id;
			}
			set
			{
				 _plateparent_id = value;
				 _isNullplateparent_id = true;
			}

		}

		private bool IsNullplateparent_id
		{
			get
			{
				return _isNullplateparent_id;
			}
		}

		public string plate_name
		{
			get
			{
				return _plate_name;
			}
			set
			{
				 _plate_name = value;
				 _isNullplate_name = true;
			}

		}

		private bool IsNullplate_name
		{
			get
			{
				return _isNullplate_name;
			}
		}

		public int plate_type
		{
			get
			{
				return _plate_type;
			}
			set
			{
				 _plate_type = value;
				 _isNullplate_type = true;
			}

		}

		private bool IsNullplate_type
		{
			get
			{
				return _isNullplate_type;
			}
		}

		public int plate_status
		{
			get
			{
				return _plate_status;
			}
			set
			{
				 _plate_status = value;
				 _isNullplate_status = true;
			}

		}

		private bool IsNullplate_status
		{
			get
			{
				return _isNullplate_status;
			}
		}

	}
}
