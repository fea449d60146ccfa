/*
 * Reads and writes rows of the HG_PJ_Works table through the one BaseDal held in the dal field,
 * which every method uses. Insert and update hand a whole entity and the table name to the data
 * layer. SelectCommandReader copies one row into an entity that the caller supplies. Most of the
 * DataTable queries join each work row three times to HG_oc_user, so the responsible, allocating
 * and auditing users' real names come back as the columns respon, allcat and audit. DeleteWorks
 * removes one row by WorksID and reports failure as 0.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
	public  class HG_PJ_WorksLogic
	{
        public int InsertCommand(HG_PJ_WorksEntity hg_pj_works)
        {
            // The table name is passed as text, and the two trailing nulls go to BaseDal
            // unchanged. The returned int is whatever the data layer reports.
            return dal.InsertCommand(hg_pj_works, "HG_PJ_Works", null, null);
        }

        public int UpdateCommand(HG_PJ_WorksEntity hg_pj_works)
        {
            return dal.UpdateCommand(hg_pj_works, "HG_PJ_Works", null, null);
        }

        public Calrivan.SQLServer.Entity.HG_PJ_WorksEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJ_WorksEntity hg_pj_works, string where)
        {
            Hashtable pars = new Hashtable();
            pars["id"] = where;
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_Works where WorksID=@id", pars);
            // Only the first row is read.
            if (reader.Read()) { 
       try{
       // A SQL NULL reads as DBNull, whose ToString is empty. Each such check therefore skips null
       // columns and leaves the entity's existing value in place instead of overwriting it.
       if (!string.IsNullOrEmpty(reader["WorksID"].ToString())) {
          // Values pass through text. A non-numeric text here makes Convert.ToInt32 throw, which
          // the catch below turns into a closed reader and a rethrow.
          hg_pj_works.WorksID =  Convert.ToInt32 ( reader["WorksID"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["ProjectID"].ToString())) {
          hg_pj_works.ProjectID =  Convert.ToInt32 ( reader["ProjectID"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["ProjectName"].ToString())) {
          hg_pj_works.ProjectName =  Convert.ToString ( reader["ProjectName"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["ProjectName1"].ToString())) {
          hg_pj_works.ProjectName1 =  Convert.ToString ( reader["ProjectName1"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_StarTime"].ToString())) {
          // The DateTime is turned into text and parsed back, and both steps use the current
          // culture.
          hg_pj_works.Works_StarTime =  Convert.ToDateTime ( reader["Works_StarTime"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_overTime"].ToString())) {
          hg_pj_works.Works_overTime =  Convert.ToDateTime ( reader["Works_overTime"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_actStarTime"].ToString())) {
          hg_pj_works.Works_actStarTime =  Convert.ToDateTime ( reader["Works_actStarTime"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_actoverTime"].ToString())) {
          hg_pj_works.Works_actoverTime =  Convert.ToDateTime ( reader["Works_actoverTime"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_about"].ToString())) {
          hg_pj_works.Works_about =  Convert.ToString ( reader["Works_about"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["works_Load"].ToString())) {
          hg_pj_works.works_Load =  Convert.ToInt32 ( reader["works_Load"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_trueLoad"].ToString())) {
          hg_pj_works.Works_trueLoad =  Convert.ToInt32 ( reader["Works_trueLoad"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_respon"].ToString())) {
          hg_pj_works.Works_respon =  Convert.ToInt32 ( reader["Works_respon"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_audit"].ToString())) {
          hg_pj_works.Works_audit =  Convert.ToInt32 ( reader["Works_audit"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_allcat"].ToString())) {
          hg_pj_works.Works_allcat =  Convert.ToInt32 ( reader["Works_allcat"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_Done"].ToString())) {
          hg_pj_works.Works_Done =  Convert.ToInt32 ( reader["Works_Done"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_variation"].ToString())) {
          hg_pj_works.Works_variation =  Convert.ToInt32 ( reader["Works_variation"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_Level"].ToString())) {
          hg_pj_works.Works_Level =  Convert.ToString ( reader["Works_Level"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["WorksName"].ToString())) {
          hg_pj_works.WorksName =  Convert.ToString ( reader["WorksName"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["ProjectTypeID"].ToString())) {
          hg_pj_works.ProjectTypeID =  Convert.ToInt32 ( reader["ProjectTypeID"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Project_Prece"].ToString())) {
          hg_pj_works.Project_Prece =  Convert.ToInt32 ( reader["Project_Prece"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_Yanshou"].ToString())) {
          hg_pj_works.Works_Yanshou =  Convert.ToString ( reader["Works_Yanshou"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_finish"].ToString())) {
          hg_pj_works.Works_finish =  Convert.ToString ( reader["Works_finish"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Works_allcated"].ToString())) {
          hg_pj_works.Works_allcated =  Convert.ToString ( reader["Works_allcated"].ToString()); 
       }
       }catch (Exception e) {reader.Close(); throw e;}
        }
       // This runs on success and when no row matched. The catch closes the reader itself before
       // rethrowing, so every path closes it.
       reader.Close();
       return hg_pj_works;
        }

        /// <summary>
        /// Lists works whose Works_respon equals the argument, whatever the parameter name
        /// suggests. The comma joins are inner joins: a work whose respon, allcat or audit id has
        /// no matching user_id in HG_oc_user is left out of the result.
        /// </summary>
        public DataTable Gettable(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from  " +
" (select * from HG_PJ_Works where Works_respon=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d"+
 "  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id" ;
            return dal.SelectCommand(sql,pars);

        }

        /// <summary>
        /// Same shape as Gettable, but it picks works audited by the given user and drops those
        /// whose Works_state is 0.
        /// </summary>
        public DataTable Gettableaudit(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from  " +
" (select * from HG_PJ_Works where Works_audit=@PJid and Works_state!=0 ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d" +
 "  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, pars);

        }

        /// <summary>
        /// Works allocated by the given user through Works_allcat, joined to users the same way.
        /// </summary>
        public DataTable Gettableall(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from  " +
" (select * from HG_PJ_Works where Works_allcat=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d" +
 "  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, pars);

        }

        /// <summary>
        /// Exact match on WorksName with no user join. Rows come back without the respon, allcat
        /// and audit name columns and are not dropped for missing users.
        /// </summary>
        public DataTable GetWorkByname(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select * from HG_PJ_Works where WorksName=@PJid ";
            return dal.SelectCommand(sql,pars);

        }
        /// <summary>
        /// One work by WorksID as a DataTable, with the three user names. It yields no rows if any
        /// of its three user ids lacks an HG_oc_user row.
        /// </summary>
        public DataTable GetWorkByID(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from  " +
" (select * from HG_PJ_Works where WorksID=@PJid  ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d" +
 "  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, pars);

        }

        /// <summary>
        /// Works assigned to the given responsible user whose Works_Level equals the fixed literal
        /// in the query. There is no user join.
        /// </summary>
        public DataTable GetResWorkByID(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select * from HG_PJ_Works where Works_respon=@PJid and Works_Level='任务通知收到'";
            return dal.SelectCommand(sql, pars);

        }

        /// <summary>
        /// All works of one project, matched by ProjectID, with user names.
        /// </summary>
        public DataTable GetWorkByPjid(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from  " +
" (select * from HG_PJ_Works where ProjectID=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d" +
 "  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, pars);

        }
        /// <summary>
        /// Matches ProjectName exactly instead of by id.
        /// </summary>
        public DataTable GetWorkByPjname(string PJid)
        {
            Hashtable pars = new Hashtable();
            pars["PJid"] = PJid;
            string sql = "select a.*,b.user_realName as respon,c.user_realName as allcat,d.user_realName as audit from  " +
" (select * from HG_PJ_Works where ProjectName=@PJid ) a ,HG_oc_user b,HG_oc_user c,HG_oc_user d" +
 "  where a.Works_respon=b.user_id and a.Works_allcat=c.user_id and a.Works_audit =d.user_id";
            return dal.SelectCommand(sql, pars);

        }
     
        /// <summary>
        /// Returns the affected-row count from DeleteCommand. Any exception is swallowed and
        /// reported as 0, the same value as when no row has that WorksID.
        /// </summary>
        public int DeleteWorks(string user_id)
        {
            try
            {
                int i = 0;
                Hashtable pars = new Hashtable();
                pars["user_id"] = user_id;
                string sql = "Delete from HG_PJ_Works where WorksID=@user_id ";
                i = dal.DeleteCommand(sql, pars, null, null);
                return i;
            }
            catch { return 0; }
        }
        /// <summary>
        /// One BaseDal per logic instance, created by the field initializer before any method can
        /// run.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal =new  Calrivan.SQLServer.Dal.BaseDal();
	}
}
