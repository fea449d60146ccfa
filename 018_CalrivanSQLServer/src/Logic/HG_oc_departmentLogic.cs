/*
 * Reads and writes departments in HG_oc_department, with lookups by id, by parent, by name and by
 * level. DeleteDepart is the one multi-step operation. Inside a Trans and an FbTrans it removes,
 * in order, the department users' group memberships, their position assignments, the department
 * memberships, the position trees, the positions, the department row and its permission rows. It
 * commits only when every step affects at least one row, otherwise it rolls back both transactions
 * through DBTrans and returns 0.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
using System.Data;
using System.Collections;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 功能：HG_oc_department访问逻辑层，描述部门
    /// 日期：2011-03-08
    /// </summary>
    public class HG_oc_departmentLogic
    {
        /// <summary>
        /// Shared data-access object for every query in this class.
        /// </summary>
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Used by DeleteDepart to list the department's positions and delete each position tree.
        /// </summary>
        HG_oc_positionLogic positon = new HG_oc_positionLogic();
        /// <summary>
        /// Commits or rolls back the Trans and FbTrans pair together in DeleteDepart.
        /// </summary>
        DBTrans dbtrans = new DBTrans();
        #region 基本添删改操作

        #region 增加一条数据
        /// <summary>
        /// 功能：增加一条数据
        /// 创建日期：2011-03-08
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_oc_departmentEntity hg_oc_department)
        {
            return dal.InsertCommand(hg_oc_department, "HG_oc_department");
        }
        #endregion

        #region 修改一条数据
        /// <summary>
        /// 功能：修改一条数据
        /// 创建日期：2011-03-08
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_oc_departmentEntity hg_oc_department)
        {
            return dal.UpdateCommand(hg_oc_department, "HG_oc_department");
        }
        #endregion

        #region 单表读取实体
        /// <summary>
        /// 功能：获取单表实体
        /// 创建日期：2011-3-8
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_oc_departmentEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_oc_departmentEntity hg_oc_department, int id)
        {
            Hashtable h = new Hashtable();
            h["id"] = id;
            // The id is passed as a parameter. As elsewhere, only the first row is read, and a
            // missing row leaves the entity unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_oc_department where dept_id=@id", h);

            if (reader.Read())
            {
                try
                {
                    // Columns whose text is empty, including NULLs, are skipped, so those entity
                    // fields keep the values they had.
                    if (!string.IsNullOrEmpty(reader["dept_id"].ToString()))
                        hg_oc_department.dept_id = Convert.ToInt32(reader["dept_id"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_parentId"].ToString()))
                        hg_oc_department.dept_parentId = Convert.ToInt32(reader["dept_parentId"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_code"].ToString()))
                        hg_oc_department.dept_code = Convert.ToString(reader["dept_code"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_name"].ToString()))
                        hg_oc_department.dept_name = Convert.ToString(reader["dept_name"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_level"].ToString()))
                        hg_oc_department.dept_level = Convert.ToInt32(reader["dept_level"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_sortOrder"].ToString()))
                        hg_oc_department.dept_sortOrder = Convert.ToInt32(reader["dept_sortOrder"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_remark"].ToString()))
                        hg_oc_department.dept_remark = Convert.ToString(reader["dept_remark"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_VirtualDisk"].ToString()))
                        hg_oc_department.dept_VirtualDisk = Convert.ToInt32(reader["dept_VirtualDisk"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_IfbtPerm"].ToString()))
                        hg_oc_department.dept_IfbtPerm = Convert.ToInt32(reader["dept_IfbtPerm"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_ifUSBdis"].ToString()))
                        hg_oc_department.dept_ifUSBdis = Convert.ToInt32(reader["dept_ifUSBdis"].ToString());
                    if (!string.IsNullOrEmpty(reader["dept_ifUninstall"].ToString()))
                        hg_oc_department.dept_ifUninstall = Convert.ToInt32(reader["dept_ifUninstall"].ToString());
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_oc_department;
        }
        #endregion
        #endregion

        #region
        /// <summary>
        /// 获取部门类别
        /// </summary>
        public DataTable SelectAllDeptInfo()
        {
            // Returns every department, with no filter or ordering.
            string sql = "select * from hg_oc_department";
            return dal.SelectCommand(sql, null);
        }

        /// <summary>
        /// 查询部门类别
        /// </summary>
        public DataTable SelectCommandDeptInfo(string prentid)
        {
            Hashtable ha = new Hashtable();
            string sql = null;
            // An empty or whitespace-only prentid returns all departments, and ha stays an empty
            // Hashtable. Otherwise int.Parse must succeed, so "3" returns the children of
            // department 3, while "x" throws FormatException.
            if (prentid.Trim().Equals(""))
            {
                sql = "select * from hg_oc_department ";
            }
            else
            {
                ha["prentid"] = int.Parse(prentid);
                sql = "select * from hg_oc_department where dept_parentId=@prentid";
            }
            return dal.SelectCommand(sql,ha);
        }

        /// <summary>
        /// 根据ID查询部门名称
        /// </summary>
        public string selectDeptNameById(int id)
        {
            // Any exception, including a failed query, returns null, the same result as an unknown
            // id, so the caller cannot tell the two apart.
            try
            {
                Hashtable ha = new Hashtable();
                ha["Id"] = id;
                string sql = "select dept_name from HG_oc_department where dept_Id=@Id";
                using (DbDataReader reader = dal.SelectCommandReader(sql, ha))
                {
                    if (reader.Read())
                    {
                        return reader["dept_name"].ToString();
                    }
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 根据ID查询部门的父ID
        /// </summary>
        public string selectDeptParentIDById(int id)
        {
            try
            {
                Hashtable ha = new Hashtable();
                ha["Id"] = id;
                string sql = "select dept_parentid from HG_oc_department where dept_Id=@Id";
                using (DbDataReader reader = dal.SelectCommandReader(sql, ha))
                {
                    if (reader.Read())
                    {
                        // The parent id comes back as text, so a NULL parent gives an empty string
                        // rather than null.
                        return reader["dept_parentid"].ToString();
                    }
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 根据父ID查询 子部门
        /// </summary>
        public DataTable SelectDepartmentByParid(int id)
        {
            Hashtable ha = new Hashtable();
            ha["Id"] = id;
            // Returns only direct children, not deeper descendants.
            string sql = "select * from HG_oc_department where dept_parentId=@ID";
            DataTable dt = dal.SelectCommand(sql, ha);
            return dt;
        }

        /// <summary>
        /// 事务处理手动删除部门
        /// </summary>
        public int DeleteDepart(int deptID)
        {
            // Both transaction objects are disposed by the using blocks after commit or rollback.
            // Every delete below must return more than 0 to continue. For example, if no user of
            // the department belongs to any group, the first delete returns 0 and the whole call
            // rolls back and returns 0.
            using (Trans tran = new Trans())
            {
                using (FbTrans fbtran = new FbTrans())
                {
                    try
                    {
                        int result =0;//返回结果
                        Hashtable ha = new Hashtable();
                        ha["dept_id"] = deptID;
                        // This step runs before HG_oc_userDepartment is cleared, because its
                        // subquery finds the users through that table. It removes those users from
                        // every group, not only from groups tied to the department.
                        string sql = @"Delete from HG_oc_userInUserGroup where user_id in
                                  (select user_id from HG_oc_userDepartment where dept_id=@dept_id)";
                        result = dal.DeleteCommand(sql, ha, tran, fbtran);
                        if (result > 0)
                        {
                            // This step runs before HG_oc_position rows are deleted, because its
                            // subquery finds the department's positions through that table.
                            sql = @" Delete from HG_oc_userPosition where position_id in 
			                    (select position_id from HG_oc_position where dept_id =@dept_id) ";
                            result = dal.DeleteCommand(sql, ha, tran, fbtran);
                            if (result > 0)
                            {
                                sql = @"Delete from HG_oc_userDepartment where dept_id  =@dept_id ";
                                result = dal.DeleteCommand(sql, ha, tran, fbtran);
                                if (result > 0)
                                {
                                    // Each of the department's positions is deleted with its
                                    // descendants through HG_oc_positionLogic. Those calls issue
                                    // their own DeleteCommand without tran or fbtran.
                                    DataTable dt = positon.SelectCommandPsn(deptID);
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        positon.delectall(dr["position_id"].ToString());
                                    }
                                    sql = @"Delete from HG_oc_position where dept_id  =@dept_id ";
                                    result = dal.DeleteCommand(sql, ha, tran, fbtran);
                                    if (result > 0)
                                    {
                                        // The department row itself is deleted only after its
                                        // users and positions have been removed.
                                        sql = @"Delete from HG_oc_department where dept_id =@dept_id ";
                                        result = dal.DeleteCommand(sql, ha, tran, fbtran);
                                        if(result>0)
                                        {
                                            // Removes the HG_dms_Perm rows whose perm_memberType
                                            // is 1 and whose member id equals this department id.
                                            // At least one such row must exist for the commit to
                                            // happen.
                                            sql="Delete from HG_dms_Perm where perm_memberType =1 and perm_memberId=@dept_id";
                                            result=dal.DeleteCommand(sql, ha, tran, fbtran);
                                            if(result>0)
                                            {
                                                // This is the only path that commits, and the only
                                                // one that returns 1.
                                                dbtrans.TransCommit(tran, fbtran);
                                                return 1;
                                            }
                                            else { dbtrans.TransRollBack(tran, fbtran); return 0; }

                                        }else{ dbtrans.TransRollBack(tran, fbtran); return 0; }
                                    }else{ dbtrans.TransRollBack(tran, fbtran); return 0; }
                                }else{ dbtrans.TransRollBack(tran, fbtran); return 0; }
                            }else{ dbtrans.TransRollBack(tran, fbtran); return 0; }
                        }else{ dbtrans.TransRollBack(tran, fbtran); return 0; }
                    }
                    catch (Exception)
                    {
                        // Any exception rolls back both transactions and returns 0, so the caller
                        // receives no error details.
                        dbtrans.TransRollBack(tran, fbtran); return 0;
                    }
                }
            }
        }


        /// <summary>
        /// 根据部门ID和名字查询
        /// </summary>
        public int SelectCommandSingleDept(int id, string name)
        {
            Hashtable ha = new Hashtable();
            ha["Id"] = id;
            ha["name"] = name;
            // The name is matched only among the children of the given parent. The dept_id of the
            // first match is returned, or 0 when there is none.
            string sql = "select * from HG_oc_department where dept_parentId=@Id AND dept_name=@name";
            using (DbDataReader reader = dal.SelectCommandReader(sql, ha))
            {
                if (reader.Read())
                {
                    return Convert.ToInt32(reader["dept_id"]);
                }
                return 0;
            }
        }
        #endregion
        #region 根据id查找部门级别
        /// <summary>
        /// 根据id查找部门级别
        /// </summary>
        public int SelectDepartmentLevel(int id)
        {
            // Returns -1 for an unknown id and for any error. A NULL dept_level makes
            // Convert.ToInt32 throw on DBNull, which is caught, so it also returns -1.
            try
            {
                Hashtable ha = new Hashtable();
                ha["Id"] = id;
                string sql = "select dept_level from HG_oc_department where dept_Id=@Id";
                using (DbDataReader reader = dal.SelectCommandReader(sql, ha))
                {
                    if (reader.Read())
                    {
                        return Convert.ToInt32(reader["dept_level"]);
                    }
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }
        #endregion

        public DataTable select()
        {
            Hashtable ha = new Hashtable();
            ha["DEPTID"] = 1;
            // Runs the HG_PRO_DEPTUSER stored procedure with DEPTID fixed at 1, whatever
            // department the caller has in mind.
            return dal.SelectCommandStored("HG_PRO_DEPTUSER", ha);
        }

        #region 查询指定名称的部门信息



        /// <summary>
        /// 查询指定名称的部门信息
        /// </summary>
        public DataTable Select(string depName)
        {
            Hashtable ha = new Hashtable();
            ha["depName"] = depName;
            // Exact name match. Departments under different parents can share a name, so several
            // rows may come back.
            string sql = "select * from HG_oc_department where dept_name=@depName";
            return dal.SelectCommand(sql, ha);
        }

        #endregion
    }
}
