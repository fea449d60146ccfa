/*
 * Manages rows of HG_oc_department and the tables that hang off a department id. Inserts, updates
 * and the cascading delete choose a Trans or FbTrans by the configured database type string. They
 * hand that object to BaseDal and then to DBTrans to finish, and reduce every outcome to 1 or 0.
 * Single-row reads fill a caller-supplied entity, while list queries return DataTables filtered by
 * parent id or name. UpDateDeptBottomCtrl walks the department tree recursively, pushing three
 * control values onto each department and onto the users found under it.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_departmentLogic
    {
        HG_oc_positionLogic positon = new HG_oc_positionLogic();
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Shared by the transactional methods. TransCommit and TransRollBack take the SQL Server
        /// transaction first and the Firebird one second, with the unused slot null.
        /// </summary>
        DBTrans dbtrans = new DBTrans();

        /// <summary>
        /// 添加命令
        /// </summary>
        /// <param name="hg_oc_department"></param>
        /// <returns></returns>
       public int  InsertCommand(  HG_oc_departmentEntity hg_oc_department)
       {
           int insR;
           // Only "SQLServer" and "Firebird" are handled. Any other configured value skips both
           // cases and reaches the final return 0 without touching the database.
           switch (global::SQLServer.Session.Session.GetcfgType)
           {
               case "SQLServer":
                   // The using block disposes the Trans on every exit, including the returns
                   // inside the try and catch.
                   using (Trans tran = new Trans())
                   {
                       try
                       {
                           insR = dal.InsertCommand(hg_oc_department, "HG_oc_department", tran, null);
                           // A positive affected count calls commit and returns 1. Zero rolls back
                           // and returns 0. Exceptions are swallowed by the catch below, so
                           // callers only ever see 1 or 0.
                           if (insR > 0)
                           {
                               dbtrans.TransCommit(tran, null);
                               return 1;
                           }
                           else
                           {
                               dbtrans.TransRollBack(tran, null);
                               return 0;
                           }
                       }
                       catch (Exception e)
                       {
                           dbtrans.TransRollBack(tran, null);
                           return 0;
                       }
                   }
               case "Firebird":
                   using (FbTrans T = new FbTrans())
                   {
                       try
                       {
                           // Mirror of the SQL Server case: the FbTrans goes in the fourth
                           // argument and the SQL Server slot stays null.
                           insR = dal.InsertCommand(hg_oc_department, "HG_oc_department", null, T);
                           if (insR > 0)
                           {
                               dbtrans.TransCommit(null, T);
                               return 1;
                           }
                           else
                           {
                               dbtrans.TransRollBack(null, T);
                               return 0;
                           }
                       }
                       catch (Exception e)
                       {
                           dbtrans.TransRollBack(null, T);
                           return 0;
                       }
                   }                
           }
           return 0;
       }
       /// <summary>
       /// 修改命令
       /// </summary>
       /// <param name="hg_oc_department"></param>
       /// <returns></returns>
       public int UpdateCommand( HG_oc_departmentEntity hg_oc_department )
       {
           int insR;
           HG_oc_departmentEntity hg_oc_departmententity;
           switch (global::SQLServer.Session.Session.GetcfgType)
           {
               case "SQLServer":
                   using (Trans tran = new Trans())
                   {
                       try
                       {
                           hg_oc_departmententity = new HG_oc_departmentEntity();
                           // The stored row is read by dept_id through SelectCommandReader, which
                           // takes no transaction argument. If that read throws, the catch rolls
                           // back and returns 0 before any update is attempted.
                           hg_oc_departmententity = SelectCommandReader(hg_oc_departmententity, hg_oc_department.dept_id);
                           // Which row is updated is decided by the DAL from the entity's
                           // contents. The result is reduced to 1 on a positive count and 0
                           // otherwise.
                           insR = dal.UpdateCommand(hg_oc_department, "HG_oc_department", tran, null);
                           if (insR > 0)
                           {
                               dbtrans.TransCommit(tran , null);
                               return 1;
                           }
                           else
                           {
                               dbtrans.TransRollBack(tran, null);
                               return 0;
                           }
                       }
                       catch (Exception e)
                       {
                           dbtrans.TransRollBack(tran, null);
                           return 0;
                       }
                   }
               case "Firebird":
                   using ( FbTrans T = new FbTrans())
                   {
                       try
                       {
                           hg_oc_departmententity = new HG_oc_departmentEntity();
                           // Same pre-read as the SQL Server case, outside the FbTrans.
                           hg_oc_departmententity = SelectCommandReader(hg_oc_departmententity, hg_oc_department.dept_id);
                           insR = dal.UpdateCommand(hg_oc_department, "HG_oc_department",null, T);
                           if (insR > 0)
                           {
                               dbtrans.TransCommit(null, T);
                               return 1;
                           }
                           else
                           {
                               dbtrans.TransRollBack(null, T);
                               return 0;
                           }
                       }
                       catch (Exception e)
                       {
                           dbtrans.TransRollBack(null, T);
                           return 0;
                       }
                   }             
           }
           // Reached only for an unrecognised configuration type.
           return 0;
       }
       /// <summary>
       /// 查找单个部门的信息
       /// </summary>
       /// <param name="hg_oc_department"></param>
       /// <param name="id"></param>
       /// <returns></returns>
       public HG_oc_departmentEntity SelectCommandReader(HG_oc_departmentEntity hg_oc_department, int id)
       {
           // The key "id" matches @id in the query.
           Hashtable h = new Hashtable();
           h["id"] = id;
           DbDataReader sdr = dal.SelectCommandReader("select * from HG_oc_department where dept_id=@id",h);
           // Only the first row is copied. With no match, the passed entity is returned unchanged,
           // so callers cannot tell a miss from a department whose values equal their defaults.
           if (sdr.Read())
           {
               try
               {
                   // A NULL column gives "" from ToString and is skipped. For example, a NULL
                   // dept_parentId leaves whatever value the caller's entity already held.
                   if (!string.IsNullOrEmpty(sdr["dept_id"].ToString()))
                       hg_oc_department.dept_id = Convert.ToInt32(sdr["dept_id"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_parentId"].ToString()))
                       hg_oc_department.dept_parentId = Convert.ToInt32(sdr["dept_parentId"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_code"].ToString()))
                       hg_oc_department.dept_code = Convert.ToString(sdr["dept_code"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_name"].ToString()))
                       hg_oc_department.dept_name = Convert.ToString(sdr["dept_name"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_level"].ToString()))
                       hg_oc_department.dept_level = Convert.ToInt32(sdr["dept_level"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_sortOrder"].ToString()))
                       hg_oc_department.dept_sortOrder = Convert.ToInt32(sdr["dept_sortOrder"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_remark"].ToString()))
                       hg_oc_department.dept_remark = Convert.ToString(sdr["dept_remark"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_VirtualDisk"].ToString()))
                       hg_oc_department.dept_VirtualDisk = Convert.ToInt32(sdr["dept_VirtualDisk"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_IfbtPerm"].ToString()))
                       hg_oc_department.dept_IfbtPerm = Convert.ToInt32(sdr["dept_IfbtPerm"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_ifUSBdis"].ToString()))
                       hg_oc_department.dept_ifUSBdis = Convert.ToInt32(sdr["dept_ifUSBdis"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_ifUninstall"].ToString()))
                       hg_oc_department.dept_ifUninstall = Convert.ToInt32(sdr["dept_ifUninstall"].ToString());
               }
               catch (Exception ex)
               {
                   // Closes the reader before rethrowing a conversion failure, which would
                   // otherwise leave it open.
                   sdr.Close();
                   throw ex;
               }
           }
           sdr.Close();
           return hg_oc_department;
       }
       /// <summary>
       /// 通过部门名称返回信息
       /// </summary>
       /// <param name="hg_oc_department"></param>
       /// <param name="depName"></param>
       /// <returns></returns>
       public HG_oc_departmentEntity SelectCommandReader(HG_oc_departmentEntity hg_oc_department, String depName)
       {
           // Matches dept_name exactly. If several departments share a name, whichever row the
           // reader returns first is copied, since the query has no ORDER BY.
           Hashtable h = new Hashtable();
           h["depName"] = depName;
           DbDataReader sdr = dal.SelectCommandReader("select * from HG_oc_department where dept_name=@depName", h);
           if (sdr.Read())
           {
               try
               {
                   if (!string.IsNullOrEmpty(sdr["dept_id"].ToString()))
                       hg_oc_department.dept_id = Convert.ToInt32(sdr["dept_id"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_parentId"].ToString()))
                       hg_oc_department.dept_parentId = Convert.ToInt32(sdr["dept_parentId"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_code"].ToString()))
                       hg_oc_department.dept_code = Convert.ToString(sdr["dept_code"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_name"].ToString()))
                       hg_oc_department.dept_name = Convert.ToString(sdr["dept_name"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_level"].ToString()))
                       hg_oc_department.dept_level = Convert.ToInt32(sdr["dept_level"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_sortOrder"].ToString()))
                       hg_oc_department.dept_sortOrder = Convert.ToInt32(sdr["dept_sortOrder"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_remark"].ToString()))
                       hg_oc_department.dept_remark = Convert.ToString(sdr["dept_remark"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_VirtualDisk"].ToString()))
                       hg_oc_department.dept_VirtualDisk = Convert.ToInt32(sdr["dept_VirtualDisk"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_IfbtPerm"].ToString()))
                       hg_oc_department.dept_IfbtPerm = Convert.ToInt32(sdr["dept_IfbtPerm"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_ifUSBdis"].ToString()))
                       hg_oc_department.dept_ifUSBdis = Convert.ToInt32(sdr["dept_ifUSBdis"].ToString());
                   if (!string.IsNullOrEmpty(sdr["dept_ifUninstall"].ToString()))
                       hg_oc_department.dept_ifUninstall = Convert.ToInt32(sdr["dept_ifUninstall"].ToString());
               }
               catch (Exception ex)
               {
                   sdr.Close();
                   throw ex;
               }
           }
           sdr.Close();
           return hg_oc_department;
       }
   
       /// <summary>
       /// 返回所有部门表信息dataTable
       /// </summary>
       /// <returns></returns>
       public DataTable SelectAllDeptInfo()
       {
           // No filter: every department row.
           string select = "select * from hg_oc_department";
           return dal.SelectCommand(select, null);
       }
        public DataTable SelectAllDeptInfo(string depid)
        {
             Hashtable hasTable = new Hashtable();
           
            string selectCommond=null;
            // int.Parse throws for null or non-numeric text. An empty depid therefore throws here
            // instead of returning all rows as SelectCommandDeptInfo does.
            hasTable["dept_id"] = int.Parse(depid);
            selectCommond = "select * from hg_oc_department where dept_parentId=@dept_id";
            return dal.SelectCommand(selectCommond, hasTable);
        }
        public DataTable  SelectCommandDeptInfo(string prentid)
        {
            Hashtable hasTable = new Hashtable();
            string selectCommond=null;
            // Blank or whitespace-only text selects every department, and any other text is parsed
            // as a parent id. For example, "3" returns the direct children of department 3. A null
            // argument throws at Trim.
            if (prentid.Trim().Equals(""))
            {
                selectCommond="select * from hg_oc_department ";
            }
            else
            {
                hasTable["prentid"] = int.Parse(prentid);
                selectCommond="select * from hg_oc_department where dept_parentId=@prentid";
            }
            // In the unfiltered case the Hashtable is passed empty rather than null.
            return dal.SelectCommand(selectCommond, hasTable);
        }

       /// <summary>
       /// 根据部门id查询部门名称
       /// </summary>
       /// <param name="id"></param>
       /// <returns></returns>
        public string selectDeptNameById(int id)
        {
            // A missing row and any exception both yield null, so callers cannot tell a lookup
            // miss from a database error.
            try
            {
                Hashtable hasTable = new Hashtable();
                hasTable["Id"] = id;
                string select = "select dept_name from HG_oc_department where dept_Id=@Id";
                // The using covers the following if statement, so the reader is disposed after
                // either return.
                using (DbDataReader sdr = dal.SelectCommandReader(select, hasTable))
                if (sdr.Read())
                {
                    return sdr["dept_name"].ToString();
                }
                return null;
            }
            catch
            { return null; }
       }

        public string selectDeptParentIDById(int id)
        {
            try
            {
                Hashtable hasTable = new Hashtable();
                hasTable["Id"] = id;
                string select = "select dept_parentid from HG_oc_department where dept_Id=@Id";
                using (DbDataReader sdr = dal.SelectCommandReader(select, hasTable))
                if (sdr.Read())
                {
                    // Returns the parent id as text. A NULL parent gives "" while a missing
                    // department gives null.
                    return sdr["dept_parentid"].ToString();
                }
                return null;
            }
            catch
            { return null; }
        }

        /// <summary>
        /// 根据上级部门id查询部门信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable SelectDepartmentByParid(int id)
        {
            Hashtable hasTable = new Hashtable();
            hasTable["Id"] = id;
            // Returns only direct children, not deeper descendants.
            string strsql = "select * from HG_oc_department where dept_parentId=@ID";
            DataTable dt = dal.SelectCommand(strsql, hasTable);
            return dt;
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="deptID"></param>
        /// <returns></returns>
        public int  DeleteDepart(int deptID)
        {
            // Holds the affected-row count of the latest delete step.
            int ii = 0;
            /**********删除用户部门中间表中相应人员*******/
            Hashtable hasTable = new Hashtable();
            hasTable["dept_id"] = deptID;
            // The first two statements use subqueries. This one reads HG_oc_userDepartment, whose
            // rows are deleted in the third step, so it must run before that step. The second
            // reads HG_oc_position, which this method does not delete from.
            string delUIDP = "Delete from HG_oc_userInUserGroup where user_id in\r\n                            (select user_id from HG_oc_userDepartment where dept_id=@dept_id)";
            string delUPos = "Delete from HG_oc_userPosition where position_id in \r\n\t\t\t                (select position_id from HG_oc_position where dept_id =@dept_id) ";

            string dld = "Delete from HG_oc_userDepartment where dept_id  =@dept_id ";
            string dlddd = "Delete from HG_dms_deptPerm where dept_id  =@dept_id ";
            /**********删除部门中相应部门信息*******/
            string dl = "Delete from HG_oc_department where dept_id =@dept_id ";
            // Removes HG_dms_Perm rows whose perm_memberType is 1 and whose perm_memberId equals
            // this department id.
            string Del = "Delete from HG_dms_Perm where perm_memberType =1 and perm_memberId=@dept_id";
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    using (Trans tran = new Trans())
                    {
                        try
                        {
                            // Each of the six steps must affect at least one row, and the first
                            // zero count rolls everything back and returns 0. For example, a
                            // department with no users deletes 0 rows here, so nothing is removed
                            // and the method returns 0.
                            ii = dal.DeleteCommand(delUIDP, hasTable, tran, null);
                            if (ii > 0)
                            {
                                ii = dal.DeleteCommand(delUPos, hasTable, tran, null);
                                if (ii > 0)
                                {
                                    ii = dal.DeleteCommand(dld, hasTable, tran, null);
                                    if (ii > 0)
                                    {
                                        ii = dal.DeleteCommand(dlddd, hasTable, tran, null);
                                        if (ii > 0)
                                        {
                                            ii = dal.DeleteCommand(dl, hasTable, tran, null);
                                            if (ii > 0)
                                            {
                                                ii = dal.DeleteCommand(Del, hasTable, tran, null);
                                                if (ii > 0)
                                                {
                                                    // Commit is reached only after all six deletes
                                                    // report a positive count.
                                                    dbtrans.TransCommit(tran, null);
                                                    return 1;
                                                }
                                                else
                                                {
                                                    dbtrans.TransRollBack(tran, null);
                                                    return 0;
                                                }
                                            }
                                            dbtrans.TransRollBack(tran, null);
                                            return 0;
                                        }
                                        dbtrans.TransRollBack(tran, null);
                                        return 0;
                                    }
                                    dbtrans.TransRollBack(tran, null);
                                    return 0;
                                }
                                dbtrans.TransRollBack(tran, null);
                                return 0;
                            }
                            dbtrans.TransRollBack(tran, null);
                            return 0;
                        }
                        catch (Exception e)
                        {
                            dbtrans.TransRollBack(tran, null);
                            return 0;
                        }
                    }
                case "Firebird":
                    using (FbTrans T = new FbTrans())
                    {
                        try
                        {
                            // Same six-step sequence and all-or-nothing rule, carried on the
                            // FbTrans.
                            ii = dal.DeleteCommand(delUIDP, hasTable, null, T);
                            if (ii > 0)
                            {
                                ii = dal.DeleteCommand(delUPos, hasTable,null, T);
                                if (ii > 0)
                                {
                                    ii = dal.DeleteCommand(dld, hasTable,null, T);
                                    if (ii > 0)
                                    {
                                        ii = dal.DeleteCommand(dlddd, hasTable, null, T);
                                        if (ii > 0)
                                        {
                                            ii = dal.DeleteCommand(dl, hasTable, null, T);
                                            if (ii > 0)
                                            {
                                                ii = dal.DeleteCommand(Del, hasTable, null, T);
                                                if (ii > 0)
                                                {
                                                    dbtrans.TransCommit(null, T);
                                                    return 1;
                                                }
                                                else
                                                {
                                                    dbtrans.TransRollBack(null, T);
                                                    return 0;
                                                }
                                            }
                                            dbtrans.TransRollBack(null, T);
                                            return 0;
                                        }
                                        dbtrans.TransRollBack(null, T);
                                        return 0;
                                    }
                                    dbtrans.TransRollBack(null, T);
                                    return 0;
                                }
                                dbtrans.TransRollBack(null, T);
                                return 0;
                            }
                            dbtrans.TransRollBack(null, T);
                            return 0;
                        }
                        catch (Exception e)
                        {
                            dbtrans.TransRollBack(null, T);
                            return 0;
                        }
                    }                
            }
            // Reached only for an unrecognised configuration type.
            return 0;
        }
        /// <summary>
        /// Looks up a child by name under a given parent and returns its dept_id, or 0 when none
        /// exists. For example, (2, "Sales") gives the id of "Sales" under department 2. Duplicate
        /// names return the first row read.
        /// </summary>
        public int SelectCommandSingleDept(int id,string name)
        {
            Hashtable h = new Hashtable();
            h["Id"] = id;
            h["name"] = name;
            string str = "select * from HG_oc_department where dept_parentId=@Id AND dept_name=@name";;
            using (DbDataReader dr = dal.SelectCommandReader(str,h))
            if (dr.Read())
            {
                return Convert.ToInt32(dr["dept_id"]);
            }
            return 0;
        }

        /// <summary>
        /// 获取部门层次
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SelectDepartmentLevel(int id)
        {
            // Returns -1 both when the department is missing and on any exception. A NULL
            // dept_level makes Convert.ToInt32 throw InvalidCastException, which also ends up as
            // -1.
            try
            {
                Hashtable hasTable = new Hashtable();
                hasTable["Id"] = id;
                string select = "select dept_level from HG_oc_department where dept_Id=@Id";
                using (DbDataReader sdr = dal.SelectCommandReader(select, hasTable))
                if (sdr.Read())
                {
                    return Convert.ToInt32(sdr["dept_level"]);
                }
                return -1;
            }
            catch
            { return -1; }
        }

       #region 统一的组和人员控制
        /// <summary>
        /// 修改所有底层组的硬盘控制，绑定控制和卸载控制
        /// </summary>
        /// <param name="id"></param>
        /// <param name="VirtualDisk"></param>
        /// <param name="IfbtPerm"></param>
        /// <param name="ifUninstall"></param>
        /// <returns></returns>
        public int UpDateDeptBottomCtrl(int id, int VirtualDisk, int IfbtPerm, int ifUninstall)
        {
            // Both helpers are built anew on every call, so each level of the recursion creates
            // its own.
            HG_oc_userDepartmentLogic dept = new HG_oc_userDepartmentLogic();
            HG_oc_userLogic user = new HG_oc_userLogic();
            Hashtable hasTable = new Hashtable();
            hasTable.Add("id", id);
            hasTable.Add("VirtualDisk", VirtualDisk);
            hasTable.Add("IfbtPerm", IfbtPerm);
            hasTable.Add("ifUninstall", ifUninstall);
            // Sets only the three given columns for this one department; dept_ifUSBdis is not
            // touched. The affected count from the update is ignored.
            string update = "UPDATE HG_oc_department SET dept_VirtualDisk = @VirtualDisk,dept_IfbtPerm = @IfbtPerm,dept_ifUninstall=@ifUninstall WHERE dept_id = @id ";
            // Runs without a transaction. Each update stands on its own, so an exception part-way
            // through leaves the earlier departments and users changed while this call returns 0.
            try
            {
                //执行更改自身硬地控制
                dal.UpdateCommand(update, hasTable, null, null);
                //查找该节点下的所有部门里的人员
                DataTable dt = dept.SelectCommandUserInfo(id);
                int userId;
                // Each user_id that SelectCommandUserInfo returns for this department gets the
                // same three values through UpDateUserBottomCtrl.
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        userId = Convert.ToInt32(dt.Rows[i]["user_id"]);
                        //执行更改所有底层人员硬盘控制
                        user.UpDateUserBottomCtrl(userId, VirtualDisk, IfbtPerm, ifUninstall);
                    }
                }

                // id.ToString() is never blank, so this always takes the filtered branch and
                // returns only direct children.
                DataTable dt2 = SelectCommandDeptInfo(id.ToString());
                if (dt2.Rows.Count > 0)
                {
                    // Recurses depth-first. For a tree 1 → 4 → 9, the order is department 1 and
                    // its users, then 4 and its users, then 9 and its users. The recursion depends
                    // on the parent links forming a tree.
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        //该部门的id
                        int deptId = Convert.ToInt32(dt2.Rows[j]["dept_id"]);
                        //调用更改部门下的所有部门硬盘控制
                        UpDateDeptBottomCtrl(deptId, VirtualDisk, IfbtPerm, ifUninstall);
                    }
                }
                // Returns 1 whenever no exception reaches this frame. The 0 that a nested call
                // returns after catching its own exception is not checked.
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        #endregion


        #region  SelectDeptByName部门输出
        /// <summary>
        /// 通过部门名称获取部门信息
        /// </summary>
        /// <param name="depName">部门名称</param>
        /// <returns></returns>
        public DataTable Select(string depName)
        {
            // Unlike the name-based SelectCommandReader, this returns every row with the exact
            // name, so duplicates all appear.
            Hashtable h = new Hashtable();
            h["depName"] = depName;
            string strSql = "select * from HG_oc_department where dept_name=@depName";
            return dal.SelectCommand(strSql, h);
        }
        #endregion
    }
}
