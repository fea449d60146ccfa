/*
 * Manages user groups stored in HG_oc_userGroup through a shared BaseDal. Inserts and updates pass
 * the entity with the table name, and the lookups fill an entity the caller supplies from the
 * first row matched by id or by name. SelectCommandSingleGroup finds a child group by its parent
 * and name. DeleteGroupById removes a group's memberships, its row and its permission entries as
 * one unit, opening both a SQL Server and a Firebird transaction and committing or rolling back
 * both together through DBTrans.
 */
using System;
using System.Data;
using System.Data.Common;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Entity;
using System.Collections;
using Calrivan.SQLServer.Dal;
namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_userGroupLogic
    {
        private DBTrans dbtrans = new DBTrans();
        private BaseDal dal = new BaseDal();
        public int InsertCommand(HG_oc_userGroupEntity hg_oc_usergroup)
        {
            return dal.InsertCommand(hg_oc_usergroup, "HG_oc_userGroup");
        }
        public int UpdateCommand(HG_oc_userGroupEntity hg_oc_usergroup)
        {
            return dal.UpdateCommand(hg_oc_usergroup, "HG_oc_userGroup");
        }
        /// <summary>
        /// Parses group_id before any transaction opens, so non-numeric text throws FormatException
        /// with nothing deleted. Returns 1 only when each of the three deletes removes at least one
        /// row; otherwise both transactions are rolled back and 0 is returned.
        /// </summary>
        public int DeleteGroupById(string group_id)
        {
            Hashtable str = new Hashtable();
            str["group_id"] = int.Parse(group_id);
            using (Trans trans = new Trans()) {
                using (FbTrans fbtrans = new FbTrans())
                {
                    // The subquery restricts the membership delete to an id that still exists in
                    // HG_oc_userGroup.
                    string strSql = @"Delete from HG_oc_userInUserGroup where group_id in
                                  (select group_id from HG_oc_userGroup where group_id =@group_id)";
                    // A group with no members deletes 0 rows here, which is allowed.
                    int i = dal.DeleteCommand(strSql, str, trans, fbtrans);

                    // Zero rows here, as for a group without members, leads to the else branch,
                    // which rolls back and returns 0 and leaves the group in place.
                    if (i > 0)
                    {
                        strSql = @"Delete from HG_oc_userGroup where group_id in 
                                    (select group_id from HG_oc_userGroup where group_id =@group_id)";
                        i = dal.DeleteCommand(strSql, str, trans, fbtrans);
                        if (i > 0)
                        {
                            // The group row was deleted by the step above, so the id is matched
                            // directly; a group with no permissions deletes 0 rows, which is allowed.
                            strSql = @"Delete from HG_dms_Perm where perm_memberId = @group_id 
                                        and perm_memberType=1";
                            // A group with no perm_memberType 1 entries reaches the else branch,
                            // so the earlier group and membership deletes are rolled back as well.
                            i = dal.DeleteCommand(strSql, str, trans, fbtrans);
                            if (i > 0)
                            {
                                dbtrans.TransCommit(trans, fbtrans);
                                return 1;
                            }
                            else
                            {
                                dbtrans.TransRollBack(trans, fbtrans);
                                return 0;
                            }
                        }
                        else
                        {
                            dbtrans.TransRollBack(trans, fbtrans);
                            return 0;
                        }
                    }
                    else
                    {
                        dbtrans.TransRollBack(trans, fbtrans);
                        return 0;
                    }
                }
            }
           
        }
        /// <summary>
        /// Copies the first row with this group_id into the given entity and returns that same
        /// instance. With no row the entity comes back unchanged, and null columns leave their
        /// fields as they were.
        /// </summary>
        public HG_oc_userGroupEntity SelectCommandReader(HG_oc_userGroupEntity hg_oc_usergroup, int id)
        {
            Hashtable str = new Hashtable();
            str["id"] = id;
            DbDataReader reader =
                dal.SelectCommandReader("select * from HG_oc_userGroup where group_id=@id",str);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["group_id"].ToString()))
                    {
                        hg_oc_usergroup.group_id = Convert.ToInt32(reader["group_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_parentId"].ToString()))
                    {
                        hg_oc_usergroup.group_parentId = Convert.ToInt32(reader["group_parentId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_isSystem"].ToString()))
                    {
                        hg_oc_usergroup.group_isSystem = Convert.ToInt32(reader["group_isSystem"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_name"].ToString()))
                    {
                        hg_oc_usergroup.group_name = Convert.ToString(reader["group_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_remark"].ToString()))
                    {
                        hg_oc_usergroup.group_remark = Convert.ToString(reader["group_remark"].ToString());
                    }
                }
                catch (System.Exception ex)
                {
                    // The reader is not in a using block, so it is closed here and the exception
                    // is then rethrown to the caller.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_oc_usergroup;
        }
        /// <summary>
        /// Uses the same mapping as the id overload but matches on group_name; if several groups
        /// share the name, only the first row returned is used.
        /// </summary>
        public HG_oc_userGroupEntity SelectCommandReader(HG_oc_userGroupEntity hg_oc_usergroup, string name)
        {
            Hashtable str = new Hashtable();
            str["group_name"] = name;
            DbDataReader reader =
                dal.SelectCommandReader("select * from HG_oc_userGroup where group_name=@group_name",str);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["group_id"].ToString()))
                    {
                        hg_oc_usergroup.group_id = Convert.ToInt32(reader["group_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_parentId"].ToString()))
                    {
                        hg_oc_usergroup.group_parentId = Convert.ToInt32(reader["group_parentId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_isSystem"].ToString()))
                    {
                        hg_oc_usergroup.group_isSystem = Convert.ToInt32(reader["group_isSystem"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_name"].ToString()))
                    {
                        hg_oc_usergroup.group_name = Convert.ToString(reader["group_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_remark"].ToString()))
                    {
                        hg_oc_usergroup.group_remark = Convert.ToString(reader["group_remark"].ToString());
                    }
                }
                catch (System.Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_oc_usergroup;
        }

        /// <summary>
        /// Returns the id of the group called name directly under parent id, or 0 when there is
        /// none; the using block disposes the reader on both paths.
        /// </summary>
        public int SelectCommandSingleGroup(int id, string name)
        {
            Hashtable str = new Hashtable();
            str["Id"] = id;
            str["name"] = name;
           string strSql="select group_id from HG_oc_userGroup where group_parentId=@Id AND group_name=@name";
            DbDataReader reader=dal.SelectCommandReader(strSql,str);
            using (reader)
            {
                if (reader.Read())
                {
                    return Convert .ToInt32( reader["group_id"]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns every row of HG_oc_userGroup; null is passed because the query has no
        /// parameters.
        /// </summary>
        public DataTable SelectCommandGroupInfo() 
        {
            string strSql = null;
            strSql = "select * from HG_oc_userGroup ";
            return dal.SelectCommand(strSql, null);
        }
    }
}
