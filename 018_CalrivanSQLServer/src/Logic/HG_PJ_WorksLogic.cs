/*
 * Reads and writes HG_PJ_Works rows through the single BaseDal held in the dal field. Inserts and
 * updates hand a works entity and the table name to the data layer, and SelectCommandReader fills
 * a caller-supplied entity from the row with a given WorksID. The other readers return DataTables
 * from parameterised SELECTs. Several of them join HG_oc_user three times to turn the
 * Works_respon, Works_allcat and Works_audit user IDs into respon, allcat and audit name columns.
 * DeleteWorks is the only method here that turns an exception into a return value.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    #region 类HG_PJ_WorksLogic  

    public class HG_PJ_WorksLogic
    {


        /// <summary>
        /// One data-layer instance per logic object; every method here uses it.
        /// </summary>
        Dal.BaseDal dal = new Dal.BaseDal();

        #region 插入数据方法

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="hg_pj_works">要插入到实体类</param>
        /// <returns>插入是否成功</returns>
        public int InsertCommand(Entity.HG_PJ_WorksEntity hg_pj_works)
        {
            // Only the entity and the table name are passed; this class builds no SQL for inserts
            // or updates.
            return dal.InsertCommand(hg_pj_works, "HG_PJ_Works");
        }

        #endregion

        #region 更新数据方法

        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="hg_pj_works">要更新的实体类</param>
        /// <returns>返回是否更新成功</returns>
        public int UpdateCommand(Entity.HG_PJ_WorksEntity hg_pj_works)
        {
            return dal.UpdateCommand(hg_pj_works, "HG_PJ_Works");
        }

        #endregion

        #region 查询方法

        /// <summary>
        /// Fills and returns the passed entity from the first row whose WorksID equals where; with
        /// no match the entity is returned as it came in.
        /// </summary>
        public Entity.HG_PJ_WorksEntity SelectCommandReader(Entity.HG_PJ_WorksEntity hg_pj_works, string where)
        {
            //参数列表
            Hashtable ht = new Hashtable();
            // where is a parameter value, so it must be a WorksID such as "7", not a SQL
            // condition.
            ht["id"] = where;
            //读取数据
            DbDataReader dbdataReader = dal.SelectCommandReader("select * from HG_PJ_Works where WorksID=@id", ht);

            //判断是否读取到数据
            if (dbdataReader.Read())
            {
                // Each column is copied only when its text is non-empty. NULL reads as DBNull,
                // whose ToString() is "", so NULL columns keep the entity's prior value rather
                // than resetting it.
                try
                {
                    if (!string.IsNullOrEmpty(dbdataReader["WorksID"].ToString()))
                    {

                        // Integer columns go through their text: "7" becomes 7, while text that is
                        // not a whole number throws FormatException into the catch below.
                        hg_pj_works.WorksID = Convert.ToInt32(dbdataReader["WorksID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectID"].ToString()))
                    {

                        hg_pj_works.ProjectID = Convert.ToInt32(dbdataReader["ProjectID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectName"].ToString()))
                    {

                        hg_pj_works.ProjectName = Convert.ToString(dbdataReader["ProjectName"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectName1"].ToString()))
                    {

                        hg_pj_works.ProjectName1 = Convert.ToString(dbdataReader["ProjectName1"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_StarTime"].ToString()))
                    {

                        // Dates are parsed from their string form using the current culture.
                        hg_pj_works.Works_StarTime = Convert.ToDateTime(dbdataReader["Works_StarTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_overTime"].ToString()))
                    {

                        hg_pj_works.Works_overTime = Convert.ToDateTime(dbdataReader["Works_overTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_actStarTime"].ToString()))
                    {

                        hg_pj_works.Works_actStarTime = Convert.ToDateTime(dbdataReader["Works_actStarTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_actoverTime"].ToString()))
                    {

                        hg_pj_works.Works_actoverTime = Convert.ToDateTime(dbdataReader["Works_actoverTime"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_about"].ToString()))
                    {

                        hg_pj_works.Works_about = Convert.ToString(dbdataReader["Works_about"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["works_Load"].ToString()))
                    {

                        hg_pj_works.works_Load = Convert.ToInt32(dbdataReader["works_Load"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_trueLoad"].ToString()))
                    {

                        hg_pj_works.Works_trueLoad = Convert.ToInt32(dbdataReader["Works_trueLoad"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_respon"].ToString()))
                    {

                        hg_pj_works.Works_respon = Convert.ToInt32(dbdataReader["Works_respon"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_audit"].ToString()))
                    {

                        hg_pj_works.Works_audit = Convert.ToInt32(dbdataReader["Works_audit"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_allcat"].ToString()))
                    {

                        hg_pj_works.Works_allcat = Convert.ToInt32(dbdataReader["Works_allcat"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_Done"].ToString()))
                    {

                        hg_pj_works.Works_Done = Convert.ToInt32(dbdataReader["Works_Done"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_variation"].ToString()))
                    {

                        hg_pj_works.Works_variation = Convert.ToInt32(dbdataReader["Works_variation"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_Level"].ToString()))
                    {

                        hg_pj_works.Works_Level = Convert.ToString(dbdataReader["Works_Level"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["WorksName"].ToString()))
                    {

                        hg_pj_works.WorksName = Convert.ToString(dbdataReader["WorksName"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["ProjectTypeID"].ToString()))
                    {

                        hg_pj_works.ProjectTypeID = Convert.ToInt32(dbdataReader["ProjectTypeID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Project_Prece"].ToString()))
                    {

                        hg_pj_works.Project_Prece = Convert.ToInt32(dbdataReader["Project_Prece"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dbdataReader["Works_Yanshou"].ToString()))
                    {

                        // Works_Yanshou, Works_finish and Works_allcated are kept as strings,
                        // unlike the integer user-ID columns above.
                        hg_pj_works.Works_Yanshou = Convert.ToString(dbdataReader["Works_Yanshou"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dbdataReader["Works_finish"].ToString()))
                    {

                        hg_pj_works.Works_finish = Convert.ToString(dbdataReader["Works_finish"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dbdataReader["Works_allcated"].ToString()))
                    {
                        hg_pj_works.Works_allcated = Convert.ToString(dbdataReader["Works_allcated"].ToString());
                    }

                }
                catch (Exception e)
                {
                    // The reader is closed here because the Close after the if block is skipped
                    // when the exception propagates.
                    dbdataReader.Close();
                    throw e;
                }
            }
            // Runs whether or not a row was read, so the reader is released on every non-throwing
            // path.
            dbdataReader.Close();
            return hg_pj_works;
        }
        /// <summary>
        /// PJid is matched against Works_respon, so this lists works whose responsible user has
        /// that ID. The inner joins against HG_oc_user drop any works whose respon, allcat or audit
        /// ID has no user row.
        /// </summary>
        public DataTable Gettable(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from   (select * from HG_PJ_Works where Works_respon=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, ht);

        }

        /// <summary>
        /// Lists works for the given audit user whose Works_state is other than 0. Rows with a NULL
        /// Works_state are excluded too, because NULL != 0 is not true in SQL.
        /// </summary>
        public DataTable Gettableaudit(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from   (select * from HG_PJ_Works where Works_audit=@PJid and Works_state!=0 ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, ht);

        }
        /// <summary>
        /// Same shape and joins as Gettable, but filtered on Works_allcat.
        /// </summary>
        public DataTable Gettableall(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from   (select * from HG_PJ_Works where Works_allcat=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, ht);

        }

        /// <summary>
        /// Exact WorksName match with no joins, so the user-ID columns come back unresolved.
        /// </summary>
        public DataTable GetWorkByname(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select * from HG_PJ_Works where WorksName=@PJid ";
            return dal.SelectCommand(sql, ht);
        }
        public DataTable GetWorkByID(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select * from HG_PJ_Works where WorksID=@PJid ";
            return dal.SelectCommand(sql, ht);
        }

        public DataTable GetWorks()
        {
            string sql = "select * from HG_PJ_Works  ";
            return dal.SelectCommand(sql, null);
        }

        /// <summary>
        /// Takes an int ProjectID and returns raw rows, while GetWorkByPjid takes a string and also
        /// joins the user names.
        /// </summary>
        public DataTable GetWorksby(int pjid)
        {
            Hashtable ht = new Hashtable();
            ht["pjid"] = pjid;
            string sql = "select * from HG_PJ_Works where ProjectID=@pjid ";
            return dal.SelectCommand(sql, ht);
        }
        /// <summary>
        /// Works for one responsible user whose Works_Level equals the literal '任务通知收到' exactly.
        /// </summary>
        public DataTable GetResWorkByID(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select * from HG_PJ_Works where Works_respon=@PJid and Works_Level='任务通知收到'";
            return dal.SelectCommand(sql, ht);
        }

        public DataTable GetWorkByPjid(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from   (select * from HG_PJ_Works where ProjectID=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, ht);
        }
        /// <summary>
        /// Matches the ProjectName stored on the works row itself, not the name held in
        /// HG_PJ_Project.
        /// </summary>
        public DataTable GetWorkByPjname(string PJid)
        {
            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from   (select * from HG_PJ_Works where ProjectName=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, ht);
        }

        public int DeleteWorks(string user_id)
        {
            try
            {


                int returnValue = 0;
                Hashtable ht = new Hashtable();

                ht["user_id"] = user_id;

                string Strsql = "Delete from HG_PJ_Works where WorksID=@user_id ";

                returnValue = dal.DeleteCommand(Strsql, ht);

                return returnValue;
            }
            catch
            {
                return 0;

            }
        }


        #endregion

    }
    #endregion
}
