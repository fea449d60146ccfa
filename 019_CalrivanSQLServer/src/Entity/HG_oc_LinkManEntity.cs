/*
 * Holds an ID with Name, Gender, Email, Phone and IdCardNum. Every property, ID included, has a
 * private flag that its setter turns true, so the instance records which values were assigned. ID
 * carries no AutoIncreased attribute.
 */
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_oc_LinkManEntity
	{
		#region Private Fields
		/// <summary>
		/// Strings start as string.Empty and the ints ID and Gender start at 0, with all six flags
		/// false.
		/// </summary>
		private int _ID;private string _Name=string.Empty;private int _Gender;private string _Email=string.Empty;private string _Phone=string.Empty;private string _IdCardNum=string.Empty;
		private bool _isNullID=false;
		private bool _isNullName=false;
		private bool _isNullGender=false;
		private bool _isNullEmail=false;
		private bool _isNullPhone=false;
		private bool _isNullIdCardNum=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// Here ID is tracked like any other property, so ID = 0 sets _isNullID true while the
		/// value stays 0.
		/// </summary>
		public int ID{ get { return _ID; }set { _ID=value;_isNullID=true; }}
		private bool IsNullID{get{return _isNullID;}}
		public string Name{ get { return _Name; }set { _Name=value;_isNullName=true; }}
		private bool IsNullName{get{return _isNullName;}}
		/// <summary>
		/// Gender is a plain int with no range check. Any integer is stored and flagged as
		/// assigned.
		/// </summary>
		public int Gender{ get { return _Gender; }set { _Gender=value;_isNullGender=true; }}
		private bool IsNullGender{get{return _isNullGender;}}
		public string Email{ get { return _Email; }set { _Email=value;_isNullEmail=true; }}
		private bool IsNullEmail{get{return _isNullEmail;}}
		public string Phone{ get { return _Phone; }set { _Phone=value;_isNullPhone=true; }}
		private bool IsNullPhone{get{return _isNullPhone;}}
		/// <summary>
		/// IdCardNum, Email and Phone are kept exactly as given, with no format check. An empty
		/// string or null still sets the flag.
		/// </summary>
		public string IdCardNum{ get { return _IdCardNum; }set { _IdCardNum=value;_isNullIdCardNum=true; }}
		private bool IsNullIdCardNum{get{return _isNullIdCardNum;}}
		#endregion
	}
}
