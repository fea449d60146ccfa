/*
 * Stores and reads the rows that link users to departments, and builds filtered user lists for one
 * department. A list can also take in users of every descendant department, the members of a
 * project, or the users in one user's range list. All database work goes through the shared
 * BaseDal instance, and each query gets its parameters from a Hashtable whose keys match the
 * @names in its SQL. The list queries share one select shape: U.*, then UD.*, then a computed
 * userstate column. Because of that shape, rows from AllDepartUserInfo can be appended by position
 * into the first result table. DeleteUserInfo removes a user from eight tables inside one
 * transaction chosen by the configured database type, and it commits only when every delete
 * reports rows removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Collections;
using SQLServerDAL.Helper;
using System.Data;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 部门用户关系表，逻辑类
    /// </summary> 	
    public class HG_oc_userDepartmentLogic
    {  
        /// <summary>
        /// Used only by SelectCommandUserInfoProjects, to climb from a project to the ancestor
        /// whose Project_IF is "0".
        /// </summary>
        private HG_PJ_ProjectLogic userLogic = new HG_PJ_ProjectLogic();
        /// <summary>
        /// Commits or rolls back the Trans or FbTrans that DeleteUserInfo opens; the class itself
        /// never starts one.
        /// </summary>
        private DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// The single data-access object that every query and command in this class goes through.
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 新增数据
        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="hg_oc_userdepartment">实体</param>
        public int InsertCommand(HG_oc_userDepartmentEntity hg_oc_userdepartment)
        {
            // The table name is passed to BaseDal as a literal, and the result is whatever
            // BaseDal.InsertCommand returns.
            return dal.InsertCommand(hg_oc_userdepartment, "HG_oc_userDepartment");
        }
        #endregion

        #region 新增数据(事务处理)
        /// <summary>
        /// 新增数据(事务处理)
        /// </summary>
        /// <param name="hg_oc_userdepartment">实体</param>
        /// <param name="trans">事务</param>
        /// <returns>1：操作成功；0：操作失败</returns>
        public int InsertCommand(HG_oc_userDepartmentEntity hg_oc_userdepartment, Trans trans, FbTrans fbtrans)
        {
            // No commit or rollback happens here; whoever created trans or fbtrans has to finish
            // the transaction.
            return dal.InsertCommand(hg_oc_userdepartment, "HG_oc_userDepartment", trans, fbtrans);
        }
        #endregion

        #region 更新数据
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="hg_oc_userdepartment">实体</param>
        public int UpdateCommand(HG_oc_userDepartmentEntity hg_oc_userdepartment)
        {
            // The table name is passed explicitly; the method returns BaseDal.UpdateCommand's
            // result unchanged.
            return dal.UpdateCommand(hg_oc_userdepartment, "HG_oc_userDepartment");
        }
        #endregion

        #region 单条数据查询(返回泛型对象)
        /// <summary>
        /// 单条数据查询(返回泛型对象)
        /// </summary>
        /// <param name="hg_oc_userdepartment">实体</param>
        /// <param name="userid">用户ID</param>
        /// <returns>实体(HG_oc_userDepartmentEntity)</returns>
        public HG_oc_userDepartmentEntity SelectCommandReader(HG_oc_userDepartmentEntity hg_oc_userdepartment, int userid)
        {
            // The caller's entity is filled in place and returned; if no row matches userid, it
            // comes back with its original values.
            string strSQL = "select * from HG_oc_userDepartment where user_id = @user_id";
            Hashtable ht = new Hashtable();
            ht["user_id"] = userid;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader(strSQL, ht);
            // Only the first matching row is read; any later rows for the same user_id are
            // ignored.
            if (dr.Read())
            {
                try
                {
                    // A DBNull column gives an empty string from ToString, so a null column leaves
                    // that entity field as it was instead of failing in Convert.ToInt32.
                    if (!string.IsNullOrEmpty(dr["userDept_id"].ToString()))
                    {
                        hg_oc_userdepartment.userDept_id = Convert.ToInt32(dr["userDept_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_oc_userdepartment.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["dept_id"].ToString()))
                    {
                        hg_oc_userdepartment.dept_id = Convert.ToInt32(dr["dept_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ud_ifmain"].ToString()))
                    {
                        hg_oc_userdepartment.ud_ifmain = Convert.ToInt32(dr["ud_ifmain"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing so that a conversion failure, such as
                    // a non-numeric value, does not leave it open.
                    dr.Close();
                    throw ex;
                    
                }
            }
            // Reached both when a row was read and when none matched, so the reader is closed on
            // every non-exception path.
            dr.Close();
            return hg_oc_userdepartment;
        }
        #endregion




        #region 通过用户id查询用户信息
        /// <summary>
        /// 通过用户id查询用户信息
        /// </summary>
        /// <param name="ID">用户id</param>
        /// <returns></returns>
        public DataTable SelectCommandUserbyid(string ID)
        {
            // The id is passed as a string parameter, not spliced into the SQL; the result has
            // HG_oc_user columns only, with no department data.
            Hashtable ht = new Hashtable();
            ht["ID"] = ID;
            string strSql = "select * from HG_oc_user where user_id =@ID";
            return dal.SelectCommand(strSql, ht);
        }
        #endregion

        #region 通过部门id查询用户信息
        /// <summary>
        /// 通过用户部门id查询用户信息
        /// </summary>
        /// <param name="deptID">部门id</param>
        /// <returns></returns>
        public DataTable SelectCommandUserDerp(string deptID)
        {
            Hashtable ht = new Hashtable();
            ht["deptID"] = deptID;
            // Returns every user with any membership row in deptID. Users of child departments are
            // not included.
            string strSql = "select * from HG_oc_user where user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID)";
            return dal.SelectCommand(strSql, ht);
        }
        #endregion

        #region 查询用户信息
        /// <summary>
        /// 通过用户部门id查询用户信息
        /// </summary>
        /// <param name="deptID">用户部门id</param>
        /// <param name="strLoginName">检索用户登录名为查询条件</param>
        /// <param name="strUserName">检索用户名为查询条件</param>
        /// <param name="flag">一参为查询子部门（1查询  0不查询）</param>
        /// <returns></returns>
        public DataTable SelectCommandUserInfo(int deptID, string strLoginName, string strUserName, int flag)
        {
            // Created before the try so that the catch always has a table to return, even if the
            // first query fails.
            DataTable dt = new DataTable();
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("deptID", deptID);
                // Wrapping the terms in % turns LIKE into a contains-match. An empty term becomes
                // "%%", which matches any non-null name, so blank search boxes list the whole
                // department.
                ht.Add("loginName", "%" + strLoginName + "%");
                ht.Add("userName", "%" + strUserName + "%");
                // The user state is 0 for disabled and anything else for normal.
                string strSql = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where U.user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID) and UD.dept_id=@deptID
			                                and (user_loginName like @loginName
			                                or user_realName like @userName)";
                 // The result rows are one per membership row of this exact department. The IN
                 // subquery and UD.dept_id=@deptID both hold the join to deptID, and either the
                 // login name or the real name may match.
                 dt = dal.SelectCommand(strSql, ht);
                 // With flag 1, users of every descendant department are appended below the
                 // department's own users; any other value returns only the department itself.
                 if (flag == 1)
                 {
                     //添加所有子部门数据
                     DataTable dts = AllDepartUserInfo(strLoginName, strUserName, deptID);
                     // One buffer is reused for all rows, because DataRowCollection.Add(object[])
                     // builds a new row from the values. The copy goes by position, so it relies
                     // on AllDepartUserInfo selecting the same columns in the same order.
                     object[] values = new object[dts.Columns.Count];
                     for (int item = 0; item < dts.Rows.Count; item++)
                     {
                         // ItemArray gives a fresh array of the row's values, which is copied into
                         // the buffer before it is added to dt.
                         dts.Rows[item].ItemArray.CopyTo(values, 0);
                         dt.Rows.Add(values);
                     }
                 }
                return dt;
            }
            catch
            {
                // Any exception is swallowed. If AllDepartUserInfo fails after the first query,
                // the caller gets only the department's own rows, or an empty table if the first
                // query failed.
                return dt;
            }
           
        }
        #endregion
        #region 查询用户项目信息
        /// <summary>
        /// 通过用户部门id查询用户信息
        /// </summary>
        /// <param name="deptID">用户部门id</param>
        /// <param name="strLoginName">检索用户登录名为查询条件</param>
        /// <param name="strUserName">检索用户名为查询条件</param>
        /// <param name="flag">一参为查询子部门（1查询  0不查询）</param>
        /// <returns></returns>
        public DataTable SelectCommandUserInfoProjects(int deptID, string strLoginName, string strUserName, int flag, int ProjectID)
        {
            // Returned from the catch, so a failure anywhere, including a missing project row,
            // yields an empty or partly filled table.
            DataTable dt = new DataTable();
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("deptID", deptID);
                ht.Add("loginName", "%" + strLoginName + "%");
                ht.Add("userName", "%" + strUserName + "%");
                // ProjectID 0 means "no project filter" and behaves exactly like
                // SelectCommandUserInfo, including the flag-driven descendant merge.
                if (ProjectID == 0)
                {
                    string strSql = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where U.user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID) and UD.dept_id=@deptID
			                                and (user_loginName like @loginName
			                                or user_realName like @userName)";
                    dt = dal.SelectCommand(strSql, ht);
                    if (flag == 1)
                    {
                        //添加所有子部门数据
                        DataTable dts = AllDepartUserInfo(strLoginName, strUserName, deptID);
                        object[] values = new object[dts.Columns.Count];
                        for (int item = 0; item < dts.Rows.Count; item++)
                        {
                            dts.Rows[item].ItemArray.CopyTo(values, 0);
                            dt.Rows.Add(values);
                        }
                    }
                }
                else
                {
                    // The loop climbs Project_parentid until it finds a row whose Project_IF is
                    // "0". For example, project 12 with Project_IF 1 and parent 5, where project 5
                    // has Project_IF 0, resolves to 5. An empty result makes Rows[0] throw, which
                    // ends in the catch.
                    DataTable dts = userLogic.GetProject(ProjectID.ToString());
                    while (!(dts.Rows[0]["Project_IF"].ToString() == "0"))
                    {
                        dts = userLogic.GetProject(dts.Rows[0]["Project_parentid"].ToString());
                    }
                    // The member filter uses the resolved ancestor's ProjectID, not the ProjectID
                    // the caller passed in.
                    ht.Add("ProjectID", dts.Rows[0]["ProjectID"].ToString());
                    // Department 1 skips the department and name filters. It lists all project
                    // members plus user 1, and flag is not consulted in either project branch.
                    if (deptID == 1)
                    {
                        //sa正常显示
                        string strSqlAll = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where  U.user_id in (select isnull(a.user_id,b.user_id) as user_id from (select user_id from HG_PJ_User where ProjectID=@ProjectID) a
                                                FULL OUTER JOIN (select Project_userid as user_id from HG_PJ_Project where ProjectID=@ProjectID) b on a.user_id=b.user_id  ) or U.user_id=1";
                        // For a Firebird configuration, isnull( is rewritten to coalesce( before
                        // the query runs.
                        if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                        {
                            strSqlAll = strSqlAll.Replace("isnull(", "coalesce(");
                        }
                        // The FULL OUTER JOIN merges users listed in HG_PJ_User with the project's
                        // Project_userid. Either side alone is enough, and isnull takes whichever
                        // user_id is present.
                        dt = dal.SelectCommand(strSqlAll, ht);
                    
                    
                       
                    }
                    else
                    {
                        // Outside department 1, the usual department and name filters are ANDed
                        // with the same project member set, so a user must satisfy both.
                        string strSql = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where U.user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID) and UD.dept_id=@deptID
			                                and (user_loginName like @loginName
			                                or user_realName like @userName) and U.user_id in ( select isnull(a.user_id,b.user_id) as user_id from (select user_id from HG_PJ_User where ProjectID=@ProjectID) a
                                                FULL OUTER JOIN (select Project_userid as user_id from HG_PJ_Project where ProjectID=@ProjectID) b on a.user_id=b.user_id )  ";
                        if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                        {
                            strSql = strSql.Replace("isnull(", "coalesce(");
                        }
                        dt = dal.SelectCommand(strSql, ht);
                    }
                }
                // No descendant departments are merged in the project branch, whatever flag is.
                return dt;
            }
            catch
            {
                return dt;
            }

        }
        #endregion
        #region 查询用户信息
        /// <summary>
        /// 通过用户部门id查询用户信息
        /// </summary>
        /// <param name="deptID">用户部门id</param>
        /// <param name="strLoginName">检索用户登录名为查询条件</param>
        /// <param name="strUserName">检索用户名为查询条件</param>
        /// <param name="flag">1：用户权限范围管理；2：用户权限匹配管理</param>
        /// <param name="user_id">当前登录用户id</param>
        /// <returns></returns>
        public DataTable SelectCommandUserInfoRange(int deptID, string strLoginName, string strUserName, int flag, int user_id)
        {
            // Lists the users that appear as Range_suserid for this user_id in Hg_oc_range; user 1
            // is always left out.
            DataTable dt = new DataTable();
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("deptID", deptID);
                ht.Add("loginName", "%" + strLoginName + "%");
                ht.Add("userName", "%" + strUserName + "%");
                ht.Add("user_id", user_id);
                // For department 1, the department and the login/real-name filters are dropped,
                // and only the range condition applies.
                if (deptID == 1)
                {
                    dt = dal.SelectCommand(@"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where  U.user_id in (select user_id from HG_oc_user where user_id  in (select Range_suserid from Hg_oc_range where Range_userid=@user_id) and U.user_id !=1)", ht);
                }
                else
                {
                    // Other departments combine the department and name filters with the range
                    // list; the flag parameter does not change the query.
                    string strSql = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where U.user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID) and UD.dept_id=@deptID
			                                and (user_loginName like @loginName
			                                or user_realName like @userName) and U.user_id in (select user_id from HG_oc_user where user_id  in (select Range_suserid from Hg_oc_range where Range_userid=@user_id) and U.user_id !=1)";
                    dt = dal.SelectCommand(strSql, ht);
                }
                // Any query error is swallowed and an empty table is returned, so callers cannot
                // tell a failure from "no users".
                return dt;
            }
            catch
            {
                return dt;
            }

        }

        /// <summary>
        /// The complement of SelectCommandUserInfoRange: it lists users not in user_id's range
        /// list, and user 1 is again excluded in both branches.
        /// </summary>
        public DataTable SelectCommandUserInfonoRange(int deptID, string strLoginName, string strUserName, int flag, int user_id)
        {
            DataTable dt = new DataTable();
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("deptID", deptID);
                ht.Add("loginName", "%" + strLoginName + "%");
                ht.Add("userName", "%" + strUserName + "%");
                ht.Add("user_id", user_id);
                // As in the range version, department 1 ignores the department and name filters
                // and keeps only the not-in-range condition.
                if (deptID == 1)
                {
                    dt = dal.SelectCommand(@"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id where U.user_id in (select user_id from HG_oc_user where user_id not in (select Range_suserid from Hg_oc_range where Range_userid=@user_id) and U.user_id !=1)
                                            ", ht);
                }
                else
                {
                    string strSql = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where U.user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID) and UD.dept_id=@deptID
			                                and (user_loginName like @loginName
			                                or user_realName like @userName) and U.user_id  in (select user_id from HG_oc_user where user_id not in (select Range_suserid from Hg_oc_range where Range_userid=@user_id) and U.user_id !=1)";
                    dt = dal.SelectCommand(strSql, ht);
                }
                // Errors fall through to the catch, which returns the still-empty table.
                return dt;
            }
            catch
            {
                return dt;
            }

        }

        #endregion

        #region 通过用户id，查询范围用户信息
        /// <summary>
        /// 通过用户部门id查询用户信息
        /// </summary>
        /// <param name="deptID">用户部门id</param>
        /// <param name="strLoginName">检索用户登录名为查询条件</param>
        /// <param name="strUserName">检索用户名为查询条件</param>
        /// <param name="flag">一参为查询子部门（1查询  0不查询）</param>
        /// <returns></returns>
        public DataTable SelectCommandUserInfobyuserid(int deptID, string strLoginName, string strUserName, int flag, int userid)
        {
            // Like SelectCommandUserInfo, except that the department's own rows and the optional
            // descendant rows are limited to users in userid's range list.
            DataTable dt = new DataTable();
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("deptID", deptID);
                ht.Add("loginName", "%" + strLoginName + "%");
                ht.Add("userName", "%" + strUserName + "%");
                ht.Add("userid", userid);
                Hashtable htr = new Hashtable();
                htr["userid"] = userid;
                // The range list is loaded once so that descendant rows, which AllDepartUserInfo
                // fetches without any range filter, can be screened in memory.
                DataTable dtr = dal.SelectCommand("select Range_suserid from HG_oc_range where Range_userid=@userid", htr);
                // Ids are stored as strings so they compare equal to the ToString of each
                // descendant row's user_id; duplicates in HG_oc_range collapse to one entry.
                HashSet<string> range = new HashSet<string>();
                for (int r = 0; r < dtr.Rows.Count; r++)
                {
                    range.Add(dtr.Rows[r]["Range_suserid"].ToString());
                }
                string strSql = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate   
                                            from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                            where U.user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID) and UD.dept_id=@deptID
			                                and (user_loginName like @loginName
			                                or user_realName like @userName) and U.user_id in (select Range_suserid from HG_oc_range where Range_userid=@userid)";
                // The department's own rows are range-filtered in SQL by the subquery on
                // HG_oc_range.
                dt = dal.SelectCommand(strSql, ht);
                
                if (flag == 1)
                {
                    //添加所有子部门数据
                    DataTable dts = AllDepartUserInfo(strLoginName, strUserName, deptID);
                    object[] values = new object[dts.Columns.Count];
                    for (int item = 0; item < dts.Rows.Count; item++)
                    {
                        // Descendant rows whose user is not in the range are skipped. For example,
                        // with range {3, 7}, a descendant row for user 5 is dropped and rows for 3
                        // and 7 are appended.
                        if (!range.Contains(dts.Rows[item]["user_id"].ToString()))
                        {
                            continue;
                        }
                        dts.Rows[item].ItemArray.CopyTo(values, 0);
                        dt.Rows.Add(values);
                    }
                }
                return dt;
            }
            catch
            {
                return dt;
            }

        }
        #endregion

        #region 添加所有子部门数据
        /// <summary>
        /// 添加所有子部门数据
        /// </summary>
        /// <param name="strLoginName">检索用户登录名为查询条件</param>
        /// <param name="strUserName">检索用户名为查询条件</param>
        /// <param name="deptID">用户部门id</param>
        /// <returns></returns>
        public DataTable AllDepartUserInfo(string strLoginName, string strUserName, int deptID)
        {
            // Returns users of all departments below deptID, but not deptID's own users; callers
            // add those separately.
            Hashtable ht = new Hashtable();
            ht.Add("deptID", deptID);
            ht.Add("loginName", "%" + strLoginName + "%");
            ht.Add("userName", "%" + strUserName + "%");
            // The query covers only the direct children of deptID; deeper levels come from the
            // recursion below.
            string strSql = @"select U.*,UD.*,(case when U.user_state=0 then '禁止' else '正常' end) userstate 
                           from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                           where U.user_id in (select user_id from HG_oc_userDepartment
                           where dept_id in (select dept_id from HG_oc_Department where dept_parentId=@deptID ))
                           and UD.dept_id in (select dept_id from HG_oc_Department where dept_parentId=@deptID )
			               and (user_loginName like @loginName
			               or user_realName like @userName)";
            DataTable dtu = dal.SelectCommand(strSql, ht);

            Hashtable htd = new Hashtable();
            htd["deptID"] = deptID;
            // The direct children are read again here so that each can be recursed into.
            DataTable dtpart = dal.SelectCommand("select * from HG_oc_department where dept_parentId=@deptID", htd);
            for (int i = 0; i < dtpart.Rows.Count; i++)
            {
                // Recursion follows dept_parentId until no department has children. For example, 1
                // → 2 → 4: call(1) returns users of 2, then call(2) adds users of 4, and call(4)
                // adds nothing. The department tree must not contain a cycle, or this never ends.
                DataTable dts = AllDepartUserInfo(strLoginName, strUserName, int.Parse(dtpart.Rows[i]["dept_id"].ToString()));
                // The buffer is sized from the child result; rows are appended by position into
                // dtu, which shares the same select list.
                object[] values = new object[dts.Columns.Count];
                for (int item = 0; item < dts.Rows.Count; item++)
                {
                    dts.Rows[item].ItemArray.CopyTo(values, 0);
                    dtu.Rows.Add(values);
                }
            }

            return dtu;
        }
        #endregion

        #region 通过用户id查询部门id
        /// <summary>
        /// 通过用户id查询部门id
        /// </summary>
        /// <param name="userID">用户id</param>
        /// <returns></returns>
        public int GetDepartID(int userID)
        {
            // Returns 0 when the user has no membership row, when dept_id is null, or when it
            // cannot be converted.
            Hashtable ht = new Hashtable();
            ht["userID"] = userID;
            // Only the first department row is used.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_oc_userDepartment where user_id=@userID", ht);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["dept_id"].ToString()))
                    {
                        // The finally block closes the reader even on this early return.
                        return Convert.ToInt32(dr["dept_id"].ToString());
                    }

                }
                catch (Exception e)
                {
                    // A conversion error is reported as department 0, the same result as "not
                    // found".
                    return 0;
                }
                finally
                {
                    dr.Close();
                }
            }
            // Reached when no row exists or dept_id is null.
            dr.Close();
            return 0;
        }
        #endregion
        #region 通过用户部门id查询用户信息个数
        /// <summary>
        /// 通过用户部门id查询用户信息个数
        /// </summary>
        /// <param name="deptID">部门id</param>
        /// <returns></returns>
        public int SelectCommandUserInfo(string deptID)
        {
            // This overload takes a string id and returns a count, while the int overload of the
            // same name returns the rows.
            Hashtable ht = new Hashtable();
            ht["deptID"] = deptID;
            string strSql = "select count(*) from HG_oc_userDepartment where dept_id=@deptID ";
            // The scalar comes back as a string and is parsed; a non-numeric result throws
            // FormatException to the caller.
            return int.Parse(dal.SelectCommandScalar(strSql, ht));
        }
        #endregion

        #region 通过用户部门id查询用户信息
        /// <summary>
        /// 通过用户部门id查询用户信息
        /// </summary>
        /// <param name="deptID">部门id</param>
        /// <returns></returns>
        public DataTable SelectCommandUserInfo(int deptID)
        {
            // Returns all columns of the user and membership tables for members of deptID, with no
            // name filter, no userstate column and no descendants.
            Hashtable ht = new Hashtable();
            ht["deptID"] = deptID;
            string strSql = @"select * from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                         where dept_id=@deptID ";
            return dal.SelectCommand(strSql, ht);
        }
        #endregion

        #region 批量删除用户信息
        /// <summary>
        /// 删除用户信息
        /// </summary>
        /// <param name="userid">用户id</param>
        public int DeleteUserInfo(int userid)
        {
            // Returns 1 only when every delete succeeded and the transaction was committed;
            // otherwise 0.
            int i = 0;
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;

            string Pram = "Delete from HG_dms_UserPerm where user_id=@userid";
            string Dept = @"Delete from HG_oc_userDepartment where user_id=@userid";
            string User = @"Delete from HG_oc_user where user_id=@userid";
            string Group = @"Delete from HG_oc_userInUserGroup where user_id=@userid";
            string Position = @"Delete from HG_oc_userPosition where user_id=@userid";
            string WF_Node = "Delete from HG_WF_nodeuser where user_id=@userid";
            string Config = "Delete from HG_oc_userConfig where user_id=@userid";
            // perm_memberType 0 limits this delete to permissions granted to the user as a member,
            // not to a group.
            string Perm = "Delete from HG_dms_Perm where perm_memberId=@userid and perm_memberType=0";
            // The database type picks the transaction class; any value other than "SQLServer" or
            // "Firebird" falls through to return 0 without deleting anything.
            switch (Session.GetcfgType)
            {
                case "SQLServer":
                    // The using block disposes the transaction after its commit or rollback.
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            // Each step must delete at least one row. A user with no row in any
                            // one of the eight tables, for example no HG_dms_UserPerm entries,
                            // makes the whole sequence roll back and return 0.
                            i = this.dal.DeleteCommand(Pram, ht, trans, null);
                            if (i > 0)
                            {

                                // The deletes run in a fixed order: permissions, department links,
                                // the user row, then groups, positions, workflow nodes, config and
                                // member permissions.
                                i = this.dal.DeleteCommand(Dept, ht, trans, null);
                                if (i > 0)
                                {

                                    i = this.dal.DeleteCommand(User, ht, trans, null);
                                    if (i > 0)
                                    {

                                        i = this.dal.DeleteCommand(Group, ht, trans, null);
                                        if (i > 0)
                                        {

                                            i = this.dal.DeleteCommand(Position, ht, trans, null);
                                            if (i > 0)
                                            {

                                                i = this.dal.DeleteCommand(WF_Node, ht, trans, null);
                                                if (i > 0)
                                                {

                                                    i = this.dal.DeleteCommand(Config, ht, trans, null);
                                                    if (i > 0)
                                                    {

                                                        i = this.dal.DeleteCommand(Perm, ht, trans, null);
                                                        if (i > 0)
                                                        {

                                                            // The commit happens only after all eight deletes
                                                            // have reported rows removed.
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
                            // Any exception from a delete rolls back everything done so far in
                            // this transaction.
                            dbtrans.TransRollBack(trans);
                            return 0;
                        }
                    }
                // The same eight-step sequence runs here with an FbTrans; the SQL Server
                // transaction argument is passed as null.
                case "Firebird":
                    //使用新的方式处理删除多表信息

                    using (FbTrans fbtrans = new FbTrans())
                    {
                        try
                        {
                            // As in the SQL Server branch, a count of 0 from any delete stops the
                            // sequence and rolls back.
                            i = this.dal.DeleteCommand(Pram, ht, null, fbtrans);
                            if (i > 0)
                            {

                                i = this.dal.DeleteCommand(Dept, ht, null, fbtrans);
                                if (i > 0)
                                {

                                    i = this.dal.DeleteCommand(User, ht, null, fbtrans);
                                    if (i > 0)
                                    {

                                        i = this.dal.DeleteCommand(Group, ht, null, fbtrans);
                                        if (i > 0)
                                        {

                                            i = this.dal.DeleteCommand(Position, ht, null, fbtrans);
                                            if (i > 0)
                                            {

                                                i = this.dal.DeleteCommand(WF_Node, ht, null, fbtrans);
                                                if (i > 0)
                                                {

                                                    i = this.dal.DeleteCommand(Config, ht, null, fbtrans);
                                                    if (i > 0)
                                                    {

                                                        i = this.dal.DeleteCommand(Perm, ht, null, fbtrans);
                                                        if (i > 0)
                                                        {

                                                            // The null argument stands for the unused SQL Server
                                                            // transaction, and only fbtrans is committed.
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
                            // Exceptions are not rethrown; the caller sees only 0.
                            dbtrans.TransRollBack(null, fbtrans);
                            return 0;
                        }

                    }

            }
            // Reached only for configuration types other than the two handled above.
            return 0;

        }
        #endregion
    }
}
