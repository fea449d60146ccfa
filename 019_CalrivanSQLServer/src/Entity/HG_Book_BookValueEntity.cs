/*
 * Holds a record of four values, ID, Value, DefinedID and BookID. Each value's setter also turns a
 * private flag true, so the instance records which of the four were assigned. Unlike the
 * auto-increment entities, ID here is tracked like the others.
 */
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_Book_BookValueEntity
	{
		#region Private Fields
		private int _ID;private string _Value=string.Empty;private int _DefinedID;private int _BookID;
		private bool _isNullID=false;
		private bool _isNullValue=false;
		private bool _isNullDefinedID=false;
		private bool _isNullBookID=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// ID carries no AutoIncreased attribute and has its own flag. Setting ID = 0 therefore
		/// marks it assigned, though the value matches the default.
		/// </summary>
		public int ID{ get { return _ID; }set { _ID=value;_isNullID=true; }}
		private bool IsNullID{get{return _isNullID;}}
		public string Value{ get { return _Value; }set { _Value=value;_isNullValue=true; }}
		private bool IsNullValue{get{return _isNullValue;}}
		public int DefinedID{ get { return _DefinedID; }set { _DefinedID=value;_isNullDefinedID=true; }}
		private bool IsNullDefinedID{get{return _isNullDefinedID;}}
		public int BookID{ get { return _BookID; }set { _BookID=value;_isNullBookID=true; }}
		private bool IsNullBookID{get{return _isNullBookID;}}
		#endregion
	}
}
