/*
 * Holds one record with an auto-increment ID and sixteen tracked values. These are mostly strings,
 * plus a DateTime ProjectTime and two ints, num and ClassID. Each tracked setter stores its value
 * and then sets a matching private flag true. Flags start false and never go back, so an instance
 * accumulates a record of which properties were assigned. Reading any property leaves its flag
 * unchanged.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_doc_DocInfoEntity
	{
		#region Private Fields
		/// <summary>
		/// String fields start as string.Empty, ProjectTime as DateTime.MinValue, and num and
		/// ClassID as 0.
		/// </summary>
		private int _ID;private string _Code=string.Empty;private string _EpcCode=string.Empty;private string _Location=string.Empty;private string _ProjectCode=string.Empty;private string _ProjectName=string.Empty;private string _Department=string.Empty;private DateTime _ProjectTime;private string _Approve=string.Empty;private string _Audit=string.Empty;private string _ProjectLeader=string.Empty;private string _Chief=string.Empty;private string _Design=string.Empty;private string _Proofread=string.Empty;private string _Drafting=string.Empty;private int _num;private int _ClassID;
		/// <summary>
		/// Sixteen flags, one per tracked property, each written only by that property's setter.
		/// </summary>
		private bool _isNullCode=false;
		private bool _isNullEpcCode=false;
		private bool _isNullLocation=false;
		private bool _isNullProjectCode=false;
		private bool _isNullProjectName=false;
		private bool _isNullDepartment=false;
		private bool _isNullProjectTime=false;
		private bool _isNullApprove=false;
		private bool _isNullAudit=false;
		private bool _isNullProjectLeader=false;
		private bool _isNullChief=false;
		private bool _isNullDesign=false;
		private bool _isNullProofread=false;
		private bool _isNullDrafting=false;
		private bool _isNullnum=false;
		private bool _isNullClassID=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// ID is the one property without a flag, and its setter just stores the value.
		/// </summary>
		[AutoIncreased(true)]
		public int ID { get { return _ID; } set { _ID = value; } }
		/// <summary>
		/// Null is accepted by the string setters. Code then reads null instead of string.Empty,
		/// and _isNullCode is still set true.
		/// </summary>
		public string Code{ get { return _Code; }set { _Code=value;_isNullCode=true; }}
		private bool IsNullCode{get{return _isNullCode;}}
		public string EpcCode{ get { return _EpcCode; }set { _EpcCode=value;_isNullEpcCode=true; }}
		private bool IsNullEpcCode{get{return _isNullEpcCode;}}
		public string Location{ get { return _Location; }set { _Location=value;_isNullLocation=true; }}
		private bool IsNullLocation{get{return _isNullLocation;}}
		public string ProjectCode{ get { return _ProjectCode; }set { _ProjectCode=value;_isNullProjectCode=true; }}
		private bool IsNullProjectCode{get{return _isNullProjectCode;}}
		public string ProjectName{ get { return _ProjectName; }set { _ProjectName=value;_isNullProjectName=true; }}
		private bool IsNullProjectName{get{return _isNullProjectName;}}
		public string Department{ get { return _Department; }set { _Department=value;_isNullDepartment=true; }}
		private bool IsNullDepartment{get{return _isNullDepartment;}}
		/// <summary>
		/// ProjectTime reads DateTime.MinValue until assigned. Assigning that same value explicitly
		/// changes only the flag.
		/// </summary>
		public DateTime ProjectTime{ get { return _ProjectTime; }set { _ProjectTime=value;_isNullProjectTime=true; }}
		private bool IsNullProjectTime{get{return _isNullProjectTime;}}
		public string Approve{ get { return _Approve; }set { _Approve=value;_isNullApprove=true; }}
		private bool IsNullApprove{get{return _isNullApprove;}}
		public string Audit{ get { return _Audit; }set { _Audit=value;_isNullAudit=true; }}
		private bool IsNullAudit{get{return _isNullAudit;}}
		public string ProjectLeader{ get { return _ProjectLeader; }set { _ProjectLeader=value;_isNullProjectLeader=true; }}
		private bool IsNullProjectLeader{get{return _isNullProjectLeader;}}
		public string Chief{ get { return _Chief; }set { _Chief=value;_isNullChief=true; }}
		private bool IsNullChief{get{return _isNullChief;}}
		public string Design{ get { return _Design; }set { _Design=value;_isNullDesign=true; }}
		private bool IsNullDesign{get{return _isNullDesign;}}
		public string Proofread{ get { return _Proofread; }set { _Proofread=value;_isNullProofread=true; }}
		private bool IsNullProofread{get{return _isNullProofread;}}
		public string Drafting{ get { return _Drafting; }set { _Drafting=value;_isNullDrafting=true; }}
		private bool IsNullDrafting{get{return _isNullDrafting;}}
		/// <summary>
		/// The lower-case name num is used as it stands for the field, flag and flag getter.
		/// Assigning num = 0 sets _isNullnum true while the value stays 0.
		/// </summary>
		public int num{ get { return _num; }set { _num=value;_isNullnum=true; }}
		private bool IsNullnum{get{return _isNullnum;}}
		/// <summary>
		/// ClassID is stored without any check, and any int, including 0, marks it assigned.
		/// </summary>
		public int ClassID{ get { return _ClassID; }set { _ClassID=value;_isNullClassID=true; }}
		private bool IsNullClassID{get{return _isNullClassID;}}
		#endregion
	}
}
