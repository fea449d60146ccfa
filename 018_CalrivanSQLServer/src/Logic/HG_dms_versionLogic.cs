/*
 * Maps HG_dms_version rows, each linking a version number, start and stop times, a user, a flag
 * and a source text to a file_id and an appfile_id. Insert and update go through a per-instance
 * BaseDal together with the table name. Three readers copy one row into an entity supplied by the
 * caller. One filters with a where clause the caller writes, and SelectCommandByFileId and
 * SelectComman both filter on file_id with the same query. GetBigNum returns the version rows for
 * one appfile_id, joined with their file and user rows.
 */
using System;
using System.Data;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_versionLogic
    {
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        private HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// Every query in this class goes through this BaseDal.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_versionEntity hg_dms_version)
        {
            return dal.InsertCommand(hg_dms_version, "HG_dms_version");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_versionEntity hg_dms_version)
        {
            return dal.UpdateCommand(hg_dms_version, "HG_dms_version");
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument that the
        /// reader returns.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_versionEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_versionEntity hg_dms_version , string where)
        {
            // A null or empty where selects from the whole table, and the first row is used.
            // Otherwise the where text follows " where " verbatim.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_version" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Empty text, which is what a NULL column becomes, keeps the entity's existing
                    // value for that field instead of overwriting it.
                    if (!String.IsNullOrEmpty(dr["version_id"].ToString()))
                    {
                        hg_dms_version.version_id = Convert.ToInt32(dr["version_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["appfile_id"].ToString()))
                    {
                        hg_dms_version.appfile_id = Convert.ToInt32(dr["appfile_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_version.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_num"].ToString()))
                    {
                        // version_num stays text, for example "1.2", rather than being parsed into
                        // a number.
                        hg_dms_version.version_num = Convert.ToString(dr["version_num"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_starttime"].ToString()))
                    {
                        // The start and stop times go through ToString and Convert.ToDateTime,
                        // both of which use the current culture. Text that cannot be parsed throws
                        // into the catch.
                        hg_dms_version.version_starttime = Convert.ToDateTime(dr["version_starttime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_stoptime"].ToString()))
                    {
                        hg_dms_version.version_stoptime = Convert.ToDateTime(dr["version_stoptime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_dms_version.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_flag"].ToString()))
                    {
                        hg_dms_version.version_flag = Convert.ToInt32(dr["version_flag"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_fromfile"].ToString()))
                    {
                        hg_dms_version.version_fromfile = Convert.ToString(dr["version_fromfile"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing, so a conversion error does not leave
                    // it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_version;
        }


        /// <summary>
        /// Loads the first version row whose file_id equals fileid. If several rows share that
        /// file_id, the SQL has no order by, so the database decides which one comes first.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_versionEntity SelectCommandByFileId(Calrivan.SQLServer.Entity.HG_dms_versionEntity hg_dms_version, int fileid)
        {
            Hashtable hs = new Hashtable();
            // The key "fileid" must match the @fileid placeholder in the SQL.
            hs["fileid"] = fileid;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_version where file_id=@fileid",hs);
            // With no matching row, the entity is left untouched and returned as it was passed.
            if (dr.Read())
            {
                try
                {
                    // The column rules are the same as in SelectCommandReader. Empty text skips a
                    // field, and a bad number or date throws after the reader is closed.
                    if (!String.IsNullOrEmpty(dr["version_id"].ToString()))
                    {
                        hg_dms_version.version_id = Convert.ToInt32(dr["version_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["appfile_id"].ToString()))
                    {
                        hg_dms_version.appfile_id = Convert.ToInt32(dr["appfile_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_version.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_num"].ToString()))
                    {
                        hg_dms_version.version_num = Convert.ToString(dr["version_num"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_starttime"].ToString()))
                    {
                        hg_dms_version.version_starttime = Convert.ToDateTime(dr["version_starttime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_stoptime"].ToString()))
                    {
                        hg_dms_version.version_stoptime = Convert.ToDateTime(dr["version_stoptime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_dms_version.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_flag"].ToString()))
                    {
                        hg_dms_version.version_flag = Convert.ToInt32(dr["version_flag"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_fromfile"].ToString()))
                    {
                        hg_dms_version.version_fromfile = Convert.ToString(dr["version_fromfile"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            // This is reached on both the found and the not-found paths, so the reader is always
            // closed before returning.
            dr.Close();
            return hg_dms_version;
        }
        /// <summary>
        /// 得到版本字符串 1.1,1.2等
        /// </summary>
        /// <param name="appfileid"></param>
        /// <returns></returns>
        public DataTable GetBigNum(int appfileid)
        {
            // Bound to @appfileid. For example, appfileid 7 returns every version row with
            // appfile_id 7 in a DataTable.
            Hashtable hs = new Hashtable();
            hs["appfileid"] = appfileid;
            // The left joins keep version rows whose file or user row is missing, with NULLs in
            // those columns. Rows are ordered by the joined file's file_id, highest first. SQL
            // Server places such NULLs last in descending order.
            string sql = "select * from HG_dms_version a left join HG_dms_file b on a.file_id=b.file_id left join HG_oc_user c on a.user_id=c.user_id where a.appfile_id=@appfileid order by b.file_id desc";
            DataTable dt = dal.SelectCommand(sql, hs);
            return dt;
        }

        /// <summary>
        /// Runs the same file_id query and copies the same columns as SelectCommandByFileId, so
        /// both return the same result for the same fileid.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_versionEntity SelectComman(Calrivan.SQLServer.Entity.HG_dms_versionEntity hg_dms_version, int fileid)
        {
            Hashtable hs = new Hashtable();
            hs["fileid"] = fileid;
            // Only the first row the reader returns is used. The entity is left unchanged when
            // none matches.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_version where file_id=@fileid", hs);
            if (dr.Read())
            {
                try
                {
                    // NULL columns leave fields unchanged. An unparsable number or date throws
                    // after the reader is closed.
                    if (!String.IsNullOrEmpty(dr["version_id"].ToString()))
                    {
                        hg_dms_version.version_id = Convert.ToInt32(dr["version_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["appfile_id"].ToString()))
                    {
                        hg_dms_version.appfile_id = Convert.ToInt32(dr["appfile_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_version.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_num"].ToString()))
                    {
                        hg_dms_version.version_num = Convert.ToString(dr["version_num"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_starttime"].ToString()))
                    {
                        hg_dms_version.version_starttime = Convert.ToDateTime(dr["version_starttime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_stoptime"].ToString()))
                    {
                        hg_dms_version.version_stoptime = Convert.ToDateTime(dr["version_stoptime"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_dms_version.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_flag"].ToString()))
                    {
                        hg_dms_version.version_flag = Convert.ToInt32(dr["version_flag"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["version_fromfile"].ToString()))
                    {
                        hg_dms_version.version_fromfile = Convert.ToString(dr["version_fromfile"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            // Closes the reader once the row, or the lack of one, has been handled, and then
            // returns the caller's entity.
            dr.Close();
            return hg_dms_version;
        }
        #endregion
    }
}
