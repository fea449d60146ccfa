/*
 * Maintains user groups. It inserts and updates group rows, removes a group's memberships, and
 * deletes a group together with its memberships and group permissions. It also loads one group by
 * id or name, checks for a same-named sibling group, and lists groups and group members. All
 * database access goes through a shared BaseDal instance with Hashtable parameters.
 * DeleteGroupById chooses a SQL Server or Firebird transaction from Session.GetcfgType and commits
 * only when every one of its three deletes removed rows.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Collections;
using System.Data;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 用户组表，逻辑类
    /// </summary> 	
    public class HG_oc_userGroupLogic
    {
        /// <summary>
        /// Used only by DeleteGroupById to commit or roll back its transaction.
        /// </summary>
        private DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// The single data-access object for every statement in this class.
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 新增数据
        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="hg_oc_usergroup">实体</param>
        public int InsertCommand(HG_oc_userGroupEntity hg_oc_usergroup)
        {

            // The table name is passed explicitly, and BaseDal's result is returned unchanged.
            return dal.InsertCommand(hg_oc_usergroup, "HG_oc_userGroup");

        }
        #endregion



        #region 更新数据
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="hg_oc_usergroup">实体</param>
        public int UpdateCommand(HG_oc_userGroupEntity hg_oc_usergroup)
        {

            // Returns BaseDal.UpdateCommand's result for the HG_oc_userGroup table.
            return dal.UpdateCommand(hg_oc_usergroup, "HG_oc_userGroup");

        }
        #endregion



        #region 删除用户组中的用户
        /// <summary>
        /// 删除用户组中的用户
        /// </summary>
        /// <param name="userGroupid">用户组id</param>
        public int DeleteUserInGroup(int userGroupid)
        {
            try
            {
                int i = 0;

                Hashtable ht = new Hashtable();
                ht["userGroupid"] = userGroupid;
                string user = "Delete from HG_oc_userInUserGroup where userGroup_id=@userGroupid";
                // No transaction is used, so both transaction arguments are null. The return value
                // is the number of membership rows removed.
                i = this.dal.DeleteCommand(user, ht, null, null);
                return i;
            }
            catch
            {
                // Exceptions also give 0, so a caller cannot tell an empty group from a failed
                // delete.
                return 0;
            }
        }
        #endregion

        #region 删除用户组
        /// <summary>
        /// 删除用户组
        /// </summary>
        /// <param name="group_id">组id</param>
        public int DeleteGroupById(string group_id)
        {
            Hashtable ht = new Hashtable();
            // int.Parse runs outside any try block, so a non-numeric group_id throws
            // FormatException to the caller before any transaction starts.
            ht["group_id"] = int.Parse(group_id);
            // Each subquery only confirms that the group still exists; permGroup runs after the
            // group row is deleted, so it matches the id directly.
            string user = @"Delete from HG_oc_userInUserGroup where group_id in
                                  (select group_id from HG_oc_userGroup where group_id =@group_id)";
            string group = @"Delete from HG_oc_userGroup where group_id in 
                                    (select group_id from HG_oc_userGroup where group_id =@group_id)";
            string permGroup = @"Delete from HG_dms_Perm where perm_memberId = @group_id 
                                        and perm_memberType=1";
            // Any configuration type other than "SQLServer" or "Firebird" skips both branches and
            // returns 0.
            switch (Session.GetcfgType) 
            {
                case "SQLServer":
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            // A group with no members deletes 0 rows here, which is allowed.
                            int i = this.dal.DeleteCommand(user, ht, trans, null);

                            // Despite the note above, a count of 0 here means rollback. A group
                            // with no membership rows is not deleted, and the method returns 0.
                            if (i > 0)
                            {

                                // The group row is removed only after its memberships, and it must
                                // delete at least one row to continue.
                                i = this.dal.DeleteCommand(group, ht, trans, null);
                                if (i > 0)
                                {

                                    // perm_memberType 1 marks permissions given to a group.
                                    i = this.dal.DeleteCommand(permGroup, ht, trans, null);
                                    // A group with no permission rows also rolls back, so all
                                    // three tables must have matching rows for the delete to
                                    // succeed.
                                    if (i > 0)
                                    {

                                        // Returns 1 only after memberships, the group and its
                                        // permissions have all been removed in one transaction.
                                        dbtrans.TransCommit(trans);
                                        return 1;
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(trans);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(trans);
                                    return 0;
                                }


                            }
                            else
                            {
                                dbtrans.TransRollBack(trans);
                                return 0;
                            }

                        }
                        catch (Exception e)
                        {
                            // Exceptions roll back and return 0, without rethrowing.
                            dbtrans.TransRollBack(trans);
                            return 0;
                        }
                    }

                // Same three deletes and the same row-count rules, run under FbTrans with the SQL
                // Server transaction argument set to null.
                case "Firebird":
                    using (FbTrans fbtrans = new FbTrans())
                    {
                        try
                        {
                            int i = this.dal.DeleteCommand(user, ht, null, fbtrans);

                            if (i > 0)
                            {

                                i = this.dal.DeleteCommand(group, ht, null, fbtrans);
                                if (i > 0)
                                {

                                    i = this.dal.DeleteCommand(permGroup, ht, null, fbtrans);
                                    if (i > 0)
                                    {

                                        // Only fbtrans is committed; the null stands for the
                                        // unused SQL Server transaction.
                                        dbtrans.TransCommit(null, fbtrans);
                                        return 1;
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(null, fbtrans);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(null, fbtrans);
                                    return 0;
                                }


                            }
                            else
                            {
                                dbtrans.TransRollBack(null, fbtrans);
                                return 0;
                            }

                        }
                        catch (Exception e)
                        {
                            dbtrans.TransRollBack(null, fbtrans);
                            return 0;
                        }
                    }
            }
            return 0;
        }
        #endregion

        #region 单条数据查询(返回泛型对象)
        /// <summary>
        /// 单条数据查询(返回泛型对象)
        /// </summary>
        /// <param name="hg_oc_usergroup">实体</param>
        /// <param name="id">用户组ID</param>
        /// <returns>实体(HG_oc_userGroupEntity)</returns>
        public HG_oc_userGroupEntity SelectCommandReader(HG_oc_userGroupEntity hg_oc_usergroup, int id)
        {
            // The caller's entity is filled in place; if no group has this id, it is returned with
            // its values unchanged.
            string strSQL = "select * from HG_oc_userGroup where group_id=@id";
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader(strSQL,ht);
            if (dr.Read())
            {
                try
                {
                    // Empty ToString results, which is what DBNull gives, are skipped, so null
                    // columns keep the entity's existing values.
                    if (!string.IsNullOrEmpty(dr["group_id"].ToString()))
                    {
                        hg_oc_usergroup.group_id = Convert.ToInt32(dr["group_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_parentId"].ToString()))
                    {
                        hg_oc_usergroup.group_parentId = Convert.ToInt32(dr["group_parentId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_isSystem"].ToString()))
                    {
                        hg_oc_usergroup.group_isSystem = Convert.ToInt32(dr["group_isSystem"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_name"].ToString()))
                    {
                        hg_oc_usergroup.group_name = Convert.ToString(dr["group_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_remark"].ToString()))
                    {
                        hg_oc_usergroup.group_remark = Convert.ToString(dr["group_remark"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closed before the rethrow so that a failed conversion does not leave the
                    // reader open.
                    dr.Close();
                    throw ex;
                    
                }
            }
            dr.Close();
            return hg_oc_usergroup;
        }
        #endregion

        #region 单条数据查询(返回泛型对象)
        /// <summary>
        /// 单条数据查询(返回泛型对象)
        /// </summary>
        /// <param name="hg_oc_usergroup">实体</param>
        /// <param name="name">用户组名称</param>
        /// <returns>实体(HG_oc_userGroupEntity)</returns>
        public HG_oc_userGroupEntity SelectCommandReader(HG_oc_userGroupEntity hg_oc_usergroup, string name)
        {

            // If several groups share the name, only the first row the reader returns is used.
            string strSQL = "select * from HG_oc_userGroup where group_name=@group_name";
            Hashtable ht = new Hashtable();
            ht["group_name"] = name;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader(strSQL,ht);
            if (dr.Read())
            {
                try
                {
                    // The same null-skipping rules as the id overload apply to each column.
                    if (!string.IsNullOrEmpty(dr["group_id"].ToString()))
                    {
                        hg_oc_usergroup.group_id = Convert.ToInt32(dr["group_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_parentId"].ToString()))
                    {
                        hg_oc_usergroup.group_parentId = Convert.ToInt32(dr["group_parentId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_isSystem"].ToString()))
                    {
                        hg_oc_usergroup.group_isSystem = Convert.ToInt32(dr["group_isSystem"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_name"].ToString()))
                    {
                        hg_oc_usergroup.group_name = Convert.ToString(dr["group_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["group_remark"].ToString()))
                    {
                        hg_oc_usergroup.group_remark = Convert.ToString(dr["group_remark"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception propagates.
                    dr.Close();
                    throw ex;
                    
                }
            }
            dr.Close();
            return hg_oc_usergroup;
        }
        #endregion

        #region  通过父节点和本节点名称，查询用户组存在个数
        /// <summary>
        /// 通过父节点和本节点名称，查询用户组存在个数
        /// </summary>
        /// <param name="id">父节点</param>
        /// <param name="name">本节点名称</param>
        /// <returns></returns>
        public int SelectCommandSingleGroup(int id, string name)
        {
            // Returns the group_id of a group with this parent and name, or 0 when there is none,
            // so callers can use it as a duplicate-name check among siblings.
            Hashtable ht = new Hashtable();
            ht["Id"] = id;
            ht["name"] = name;
            string strSql = "select group_id from HG_oc_userGroup where group_parentId=@Id AND group_name=@name";

            System.Data.Common.DbDataReader dr = dal.SelectCommandReader(strSql, ht);
            // Only the first match is read; its group_id is returned straight from the reader.
            if (dr.Read())
            {
                //因为用的是千万不能关闭数据库DbDataReader dr
                return Convert.ToInt32(dr["group_id"]);
                
            }
            return 0;
        }
        #endregion


        #region 查询 (组信息) 
        /// <summary>
        /// 查询用户组
        /// </summary>
        /// <returns></returns>
        public DataTable SelectCommandGroupInfo()
        {
            // Returns every group row, unfiltered; null is passed because the query has no
            // parameters.
            string strSql = null;
                strSql = "select * from HG_oc_userGroup ";
            return dal.SelectCommand(strSql,null);
        }
        #endregion

        #region 查询 (组中 用户信息) 
        /// <summary>
        /// 查询组中用户信息
        /// </summary>
        /// <returns></returns>
        public DataTable SelectCommandUserInfo(int groupId)
        {
            Hashtable ht = new Hashtable();
            ht["groupId"] = groupId;
            // One row per membership, so a user listed twice in the same group appears twice. The
            // result holds all columns of both joined tables.
            string strSql = @"select * from HG_oc_user U inner join HG_oc_userInUserGroup UD on U.user_id=UD.user_id
                         where group_Id=@groupId ";
            return dal.SelectCommand(strSql, ht);
        }
        #endregion
    }
}
