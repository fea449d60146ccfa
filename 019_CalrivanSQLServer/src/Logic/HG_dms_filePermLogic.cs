/*
 * Maps the HG_dms_filePerm table. Insert and update pass the entity and the table name to BaseDal.
 * SelectCommandReader copies the first row of a filtered select into the given entity. Integer
 * columns go through Convert.ToInt32, and the start and expiry times go through
 * Convert.ToDateTime, each only when the column text is non-empty.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_filePermLogic
    {
        /// <summary>
        /// Per-instance data access object used by every method in the class.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 增删改
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_filePermEntity hg_dms_fileperm)
        {
            return dal.InsertCommand(hg_dms_fileperm, "HG_dms_filePerm", null, null);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_filePermEntity hg_dms_fileperm)
        {
            return dal.UpdateCommand(hg_dms_fileperm, "HG_dms_filePerm", null, null);
        }
        #endregion
        #region 查询
        /// <summary>
        /// The where text is added after " where " exactly as given, or left out when null or
        /// empty, so the caller supplies the whole condition. When no row matches, the entity comes
        /// back unchanged.
        /// </summary>
        public HG_dms_filePermEntity SelectCommandReader(HG_dms_filePermEntity hg_dms_fileperm, string where)
        {
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_filePerm" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["filePerm_id"].ToString()))
                    {
                        hg_dms_fileperm.filePerm_id = Convert.ToInt32(dr["filePerm_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_memberId"].ToString()))
                    {
                        hg_dms_fileperm.perm_memberId = Convert.ToInt32(dr["perm_memberId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_memberType"].ToString()))
                    {
                        hg_dms_fileperm.perm_memberType = Convert.ToInt32(dr["perm_memberType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_dms_fileperm.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    // The date is parsed back from the reader's string form using the current
                    // culture, the same culture ToString used to produce it.
                    if (!string.IsNullOrEmpty(dr["perm_startTime"].ToString()))
                    {
                        hg_dms_fileperm.perm_startTime = Convert.ToDateTime(dr["perm_startTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_expiredTime"].ToString()))
                    {
                        hg_dms_fileperm.perm_expiredTime = Convert.ToDateTime(dr["perm_expiredTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_authorId"].ToString()))
                    {
                        hg_dms_fileperm.perm_authorId = Convert.ToInt32(dr["perm_authorId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["perm_bottom"].ToString()))
                    {
                        hg_dms_fileperm.perm_bottom = Convert.ToInt32(dr["perm_bottom"].ToString());
                    } 
                }
                catch (Exception ex)
                {
                    // The reader is closed here before the exception is rethrown. The success path
                    // closes it after the if instead.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_fileperm;
        }
        #endregion
    }//class_end
}//namespace_end
