/*
 * Provides insert, update and single-row lookup for the HG_DataBaseType table through one BaseDal
 * field. The lookup maps the ID, the name and two key columns onto a passed-in entity and returns
 * that same object.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 数据站类型
    /// </summary>
    public class HG_DataBaseTypeLogic
    {
        BaseDal dal = new BaseDal();

        #region 增加
        public int InsertCommand(HG_DataBaseTypeEntity hg_databasetype)
        {
            return dal.InsertCommand(hg_databasetype, "HG_DataBaseType", null, null);
        }
        #endregion

        #region 修改
        public int UpdateCommand(HG_DataBaseTypeEntity hg_databasetype)
        {
            // Returns BaseDal's int result directly; this class does not interpret it.
            return dal.UpdateCommand(hg_databasetype, "HG_DataBaseType", null, null);
        }
        #endregion

        #region 根据ID查找
        public HG_DataBaseTypeEntity SelectCommandReader(HG_DataBaseTypeEntity hg_databasetype, string where)
        {
            // The where argument filters the rows; the first row read fills the entity.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_DataBaseType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only one Read call is made, so a where text matching several rows fills the entity
            // from whichever row the database returns first.
            if (reader.Read())
            {
                try
                {
                    // Empty text, which is what a NULL column produces, leaves the property
                    // untouched.
                    if (!string.IsNullOrEmpty(reader["HG_DT_ID"].ToString()))
                    {
                        // Non-numeric text throws here; the catch closes the reader and rethrows.
                        hg_databasetype.HG_DT_ID = Convert.ToInt32((reader["HG_DT_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["HG_DT_Name"].ToString()))
                    {
                        // Convert.ToString on a value that is already a string just returns it, so
                        // the non-empty check is the real filter.
                        hg_databasetype.HG_DT_Name = Convert.ToString((reader["HG_DT_Name"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["HG_DT_Key"].ToString()))
                    {
                        hg_databasetype.HG_DT_Key = Convert.ToString((reader["HG_DT_Key"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["HG_DT_EnKey"].ToString()))
                    {
                        hg_databasetype.HG_DT_EnKey = Convert.ToString((reader["HG_DT_EnKey"].ToString()));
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
            return hg_databasetype;
        }
        #endregion





    }
}
