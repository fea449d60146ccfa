/*
 * Holds one module row with an id and two name strings; every column, including the Module_id key,
 * has a flag its setter turns true on any assignment.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_Module的实体
    /// </summary>
	public class HG_OA_ModuleEntity
	{
		private int _Module_id;
		private bool _isNullModule_id;
		private string _Module_name = string.Empty;
		private bool _isNullModule_name;
		private string _Module_Ename = string.Empty;
		private bool _isNullModule_Ename;

		/// <summary>
		/// The other keys marked AutoIncreased(true) in these entities have flagless setters, but
		/// this setter also raises a flag, so assigning Module_id shows as set.
		/// </summary>
		[AutoIncreased(true)]
		public int Module_id
		{
			set{ _Module_id=value;_isNullModule_id=true;}
			get{return _Module_id;}
		}
		private bool IsNullModule_id
		{
			get{return _isNullModule_id;}
		}

		public string Module_name
		{
			set{ _Module_name=value;_isNullModule_name=true;}
			get{return _Module_name;}
		}
		private bool IsNullModule_name
		{
			get{return _isNullModule_name;}
		}

		public string Module_Ename
		{
			set{ _Module_Ename=value;_isNullModule_Ename=true;}
			get{return _Module_Ename;}
		}
		private bool IsNullModule_Ename
		{
			get{return _isNullModule_Ename;}
		}

	}
}
