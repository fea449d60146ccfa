/*
 * Entity for an attribute and value pair with an auto-increment ID. As in the other entities,
 * setting Attr or Value also turns its _isNull flag true, marking that field as assigned.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_book_EpcCfg的实体(EPC自动编写时的配置项)
    /// </summary>
	public class HG_book_EpcCfgEntity
	{
		private int _ID;
		private string _Attr = string.Empty;
		private bool _isNullAttr;
		private string _Value = string.Empty;
		private bool _isNullValue;

		[AutoIncreased(true)]
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}

		public string Attr
		{
			set{ _Attr=value;_isNullAttr=true;}
			get{return _Attr;}
		}

		public string Value
		{
			set{ _Value=value;_isNullValue=true;}
			get{return _Value;}
		}
	}
}
