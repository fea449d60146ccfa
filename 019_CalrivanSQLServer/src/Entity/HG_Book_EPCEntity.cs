/*
 * Holds one record with an auto-increment ID and five tracked values: EPC, BookCode, ISBN, State
 * and Comment. Each tracked setter stores the value and turns its private flag true, so the
 * instance records which fields were assigned after construction.
 */
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_Book_EPCEntity
	{
		#region Private Fields
		/// <summary>
		/// The four string fields start as string.Empty and State starts at 0, each with its flag
		/// false.
		/// </summary>
		private int _ID;private string _EPC=string.Empty;private string _BookCode=string.Empty;private string _ISBN=string.Empty;private int _State;private string _Comment=string.Empty;
		private bool _isNullEPC=false;
		private bool _isNullBookCode=false;
		private bool _isNullISBN=false;
		private bool _isNullState=false;
		private bool _isNullComment=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// ID is excluded from flag tracking, and its setter only stores the value.
		/// </summary>
		[AutoIncreased(true)]
		public int ID { get { return _ID; } set { _ID = value; } }
		public string EPC{ get { return _EPC; }set { _EPC=value;_isNullEPC=true; }}
		private bool IsNullEPC{get{return _isNullEPC;}}
		public string BookCode{ get { return _BookCode; }set { _BookCode=value;_isNullBookCode=true; }}
		private bool IsNullBookCode{get{return _isNullBookCode;}}
		public string ISBN{ get { return _ISBN; }set { _ISBN=value;_isNullISBN=true; }}
		private bool IsNullISBN{get{return _isNullISBN;}}
		/// <summary>
		/// State accepts any int without validation. Writing State = 0 leaves the value equal to
		/// the default but sets _isNullState to true.
		/// </summary>
		public int State{ get { return _State; }set { _State=value;_isNullState=true; }}
		private bool IsNullState{get{return _isNullState;}}
		public string Comment{ get { return _Comment; }set { _Comment=value;_isNullComment=true; }}
		private bool IsNullComment{get{return _isNullComment;}}
		#endregion
	}
}
