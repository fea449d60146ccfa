/*
 * Holds an ID, a Name and an int Type, each with a private flag. The flag turns true when its
 * setter runs, marking that property as assigned.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_Book_DefinedEntity
	{
		#region Private Fields
		private int _ID;private string _Name=string.Empty;private int _Type;
		private bool _isNullID=false;
		private bool _isNullName=false;
		private bool _isNullType=false;
		#endregion
		#region Public Proporerties
		public int ID{ get { return _ID; }set { _ID=value;_isNullID=true; }}
		private bool IsNullID{get{return _isNullID;}}
		public string Name{ get { return _Name; }set { _Name=value;_isNullName=true; }}
		private bool IsNullName{get{return _isNullName;}}
		/// <summary>
		/// Type defaults to 0. Only _isNullType tells a deliberately stored 0 apart from one never
		/// set.
		/// </summary>
		public int Type{ get { return _Type; }set { _Type=value;_isNullType=true; }}
		private bool IsNullType{get{return _isNullType;}}
		#endregion
	}
}
