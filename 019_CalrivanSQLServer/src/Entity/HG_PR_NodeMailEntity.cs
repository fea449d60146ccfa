/*
 * Pairs a PlateNodeGUID string with a user_id in one row keyed by nodeuser_id. It has the same
 * members and flag behaviour as HG_PR_NodeUserEntity. Setting either non-key property marks its
 * flag true; the key's setter marks nothing.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_PR_NodeMailEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PR_NodeMailEntity
    {
        	public HG_PR_NodeMailEntity()
		{}
		#region Model

		private int _nodeuser_id;
		private string _PlateNodeGUID=string.Empty;
		private bool _isNullPlateNodeGUID=false;
		private int _user_id;
		private bool _isNulluser_id=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int nodeuser_id
        {
            set{ _nodeuser_id=value;}
            get{return _nodeuser_id;}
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

        public int user_id
        {
            // user_id = 0 still sets the flag, so a zero here can be told apart from a value that
            // was never assigned.
            set{ _user_id=value;_isNulluser_id=true;}
            get{return _user_id;}
        }

        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
		#endregion Model

    }
}
