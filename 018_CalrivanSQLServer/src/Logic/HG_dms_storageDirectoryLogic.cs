/*
 * Manages HG_dms_storageDirectory rows, which link to a storage area through sa_id. Each row holds
 * a directory's name, address, path, maximum and used size, and a time. Insert and update hand the
 * entity and the table name to a per-instance BaseDal. SelectCommandReader loads one row by sd_id
 * into an entity supplied by the caller, and select returns every row as a DataTable.
 */
using System;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_storageDirectoryLogic
    {
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
       
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_storageDirectoryEntity hg_dms_storagedirectory)
        {
            return dal.InsertCommand(hg_dms_storagedirectory, "HG_dms_storageDirectory");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_storageDirectoryEntity hg_dms_storagedirectory)
        {
            return dal.UpdateCommand(hg_dms_storagedirectory, "HG_dms_storageDirectory");
        }

        public Calrivan.SQLServer.Entity.HG_dms_storageDirectoryEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_storageDirectoryEntity hg_dms_storagedirectory, string sd_id)
        {
            Hashtable hs = new Hashtable();
            // sd_id comes in as a string and is bound to @sd_id as given.
            hs["sd_id"] = sd_id;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_storageDirectory where sd_id=@sd_id",hs);
            // Only the first row is read. With no row for that id, the entity is returned
            // unchanged.
            if (dr.Read())
            {
                try
                {
                    // NULL columns show up as empty text and leave the entity's field as it was.
                    // An unparsable sd_id or sa_id throws after the reader is closed.
                    if (!String.IsNullOrEmpty(dr["sd_id"].ToString()))
                    {
                        hg_dms_storagedirectory.sd_id = Convert.ToInt32(dr["sd_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sa_id"].ToString()))
                    {
                        hg_dms_storagedirectory.sa_id = Convert.ToInt32(dr["sa_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sd_name"].ToString()))
                    {
                        hg_dms_storagedirectory.sd_name = Convert.ToString(dr["sd_name"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sd_address"].ToString()))
                    {
                        hg_dms_storagedirectory.sd_address = Convert.ToString(dr["sd_address"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sd_path"].ToString()))
                    {
                        hg_dms_storagedirectory.sd_path = Convert.ToString(dr["sd_path"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sd_maxSize"].ToString()))
                    {
                        // Both sizes are kept as text and not parsed into numbers, so the column's
                        // text is stored without any numeric check.
                        hg_dms_storagedirectory.sd_maxSize = Convert.ToString(dr["sd_maxSize"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sd_usedSize"].ToString()))
                    {
                        hg_dms_storagedirectory.sd_usedSize = Convert.ToString(dr["sd_usedSize"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sd_time"].ToString()))
                    {
                        // sd_time is converted to text and parsed back with Convert.ToDateTime
                        // using the current culture. A value it cannot parse throws, and the catch
                        // closes the reader before rethrowing.
                        hg_dms_storagedirectory.sd_time = Convert.ToDateTime(dr["sd_time"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_storagedirectory;
        }

        public DataTable select()
        {
            string sql = "select * from HG_dms_storageDirectory ";
            // null is passed because the SQL has no placeholders. The whole table comes back, or
            // an empty table if there are no rows.
            DataTable dt = dal.SelectCommand(sql,null);
            return dt;
        }


        #endregion
    }
}
