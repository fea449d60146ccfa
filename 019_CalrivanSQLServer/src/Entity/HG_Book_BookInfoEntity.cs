/*
 * Carries one record of sixteen values: an auto-increment ID and fifteen data properties. These
 * include text fields, a decimal Price, int counts and two DateTime stamps. Every property except
 * ID pairs its backing field with a private flag that starts false and turns true the first time
 * the setter runs. An instance built and then partly filled therefore reports, property by
 * property, which values were actually assigned. Reading a property never changes its flag.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Entity
{
	public class HG_Book_BookInfoEntity
	{
		#region Private Fields
		/// <summary>
		/// String fields start as string.Empty, numeric fields start at 0, and the two DateTime
		/// fields start at DateTime.MinValue because they have no initializer.
		/// </summary>
		private int _ID;private string _Name=string.Empty;private int _ClassID;private string _ISBN=string.Empty;private decimal _Price;private string _Author=string.Empty;private string _Publishing=string.Empty;private DateTime _publicationTime;private int _PageNum;private string _Paper=string.Empty;private string _Language=string.Empty;private string _Size=string.Empty;private int _Impression;private DateTime _PrintTime;private string _Binding=string.Empty;private int _BookNum;
		/// <summary>
		/// One flag per settable property except ID, fifteen in all. Each starts false and is
		/// changed only by its own setter.
		/// </summary>
		private bool _isNullName=false;
		private bool _isNullClassID=false;
		private bool _isNullISBN=false;
		private bool _isNullPrice=false;
		private bool _isNullAuthor=false;
		private bool _isNullPublishing=false;
		private bool _isNullpublicationTime=false;
		private bool _isNullPageNum=false;
		private bool _isNullPaper=false;
		private bool _isNullLanguage=false;
		private bool _isNullSize=false;
		private bool _isNullImpression=false;
		private bool _isNullPrintTime=false;
		private bool _isNullBinding=false;
		private bool _isNullBookNum=false;
		#endregion
		#region Public Proporerties
		/// <summary>
		/// ID is the only property with no assignment flag. Setting it just stores the value.
		/// </summary>
		[AutoIncreased(true)]
		public int ID { get { return _ID; } set { _ID = value; } }
		/// <summary>
		/// Assigning null is accepted. The getter then returns null rather than string.Empty, and
		/// the flag is still set to true.
		/// </summary>
		public string Name{ get { return _Name; }set { _Name=value;_isNullName=true; }}
		private bool IsNullName{get{return _isNullName;}}
		public int ClassID{ get { return _ClassID; }set { _ClassID=value;_isNullClassID=true; }}
		private bool IsNullClassID{get{return _isNullClassID;}}
		public string ISBN{ get { return _ISBN; }set { _ISBN=value;_isNullISBN=true; }}
		private bool IsNullISBN{get{return _isNullISBN;}}
		/// <summary>
		/// Price is a decimal, so setting 0m marks it assigned even though the getter returns the
		/// same 0 as an untouched instance.
		/// </summary>
		public decimal Price{ get { return _Price; }set { _Price=value;_isNullPrice=true; }}
		private bool IsNullPrice{get{return _isNullPrice;}}
		public string Author{ get { return _Author; }set { _Author=value;_isNullAuthor=true; }}
		private bool IsNullAuthor{get{return _isNullAuthor;}}
		public string Publishing{ get { return _Publishing; }set { _Publishing=value;_isNullPublishing=true; }}
		private bool IsNullPublishing{get{return _isNullPublishing;}}
		/// <summary>
		/// The lower-case property name is paired with a flag and getter spelled the same way,
		/// _isNullpublicationTime and IsNullpublicationTime.
		/// </summary>
		public DateTime publicationTime{ get { return _publicationTime; }set { _publicationTime=value;_isNullpublicationTime=true; }}
		private bool IsNullpublicationTime{get{return _isNullpublicationTime;}}
		public int PageNum{ get { return _PageNum; }set { _PageNum=value;_isNullPageNum=true; }}
		private bool IsNullPageNum{get{return _isNullPageNum;}}
		public string Paper{ get { return _Paper; }set { _Paper=value;_isNullPaper=true; }}
		private bool IsNullPaper{get{return _isNullPaper;}}
		public string Language{ get { return _Language; }set { _Language=value;_isNullLanguage=true; }}
		private bool IsNullLanguage{get{return _isNullLanguage;}}
		public string Size{ get { return _Size; }set { _Size=value;_isNullSize=true; }}
		private bool IsNullSize{get{return _isNullSize;}}
		public int Impression{ get { return _Impression; }set { _Impression=value;_isNullImpression=true; }}
		private bool IsNullImpression{get{return _isNullImpression;}}
		/// <summary>
		/// Without an assignment, PrintTime reads DateTime.MinValue with its flag false. Assigning
		/// DateTime.MinValue explicitly leaves the value the same but turns the flag true.
		/// </summary>
		public DateTime PrintTime{ get { return _PrintTime; }set { _PrintTime=value;_isNullPrintTime=true; }}
		private bool IsNullPrintTime{get{return _isNullPrintTime;}}
		public string Binding{ get { return _Binding; }set { _Binding=value;_isNullBinding=true; }}
		private bool IsNullBinding{get{return _isNullBinding;}}
		/// <summary>
		/// The setter does no range check, so negative counts are stored as given and still mark
		/// the property assigned.
		/// </summary>
		public int BookNum{ get { return _BookNum; }set { _BookNum=value;_isNullBookNum=true; }}
		private bool IsNullBookNum{get{return _isNullBookNum;}}
		#endregion
	}
}
