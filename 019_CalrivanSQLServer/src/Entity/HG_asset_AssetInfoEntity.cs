/*
 * Holds one record with an auto-increment ID and sixteen tracked values. Fourteen are strings, one
 * is a DateTime (BuyTime) and one is an int (ClassID). Each tracked setter stores its value and
 * sets a matching private flag true, marking that property as assigned. A caller can fill only
 * some properties, and the flags show exactly which ones were touched. Reading a property never
 * changes its flag.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_asset_AssetInfoEntity
	{
		#region Private Fields
		/// <summary>
		/// Every string field starts as string.Empty, BuyTime as DateTime.MinValue, and ClassID as
		/// 0. All sixteen flags start false.
		/// </summary>
		private int _ID;private string _Code=string.Empty;private string _EpcCode=string.Empty;private string _Location=string.Empty;private string _IpAddress=string.Empty;private DateTime _BuyTime;private string _Model=string.Empty;private string _Cpu=string.Empty;private string _MaianBoard=string.Empty;private string _VGACard=string.Empty;private string _Diskcom=string.Empty;private string _Memory=string.Empty;private string _Power=string.Empty;private string _Price=string.Empty;private string _Address=string.Empty;private string _Warranty=string.Empty;private int _ClassID;
		private bool _isNullCode=false;
		private bool _isNullEpcCode=false;
		private bool _isNullLocation=false;
		private bool _isNullIpAddress=false;
		private bool _isNullBuyTime=false;
		private bool _isNullModel=false;
		private bool _isNullCpu=false;
		private bool _isNullMaianBoard=false;
		private bool _isNullVGACard=false;
		private bool _isNullDiskcom=false;
		private bool _isNullMemory=false;
		private bool _isNullPower=false;
		private bool _isNullPrice=false;
		private bool _isNullAddress=false;
		private bool _isNullWarranty=false;
		private bool _isNullClassID=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// ID alone has no flag, and its setter only stores the value.
		/// </summary>
		[AutoIncreased(true)]
		public int ID { get { return _ID; } set { _ID = value; } }
		/// <summary>
		/// Setting Code to the same empty string it already holds still turns _isNullCode true. The
		/// flag tracks assignment, not change.
		/// </summary>
		public string Code{ get { return _Code; }set { _Code=value;_isNullCode=true; }}
		private bool IsNullCode{get{return _isNullCode;}}
		public string EpcCode{ get { return _EpcCode; }set { _EpcCode=value;_isNullEpcCode=true; }}
		private bool IsNullEpcCode{get{return _isNullEpcCode;}}
		public string Location{ get { return _Location; }set { _Location=value;_isNullLocation=true; }}
		private bool IsNullLocation{get{return _isNullLocation;}}
		public string IpAddress{ get { return _IpAddress; }set { _IpAddress=value;_isNullIpAddress=true; }}
		private bool IsNullIpAddress{get{return _isNullIpAddress;}}
		/// <summary>
		/// BuyTime reads DateTime.MinValue until set. Setting it to DateTime.MinValue keeps the
		/// value but marks it assigned.
		/// </summary>
		public DateTime BuyTime{ get { return _BuyTime; }set { _BuyTime=value;_isNullBuyTime=true; }}
		private bool IsNullBuyTime{get{return _isNullBuyTime;}}
		public string Model{ get { return _Model; }set { _Model=value;_isNullModel=true; }}
		private bool IsNullModel{get{return _isNullModel;}}
		public string Cpu{ get { return _Cpu; }set { _Cpu=value;_isNullCpu=true; }}
		private bool IsNullCpu{get{return _isNullCpu;}}
		public string MaianBoard{ get { return _MaianBoard; }set { _MaianBoard=value;_isNullMaianBoard=true; }}
		private bool IsNullMaianBoard{get{return _isNullMaianBoard;}}
		public string VGACard{ get { return _VGACard; }set { _VGACard=value;_isNullVGACard=true; }}
		private bool IsNullVGACard{get{return _isNullVGACard;}}
		public string Diskcom{ get { return _Diskcom; }set { _Diskcom=value;_isNullDiskcom=true; }}
		private bool IsNullDiskcom{get{return _isNullDiskcom;}}
		public string Memory{ get { return _Memory; }set { _Memory=value;_isNullMemory=true; }}
		private bool IsNullMemory{get{return _isNullMemory;}}
		public string Power{ get { return _Power; }set { _Power=value;_isNullPower=true; }}
		private bool IsNullPower{get{return _isNullPower;}}
		/// <summary>
		/// Price is stored as a string here, so no numeric parsing, range or rounding applies. Any
		/// text, empty or null, is kept as given and sets the flag.
		/// </summary>
		public string Price{ get { return _Price; }set { _Price=value;_isNullPrice=true; }}
		private bool IsNullPrice{get{return _isNullPrice;}}
		public string Address{ get { return _Address; }set { _Address=value;_isNullAddress=true; }}
		private bool IsNullAddress{get{return _isNullAddress;}}
		public string Warranty{ get { return _Warranty; }set { _Warranty=value;_isNullWarranty=true; }}
		private bool IsNullWarranty{get{return _isNullWarranty;}}
		/// <summary>
		/// ClassID is a plain int with no check. A value of 0 set through this property is flagged
		/// as assigned, unlike the 0 an untouched instance holds.
		/// </summary>
		public int ClassID{ get { return _ClassID; }set { _ClassID=value;_isNullClassID=true; }}
		private bool IsNullClassID{get{return _isNullClassID;}}
		#endregion
	}
}
