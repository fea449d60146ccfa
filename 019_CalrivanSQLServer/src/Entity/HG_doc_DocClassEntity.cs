/*
 * Holds an auto-increment ID with Name, Grade, IsLast and ParentId. Each of the four data
 * properties has a private flag that its setter sets true, so the instance shows which of them
 * were assigned. ID is stored without a flag.
 */
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_doc_DocClassEntity
	{
		#region Private Fields
		/// <summary>
		/// Name starts as string.Empty and Grade, IsLast and ParentId as 0. Their flags separate
		/// these defaults from explicitly assigned values.
		/// </summary>
		private int _ID;private string _Name=string.Empty;private int _Grade;private int _IsLast;private int _ParentId;
		private bool _isNullName=false;
		private bool _isNullGrade=false;
		private bool _isNullIsLast=false;
		private bool _isNullParentId=false;
		#endregion
		#region Public Proporerties
		[AutoIncreased(true)]
		public int ID { get { return _ID; } set { _ID = value; } }
		public string Name{ get { return _Name; }set { _Name=value;_isNullName=true; }}
		private bool IsNullName{get{return _isNullName;}}
		public int Grade{ get { return _Grade; }set { _Grade=value;_isNullGrade=true; }}
		private bool IsNullGrade{get{return _isNullGrade;}}
		/// <summary>
		/// IsLast is an int, not a bool, so any integer is stored. For example, IsLast = 2 is kept
		/// as 2 and its flag is set.
		/// </summary>
		public int IsLast{ get { return _IsLast; }set { _IsLast=value;_isNullIsLast=true; }}
		private bool IsNullIsLast{get{return _isNullIsLast;}}
		public int ParentId{ get { return _ParentId; }set { _ParentId=value;_isNullParentId=true; }}
		private bool IsNullParentId{get{return _isNullParentId;}}
		#endregion
	}
}
