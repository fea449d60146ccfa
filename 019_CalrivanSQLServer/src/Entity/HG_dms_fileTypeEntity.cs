/*
 * Holds one row of the file-type table: an instance id, extension, icon type, custom-icon int,
 * remark, content type and canExtEdit. Unlike the other entities here, no property carries the
 * AutoIncreased attribute. instance_id sets its own _isNull flag like every other property, so
 * each field is tracked for assignment in the same way.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_fileTypeEntity
	/// 说明：系统文件类型表
	/// </summary>
	public class HG_dms_fileTypeEntity
	{
		#region Private Variables

		/// <summary>
		/// instance_id is the only key-like field in these entities that gets an assignment flag,
		/// because no AutoIncreased marker sets it apart.
		/// </summary>
		private int _instance_id;
		private bool _isNullinstance_id;
		private string _extName = string.Empty;
		private bool _isNullextName= false;
		private string _iconType = string.Empty;
		private bool _isNulliconType= false;
		private int _customIcon;
		private bool _isNullcustomIcon;
		private string _remark = string.Empty;
		private bool _isNullremark= false;
		private string _contentType = string.Empty;
		private bool _isNullcontentType= false;
		private int _canExtEdit;
		private bool _isNullcanExtEdit;

		#endregion

		#region Public Properties

		/// <summary>
		/// instance_id
		/// </summary>
		public int instance_id
		{
			get { return _instance_id; }
			set
			{
				_instance_id = value;
				// Assigning 0 still turns this flag on, and it stays on.
				_isNullinstance_id = true;
			}
		} 
		private bool IsNullinstance_id
		{
			get { return _isNullinstance_id; }
		}

		/// <summary>
		/// extName
		/// </summary>
		public string extName
		{
			get { return _extName; }
			set
			{
				_extName = value;
				// Assigning null sets the flag to true, and the getter then returns null, not the
				// initial empty string.
				_isNullextName = true;
			}
		} 
		private bool IsNullextName
		{
			get { return _isNullextName; }
		}

		/// <summary>
		/// iconType
		/// </summary>
		public string iconType
		{
			get { return _iconType; }
			set
			{
				_iconType = value;
				_isNulliconType = true;
			}
		} 
		private bool IsNulliconType
		{
			get { return _isNulliconType; }
		}

		/// <summary>
		/// customIcon
		/// </summary>
		public int customIcon
		{
			get { return _customIcon; }
			set
			{
				_customIcon = value;
				_isNullcustomIcon = true;
			}
		} 
		private bool IsNullcustomIcon
		{
			get { return _isNullcustomIcon; }
		}

		/// <summary>
		/// remark
		/// </summary>
		public string remark
		{
			get { return _remark; }
			set
			{
				_remark = value;
				_isNullremark = true;
			}
		} 
		private bool IsNullremark
		{
			get { return _isNullremark; }
		}

		/// <summary>
		/// contentType
		/// </summary>
		public string contentType
		{
			get { return _contentType; }
			set
			{
				_contentType = value;
				_isNullcontentType = true;
			}
		} 
		private bool IsNullcontentType
		{
			get { return _isNullcontentType; }
		}

		/// <summary>
		/// canExtEdit
		/// </summary>
		public int canExtEdit
		{
			get { return _canExtEdit; }
			set
			{
				_canExtEdit = value;
				// canExtEdit is an int, not a bool, so any int value is stored as given.
				_isNullcanExtEdit = true;
			}
		} 
		private bool IsNullcanExtEdit
		{
			get { return _isNullcanExtEdit; }
		}

		#endregion
	}
}
