/*
 * Maps HG_dms_convert rows, each pairing a file_id with file names and a path, to
 * HG_dms_convertEntity objects through a BaseDal field. Insert and update pass the entity and the
 * table name to BaseDal. SelectCommandReader fills an entity from the first row of a select
 * filtered by the caller's where text.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_convertLogic
    {
        BaseDal dal = new BaseDal();

        #region 增加
        public int InsertCommand(HG_dms_convertEntity hg_dms_convert)
        {
            // Returns BaseDal's int unchanged.
            return dal.InsertCommand(hg_dms_convert, "HG_dms_convert", null, null);
        }
        #endregion

        #region 修改
        public int UpdateCommand(HG_dms_convertEntity hg_dms_convert)
        {
            return dal.UpdateCommand(hg_dms_convert, "HG_dms_convert", null, null);
        }
        #endregion

        #region 根据ID查找
        public HG_dms_convertEntity SelectCommandReader(HG_dms_convertEntity hg_dms_convert, string where)
        {
            // The first row matching the where argument fills the entity, or it is returned unchanged
            // when no row exists.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_convert" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only one Read call is made, so additional matching rows are ignored.
            if (reader.Read())
            {
                try
                {
                    // The two ID columns are converted to int and the three name and path columns
                    // are copied as strings; a column with empty text leaves the entity's property
                    // unchanged.
                    if (!string.IsNullOrEmpty(reader["file_convertId"].ToString()))
                    {
                        // Text that is not a valid Int32, such as '12a' or a value above
                        // 2147483647, throws; the catch below closes the reader and rethrows.
                        hg_dms_convert.file_convertId = Convert.ToInt32((reader["file_convertId"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                    {
                        hg_dms_convert.file_id = Convert.ToInt32((reader["file_id"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["file_name"].ToString()))
                    {
                        hg_dms_convert.file_name = Convert.ToString((reader["file_name"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["file_path"].ToString()))
                    {
                        hg_dms_convert.file_path = Convert.ToString((reader["file_path"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["file_convertName"].ToString()))
                    {
                        hg_dms_convert.file_convertName = Convert.ToString((reader["file_convertName"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            // Closes the reader on both the matched path and the no-row path.
            reader.Close();
            return hg_dms_convert;
        }
        #endregion





    }
}
