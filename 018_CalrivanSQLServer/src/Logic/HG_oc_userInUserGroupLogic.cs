/*
 * Maps the HG_oc_userInUserGroup table, which links user ids to group ids. Inserts and updates
 * hand the entity and table name to BaseDal, and the reader method fills an entity the caller
 * supplies from a query built from caller text.
 */
using System;
using System.Data.Common;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_userInUserGroupLogic
    {
        private BaseDal dal = new BaseDal();
        public int InsertCommand(HG_oc_userInUserGroupEntity hg_oc_userinusergroup)
        {
            return dal.InsertCommand(hg_oc_userinusergroup, "HG_oc_userInUserGroup");
        }
        public int UpdateCommand(HG_oc_userInUserGroupEntity hg_oc_userinusergroup)
        {
            return dal.UpdateCommand(hg_oc_userinusergroup, "HG_oc_userInUserGroup");
        }
     
        /// <summary>
        /// The reader selects the rows matching the where argument and only
        /// its first row, if any, is copied into the entity.
        /// </summary>
        public HG_oc_userInUserGroupEntity SelectCommandReader(HG_oc_userInUserGroupEntity hg_oc_userinusergroup, string where)
        {
             
            // The where text is appended verbatim after " where " with no parameters bound; a null
            // or empty argument reads the whole table.
            DbDataReader reader =
                dal.SelectCommandReader("select * from HG_oc_userInUserGroup" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    // A DBNull column becomes an empty string, so its field keeps the value it
                    // already had.
                    if (!string.IsNullOrEmpty(reader["userGroup_id"].ToString()))
                    {
                        hg_oc_userinusergroup.userGroup_id = Convert.ToInt32(reader["userGroup_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_oc_userinusergroup.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["group_id"].ToString()))
                    {
                        hg_oc_userinusergroup.group_id = Convert.ToInt32(reader["group_id"].ToString());
                    }
                }
                catch (System.Exception ex)
                {
                    // The reader is not in a using block, so it is closed before the exception is
                    // rethrown.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_oc_userinusergroup;
        }
    }
}
