/*
 * Data access for HG_PJ_User, which records which users take part in which project (ProjectID,
 * user_id). Everything goes through the shared BaseDal instance. GetUser adds each member's real
 * name and department name, and DeletePJuser removes one user from one project.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{

    public class HG_PJ_UserLogic
    {

        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PJ_UserEntity hg_pj_user)
        {
            return dal.InsertCommand(hg_pj_user, "HG_PJ_User", null, null);

        }


        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PJ_UserEntity hg_pj_user)
        {
            return dal.UpdateCommand(hg_pj_user, "HG_PJ_User", null, null);

        }


        /// <summary>
        /// Reads only the first row matching where.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PJ_UserEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJ_UserEntity hg_pj_user, string where)
        {

            // The where text is raw SQL and only the first row is mapped; NULL columns keep the
            // entity's values.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_User" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(reader["Project_id"].ToString()))
                        hg_pj_user.Project_id = Convert.ToInt32(reader["Project_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["ProjectID"].ToString()))
                        hg_pj_user.ProjectID = Convert.ToInt32(reader["ProjectID"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                        hg_pj_user.user_id = Convert.ToInt32(reader["user_id"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_pj_user;

        }
        /// <summary>
        /// 查询项目成员
        /// </summary>
        /// <param name="PJid">项目Id</param>
        /// <returns>返回子项目成员</returns>
        public DataTable GetUser(string PJid)
        {

            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            // The comma joins are inner joins. A member with no HG_oc_user row or no department
            // link is left out. A member in two departments appears twice, once per dept_name.
            string sqlframework = @"select a.*,b.user_realName,c.dept_name from (select * from HG_PJ_User where ProjectID=@PJid) a,HG_oc_user b,HG_oc_department c,HG_oc_userDepartment d where a.user_id=b.user_id and a.user_id=d.user_id and d.dept_id=c.dept_id ";
            return dal.SelectCommand(sqlframework, ht);

        }

        /// <summary>
        /// 删除项目参与人员
        /// </summary>
        public int DeletePJuser(string user_id,string PJid)
        {
            try
            {
                int result = 0;
                Hashtable htselect = new Hashtable();
                htselect["PJid"] = PJid;
                htselect["user_id"] = user_id;
                // Both conditions are needed so that only this user's row in this project is
                // deleted; the user's rows in other projects stay.
                string sql = "Delete from HG_PJ_User where user_id=@user_id  and ProjectID=@PJid";
                result = dal.DeleteCommand(sql, htselect, null, null);
                return result;
            }
            catch
            {
                // Any exception while building or running the delete is turned into a return of 0.
                return 0;
            }
        }
    }

}
