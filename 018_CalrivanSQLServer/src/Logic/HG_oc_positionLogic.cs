/*
 * Positions in HG_oc_position form a tree through position_parentId and belong to a department
 * through dept_id. Besides single-row insert, update and read, the class deletes whole subtrees.
 * DeletePositionById removes a position, all its descendants and their HG_oc_userPosition rows in
 * one SQL Server batch. delectall reads the children through SelectCommandPsnInfo, deletes the
 * root's subtree, then recurses into each child. HG_oc_departmentLogic.DeleteDepart drives this
 * through SelectCommandPsn and delectall.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using System.Data;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 功能：HG_oc_position访问逻辑层
    /// 日期：2011-03-08
    /// </summary>
    public class HG_oc_positionLogic
    {
        /// <summary>
        /// Data-access object shared by every query in this class.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 基本添删改操作

        #region 增加一条数据
        /// <summary>
        /// 功能：增加一条数据
        /// 创建日期：2011-03-08
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_oc_positionEntity hg_oc_position)
        {
            return dal.InsertCommand(hg_oc_position, "HG_oc_position");
        }
        #endregion

        #region 修改一条数据
        /// <summary>
        /// 功能：修改一条数据
        /// 创建日期：2011-03-08
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_oc_positionEntity hg_oc_position)
        {
            return dal.UpdateCommand(hg_oc_position, "HG_oc_position");
        }
		#endregion

		#region 单表读取实体
		/// <summary>
		/// 功能：获取单表实体
        /// 创建日期：2011-3-8
		/// </summary>
        public Calrivan.SQLServer.Entity.HG_oc_positionEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_oc_positionEntity hg_oc_position, string where)
		{

			// where selects the position row.
			DbDataReader reader = dal.SelectCommandReader("select * from HG_oc_position where " + where, null);

			// Only the first row is read. With no row, the caller's entity comes back unchanged.
			if (reader.Read())
			{
				try
				{
					// A column is copied only when its text is non-empty, so NULLs leave the
					// entity's current values in place.
					if (!string.IsNullOrEmpty(reader["position_id"].ToString()))
						hg_oc_position.position_id = Convert.ToInt32(reader["position_id"].ToString());
					if (!string.IsNullOrEmpty(reader["dept_id"].ToString()))
						hg_oc_position.dept_id = Convert.ToInt32(reader["dept_id"].ToString());
					if (!string.IsNullOrEmpty(reader["position_parentId"].ToString()))
						hg_oc_position.position_parentId = Convert.ToInt32(reader["position_parentId"].ToString());
					if (!string.IsNullOrEmpty(reader["position_name"].ToString()))
						hg_oc_position.position_name = Convert.ToString(reader["position_name"].ToString());
					if (!string.IsNullOrEmpty(reader["position_level"].ToString()))
						hg_oc_position.position_level = Convert.ToInt32(reader["position_level"].ToString());
					if (!string.IsNullOrEmpty(reader["position_sortOrder"].ToString()))
						hg_oc_position.position_sortOrder = Convert.ToInt32(reader["position_sortOrder"].ToString());
					if (!string.IsNullOrEmpty(reader["position_remark"].ToString()))
						hg_oc_position.position_remark = Convert.ToString(reader["position_remark"].ToString());
					if (!string.IsNullOrEmpty(reader["position_ifdel"].ToString()))
						hg_oc_position.position_ifdel = Convert.ToInt32(reader["position_ifdel"].ToString());
				}
				catch (Exception ex)
				{
					// The reader is closed before rethrowing. Fields set before the failure remain
					// on the entity.
					reader.Close();
					throw ex;
				}
			}
			reader.Close();
			return hg_oc_position;
		}
		#endregion
		#endregion
        #region 类别
        /// <summary>
        /// 根据部门查询 岗位类别
        /// </summary>
        public DataTable SelectCommandPsnInfo(int prentid)
        {
           
            Hashtable ha = new Hashtable();
            ha["prentid"] = prentid;
            // Returns only the direct children of the given position.
            string sql = "select * from HG_oc_position where position_parentId=@prentid";
            return dal.SelectCommand(sql,ha);
        }

        /// <summary>
        /// 根据岗位ID删除该岗位及其所有下级岗位，并删除相关的用户岗位记录
        /// </summary>
        /// <param name="position_id">岗位ID</param>
        public int DeletePositionById(string position_id)
        {
            Hashtable ha = new Hashtable();
            // int.Parse runs before any SQL, so a non-numeric id throws FormatException and
            // nothing is deleted.
            ha["position_id"] = int.Parse(position_id);
            // The while loop's body is only the following insert. It keeps adding children of ids
            // already in @t until a pass adds nothing. Example: 4 with child 9 and grandchild 12
            // gives {4}, then {4,9}, then {4,9,12}, and then no rows, so it stops. The
            // HG_oc_userPosition rows are deleted before the positions inside one transaction, and
            // an error in either delete rolls back both.
            string sql = @"declare @t table(ii_pid int)
                            insert @t select position_id from HG_oc_position where position_id =@position_id
                            while @@rowcount > 0
                            insert @t select a.position_id from HG_oc_position as a inner join @t as b
                            on a.position_parentId = b.ii_pid and a.position_id not in(select ii_pid from @t) 
                           begin tran
                               Delete HG_oc_userPosition where position_id in (select ii_pid from @t)       
                            if @@error<>0
                                begin
                                rollback tran
                                return
                                end
                                Delete HG_oc_position where position_id in (select ii_pid from @t)     
                            if @@error<>0
                                begin
                                rollback tran
                                return
                                end 
                            commit tran";
            // Returns whatever count DeleteCommand reports for the batch.
            return dal.DeleteCommand(sql, ha);
        }
        /// <summary>
        /// 用递归删除一棵岗位树
        /// </summary>
        /// <param name="strId">根节点，ID</param>
        public void delectall(string strId)
        {
            // The children are read before the delete, because afterwards the subtree rows no
            // longer exist.
            DataTable dt = SelectCommandPsnInfo(int.Parse(strId));
            // This already removes the whole subtree, so the recursive calls find their positions
            // gone and read no further children.
            DeletePositionById(strId);
            foreach (DataRow dr in dt.Rows)
            {
                // Recursion depth follows the depth of the tree, and each level runs one select
                // and one delete batch.
                delectall(dr["position_id"].ToString());
            }
        }
        
        /// <summary>
        /// 根据部门ID查询岗位信息
        /// </summary>
        /// <param name="depid">部门ID</param>
        /// <returns>返回部门岗位信息数据表.</returns>
        public DataTable SelectCommandPsn(int depid)
        {
            Hashtable ha = new Hashtable();
            ha["depid"] = depid;
            // Returns every position of the department, at every level of the tree.
            string sql = "select * from HG_oc_position where dept_id=@depid";
            return dal.SelectCommand(sql, ha);
        }
        #endregion
    }
}
