/*
 * Manages rows of HG_PR_TZDYUser, which link a user_id to a PlateNodeGUID, through one BaseDal
 * instance. Insert and update pass a whole entity, and SelectCommandReader fills an entity from
 * one row. GetTable lists the users linked to a node, and Delete removes one user-node link.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
	public  class HG_PR_TZDYUserLogic
	{
        public int InsertCommand(HG_PR_TZDYUserEntity hg_pr_tzdyuser)
        {
            return dal.InsertCommand(hg_pr_tzdyuser, "HG_PR_TZDYUser", null, null);
        }

        public int UpdateCommand(HG_PR_TZDYUserEntity hg_pr_tzdyuser)
        {
            return dal.UpdateCommand(hg_pr_tzdyuser, "HG_PR_TZDYUser", null, null);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument, if any.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PR_TZDYUserEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_TZDYUserEntity hg_pr_tzdyuser, string where)
        {
            // The where text is appended verbatim after " where ", and no parameters are bound.
            // With a null or empty where, the first row of the whole table is used. Null columns
            // leave the entity's fields as they were.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_PR_TZDYUser" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
            if (reader.Read()) { 
       try{
       if (!string.IsNullOrEmpty(reader["nodeuser_id"].ToString())) {
          hg_pr_tzdyuser.nodeuser_id =  Convert.ToInt32 ( reader["nodeuser_id"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["PlateNodeGUID"].ToString())) {
          hg_pr_tzdyuser.PlateNodeGUID =  Convert.ToString ( reader["PlateNodeGUID"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["user_id"].ToString())) {
          hg_pr_tzdyuser.user_id =  Convert.ToInt32 ( reader["user_id"].ToString()); 
       }
       }catch (Exception e) {reader.Close(); throw e;}
        }
       reader.Close();
       return hg_pr_tzdyuser;
        }

        public DataTable GetTable(string PlateNodeGUID)
        {
            Hashtable pars = new Hashtable();
            pars["PlateNodeGUID"] = PlateNodeGUID;
            // The subquery gathers the user ids linked to the node, so each user appears once even
            // when linked twice. user_state is returned under the name nodeuser_id.
            string sql = "select user_id,user_realName as user_name,user_state as nodeuser_id from HG_oc_user where user_id in (  select  distinct user_id from HG_PR_TZDYUser where PlateNodeGUID=@PlateNodeGUID )";
            DataTable dt = dal.SelectCommand(sql, pars);
            return dt;

        }
        public int Delete(int user_id, string PlateNodeGUID)
        {
            Hashtable pars = new Hashtable();
            pars["user_id"] = user_id;
            pars["PlateNodeGUID"] = PlateNodeGUID;
            // Both conditions must match, so only this user's link to this node is removed. The
            // deleted-row count is returned.
            return dal.DeleteCommand("delete from HG_PR_TZDYUser where PlateNodeGUID=@PlateNodeGUID and user_id=@user_id",pars, null, null);
        }
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
	}
}
