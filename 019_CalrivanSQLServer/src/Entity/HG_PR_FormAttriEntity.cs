/*
 * Holds one row keyed by FP_ID with the integers Pnode_id and FP_type and the string FP_name. Each
 * non-key value is paired with a flag that its setter sets to true. Int fields start at 0, so only
 * the flag separates an untouched value from an explicit 0.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_PR_FormAttriEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PR_FormAttriEntity
    {
        	public HG_PR_FormAttriEntity()
		{}
		#region Model

		private int _FP_ID;
		private int _Pnode_id;
		private bool _isNullPnode_id=false;
		private string _FP_name=string.Empty;
		private bool _isNullFP_name=false;
		private int _FP_type;
		private bool _isNullFP_type=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int FP_ID
        {
            set{ _FP_ID=value;}
            get{return _FP_ID;}
        }

        /// <summary>
        /// Pnode_id is also the key of HG_PR_NodeEntity, but nothing in this class checks that a
        /// matching row exists.
        /// </summary>
        public int Pnode_id
        {
            set{ _Pnode_id=value;_isNullPnode_id=true;}
            get{return _Pnode_id;}
        }

        private bool IsNullPnode_id
        {
            get { return _isNullPnode_id; }
        }

        public string FP_name
        {
            set{ _FP_name=value;_isNullFP_name=true;}
            get{return _FP_name;}
        }

        private bool IsNullFP_name
        {
            get { return _isNullFP_name; }
        }

        public int FP_type
        {
            set{ _FP_type=value;_isNullFP_type=true;}
            get{return _FP_type;}
        }

        private bool IsNullFP_type
        {
            get { return _isNullFP_type; }
        }
		#endregion Model

    }
}
