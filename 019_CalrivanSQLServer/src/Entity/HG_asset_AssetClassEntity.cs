/*
 * Entity for one asset-class row. Each settable column has a matching _isNull flag that its setter
 * turns true, recording which fields were assigned. The ID, marked AutoIncreased, has no such
 * flag.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_asset_AssetClass的实体(资产分类)
    /// </summary>
	public class HG_asset_AssetClassEntity
	{
		private int _ID;
		private string _Name = string.Empty;
		private bool _isNullName;
		private int _Grade;
		private bool _isNullGrade;
		private int _IsLast;
		private bool _isNullIsLast;
		private int _ParentId;
		private bool _isNullParentId;

		[AutoIncreased(true)]
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}

		public string Name
		{
			set{ _Name=value;_isNullName=true;}
			get{return _Name;}
		}

		public int Grade
		{
			set{ _Grade=value;_isNullGrade=true;}
			get{return _Grade;}
		}

		public int IsLast
		{
			set{ _IsLast=value;_isNullIsLast=true;}
			get{return _IsLast;}
		}

		public int ParentId
		{
			set{ _ParentId=value;_isNullParentId=true;}
			get{return _ParentId;}
		}
	}
}
