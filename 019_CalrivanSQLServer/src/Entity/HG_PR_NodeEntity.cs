/*
 * Holds one row keyed by Pnode_id with three strings: Pnode_name, Pnode_pagepath and Pnode_type.
 * Each string sits beside a flag that turns true the first time its setter runs and then stays
 * true. Pnode_type is a string here, unlike the integer FP_type in HG_PR_FormAttriEntity.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_PR_NodeEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PR_NodeEntity
    {
        	public HG_PR_NodeEntity()
		{}
		#region Model

		private int _Pnode_id;
		private string _Pnode_name=string.Empty;
		private bool _isNullPnode_name=false;
		private string _Pnode_pagepath=string.Empty;
		private bool _isNullPnode_pagepath=false;
		private string _Pnode_type=string.Empty;
		private bool _isNullPnode_type=false;

        /// <summary>
        /// The key is the only property without a flag; it starts at 0 and carries
        /// AutoIncreased(true).
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int Pnode_id
        {
            set{ _Pnode_id=value;}
            get{return _Pnode_id;}
        }

        public string Pnode_name
        {
            set{ _Pnode_name=value;_isNullPnode_name=true;}
            get{return _Pnode_name;}
        }

        private bool IsNullPnode_name
        {
            get { return _isNullPnode_name; }
        }

        public string Pnode_pagepath
        {
            set{ _Pnode_pagepath=value;_isNullPnode_pagepath=true;}
            get{return _Pnode_pagepath;}
        }

        private bool IsNullPnode_pagepath
        {
            get { return _isNullPnode_pagepath; }
        }

        public string Pnode_type
        {
            set{ _Pnode_type=value;_isNullPnode_type=true;}
            get{return _Pnode_type;}
        }

        private bool IsNullPnode_type
        {
            get { return _isNullPnode_type; }
        }
		#endregion Model

    }
}
