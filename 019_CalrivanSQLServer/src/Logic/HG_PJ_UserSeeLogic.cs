/*
 * Data access for HG_PJ_UserSee, whose rows pair a project with a user and a susername text,
 * through the shared BaseDal instance. It maps one row into an entity, lists a project's rows with
 * each user's real name and department name, and deletes a single user-project pair.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{

    public class HG_PJ_UserSeeLogic
    {

        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PJ_UserSeeEntity hg_pj_usersee)
        {
            return dal.InsertCommand(hg_pj_usersee, "HG_PJ_UserSee", null, null);

        }


        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PJ_UserSeeEntity hg_pj_usersee)
        {
            return dal.UpdateCommand(hg_pj_usersee, "HG_PJ_UserSee", null, null);

        }


        /// <summary>
        /// Reads only the first row matching where.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PJ_UserSeeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJ_UserSeeEntity hg_pj_usersee, string where)
        {

            // The where text is appended as raw SQL; with no match, the entity is returned
            // unchanged.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_UserSee" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(reader["See_id"].ToString()))
                        hg_pj_usersee.See_id = Convert.ToInt32(reader["See_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["ProjectID"].ToString()))
                        hg_pj_usersee.ProjectID = Convert.ToInt32(reader["ProjectID"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                        hg_pj_usersee.user_id = Convert.ToInt32(reader["user_id"].ToString());

                    // susername is copied only when it is neither NULL nor empty.
                    if (!string.IsNullOrEmpty(reader["susername"].ToString()))
                        hg_pj_usersee.susername = Convert.ToString(reader["susername"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_pj_usersee;

        }

        /// <summary>
        /// 查询项目人员
        /// </summary>
        /// <param name="PJid">项目Id</param>
        /// <returns>返回项目人员</returns>
        public DataTable GetUser(string PJid)
        {

            Hashtable ht = new Hashtable();
            ht["PJid"] = PJid;
            // Same join shape as the HG_PJ_User query. Users without a user record or department
            // link drop out, and one row appears per department a user belongs to.
            string sqlframework = @"select a.*,b.user_realName,c.dept_name from (select * from HG_PJ_UserSee where ProjectID=@PJid) a,HG_oc_user b,HG_oc_department c,HG_oc_userDepartment d where a.user_id=b.user_id and a.user_id=d.user_id and d.dept_id=c.dept_id ";
            return dal.SelectCommand(sqlframework, ht);

        }

        /// <summary>
        /// Removes only the row for this user in this project; any exception gives 0.
        /// </summary>
        public int DeletePJuser(string user_id, string PJid)
        {
            try
            {
                int result = 0;
                Hashtable htselect = new Hashtable();
                htselect["PJid"] = PJid;
                htselect["user_id"] = user_id;
                string sql = "Delete from HG_PJ_UserSee where user_id=@user_id  and ProjectID=@PJid";
                result = dal.DeleteCommand(sql, htselect, null, null);
                return result;
            }
            catch
            {
                return 0;
            }
        }
    }

}
