/*
 * Reads and writes rows of HG_PJ_Project through the single BaseDal held in the dal field. Writes
 * either hand a whole project entity and the table name to the data layer, or run fixed
 * UPDATE/DELETE statements keyed on ProjectID. Reads either fill a caller-supplied entity from one
 * row, or return DataTables from parameterised SELECTs whose Hashtable keys match the @names in
 * the SQL. Most listings filter by Project_IF (0 or 1), and several join HG_PJ_Type,
 * HG_oc_department and HG_oc_user to add type, department and user names.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    #region 类HG_PJ_ProjectLogic  

    public class HG_PJ_ProjectLogic
    {

        /// <summary>
        /// Created per logic instance; every method in this class goes through it, and no other
        /// state is shared between calls.
        /// </summary>
        Dal.BaseDal dal = new Dal.BaseDal();

        #region 插入数据方法

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="hg_pj_project">要插入到实体类</param>
        /// <returns>插入是否成功</returns>
        public int InsertCommand(Entity.HG_PJ_ProjectEntity hg_pj_project)
        {
            // Only the entity and the table name are handed over; this class builds no SQL for
            // inserts.
            return dal.InsertCommand(hg_pj_project, "HG_PJ_Project");
        }

        #endregion

        #region 更新数据方法

        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="hg_pj_project">要更新的实体类</param>
        /// <returns>返回是否更新成功</returns>
        public int UpdateCommand(Entity.HG_PJ_ProjectEntity hg_pj_project)
        {
            // No WHERE clause is built here; the data layer receives only the entity and the table
            // name.
            return dal.UpdateCommand(hg_pj_project, "HG_PJ_Project");
        }

        #endregion

        #region 查询方法

        /// <summary>
        /// Fills the passed entity from the project whose ProjectID equals where and returns that
        /// same instance; only the first row read is used, and if no row matches the entity comes
        /// back untouched.
        /// </summary>
        public Entity.HG_PJ_ProjectEntity SelectCommandReader(Entity.HG_PJ_ProjectEntity hg_pj_project, string where)
        {
            //参数列表
            Hashtable ht = new Hashtable();
            // where is bound as a parameter value, not spliced into the SQL, so it must be a
            // ProjectID such as "12" rather than a condition.
            ht["PJID"] = where;
            //读取数据
            DbDataReader dbdataReader = dal.SelectCommandReader("select * from HG_PJ_Project where ProjectID=@PJID", ht);

            //判断是否读取到数据
            if (dbdataReader.Read())
            {
                // Each column is copied only when its text is non-empty; a database NULL reads as
                // DBNull, whose ToString() is "", so NULL columns leave the entity's existing
                // value in place instead of resetting it.
                try
                {
                    if (!string.IsNullOrEmpty(dbdataReader["ProjectID"].ToString()))
                    {

                        // Integer columns go through their text: "12" parses to 12, while text
                        // that is not a whole number throws FormatException and lands in the catch
                        // below.
                        hg_pj_project.ProjectID = Convert.ToInt32(dbdataReader["ProjectID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_parentid"].ToString()))
                    {

                        hg_pj_project.Project_parentid = Convert.ToInt32(dbdataReader["Project_parentid"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectName"].ToString()))
                    {

                        hg_pj_project.ProjectName = Convert.ToString(dbdataReader["ProjectName"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectNumer"].ToString()))
                    {

                        hg_pj_project.ProjectNumer = Convert.ToString(dbdataReader["ProjectNumer"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectTypeID"].ToString()))
                    {

                        hg_pj_project.ProjectTypeID = Convert.ToInt32(dbdataReader["ProjectTypeID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectDepart"].ToString()))
                    {

                        hg_pj_project.ProjectDepart = Convert.ToInt32(dbdataReader["ProjectDepart"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_userid"].ToString()))
                    {

                        hg_pj_project.Project_userid = Convert.ToInt32(dbdataReader["Project_userid"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_Level"].ToString()))
                    {

                        // Project_Level is read as plain text; update and updateQD further down
                        // write the literals '作废' and '启动' into this column.
                        hg_pj_project.Project_Level = Convert.ToString(dbdataReader["Project_Level"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_Done"].ToString()))
                    {

                        hg_pj_project.Project_Done = Convert.ToInt32(dbdataReader["Project_Done"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_variation"].ToString()))
                    {

                        hg_pj_project.Project_variation = Convert.ToInt32(dbdataReader["Project_variation"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_StarTime"].ToString()))
                    {

                        // Convert.ToDateTime parses the string form with the current culture, so
                        // the provider's text must be readable under that culture.
                        hg_pj_project.Project_StarTime = Convert.ToDateTime(dbdataReader["Project_StarTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_overTime"].ToString()))
                    {

                        hg_pj_project.Project_overTime = Convert.ToDateTime(dbdataReader["Project_overTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_actStarTime"].ToString()))
                    {

                        hg_pj_project.Project_actStarTime = Convert.ToDateTime(dbdataReader["Project_actStarTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_actoverTime"].ToString()))
                    {

                        hg_pj_project.Project_actoverTime = Convert.ToDateTime(dbdataReader["Project_actoverTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_about"].ToString()))
                    {

                        hg_pj_project.Project_about = Convert.ToString(dbdataReader["Project_about"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_IF"].ToString()))
                    {

                        hg_pj_project.Project_IF = Convert.ToInt32(dbdataReader["Project_IF"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_prece"].ToString()))
                    {

                        hg_pj_project.Project_prece = Convert.ToInt32(dbdataReader["Project_prece"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_Space"].ToString()))
                    {

                        hg_pj_project.Project_Space = Convert.ToInt32(dbdataReader["Project_Space"].ToString());
                    }
                    // This branch writes Project_load into its own property.
                    if (!string.IsNullOrEmpty(dbdataReader["Project_load"].ToString()))
                    {

                        hg_pj_project.Project_load = Convert.ToInt32(dbdataReader["Project_load"].ToString());
                    }

                }
                catch (Exception e)
                {
                    // The reader is closed before the exception leaves the method, because the
                    // Close after the if block is not reached on this path.
                    dbdataReader.Close();
                    throw e;
                }
            }
            // Reached both when a row was mapped and when Read() found nothing, so the reader is
            // released on every non-throwing path.
            dbdataReader.Close();
            return hg_pj_project;
        }

        /// <summary>
        /// 查询返回DataTable
        /// </summary>
        public DataTable SelectCommand(int userID, int nodeID)
        {
            //参数列表
            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            ht["uID"] = userID;
            string sql = "";
            // User ID 1 gets every direct child of nodeID with Project_IF=0; any other user sees
            // only children they own or are listed for in HG_PJ_User. Both queries sort by
            // Project_Space ascending.
            if (userID == 1)
            {
                sql = "select * from HG_PJ_Project where Project_parentid=@nodeID and Project_IF=0 order by Project_Space asc";
            }
            else
            {
                // AND binds tighter than OR, so this reads as (parent, flag and owner match) OR
                // (ProjectID listed for the user in HG_PJ_User, with the same parent and flag);
                // each branch repeats the parent and flag tests, so the OR cannot pull in rows
                // from other nodes.
                sql = "select * from HG_PJ_Project where Project_parentid=@nodeID and Project_IF=0 and Project_userid=@uID  or ( ProjectID in (select ProjectID from HG_PJ_User where user_id=@uID) and Project_parentid=@nodeID and Project_IF=0  ) order by Project_Space asc";
            }

            DataTable dataTable = new DataTable();
            dataTable = dal.SelectCommand(sql, ht);
            return dataTable;
        }
        /// <summary>
        /// Counterpart to SelectCommand for the Project_IF=1 children of nodeID; the query applies
        /// no user filter, so the result is the same for any userID.
        /// </summary>
        public DataTable SelectCommandz(int userID, int nodeID)
        {
            //参数列表
            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            ht["uID"] = userID;
            string sql = "";
            sql = "select * from HG_PJ_Project where Project_parentid=@nodeID and Project_IF=1 order by Project_Space asc";


            DataTable dataTable = new DataTable();
            dataTable = dal.SelectCommand(sql, ht);
            return dataTable;
        }
        #endregion

        #region 删除方法
        /// <summary>
        /// id is matched against ProjectID only; rows that point at it through Project_parentid are
        /// not touched by this statement.
        /// </summary>
        public int DeleteCommand(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            return dal.DeleteCommand("delete from HG_PJ_Project where ProjectID=@id", ht);
        }
        #endregion

        #region 获取项目表
        /// <summary>
        /// Returns the whole table with every Project_IF value; there are no parameters, hence the
        /// null Hashtable.
        /// </summary>
        public DataTable GetProject1()
        {
            string sql = "select * from HG_PJ_Project";
            return dal.SelectCommand(sql, null);
        }
        #endregion

        #region 获取项目明细
        /// <summary>
        /// Same visibility rule as SelectCommand (user ID 1 sees all Project_IF=0 children of
        /// Parentid, others only owned or HG_PJ_User-linked ones), with type, department and user
        /// names added.
        /// </summary>
        public DataTable GetProjectMX(string Parentid, int user_id)
        {
            Hashtable ht = new Hashtable();

            ht["id"] = Parentid;
            ht["uID"] = user_id;
            string sql;
            if (user_id == 1)
            {
                // These are inner joins: a project whose type, department or owning user has no
                // matching row in HG_PJ_Type, HG_oc_department or HG_oc_user is dropped from the
                // result. Unlike SelectCommand, no ORDER BY is given.
                sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where Project_parentid=@id and Project_IF=0)a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id  ";
            }
            else
            {
                sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where Project_parentid=@id and Project_IF=0 and Project_userid=@uID  or ( ProjectID in (select ProjectID from HG_PJ_User where user_id=@uID) and Project_parentid=@id and Project_IF=0  ) ) a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id  ";

            }
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 获取项目明细（只显示里程碑）
        /// <summary>
        /// Joined listing of the Project_IF=1 children of Parentid with no user filter, ordered by
        /// Project_Space ascending.
        /// </summary>
        public DataTable GetProjectMX2(string Parentid)
        {
            Hashtable ht = new Hashtable();

            ht["id"] = Parentid;
            string sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where Project_parentid=@id and Project_IF=1)a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id  order  by a.Project_Space ASC";
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 工作点查看通知单需要项目明细

        /// <summary>
        /// Parentid is compared with ProjectID, not Project_parentid, so this returns the project
        /// itself with its joined names, or nothing if any joined row is missing.
        /// </summary>
        public DataTable GetProjectMX3(string Parentid)
        {
            Hashtable ht = new Hashtable();

            ht["id"] = Parentid;
            string sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where ProjectID=@id)a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id order  by a.Project_Space ASC";
            return dal.SelectCommand(sql, ht);
        }

        #endregion

        #region 获取项目明细  大于项目经理显示项目的代表
        public DataTable GetProjectMX4(string Parentid)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = Parentid;
            // The department comes through HG_oc_userDepartment for the project's user rather than
            // from ProjectDepart. A user linked to two departments therefore yields two rows for
            // the one project, and a user with no department link yields none.
            string sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where ProjectID=@id)a,HG_PJ_Type b,(select f.user_id,e.dept_name from HG_oc_department e,HG_oc_user f,HG_oc_userDepartment g where e.dept_id=g.dept_id and f.user_id=g.user_id )c,HG_oc_user d  where a.Project_userid=c.user_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id   order  by a.Project_Space asc";
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 获取项目
        public DataTable GetProject(string id)
        {
            Hashtable ht = new Hashtable();

            ht["id"] = id;
            string sql = "select * from HG_PJ_Project where ProjectID=@id  ";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// IF is compared with Project_IF, so passing "0" or "1" checks the ID and the flag in one
        /// query; an empty table means no row has that pair.
        /// </summary>
        public DataTable GetProjectbyid2(string id, string IF)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["IF"] = IF;
            string sql = "select * from HG_PJ_Project where ProjectID=@id and Project_IF=@IF";
            return dal.SelectCommand(sql, ht);
        }
        #endregion

        #region 获取父项目
        /// <summary>
        /// Returns direct children of id with every Project_IF value, whereas the SelectCommand and
        /// GetProjectMX readers each filter to one flag.
        /// </summary>
        public DataTable GetpatenProject(string id)
        {
            Hashtable ht = new Hashtable();

            ht["id"] = id;
            string sql = "select * from HG_PJ_Project where Project_parentid=@id  ";
            return dal.SelectCommand(sql, ht);
        }
        #endregion


        #region 获取项目名称

        /// <summary>
        /// Exact name match among Project_IF=0 rows. The overload below also requires ProjectNumer,
        /// and GetProjectNameZ does the same for Project_IF=1.
        /// </summary>
        public DataTable GetProjectName(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            string sql = "select * from HG_PJ_Project where ProjectName=@id and Project_IF=0  ";
            return dal.SelectCommand(sql, ht);
        }
        #endregion
        #region 获取项目名称(模糊搜搜）
        public DataTable GetProjectNamelike(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            string sql;
            // An empty id returns every Project_IF=0 project with its joined names. A null id is
            // not equal to "", so it goes to the LIKE branch.
            if (id == "")
            {
                sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where  Project_IF=0)a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id   order  by a.Project_Space ASC";
            }
            else
            {
                // The value is wrapped in % inside the SQL rather than in C#, so for id "road" the
                // filter is ProjectName like '%road%'. Any % or _ inside id keeps its LIKE
                // meaning.
                sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where ProjectName like '%' + @id + '%' and Project_IF=0)a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id   order  by a.Project_Space ASC";
                // Firebird concatenates strings with || instead of +, so that configuration swaps
                // in the same query with only the operator changed. The empty-id query needs no
                // swap because it concatenates nothing.
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where ProjectName like '%' || @id || '%' and Project_IF=0)a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id   order  by a.Project_Space ASC";
                }
            }


            return dal.SelectCommand(sql, ht);
        }

        public DataTable GetProjectName(string id, string number)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["number"] = number;
            string sql = "select * from HG_PJ_Project where ProjectName=@id and Project_IF=0 and ProjectNumer=@number  ";
            return dal.SelectCommand(sql, ht);
        }

        public DataTable GetProjectNameZ(string id, string number)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["number"] = number;
            string sql = "select * from HG_PJ_Project where ProjectName=@id and Project_IF=1 and ProjectNumer=@number  ";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// Matches ProjectNumer exactly among Project_IF=0 rows; the name is not checked.
        /// </summary>
        public DataTable GetProjectNumer(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            string sql = "select * from HG_PJ_Project where ProjectNumer=@id and Project_IF=0  ";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// Exact name match among Project_IF=1 rows under the parent pjid, so the same name under
        /// another parent does not match.
        /// </summary>
        public DataTable GetProjectName1(string id, string pjid)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["pjid"] = pjid;
            string sql = "select * from HG_PJ_Project where ProjectName=@id and Project_IF=1 and Project_parentid=@pjid ";
            return dal.SelectCommand(sql, ht);
        }

        #endregion

        #region 获取所有项目名称
        /// <summary>
        /// Every Project_IF=0 project with type, department and user names, unordered; the inner
        /// joins drop projects that lack any of those rows.
        /// </summary>
        public DataTable GetProjectS()
        {

            string sql = "select a.*,b.Type_name,c.dept_name,d.user_realName from (select * from HG_PJ_Project where Project_IF=0 ) a,HG_PJ_Type b,HG_oc_department c,HG_oc_user d  where a.ProjectDepart=c.dept_id and a.ProjectTypeID=b.Type_id and a.Project_userid=d.user_id   ";
            return dal.SelectCommand(sql, null);
        }
        #endregion

        #region 作废与启动
        /// <summary>
        /// Sets Project_Level to the literal '作废' for one ProjectID and returns the data layer's
        /// UpdateCommand result. updateQD below writes '启动' the same way, and SelectCommandReader
        /// reads either value back as text.
        /// </summary>
        public int update(string ProjectID)
        {
            Hashtable ht = new Hashtable();
            ht["ProjectID"] = ProjectID;
            string Strsql = "update HG_PJ_Project set Project_Level='作废' where ProjectID=@ProjectID";
            return dal.UpdateCommand(Strsql, ht);

        }
        public int updateQD(string ProjectID)
        {
            Hashtable ht = new Hashtable();
            ht["ProjectID"] = ProjectID;
            string Strsql = "update HG_PJ_Project set Project_Level='启动' where ProjectID=@ProjectID";
            return dal.UpdateCommand(Strsql, ht);
        }
        #endregion

    }

    #endregion
}
