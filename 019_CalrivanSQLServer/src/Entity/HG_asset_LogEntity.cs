/*
 * Holds a log-style record with an auto-increment ID and eight tracked values: EPC, AutoName,
 * UserName, SatrtTime, UseDay, StopTime, OutDay and Sate. Each tracked setter writes the value,
 * then sets that property's private flag to true. Nothing here clears a flag, so the flags list
 * every property assigned since construction.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_asset_LogEntity
	{
		#region Private Fields
		/// <summary>
		/// Strings start as string.Empty, the two DateTime fields as DateTime.MinValue, and the
		/// ints as 0.
		/// </summary>
		private int _ID;private string _EPC=string.Empty;private string _AutoName=string.Empty;private string _UserName=string.Empty;private DateTime _SatrtTime;private int _UseDay;private DateTime _StopTime;private int _OutDay;private int _Sate;
		private bool _isNullEPC=false;
		private bool _isNullAutoName=false;
		private bool _isNullUserName=false;
		private bool _isNullSatrtTime=false;
		private bool _isNullUseDay=false;
		private bool _isNullStopTime=false;
		private bool _isNullOutDay=false;
		private bool _isNullSate=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// ID is not flag-tracked, and assigning it only stores the value.
		/// </summary>
		[AutoIncreased(true)]
		public int ID { get { return _ID; } set { _ID = value; } }
		public string EPC{ get { return _EPC; }set { _EPC=value;_isNullEPC=true; }}
		private bool IsNullEPC{get{return _isNullEPC;}}
		public string AutoName{ get { return _AutoName; }set { _AutoName=value;_isNullAutoName=true; }}
		private bool IsNullAutoName{get{return _isNullAutoName;}}
		public string UserName{ get { return _UserName; }set { _UserName=value;_isNullUserName=true; }}
		private bool IsNullUserName{get{return _isNullUserName;}}
		/// <summary>
		/// SatrtTime and StopTime are stored independently, with no ordering check. A StopTime
		/// earlier than SatrtTime is kept as given.
		/// </summary>
		public DateTime SatrtTime{ get { return _SatrtTime; }set { _SatrtTime=value;_isNullSatrtTime=true; }}
		private bool IsNullSatrtTime{get{return _isNullSatrtTime;}}
		public int UseDay{ get { return _UseDay; }set { _UseDay=value;_isNullUseDay=true; }}
		private bool IsNullUseDay{get{return _isNullUseDay;}}
		public DateTime StopTime{ get { return _StopTime; }set { _StopTime=value;_isNullStopTime=true; }}
		private bool IsNullStopTime{get{return _isNullStopTime;}}
		/// <summary>
		/// OutDay and UseDay accept any int, including negatives, and each assignment sets its flag
		/// true.
		/// </summary>
		public int OutDay{ get { return _OutDay; }set { _OutDay=value;_isNullOutDay=true; }}
		private bool IsNullOutDay{get{return _isNullOutDay;}}
		/// <summary>
		/// Assigning 0 to Sate keeps the reading at 0 but turns _isNullSate from false to true.
		/// </summary>
		public int Sate{ get { return _Sate; }set { _Sate=value;_isNullSate=true; }}
		private bool IsNullSate{get{return _isNullSate;}}
		#endregion
	}
}
