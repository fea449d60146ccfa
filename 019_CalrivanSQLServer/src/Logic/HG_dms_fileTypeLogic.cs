/*
 * Maps the HG_dms_fileType table. Insert and update pass the entity and the table name to BaseDal.
 * SelectCommandReader copies the first row of a filtered select into a given entity. Text columns
 * such as extName and remark are copied as strings, and integer columns go through
 * Convert.ToInt32, each only when its text is non-empty.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_fileTypeLogic
    {
        /// <summary>
        /// Per-instance data access object used by every method in the class.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 增删改
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_fileTypeEntity hg_dms_filetype)
        {
            return dal.InsertCommand(hg_dms_filetype, "HG_dms_fileType", null, null);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_fileTypeEntity hg_dms_filetype)
        {
            return dal.UpdateCommand(hg_dms_filetype, "HG_dms_fileType", null, null);
        }
        #endregion
        #region 查询
        /// <summary>
        /// The where text follows " where " when present. Otherwise the whole table is read, and in
        /// both cases only the first row is used.
        /// </summary>
        public HG_dms_fileTypeEntity SelectCommandReader(HG_dms_fileTypeEntity hg_dms_filetype, string where)
        {
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_fileType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["instance_id"].ToString()))
                    {
                        hg_dms_filetype.instance_id = Convert.ToInt32(dr["instance_id"].ToString());
                    }
                    // An empty string stored in a text column is treated like a null and is not
                    // copied, so the entity keeps its previous value.
                    if (!string.IsNullOrEmpty(dr["extName"].ToString()))
                    {
                        hg_dms_filetype.extName = Convert.ToString(dr["extName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iconType"].ToString()))
                    {
                        hg_dms_filetype.iconType = Convert.ToString(dr["iconType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["customIcon"].ToString()))
                    {
                        // customIcon is numeric, and text that is not a whole number throws into
                        // the catch.
                        hg_dms_filetype.customIcon = Convert.ToInt32(dr["customIcon"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["remark"].ToString()))
                    {
                        hg_dms_filetype.remark = Convert.ToString(dr["remark"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["contentType"].ToString()))
                    {
                        hg_dms_filetype.contentType = Convert.ToString(dr["contentType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["canExtEdit"].ToString()))
                    {
                        hg_dms_filetype.canExtEdit = Convert.ToInt32(dr["canExtEdit"].ToString());
                    } 
                }
                catch (Exception ex)
                {
                    // The reader is closed before the rethrow. The normal path closes it after the
                    // if.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filetype;
        }
        #endregion
    }//class_end
}//namespace_end
