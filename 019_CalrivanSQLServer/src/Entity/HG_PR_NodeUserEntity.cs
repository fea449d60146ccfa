/*
 * Links a PlateNodeGUID string to a user_id in one row keyed by nodeuser_id, with one flag per
 * non-key property that its setter turns true. Field names and types match HG_PR_NodeMailEntity
 * exactly, but the two are separate types, so a change to one does not carry over to the other.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_PR_NodeUserEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PR_NodeUserEntity
    {
        	public HG_PR_NodeUserEntity()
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
            // Assigning null stores null and still sets the flag to true.
            set{ _PlateNodeGUID=value;_isNullPlateNodeGUID=true;}
            get{return _PlateNodeGUID;}
        }

        private bool IsNullPlateNodeGUID
        {
            get { return _isNullPlateNodeGUID; }
        }

        public int user_id
        {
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
