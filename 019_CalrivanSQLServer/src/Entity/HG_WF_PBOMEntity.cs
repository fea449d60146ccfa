/*
 * Pairs a product id with a task id string. Each has a private flag set true by its setter, and
 * PBOM_id is the unflagged key.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_PBOMEntity
	{
		private int _PBOM_id;
		private int _Product_id;
		private bool _isNullProduct_id;
		/// <summary>
		/// taskid is a string here, not an int. It starts as String.Empty, and a null assignment is
		/// stored as null.
		/// </summary>
		private string _taskid = String.Empty;
		private bool _isNulltaskid;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int PBOM_id
		{
			get
			{
				return _PBOM_id;
			}
			set
			{
				_PBOM_id = value;
			}

		}

		public int Product_id
		{
			get
			{
				return _Product_id;
			}
			set
			{
				 _Product_id = value;
				 _isNullProduct_id = true;
			}

		}

		private bool IsNullProduct_id
		{
			get
			{
				return _isNullProduct_id;
			}
		}

		public string taskid
		{
			get
			{
				return _taskid;
			}
			set
			{
				 _taskid = value;
				 _isNulltaskid = true;
			}

		}

		private bool IsNulltaskid
		{
			get
			{
				return _isNulltaskid;
			}
		}

	}
}
