/*
 * Manages user groups in HG_tl_userGroup and lists members through HG_tl_userInGroup, whose t_type
 * 1 rows tie users to groups and whose t_type 2 rows tie users to departments. Single rows are
 * inserted, updated and read through BaseDal. DeleteGroup removes a group inside a transaction
 * chosen from the session's configured database type. The member queries return joined user and
 * config rows for a group, for the users outside a creator's groups, or for a department.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 聊天用户分组逻辑层
    /// </summary>
    public class HG_tl_userGroupLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="hg_tl_usergroup">聊天用户分组实体</param>
        public int InsertCommand(HG_tl_userGroupEntity hg_tl_usergroup)
        {   int result = dal.InsertCommand(hg_tl_usergroup, "HG_tl_userGroup");
            return result; 
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public int UpdateCommand(HG_tl_userGroupEntity hg_tl_usergroup)
        {
            return dal.UpdateCommand(hg_tl_usergroup, "HG_tl_userGroup");
        }

        /// <summary>
        /// 根据DataReader读
        /// </summary>
        /// <returns>HG_tl_userGroupEntity</returns>
        public HG_tl_userGroupEntity SelectCommandReader(HG_tl_userGroupEntity hg_tl_usergroup,int gid)
        {
            // 根据条件查询用户分组表是否有相应的数据
            // @parameter
            // hsh：条件对象
            // @return:DataReader赋值对象
            Hashtable hsh = new Hashtable();
            hsh["t_ugid"] = gid;
            DbDataReader ddr = dal.SelectCommandReader("select * from HG_tl_userGroup where t_ugid=@t_ugid",hsh);
            // 读取DataReader表对象
            
            if (ddr.Read())
            {
                try
                {
                    if ((!string.IsNullOrEmpty(ddr["t_ugid"].ToString())))
                    {
                        hg_tl_usergroup.t_ugid = Convert.ToInt32(ddr["t_ugid"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["t_ugName"].ToString())))
                    {
                        hg_tl_usergroup.t_ugName = Convert.ToString(ddr["t_ugName"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["t_ugCreat"].ToString())))
                    {
                        hg_tl_usergroup.t_ugCreat = Convert.ToInt32(ddr["t_ugCreat"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    ddr.Close();
                    throw ex;
                }
            }
            ddr.Close();
            return hg_tl_usergroup;
        }

        /// <summary>
        /// Deletes only the HG_tl_userGroup row. Membership rows that point to the group are not
        /// touched here, whereas DelDept clears memberships first.
        /// </summary>
        public int DeleteGroup(int gid)
        {
            Hashtable ht = new Hashtable();
            ht["t_ugid"] = gid;
            string strSql = @"delete from HG_tl_userGroup where t_ugid=@t_ugid";
            if (global::SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                using (SQLServerDAL.Helper.Trans trans = new SQLServerDAL.Helper.Trans())
                {
                    try
                    {
                        // The count returned by DeleteCommand is ignored, so success means only
                        // that no exception was thrown. A gid that matches no row still returns 1.
                        dal.DeleteCommand(strSql, ht, trans);
                        // Commit and RollBack are called on the transaction object directly, not
                        // through a DBTrans helper.
                        trans.Commit();
                        return 1;
                    }
                    catch
                    {
                        trans.RollBack();
                        return 0;
                    }
                }
            }
            else if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                using (SQLServerDAL.Helper.FbTrans FbTran = new SQLServerDAL.Helper.FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(strSql, ht, null, FbTran);
                        FbTran.Commit();
                        return 1;
                    }
                    catch
                    {
                        FbTran.RollBack();
                        return 0;
                    }
                }
            }
            // For any other configured type, nothing is deleted and 0 is returned.
            return 0;
        }

        /// <summary>
        /// 查询当前人的分组
        /// </summary>
        /// <param name="userid">用户id</param>
        /// <returns></returns>
        public DataTable SelectUserTalkGroup( int userid)
        {
            Hashtable ht = new Hashtable();
            
            ht["id"] = userid;
            // Lists only the groups whose creator is userid.
            string strSql = @"select * from HG_tl_userGroup where t_ugCreat=@id";
            return dal.SelectCommand(strSql,ht);
        }

        /// <summary>
        /// 查询特定用户和分组下人员
        /// </summary>
        /// <param name="ugid">分组id</param>
        /// <param name="userid">用户id</param>
        /// <returns>数据集</returns>
        public DataTable SelectUserInGroup(string ugid, int userid)
        {

            // Also requires that userid created the group, so the id of another user's group
            // returns no rows.
            string strSql = @"select * from HG_oc_user uu 
                left join HG_oc_userConfig uc on uu.user_id=uc.user_id
                left join HG_tl_userInGroup uig on uu.user_id=uig.t_uid 
                inner join HG_tl_userGroup ug on uig.t_tid=ug.t_ugid
                where t_type=1 and ug.t_ugCreat=@uid and t_tid=@ugid";
            // A ugid of "0" lists every user who is in none of the t_type 1 groups created by
            // userid.
            if (ugid == "0")
            {
                strSql = @"select * from HG_oc_user uu 
                    left join HG_oc_userConfig uc on uu.user_id=uc.user_id where uu.user_id not in
                    (select uu.user_id from HG_oc_user uu 
                    left join HG_oc_userConfig uc on uu.user_id=uc.user_id
                    left join HG_tl_userInGroup uig on uu.user_id=uig.t_uid 
                    inner join HG_tl_userGroup ug on uig.t_tid=ug.t_ugid
                    where t_type=1 and ug.t_ugCreat=@uid)";
            }
            Hashtable ht = new Hashtable();
            ht["uid"] = userid;
            ht["ugid"] = ugid;

            return dal.SelectCommand(strSql,ht);
        }

        public DataTable SelectUserInDept(string ugid, int userid)
        {

            // Lists users with a t_type 2 membership in department ugid, joined with their config
            // rows.
            string strSql = @"select * from HG_oc_user uu 
                left join HG_oc_userConfig uc on uu.user_id=uc.user_id
                left join HG_tl_userInGroup uig on uu.user_id=uig.t_uid 
                inner join HG_tl_userDept ud on uig.t_tid=ud.t_udid
                where t_type=2 and  t_tid=@ugid";
           
            Hashtable ht = new Hashtable();
            ht["uid"] = userid;
            ht["ugid"] = ugid;

            return dal.SelectCommand(strSql, ht);
        }
    }
}
