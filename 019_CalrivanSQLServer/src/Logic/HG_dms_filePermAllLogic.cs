/*
 * Maps the HG_dms_filePermAll table. Inserts and updates hand the entity and the table name to
 * BaseDal. A single read fills an entity the caller supplies from the first row of a filtered
 * select. Each column is copied only when its text is non-empty, so a database null leaves the
 * entity's current value in place.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_filePermAllLogic
    {
        /// <summary>
        /// Each logic instance creates its own BaseDal, and all three methods go through it.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 增删改
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_filePermAllEntity hg_dms_filepermall)
        {
            return dal.InsertCommand(hg_dms_filepermall, "HG_dms_filePermAll", null, null);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_filePermAllEntity hg_dms_filepermall)
        {
            return dal.UpdateCommand(hg_dms_filepermall, "HG_dms_filePermAll", null, null);
        }
        #endregion
        #region 查询
        /// <summary>
        /// Reads at most one row. When the where text is null or empty the whole table is selected
        /// and only its first row is used. When no row comes back, the entity is returned exactly
        /// as passed.
        /// </summary>
        public HG_dms_filePermAllEntity SelectCommandReader(HG_dms_filePermAllEntity hg_dms_filepermall, string where)
        {
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_filePermAll" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // A database null becomes an empty string through ToString, so this check
                    // skips nulls. Text that is not a whole number makes Convert.ToInt32 throw
                    // into the catch below.
                    if (!string.IsNullOrEmpty(dr["filePermAll_id"].ToString()))
                    {
                        hg_dms_filepermall.filePermAll_id = Convert.ToInt32(dr["filePermAll_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["filePerm_id"].ToString()))
                    {
                        hg_dms_filepermall.filePerm_id = Convert.ToInt32(dr["filePerm_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_memberId"].ToString()))
                    {
                        hg_dms_filepermall.perm_memberId = Convert.ToInt32(dr["perm_memberId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_memberType"].ToString()))
                    {
                        hg_dms_filepermall.perm_memberType = Convert.ToInt32(dr["perm_memberType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_index"].ToString()))
                    {
                        hg_dms_filepermall.perm_index = Convert.ToInt32(dr["perm_index"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fpa_ifhandle"].ToString()))
                    {
                        hg_dms_filepermall.fpa_ifhandle = Convert.ToInt32(dr["fpa_ifhandle"].ToString());
                    } 
                }
                catch (Exception ex)
                {
                    // The reader is closed before the rethrow so that a failed conversion does not
                    // leave it open. The normal path closes it after the if.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filepermall;
        }
        #endregion
    }//class_end
}//namespace_end
