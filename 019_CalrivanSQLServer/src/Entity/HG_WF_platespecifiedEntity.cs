/*
 * Links a specified id to a plate id, each with a private assigned flag, under an auto-increment
 * key. Only ints are used, so no System import appears.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_platespecifiedEntity
	{
		private int _platespecified_id;
		private int _specified_id;
		private bool _isNullspecified_id;
		private int _plate_id;
		private bool _isNullplate_id;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int platespecified_id
		{
			get
			{
				return _platespecified_id;
			}
			set
			{
				_platespecified_id = value;
			}

		}

		public int specified_id
		{
			get
			{
				return _specified_id;
			}
			set
			{
				 _specified_id = value;
				 _isNullspecified_id = true;
			}

		}

		private bool IsNullspecified_id
		{
			get
			{
				return _isNullspecified_id;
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

	}
}
