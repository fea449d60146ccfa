/*
 * Entity with a single string column, cInvSubCode, whose setter also sets _isNullcInvSubCode to
 * true.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表Inventory_Sub的实体(存货档案子表)
    /// </summary>
	public class Inventory_SubEntity
	{
		private string _cInvSubCode = string.Empty;
		private bool _isNullcInvSubCode;

		public string cInvSubCode
		{
			set{ _cInvSubCode=value;_isNullcInvSubCode=true;}
			get{return _cInvSubCode;}
		}
	}
}
