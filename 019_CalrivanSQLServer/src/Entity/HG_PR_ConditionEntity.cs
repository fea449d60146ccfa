/*
 * Represents one row keyed by Cd_ID holding four strings, two of them GUID-named strings,
 * PlateNodeGUID and Cd_PlateNodeGUID, each tracked separately. Each non-key setter writes its
 * field and marks the paired flag true. No code sets a flag back to false, so a property stays
 * marked once set, even if it is later reassigned to string.Empty.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_PR_ConditionEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PR_ConditionEntity
    {
        	public HG_PR_ConditionEntity()
		{}
		#region Model

		private int _Cd_ID;
		private string _Cd_required=string.Empty;
		private bool _isNullCd_required=false;
		private string _Cd_symbol=string.Empty;
		private bool _isNullCd_symbol=false;
		private string _PlateNodeGUID=string.Empty;
		private bool _isNullPlateNodeGUID=false;
		private string _Cd_PlateNodeGUID=string.Empty;
		private bool _isNullCd_PlateNodeGUID=false;

        /// <summary>
        /// AutoIncreased(true) is applied only to this key. Its setter leaves every flag untouched,
        /// so assigning Cd_ID leaves all four flags as they were.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int Cd_ID
        {
            set{ _Cd_ID=value;}
            get{return _Cd_ID;}
        }

        public string Cd_required
        {
            set{ _Cd_required=value;_isNullCd_required=true;}
            get{return _Cd_required;}
        }

        private bool IsNullCd_required
        {
            get { return _isNullCd_required; }
        }

        public string Cd_symbol
        {
            set{ _Cd_symbol=value;_isNullCd_symbol=true;}
            get{return _Cd_symbol;}
        }

        private bool IsNullCd_symbol
        {
            get { return _isNullCd_symbol; }
        }

        public string PlateNodeGUID
        {
            set{ _PlateNodeGUID=value;_isNullPlateNodeGUID=true;}
            get{return _PlateNodeGUID;}
        }

        private bool IsNullPlateNodeGUID
        {
            get { return _isNullPlateNodeGUID; }
        }

        public string Cd_PlateNodeGUID
        {
            set{ _Cd_PlateNodeGUID=value;_isNullCd_PlateNodeGUID=true;}
            get{return _Cd_PlateNodeGUID;}
        }

        private bool IsNullCd_PlateNodeGUID
        {
            get { return _isNullCd_PlateNodeGUID; }
        }
		#endregion Model

    }
}
