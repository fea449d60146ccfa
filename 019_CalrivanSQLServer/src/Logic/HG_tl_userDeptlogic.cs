/*
 * Manages chat departments in HG_tl_userDept, together with their member rows in HG_tl_userInGroup
 * that carry t_type 2. Single rows are inserted, updated and read through BaseDal.
 * SelectUserTalkGroup lists the departments a user created or belongs to, and validDept checks
 * that a user created a given department. DelDept removes a department's memberships and then the
 * department row in one transaction, using SQL Server or Firebird transaction objects according to
 * the session's configured type. SelectUserInGroup works on user groups in HG_tl_userGroup (t_type
 * 1), not on departments.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Collections;
using System.Data;
using System.Data.Common;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 用户部门逻辑层
    /// </summary>
    public class HG_tl_userDeptLogic
    {
        /// <summary>
        /// The DBTrans helper commits and rolls back DelDept's transactions. The other methods use
        /// only dal.
        /// </summary>
        private BaseDal dal = new BaseDal();
        private DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="hg_tl_userdept">用户部门实体</param>
        public int InsertCommand(HG_tl_userDeptEntity hg_tl_userdept)
        {
            int result = dal.InsertCommand(hg_tl_userdept, "HG_tl_userDept");
            return result;
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public int UpdateCommand(HG_tl_userDeptEntity hg_tl_userdept)
        {
            return dal.UpdateCommand(hg_tl_userdept, "HG_tl_userDept");
        }

        /// <summary>
        /// 根据DataReader读
        /// </summary>
        /// <returns>HG_tl_userDeptEntity</returns>
        public HG_tl_userDeptEntity SelectCommandReader(HG_tl_userDeptEntity hg_tl_userdept,int did)
        {
            // 根据条件查询用户部门表是否有相应的数据
            // @parameter
            // hsh：条件对象
            // @return:DataReader赋值对象
            Hashtable hsh = new Hashtable();
            // The department is looked up by its integer id. When no row exists, the entity comes
            // back unchanged, and null columns are skipped as in the other readers.
            hsh["t_udid"] = did;
            DbDataReader ddr = dal.SelectCommandReader("select * from HG_tl_userDept where t_udid=@t_udid",hsh);
            // 读取DataReader表对象
            
            if (ddr.Read())
            {
                try
                {
                    if ((!string.IsNullOrEmpty(ddr["t_udid"].ToString())))
                    {
                        hg_tl_userdept.t_udid = Convert.ToInt32(ddr["t_udid"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["t_udGroup"].ToString())))
                    {
                        hg_tl_userdept.t_udGroup = Convert.ToString(ddr["t_udGroup"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["t_udCreate"].ToString())))
                    {
                        hg_tl_userdept.t_udCreate = Convert.ToInt32(ddr["t_udCreate"].ToString());
                    }
                    if ((!string.IsNullOrEmpty(ddr["t_udText"].ToString())))
                    {
                        hg_tl_userdept.t_udText = Convert.ToString(ddr["t_udText"].ToString());
                    }
                   
                }
                catch (Exception ex)
                {
                    ddr.Close();
                    throw ex;
                }
            }
            ddr.Close();
            return hg_tl_userdept;
        }
         
        /// <summary>
        /// 查询特定用户的部门
        /// </summary>
        /// <param name="strType">查询类型</param>
        /// <param name="userid">用户id</param>
        /// <returns></returns>
        public DataTable SelectUserTalkGroup(string strType, int userid)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = userid;
            string strSql = @"select ud.*,user_realName,user_loginName from HG_tl_userDept ud 
			        left join HG_oc_user uu on ud.t_udCreate=uu.user_id
                    where t_udCreate=@id";
            // With "usergroup", the method lists departments the user belongs to through a t_type
            // 2 membership but did not create. Any other strType lists the departments the user
            // created. An id of 0 turns off the membership test, which lists every department that
            // has a t_type 2 member and was not created by user 0.
            if (strType == "usergroup")
                strSql = @"select distinct t_udid,t_udGroup,t_udCreate,user_realName,user_loginName from HG_tl_userInGroup ug
			  inner join HG_tl_userDept ud on ud.t_udid=ug.t_tid
			   left join HG_oc_user uu on ud.t_udCreate=uu.user_id
			  where t_udCreate<>@id and t_type=2 and ((@id=0) or t_uid=@id)";

            return dal.SelectCommand(strSql,ht);
        }

        /// <summary>
        /// 查询特定用户分组下人员
        /// </summary>
        /// <param name="ugid">分组id</param>
        /// <param name="userid">用户id</param>
        /// <returns>数据集</returns>
        public DataTable SelectUserInGroup(string ugid, int userid)
        {

            // Lists users who are members of group ugid, provided that userid created that group.
            // Because the join to HG_tl_userGroup is an inner join, users without a membership row
            // drop out.
            string strSql = @"select * from HG_oc_user uu 
                left join HG_oc_userConfig uc on uu.user_id=uc.user_id
                left join HG_tl_userInGroup uig on uu.user_id=uig.t_uid 
                inner join HG_tl_userGroup ug on uig.t_tid=ug.t_ugid
                where t_type=1 and ug.t_ugCreat=@uid and ug.t_ugid=@ugid";
            // A ugid of "0" lists instead every user, with their config, who is in none of the
            // t_type 1 groups that userid created.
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
            // Both values are bound every time. The "0" query refers only to uid.
            Hashtable ht = new Hashtable();
            ht["uid"] = userid;
            ht["ugid"] = ugid;

            return dal.SelectCommand(strSql,ht);
        }

        /// <summary>
        /// Returns a row only when the department exists and userid created it. An empty table
        /// means that the id is unknown or belongs to another creator.
        /// </summary>
        public DataTable validDept(string udid,  int userid)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = userid;
            ht["t_udid"] = udid;
            string strSql = @"select * from HG_tl_userDept where t_udCreate=@id and t_udid=@t_udid";
            return dal.SelectCommand(strSql,ht);
        }

        /// <summary>
        /// Returns 1 only when both deletes succeed and the transaction commits. Every other
        /// outcome returns 0, including an unknown database type.
        /// </summary>
        public int DelDept(string udid,int uid)
        {
            Hashtable ht = new Hashtable();
            ht["udid"] = udid;
            ht["uid"] = uid;
            int num = 0;
            string str = @"delete from HG_tl_userInGroup where t_type=2 and t_tid=@udid";
            string str1 = @"delete from HG_tl_userDept where t_udid=@udid and t_udcreate=@uid";
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // The using block disposes the transaction after either commit or rollback.
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            num = dal.DeleteCommand(str, ht, trans);
                            // Membership rows go first, then the department row, in one
                            // transaction. DeleteCommand returns 1 whenever the statement runs,
                            // also when it deletes no row, so a department without members is
                            // deleted too; only a failure gives 0 and rolls back.
                            if (num > 0)
                            {
                                // The department row is deleted only when uid is its creator.
                                num = dal.DeleteCommand(str1, ht, trans);
                                if (num > 0)
                                {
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
                        catch (Exception)
                        {
                            dbtrans.TransRollBack(trans);
                            return 0;
                        }
                    }
                // Runs the same two steps on Firebird. The FbTrans goes in the fourth argument,
                // and null fills the SQL Server slot.
                case "Firebird":
                    using (FbTrans FbTran = new FbTrans())
                    {
                        try
                        {
                            num = dal.DeleteCommand(str, ht, null, FbTran);
                            if (num > 0)
                            {
                                num = dal.DeleteCommand(str1, ht, null, FbTran);
                                if (num > 0)
                                {
                                    dbtrans.TransCommit(null, FbTran);
                                    return 1;
                                }
                                else
                                {
                                    dbtrans.TransRollBack(null, FbTran);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(null, FbTran);
                                return 0;
                            }
                        }
                        catch (Exception)
                        {
                            dbtrans.TransRollBack(null, FbTran);
                            return 0;
                        }
                    }
            }
            // Reached only when the configured type is neither SQLServer nor Firebird, in which
            // case nothing is deleted.
            return 0;
        }
    }
}
