/*
 * Holds three ints, MemberType, ID and FileId, as a plain serializable object. Unlike the entities
 * above, it has no assignment flags and no key attribute, and each property just stores and
 * returns its value.
 */
using System;

namespace Zenravik.Comm.Entity
{
    /// <summary>
    /// 实体类HG_PermType 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PermType
    {
        	public HG_PermType()
		{}
		#region Model

		private int _MemberType;
		private int _ID;
		private int _FileId;
		public int MemberType
		{
			set{ _MemberType=value;}
			get{return _MemberType;}
		}
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
		public int FileId
		{
			set{ _FileId=value;}
			get{return _FileId;}
		}
		#endregion Model

    }
}
