/*
 * Manages membership rows in HG_tl_userInGroup, where each row ties a user id (t_uid) to a group
 * id (t_tid) under a group type (t_type). Inserts pass the entity to BaseDal, while reads and
 * updates filter by type and user. Two list queries join HG_oc_user to bring back user columns
 * alongside the membership. The two delete methods pick a transaction class from the configured
 * database kind, run the delete inside it, and report 1 or 0 instead of throwing.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Dal;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class HG_tl_userInGroupLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_tl_userInGroupEntity hg_tl_useringroup)
        {
            return dal.InsertCommand(hg_tl_useringroup, "HG_tl_userInGroup");
        }
        public int InsertCommandByGuid(Calrivan.SQLServer.Entity.HG_tl_userInGroupEntity hg_tl_useringroup)
        {
            return dal.InsertCommandByGuid(hg_tl_useringroup, "HG_tl_userInGroup");
        }
        /// <summary>
        /// Moves the user to group num for that type by rewriting t_tid on every matching row. If
        /// the user has several rows of that type, they all end up pointing at the same group.
        /// </summary>
        public int UpdateCommand(int gtype, int num, int uid)
        {
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["t_type"] = gtype;
            parm["t_tid"] = num;
            parm["t_uid"] = uid;
            string sql = "Update HG_tl_userInGroup set t_tid=@t_tid where t_type=@t_type and t_uid=@t_uid";
            return dal.UpdateCommand(sql, parm);
        }
        public Calrivan.SQLServer.Entity.HG_tl_userInGroupEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_tl_userInGroupEntity hg_tl_useringroup, int gtype, int uid)
        {
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["t_type"] = gtype;
            parm["t_uid"] = uid;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_tl_userInGroup where t_type=@t_type and t_uid=@t_uid", parm);
            // Only the first matching row is copied, and with no row the entity comes back
            // unchanged. NULL columns print as empty and leave their fields as they were.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["t_type"].ToString()))
                    {
                        // Each value is parsed from its text, so it must read as a whole number. A
                        // failure goes to the catch, which closes the reader before rethrowing.
                        hg_tl_useringroup.t_type = Convert.ToInt32(dr["t_type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["t_tid"].ToString()))
                    {
                        hg_tl_useringroup.t_tid = Convert.ToInt32(dr["t_tid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["t_uid"].ToString()))
                    {
                        hg_tl_useringroup.t_uid = Convert.ToInt32(dr["t_uid"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_tl_useringroup;
        }

        public DataTable SelectUserInGroup(int type, int t_tid)
        {
            // The left join keeps a membership row even when no user row matches; the user columns
            // are then DBNull.
            string sql = @"select * from HG_tl_userInGroup  ug
                        left join HG_oc_user us on us.user_id=ug.t_uid
                        where t_type=@t_type and t_tid=@t_tid";
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["t_tid"] = t_tid;
            parm["t_type"] = type;
            return dal.SelectCommand(sql, parm);
        }



        public DataTable GetUserInDepts(int type, string name)
        {
            // The filter tests us.user_loginname, so rows with no matching user fail the
            // comparison and drop out. The left join therefore returns only memberships that have
            // a user row.
            string sql = @"select * from HG_tl_userInGroup ug
                          left join HG_oc_user us on ug.t_uid=us.user_id
                          where t_type=@t_type and us.user_loginname=@name";
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["name"] = name;
            parm["t_type"] = type;
            return dal.SelectCommand(sql, parm);
        }




        public DataTable SelectUserInGroup(int type, int t_tid, int uid)
        {
            // Lists the other members of the same group by leaving out the given user id; no user
            // columns are joined in.
            string sql = "select * from HG_tl_userInGroup where t_type=@t_type and t_tid=@t_tid and t_uid!=@t_uid";
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["t_tid"] = t_tid;
            parm["t_type"] = type;
            parm["t_uid"] = uid;
            return dal.SelectCommand(sql, parm);
        }

        public DataTable SelectUserInDept(int t_tid, int uid)
        {
            // The type is fixed at 2 instead of being taken from an argument, so this only looks
            // for a membership row of that type.
            string sql = "select * from HG_tl_userInGroup where t_type=2 and t_tid=@t_tid and t_uid=@t_uid";
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["t_tid"] = t_tid;
            parm["t_uid"] = uid;
            return dal.SelectCommand(sql, parm);
        }
        public int DeleteuserInGroup(int gtype, int uid)
        {
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["t_type"] = gtype;
            parm["t_uid"] = uid;
            string sql = "delete from HG_tl_userInGroup where t_type=@t_type and t_uid=@t_uid";
            // The configured database kind chooses the transaction class. A value other than
            // SQLServer or Firebird skips the delete and returns 0.
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                using (SQLServerDAL.Helper.Trans transaction = new SQLServerDAL.Helper.Trans())
                {
                    try
                    {
                        // Any exception from the delete is caught, rolled back and reported as 0,
                        // so callers get no error detail. A successful call returns 1 even when no
                        // row matched.
                        dal.DeleteCommand(sql, parm, transaction);
                        transaction.Commit();
                        return 1;
                    }
                    catch
                    {
                        transaction.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (SQLServerDAL.Helper.FbTrans transaction = new SQLServerDAL.Helper.FbTrans())
                {
                    try
                    {
                        // The Firebird path uses the DeleteCommand overload that takes null in the
                        // third place and the FbTrans in the fourth.
                        dal.DeleteCommand(sql, parm, null, transaction);
                        transaction.Commit();
                        return 1;
                    }
                    catch
                    {
                        transaction.RollBack();
                        return 0;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Follows the same flow as the two-argument overload but also matches t_tid. It therefore
        /// removes the user from one group only, instead of from every group of that type.
        /// </summary>
        public int DeleteuserInGroup(int gtype, int uid, int tid)
        {
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["t_type"] = gtype;
            parm["t_uid"] = uid;
            parm["t_tid"] = tid;
            string sql = "delete from HG_tl_userInGroup where t_type=@t_type and t_uid=@t_uid and t_tid=@t_tid";
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                using (SQLServerDAL.Helper.Trans transaction = new SQLServerDAL.Helper.Trans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, parm, transaction);
                        transaction.Commit();
                        return 1;
                    }
                    catch
                    {
                        transaction.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (SQLServerDAL.Helper.FbTrans transaction = new SQLServerDAL.Helper.FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, parm, null, transaction);
                        transaction.Commit();
                        return 1;
                    }
                    catch
                    {
                        transaction.RollBack();
                        return 0;
                    }
                }
            }
            return 0;
        }
    }
}
