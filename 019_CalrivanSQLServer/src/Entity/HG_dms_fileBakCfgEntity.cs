/*
 * Holds one row of backup-configuration values. bak_id is the AutoIncreased key with a plain
 * setter. web_path, ser_path and bak_flag each set their own private _isNull flag on assignment,
 * and that flag stays true afterwards.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 实体类：HG_dms_fileBakCfgEntity
	/// 说明：数据库备份配置信息表
	/// </summary>
	public class HG_dms_fileBakCfgEntity
	{
		#region Private Variables

		private int _bak_id;
		private string _web_path = string.Empty;
		private bool _isNullweb_path= false;
		private string _ser_path = string.Empty;
		private bool _isNullser_path= false;
		/// <summary>
		/// bak_flag reads 0 until it is set, and its flag stays false until then. Reading the
		/// property alone cannot tell an unset value from an assigned 0.
		/// </summary>
		private int _bak_flag;
		private bool _isNullbak_flag;

		#endregion

		#region Public Properties

		/// <summary>
		/// bak_id
		/// </summary>
		[AutoIncreased(true)]
		public int bak_id
		{
			get { return _bak_id; }
			set
			{
				_bak_id = value;
			}
		}

		/// <summary>
		/// web_path
		/// </summary>
		public string web_path
		{
			get { return _web_path; }
			set
			{
				_web_path = value;
				_isNullweb_path = true;
			}
		} 
		private bool IsNullweb_path
		{
			get { return _isNullweb_path; }
		}

		/// <summary>
		/// ser_path
		/// </summary>
		public string ser_path
		{
			get { return _ser_path; }
			set
			{
				_ser_path = value;
				_isNullser_path = true;
			}
		} 
		private bool IsNullser_path
		{
			get { return _isNullser_path; }
		}

		/// <summary>
		/// bak_flag
		/// </summary>
		public int bak_flag
		{
			get { return _bak_flag; }
			set
			{
				_bak_flag = value;
				_isNullbak_flag = true;
			}
		} 
		private bool IsNullbak_flag
		{
			get { return _isNullbak_flag; }
		}

		#endregion
	}
}
