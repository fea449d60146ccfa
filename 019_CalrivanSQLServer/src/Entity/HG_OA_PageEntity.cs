/*
 * Holds one page row keyed by the PageGuid string, with text, type and user_id. No member carries
 * the AutoIncreased attribute, so all four columns have flags that their setters turn true on any
 * assignment.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_Page的实体
    /// </summary>
	public class HG_OA_PageEntity
	{
		/// <summary>
		/// PageGuid starts empty and gets no format check; any string, empty or null, is stored and
		/// marks it set.
		/// </summary>
		private string _PageGuid = string.Empty;
		private bool _isNullPageGuid;
		private string _Page_Text = string.Empty;
		private bool _isNullPage_Text;
		private int _Page_Type;
		private bool _isNullPage_Type;
		private int _user_id;
		private bool _isNulluser_id;

		public string PageGuid
		{
			set{ _PageGuid=value;_isNullPageGuid=true;}
			get{return _PageGuid;}
		}
		private bool IsNullPageGuid
		{
			get{return _isNullPageGuid;}
		}

		public string Page_Text
		{
			set{ _Page_Text=value;_isNullPage_Text=true;}
			get{return _Page_Text;}
		}
		private bool IsNullPage_Text
		{
			get{return _isNullPage_Text;}
		}

		public int Page_Type
		{
			set{ _Page_Type=value;_isNullPage_Type=true;}
			get{return _Page_Type;}
		}
		private bool IsNullPage_Type
		{
			get{return _isNullPage_Type;}
		}

		public int user_id
		{
			set{ _user_id=value;_isNulluser_id=true;}
			get{return _user_id;}
		}
		private bool IsNulluser_id
		{
			get{return _isNulluser_id;}
		}

	}
}
