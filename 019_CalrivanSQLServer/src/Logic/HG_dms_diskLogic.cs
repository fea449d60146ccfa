/*
 * Stores and reads rows of the HG_dms_disk table keyed by user_id. Insert and update go to BaseDal
 * with the table name, and reads use a parameterized query. SelectCommandReader copies the first
 * matching row into an entity the caller supplies, while Getdisk returns every matching row as a
 * DataTable.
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
    /// Logic:HG_dms_diskLogic
    /// </summary>
    public class HG_dms_diskLogic
    {
        /// <summary>
        /// Each instance owns one BaseDal, which all of its methods use.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="hg_dms_disk"></param> 
        /// <returns></returns>
        public int InsertCommand(HG_dms_diskEntity hg_dms_disk)
        {
            int iResul = dal.InsertCommand(hg_dms_disk, "HG_dms_disk");
            return iResul;
        }
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="hg_dms_disk"></param> 
        /// <returns></returns>
        public int UpdateCommand(HG_dms_diskEntity hg_dms_disk)
        {
            int iResul = dal.UpdateCommand(hg_dms_disk, "HG_dms_disk");
            return iResul;
        }

        public HG_dms_diskEntity SelectCommandReader(HG_dms_diskEntity hg_dms_disk, string user_id)
        {
            Hashtable hs = new Hashtable();
            // The key "user_id" binds to @user_id; the id is passed as a string here even though
            // the entity holds it as an int.
            hs.Add("user_id", user_id);
            DbDataReader dataReader = dal.SelectCommandReader("select * from HG_dms_disk where user_id=@user_id", hs);
            // Only the first row for the user is mapped, and later rows for the same user are
            // ignored, whereas Getdisk returns them all.
            if (dataReader.Read())
            {
                try
                {
                    // ToString turns NULL columns into empty strings, so they are skipped and the
                    // caller's values stay. A value that is not an integer, such as "1.5", makes
                    // Convert.ToInt32 throw, and the catch below closes the reader and rethrows.
                    if (!string.IsNullOrEmpty(dataReader["disk_ID"].ToString())) { hg_dms_disk.disk_ID = Convert.ToInt32(dataReader["disk_ID"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["user_id"].ToString())) { hg_dms_disk.user_id = Convert.ToInt32(dataReader["user_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["disk_IF"].ToString())) { hg_dms_disk.disk_IF = Convert.ToInt32(dataReader["disk_IF"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["disk_pathIF"].ToString())) { hg_dms_disk.disk_pathIF = Convert.ToInt32(dataReader["disk_pathIF"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["disk_path"].ToString())) { hg_dms_disk.disk_path = Convert.ToString(dataReader["disk_path"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["disk_model"].ToString())) { hg_dms_disk.disk_model = Convert.ToInt32(dataReader["disk_model"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["disk_time"].ToString())) { hg_dms_disk.disk_time = Convert.ToInt32(dataReader["disk_time"].ToString()); }
                }
                catch (Exception ex)
                {
                    dataReader.Close();
                    throw ex;
                }
            }
            // Closes the reader on both the success path and the no-row path.
            dataReader.Close();
            return hg_dms_disk;
        }

        public DataTable Getdisk(string user_id)
        {
            Hashtable hs = new Hashtable();
            hs.Add("user_id", user_id);
            string string_sql = "select * from HG_dms_disk where user_id=@user_id";
            // Uses the same user_id filter as SelectCommandReader but returns all matching rows
            // without converting any column.
            DataTable dt = dal.SelectCommand(string_sql, hs);
            return dt;
        }

    }
}
