/*
 * Holds one record of plain values: an ID plus Name, Grade, IsLast and ParentId. Each of those
 * four has a private flag that its setter turns true, so an instance can tell which of the four
 * were assigned since it was built. ID has no flag and carries the AutoIncreased(true) attribute.
 */
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_Book_BookClassEntity
	{
		#region Private Fields
		/// <summary>
		/// Unassigned members keep their defaults: Name is string.Empty and the three ints are 0.
		/// Reading a property therefore cannot tell a stored 0 from a value that was never set.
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
		/// <summary>
		/// The flag records the assignment, not the value. After Name = "" the getter still returns
		/// an empty string, but IsNullName changes from false to true. No member here sets a flag
		/// back to false, so once true it stays true for the life of the instance.
		/// </summary>
		public string Name{ get { return _Name; }set { _Name=value;_isNullName=true; }}
		private bool IsNullName{get{return _isNullName;}}
		public int Grade{ get { return _Grade; }set { _Grade=value;_isNullGrade=true; }}
		private bool IsNullGrade{get{return _isNullGrade;}}
		public int IsLast{ get { return _IsLast; }set { _IsLast=value;_isNullIsLast=true; }}
		private bool IsNullIsLast{get{return _isNullIsLast;}}
		public int ParentId{ get { return _ParentId; }set { _ParentId=value;_isNullParentId=true; }}
		private bool IsNullParentId{get{return _isNullParentId;}}
		#endregion
	}
}
