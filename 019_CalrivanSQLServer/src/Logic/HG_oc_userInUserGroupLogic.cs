/*
 * Reads and writes rows of HG_oc_userInUserGroup, which link users to groups, through one BaseDal
 * instance, and reports whether a group or a user is tied to a group named 'Administrators'.
 * Insert and update pass the entity and table name straight to the data layer. The reader method
 * copies the first matching row into an entity the caller supplies. The lookup methods bind their
 * integer arguments through a Hashtable of named parameters.
 */
namespace Calrivan.SQLServer.Logic
{
    using Entity;
    using Dal;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    public class HG_oc_userInUserGroupLogic
    {
        /// <summary>
        /// Each logic object creates its own BaseDal, which all of its methods share.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// Insert
        /// </summary>
        public int InsertCommand(HG_oc_userInUserGroupEntity hg_oc_userinusergroup)
        {
            return dal.InsertCommand(hg_oc_userinusergroup, "HG_oc_userInUserGroup", null, null);
        }
        /// <summary>
        /// Update
        /// </summary>
        public int UpdateCommand(HG_oc_userInUserGroupEntity hg_oc_userinusergroup)
        {
            return dal.UpdateCommand(hg_oc_userinusergroup, "HG_oc_userInUserGroup", null, null);
        }
        /// <summary>
        /// SELECT BY where
        /// </summary>
        public HG_oc_userInUserGroupEntity SelectCommandReader(HG_oc_userInUserGroupEntity hg_oc_userinusergroup, string where)
        {
            // The where argument is passed on to the reader, and only the first matching row is copied.
            DbDataReader datareader = dal.SelectCommandReader("select * from HG_oc_userInUserGroup" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // When no row matches, the caller's entity comes back unchanged.
            if (datareader.Read())
            {
                try
                {
                    // Columns whose text is empty, as DBNull converts to an empty string, are
                    // skipped so the entity keeps its current value. Other values are parsed as
                    // Int32.
                    if (!string.IsNullOrEmpty(datareader["userGroup_id"].ToString()))
                        hg_oc_userinusergroup.userGroup_id = Convert.ToInt32(datareader["userGroup_id"].ToString());

                    if (!string.IsNullOrEmpty(datareader["user_id"].ToString()))
                        hg_oc_userinusergroup.user_id = Convert.ToInt32(datareader["user_id"].ToString());

                    if (!string.IsNullOrEmpty(datareader["group_id"].ToString()))
                        hg_oc_userinusergroup.group_id = Convert.ToInt32(datareader["group_id"].ToString());

                  
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception propagates, so a failed conversion
                    // does not leave it open.
                    datareader.Close();
                    throw (ex);
                }
            }
            datareader.Close();
            return hg_oc_userinusergroup;
        }
        public string SelectCommandByUidAndGid(int groupId, int userid)
        {
            try
            {
                string obj = null;
                Hashtable ht = new Hashtable();
                ht["user_id"] = userid;
                ht["group_id"] = groupId;
                // The Hashtable keys match the @user_id and @group_id parameter names in the
                // query.
                obj = dal.SelectCommandScalar("select userGroup_id from HG_oc_userInUserGroup where user_id = @user_id AND group_id = @group_id", ht);
                return obj;
            }
            catch
            {
                // Any exception, including one from the data layer, is swallowed and returned as
                // null.
                return null;
            }
        }
        public int SelectAdminGroup(int grpID)
        {
          Hashtable ht=new Hashtable();
          ht["grpID"]=grpID;
          string strsql = "select * from HG_oc_userGroup where  group_name='Administrators' and group_id=@grpID";
          
          DataTable dt=dal.SelectCommand(strsql,ht);
          // Returns 1 only when group grpID exists and is named 'Administrators'. An existing
          // group with any other name gives 0.
          if (dt.Rows.Count>0)
          {
              return 1;
          } 
          return 0;
         
        }

        public int SelectAdminUser(int userID)
        {
            Hashtable ht = new Hashtable();
            ht["userID"] = userID;
            // The joins go from user to membership row to group. If any of the user's groups is
            // named 'Administrators', at least one row comes back and the method returns 1. Two
            // such memberships still return 1.
            string strsql = @"select u.user_id from HG_oc_user u inner join HG_oc_userInUserGroup uig
			            on u.user_id=uig.user_id
			            inner join HG_oc_userGroup ug on uig.group_id=ug.group_id
			            where group_name='Administrators' and u.user_id=@userID";
            DataTable dt = dal.SelectCommand(strsql, ht);
            if (dt.Rows.Count > 0)
            {
                return 1;
            }
            return 0;

        }
    }
}
