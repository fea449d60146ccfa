/*
 * Stores an ID, a Value string and a DefinedID. Each setter also sets a matching private flag, so
 * the instance knows which of the three have been assigned.
 */
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_Book_DefinedValueEntity
	{
		#region Private Fields
		private int _ID;private string _Value=string.Empty;private int _DefinedID;
		private bool _isNullID=false;
		private bool _isNullValue=false;
		private bool _isNullDefinedID=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// ID is flagged like the other properties and has no AutoIncreased attribute. Assigning
		/// any value, including 0, sets _isNullID to true.
		/// </summary>
		public int ID{ get { return _ID; }set { _ID=value;_isNullID=true; }}
		private bool IsNullID{get{return _isNullID;}}
		public string Value{ get { return _Value; }set { _Value=value;_isNullValue=true; }}
		private bool IsNullValue{get{return _isNullValue;}}
		public int DefinedID{ get { return _DefinedID; }set { _DefinedID=value;_isNullDefinedID=true; }}
		private bool IsNullDefinedID{get{return _isNullDefinedID;}}
		#endregion
	}
}
