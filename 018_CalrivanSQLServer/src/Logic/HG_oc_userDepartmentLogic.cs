/*
 * Reads and writes the HG_oc_userDepartment table, which ties users to departments. Each method
 * builds a query or a parameter Hashtable and hands it to a shared BaseDal instance. Reader-based
 * lookups copy the first matching row into an entity the caller supplies, or return a department
 * id, and close the reader themselves. The DataTable queries join users with their department
 * rows, and AllDepartUserInfo walks the department tree recursively through dept_parentId so
 * SelectCommandUserInfo can append users of descendant departments. DeleteUserInfo removes a user
 * from eight tables inside one SQL Server or Firebird transaction, committing through DBTrans only
 * when every delete removes at least one row.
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
    public class HG_oc_userDepartmentLogic
    {
        /// <summary>
        /// Used only by DeleteUserInfo to commit or roll back the transaction it opens.
        /// </summary>
        private DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// Executes every insert, update, select and delete issued by this class.
        /// </summary>
        private BaseDal dal = new BaseDal();
        public int InsertCommand(HG_oc_userDepartmentEntity hg_oc_userdepartment)
        {
            return dal.InsertCommand(hg_oc_userdepartment, "HG_oc_userDepartment");
        }
        /// <summary>
        /// Passes the caller's Trans and FbTrans through to BaseDal so the insert takes part in
        /// transactions the caller opened and later commits or rolls back.
        /// </summary>
        public int InsertCommand(HG_oc_userDepartmentEntity hg_oc_userdepartment,Trans trans,FbTrans fbtrans)
        {
            return dal.InsertCommand(hg_oc_userdepartment, "HG_oc_userDepartment", trans, fbtrans);
        }
        public int UpdateCommand(HG_oc_userDepartmentEntity hg_oc_userdepartment)
        {
            return dal.UpdateCommand(hg_oc_userdepartment, "HG_oc_userDepartment");
        }
        /// <summary>
        /// Fills the entity passed in from the first row whose user_id matches and returns that
        /// same instance; with no match the entity comes back unchanged. A user with several
        /// department rows yields whichever row the database returns first, since the query has no
        /// ORDER BY.
        /// </summary>
        public HG_oc_userDepartmentEntity SelectCommandReader(HG_oc_userDepartmentEntity hg_oc_userdepartment, int userid)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = userid;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_oc_userDepartment where user_id = @user_id",ht);
            if (reader.Read())
            {
                try
                {
                    // A DBNull column becomes an empty string, so the matching field keeps its
                    // prior value instead of being set; non-numeric text makes Convert.ToInt32
                    // throw.
                    if (!string.IsNullOrEmpty(reader["userDept_id"].ToString())) {
                        hg_oc_userdepartment.userDept_id = Convert.ToInt32(reader["userDept_id"].ToString());
                    }
                    if(!string.IsNullOrEmpty(reader["user_id"].ToString())) {
                        hg_oc_userdepartment.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["dept_id"].ToString())) {
                        hg_oc_userdepartment.dept_id = Convert.ToInt32(reader["dept_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["ud_ifmain"].ToString())) {
                        hg_oc_userdepartment.ud_ifmain = Convert.ToInt32(reader["ud_ifmain"].ToString());
                    }
                }
                catch (System.Exception ex)
                {
                    // The reader is not in a using block, so it is closed here before the
                    // exception propagates; the normal path closes it below.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_oc_userdepartment;
        }
        /// <summary>
        /// Returns the users of department deptID joined with their membership row in that
        /// department, plus, when flag is 1, the users of every descendant department.
        /// </summary>
        public DataTable SelectCommandUserInfo(int deptID, string strLoginName, string strUserName, int flag)
        {
            DataTable dt=new DataTable();
            try{
                
                Hashtable ht=new Hashtable();
                ht.Add("deptID",deptID);
                ht.Add("loginName", strLoginName);
                ht.Add("userName",strUserName);


                // The UD.dept_id filter keeps one row per user for this department even when the
                // user also belongs to other departments.
                dt=dal.SelectCommand(@"select * from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                                                  where U.user_id in (select user_id from HG_oc_userDepartment where dept_id=@deptID ) and UD.dept_id=@deptID
			                                     "
                , ht); 
                // Example: deptID 5 with children 6 and 7, and department 8 under 6, first yields
                // the members of 5 and then appends the members of 6, 7 and 8 from
                // AllDepartUserInfo; any other flag value returns only the members of 5.
                if (flag==1)
                {
                    DataTable dt2=AllDepartUserInfo(strLoginName,strUserName,deptID);
                    // One buffer is reused because Rows.Add copies its values into a new row; both
                    // queries select * over the same join, so the column counts line up.
                    object[] o = new object[dt2.Columns.Count];
                    for (int i = 0; i < dt2.Rows.Count;i++ )
                    {
                        dt2.Rows[i].ItemArray.CopyTo(o,0);
                        dt.Rows.Add(o);
                    }
                }
            }catch{
                // Any failure, including one in the recursive walk, returns whatever rows were
                // gathered so far, possibly an empty table, instead of throwing.
                return dt;
            }
            return dt;
        }
        //获取所有子部门里的人
        public DataTable AllDepartUserInfo(string strLoginName, string strUserName, int deptID)
        {
            // Collects the users of every descendant of deptID. The first query takes the users of
            // the direct children, then the method recurses into each child to add the deeper
            // levels.
            Hashtable ht = new Hashtable();
            ht.Add("deptID", deptID);
            ht.Add("loginName", strLoginName);
            ht.Add("userName", strUserName);
            // UD is not limited to the child departments, so a matched user contributes one row
            // for each of their HG_oc_userDepartment rows.
            string strSelect = @"select * from HG_oc_user U inner join HG_oc_userDepartment UD on U.user_id=UD.user_id
                           where U.user_id in (select user_id from HG_oc_userDepartment
                           where dept_id in (select dept_id from HG_oc_Department where dept_parentId=@deptID ))";
                

            DataTable dt = dal.SelectCommand(strSelect, ht);

            Hashtable str = new Hashtable();
            str["deptID"] = deptID;
            string strSelect2="select * from HG_oc_department where dept_parentId=@deptID";
            // Each child found here is recursed into; its own direct members are already in dt, so
            // the recursive call adds only its descendants.
            DataTable _dt2 = dal.SelectCommand(strSelect2, str);
            for (int j = 0; j < _dt2.Rows.Count; j++)
            {
                // int.Parse throws on a null dept_id, and the recursion ends only at a level that
                // has no children in HG_oc_department.
                DataTable _dt1 = AllDepartUserInfo(strLoginName, strUserName, int.Parse(_dt2.Rows[j]["dept_id"].ToString()));
                object[] _o2 = new object[_dt1.Columns.Count];
                for (int m = 0; m < _dt1.Rows.Count; m++)
                {
                    _dt1.Rows[m].ItemArray.CopyTo(_o2, 0);
                    dt.Rows.Add(_o2);
                }
            }

            return dt;
        }
        /// <summary>
        /// Returns dept_id from the user's first membership row. It returns 0 when the user has no
        /// row, when the column is null or empty, or when the value cannot be converted.
        /// </summary>
        public int GetDepartID(int userID)
        {
            Hashtable str = new Hashtable();
            str["userID"] = userID;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_oc_userDepartment where user_id=@userID",str);
            // The using block disposes the reader on every return path, including the returns
            // inside it.
            using (reader)
            {
                if (reader.Read())
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(reader["dept_id"].ToString()))
                        {
                            return Convert.ToInt32(reader["dept_id"].ToString());
                        }
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                  
                }
            }
            return 0;
        }
       
        /// <summary>
        /// Counts the membership rows for the department. deptID is bound as a string parameter,
        /// and int.Parse turns the scalar's text back into the count, so a failing query or an
        /// unparseable result throws to the caller.
        /// </summary>
        public int SelectCommandUserInfo(string deptID)
        {
            Hashtable str = new Hashtable();
            str["deptID"] = deptID;
            string strSelectSql = @"select count(*) from HG_oc_userDepartment where dept_id=@deptID ";

                return int.Parse(dal.SelectCommandScalar(strSelectSql,str));
               
            
          
        }

        /// <summary>
        /// 删除与该用户设置相关的一下表
        /// </summary>
        /// <param name="userid">用户ID</param>
        /// <param name="type">数据库类型</param>
        /// <returns>int</returns>
        public int DeleteUserInfo(int userid, string type)
        {
            int count = 0;
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            // Tables are cleared in the order strDelete1, strDelete, then strDelete2 through
            // strDelete7, all bound to the same @userid parameter.
            string strDelete1 = @"Delete from HG_dms_UserPerm where user_id=@userid";
            string strDelete =    @"Delete from HG_oc_userDepartment where user_id=@userid";
            string strDelete2 =   @"Delete from HG_oc_user where user_id=@userid";
            string strDelete3 =   @"Delete from HG_oc_userInUserGroup where user_id=@userid";
            string strDelete4 =   @"Delete from HG_oc_userPosition where user_id=@userid";
            string strDelete5 =   @"Delete from HG_WF_nodeuser where user_id=@userid";
            string strDelete6 =   @"Delete from HG_oc_userConfig where user_id=@userid";
            string strDelete7 =   @"Delete from HG_dms_Perm where perm_memberId=@userid and perm_memberType=0";
            // Only "SQLServer" and "Firebird" are handled; any other type, including null, falls
            // through to return 0 with nothing deleted.
            switch (type)
            {
                case "SQLServer":
                    using (Trans trans = new Trans())
                    {
                        try
                        {
                            count = dal.DeleteCommand(strDelete1, ht, trans);
                            // Every delete must remove at least one row; the first that removes
                            // none rolls back all earlier deletes and returns 0. Example: a user
                            // who has permission, department and user rows but no
                            // HG_oc_userInUserGroup row gets 0 and keeps all of those rows.
                            if (count > 0)
                            {
                                count = dal.DeleteCommand(strDelete, ht, trans);
                                if (count > 0)
                                {
                                    count = dal.DeleteCommand(strDelete2, ht, trans);
                                    if (count > 0)
                                    {
                                        count = dal.DeleteCommand(strDelete3, ht, trans);
                                        if (count > 0)
                                        {
                                            count = dal.DeleteCommand(strDelete4, ht, trans);
                                            if (count > 0)
                                            {
                                                count = dal.DeleteCommand(strDelete5, ht, trans);
                                                if (count > 0)
                                                {
                                                    count = dal.DeleteCommand(strDelete6, ht, trans);
                                                    if (count > 0)
                                                    {
                                                        count = dal.DeleteCommand(strDelete7, ht, trans);
                                                        if (count > 0)
                                                        {
                                                            // Reached only when all eight deletes affected rows;
                                                            // 1 is the sole success value.
                                                            dbtrans.TransCommit(trans);
                                                            return 1;
                                                        }
                                                        dbtrans.TransRollBack(trans);
                                                        return 0;
                                                    }
                                                    dbtrans.TransRollBack(trans);
                                                    return 0;
                                                }
                                                dbtrans.TransRollBack(trans);
                                                return 0;
                                            }
                                            dbtrans.TransRollBack(trans);
                                            return 0;
                                        }
                                        dbtrans.TransRollBack(trans);
                                        return 0;
                                    }
                                    dbtrans.TransRollBack(trans);
                                    return 0;
                                }
                                dbtrans.TransRollBack(trans);
                                return 0;
                            }
                            dbtrans.TransRollBack(trans);
                            return 0;
                        }
                        catch (System.Exception)
                        {
                            // Any exception from a delete rolls the transaction back and is
                            // reported only as 0.
                            dbtrans.TransRollBack(trans);
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans fbtrans = new FbTrans())
                    {
                        try
                        {
                            // On the Firebird path, null is passed for the SQL Server transaction
                            // so each delete, the commit and the rollback use only fbtrans; the
                            // same row-count rules apply.
                            count = dal.DeleteCommand(strDelete1, ht, null, fbtrans);
                            if (count > 0)
                            {
                                count = dal.DeleteCommand(strDelete, ht, null, fbtrans);
                                if (count > 0)
                                {
                                    count = dal.DeleteCommand(strDelete2, ht, null, fbtrans);
                                    if (count > 0)
                                    {
                                        count = dal.DeleteCommand(strDelete3, ht, null, fbtrans);
                                        if (count > 0)
                                        {
                                            count = dal.DeleteCommand(strDelete4, ht, null, fbtrans);
                                            if (count > 0)
                                            {
                                                count = dal.DeleteCommand(strDelete5, ht, null, fbtrans);
                                                if (count > 0)
                                                {
                                                    count = dal.DeleteCommand(strDelete6, ht, null, fbtrans);
                                                    if (count > 0)
                                                    {
                                                        count = dal.DeleteCommand(strDelete7, ht, null, fbtrans);
                                                        if (count > 0)
                                                        {
                                                            dbtrans.TransCommit(null, fbtrans);
                                                            return 1;
                                                        }
                                                        dbtrans.TransRollBack(null, fbtrans);
                                                        return 0;
                                                    }
                                                    dbtrans.TransRollBack(null, fbtrans);
                                                    return 0;
                                                }
                                                dbtrans.TransRollBack(null, fbtrans);
                                                return 0;
                                            }
                                            dbtrans.TransRollBack(null, fbtrans);
                                            return 0;
                                        }
                                        dbtrans.TransRollBack(null, fbtrans);
                                        return 0;
                                    }
                                    dbtrans.TransRollBack(null, fbtrans);
                                    return 0;
                                }
                                dbtrans.TransRollBack(null, fbtrans);
                                return 0;
                            }
                            dbtrans.TransRollBack(null, fbtrans);
                            return 0;
                        }
                        catch (System.Exception)
                        {
                            dbtrans.TransRollBack(null, fbtrans);
                            return 0;
                        }
                    }
            }
            return 0;
        }

    }
}
