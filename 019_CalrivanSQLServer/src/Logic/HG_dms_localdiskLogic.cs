/*
 * Manages rows of HG_dms_localdisk, each linking a user_id to a local_path under a local_id key.
 * Inserts and updates go to BaseDal with the table name, while deletes and list queries use named
 * parameters. SelectCommandReader fills one entity from the first row that matches a condition the
 * caller builds. SelectLocaldiskbyid returns the rows where both the user and the path match
 * exactly.
 */
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Logic:HG_dms_localdiskLogic
    /// </summary>
    public class HG_dms_localdiskLogic
    {
        /// <summary>
        /// One BaseDal is created per instance and shared by all of its methods.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="hg_dms_localdisk"></param> 
        /// <returns></returns>
        public int InsertCommand(HG_dms_localdiskEntity hg_dms_localdisk)
        {
            int iResul = dal.InsertCommand(hg_dms_localdisk, "HG_dms_localdisk");
            return iResul;
        }
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="hg_dms_localdisk"></param> 
        /// <returns></returns>
        public int UpdateCommand(HG_dms_localdiskEntity hg_dms_localdisk)
        {
            int iResul = dal.UpdateCommand(hg_dms_localdisk, "HG_dms_localdisk");
            return iResul;
        }

        /// <summary>
        /// The where argument selects the row that fills the entity.
        /// </summary>
        public HG_dms_localdiskEntity SelectCommandReader(HG_dms_localdiskEntity hg_dms_localdisk, string where)
        {
            // The first row matching the where condition fills the entity.
            DbDataReader dataReader = dal.SelectCommandReader("select * from HG_dms_localdisk" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first matching row is mapped; with no row, the entity is returned just as
            // it was passed in.
            if (dataReader.Read())
            {
                try
                {
                    // NULL columns read as empty strings and are skipped, while non-integer text
                    // in local_id or user_id makes Convert.ToInt32 throw.
                    if (!string.IsNullOrEmpty(dataReader["local_id"].ToString())) { hg_dms_localdisk.local_id = Convert.ToInt32(dataReader["local_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["user_id"].ToString())) { hg_dms_localdisk.user_id = Convert.ToInt32(dataReader["user_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["local_path"].ToString())) { hg_dms_localdisk.local_path = Convert.ToString(dataReader["local_path"].ToString()); }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open.
                    dataReader.Close();
                    throw ex;
                }
            }
            dataReader.Close();
            return hg_dms_localdisk;
        }

        public DataTable SelectLocaldisk(int user_id)
        {
            Hashtable sqlParam = new Hashtable();
            // The key folder_M_ID must match the @folder_M_ID placeholder, even though it carries
            // a user id.
            sqlParam["folder_M_ID"] = user_id;
            string sqlStr = "select * from HG_dms_localdisk where user_id=@folder_M_ID";

            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }

        public int DeleteCommand(string local_id)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["local_id"] = local_id;
            // local_id arrives as a string and is matched against the local_id column, and the
            // BaseDal result is returned directly.
            return dal.DeleteCommand("delete from HG_dms_localdisk where local_id=@local_id", sqlParam, null, null);
        }

        public DataTable SelectLocaldiskbyid(int user_id, string local_path)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["user_id"] = user_id;
            sqlParam["local_path"] = local_path;
            // Both conditions must hold, so a path stored for a different user does not match.
            string sqlStr = "select * from HG_dms_localdisk where user_id=@user_id and local_path=@local_path";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }

    }
}
