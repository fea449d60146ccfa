/*
 * Keeps HG_dms_DeptPerm rows, each linking a dept_id and perm_index to a dp_ifhandle value, and
 * spreads a change of that value to users and further departments. Plain insert, update and read
 * calls pass the entity and table name to the shared BaseDal. UpDateDeptCtrl is the main path: it
 * first upserts this department's row through SelectCommand, SelectCommanddpid, UpdateCommand or
 * InsertCommand. It then calls HG_dms_UserPermLogic.UpDateUserCtrl for each user of the
 * department. Finally it calls itself for each department row that
 * HG_oc_departmentLogic.SelectCommandDeptInfo returns.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 4.逻辑类
    /// </summary>

    public class HG_dms_DeptPermLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        /// <summary>
        /// Supplies the user rows of a department to UpDateDeptCtrl. It is created once per
        /// instance and reused by the recursive calls, which all run on the same object.
        /// </summary>
        HG_oc_userDepartmentLogic userDepartmentLogic = new HG_oc_userDepartmentLogic();
        /// <summary>
        /// Supplies the department rows that UpDateDeptCtrl recurses into.
        /// </summary>
        HG_oc_departmentLogic departmentLogic = new HG_oc_departmentLogic();
    #region 新建用户插入
        /// <summary>
        /// 新建插入
        /// </summary>
        /// <param name="hg_dms_deptperm"></param>
        /// <returns></returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_DeptPermEntity hg_dms_deptperm)
        {
            // Hands the entity and table name to BaseDal, which builds the insert; BaseDal's int
            // result is returned unchanged.
            return dal.InsertCommand(hg_dms_deptperm, "HG_dms_DeptPerm");
        }
        #endregion

    #region 修改用户
        /// <summary>
        /// 修改方法 
        /// </summary> 
        /// <param name="hg_dms_deptperm"></param>
        /// <returns></returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_DeptPermEntity hg_dms_deptperm)
        {
            return dal.UpdateCommand(hg_dms_deptperm, "HG_dms_DeptPerm");
        }
        
        #endregion
    #region 查询用户信息
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_dms_deptperm"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_dms_DeptPermEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_DeptPermEntity hg_dms_deptperm, string where)
        {
            //执行sql
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_DeptPerm" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is read; when nothing matches, the entity comes back exactly as
            // passed in.
            if (dr.Read())
            {
                try
                {
                    // A NULL column reads back as an empty string, so its property keeps the value
                    // it had before the call.
                    if (!string.IsNullOrEmpty(dr["dp_id"].ToString())) { hg_dms_deptperm.dp_id = Convert.ToInt32(dr["dp_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["dept_id"].ToString())) { hg_dms_deptperm.dept_id = Convert.ToInt32(dr["dept_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["perm_index"].ToString())) { hg_dms_deptperm.perm_index = Convert.ToInt32(dr["perm_index"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["dp_ifhandle"].ToString())) { hg_dms_deptperm.dp_ifhandle = Convert.ToString(dr["dp_ifhandle"].ToString()); }
      }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing a conversion failure, such as
                    // non-numeric text in an int column; the Close below is not reached on this
                    // path.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_deptperm;
        }
  #endregion

        /// <summary>
        /// Returns every permission row of one department, with dept_id bound as a parameter.
        /// </summary>
        public System.Data.DataTable SelectCommandindex(string dept_id)
        {
            //ht
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["dept_id"] = dept_id;

            //sql
            System.Data.DataTable dt = dal.SelectCommand("select * from HG_dms_DeptPerm where dept_id=@dept_id", ht);
            return dt;
        }
        public System.Data.DataTable SelectCommanddpid(string dept_id, string permindex)
        {
            //ht
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["dept_id"] = dept_id;
            ht["permindex"] = permindex;

            //sql
            System.Data.DataTable dt = dal.SelectCommand("select * from HG_dms_DeptPerm where dept_id=@dept_id and perm_index=@permindex", ht);
            return dt;
        }
        /// <summary>
        /// Existence check used by UpDateDeptCtrl: true when the department already has a row for
        /// this perm_index, whatever its dp_ifhandle.
        /// </summary>
        public bool SelectCommand(string dept_id, string permindex)
        {
            //ht
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["dept_id"] = dept_id;
            ht["permindex"] = permindex;

            //sql
            System.Data.DataTable dt = dal.SelectCommand("select * from HG_dms_DeptPerm where dept_id=@dept_id and perm_index=@permindex", ht);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets dp_ifhandle for one department and perm_index, then the same value for each of its
        /// users and, recursively, each department found under it. Returns false on any exception
        /// at this level, e.g. a did of "x" failing Convert.ToInt32.
        /// </summary>
        public bool UpDateDeptCtrl(string did, string permindex, string dpifhandle)
        {
            try
            {
                Calrivan.SQLServer.Entity.HG_dms_DeptPermEntity deptPerm = new Calrivan.SQLServer.Entity.HG_dms_DeptPermEntity();
                //修改 或者新建 为当前部门
                System.Data.DataTable dt;
                if (SelectCommand(did, permindex))
                {
                    dt = new System.Data.DataTable();
                    dt = SelectCommanddpid(did, permindex);
                    // Only dp_id and dp_ifhandle are set on the entity passed to UpdateCommand.
                    deptPerm.dp_id = Convert.ToInt32(dt.Rows[0]["dp_id"]);
                    deptPerm.dp_ifhandle = dpifhandle;
                    UpdateCommand(deptPerm);
                }
                else
                {
                    // No row exists yet, so a new one is built from the arguments; did and
                    // permindex must be numeric strings here.
                    deptPerm.dept_id = Convert.ToInt32(did);
                    deptPerm.perm_index = Convert.ToInt32(permindex);
                    deptPerm.dp_ifhandle = dpifhandle;
                    InsertCommand(deptPerm);
                }
            
            //用户权限
                System.Data.DataTable users = userDepartmentLogic.SelectCommandUserInfo(Convert.ToInt32(did));
                // A null or empty user table skips this step. Each user_id found gets the same
                // permindex and dpifhandle through its own HG_dms_UserPermLogic.
                if (users != null && users.Rows.Count > 0)
                {
                    for (int i = 0; i < users.Rows.Count; i++)
                    {
                        string user_id = Convert.ToString(users.Rows[i]["user_id"]);
                        HG_dms_UserPermLogic userPermLogic = new HG_dms_UserPermLogic();
                        userPermLogic.UpDateUserCtrl(user_id, permindex, dpifhandle);
                    }
                }
                //子部门权限
                System.Data.DataTable departments = departmentLogic.SelectCommandDeptInfo(did);
                // departments is not null-checked, so a null table throws and this call returns
                // false.
                if (departments.Rows.Count > 0)
                {
                    for (int i = 0; i < departments.Rows.Count; i++)
                    {
                        string dept_id = Convert.ToString(departments.Rows[i]["dept_id"]);
                        // Each nested call catches its own exceptions and returns false; that
                        // result is not checked, so this level still returns true.
                        UpDateDeptCtrl(dept_id, permindex, dpifhandle);
                    }
                }
                return true;
            }
            catch (Exception)
            { return false; }
        }

    }
}
