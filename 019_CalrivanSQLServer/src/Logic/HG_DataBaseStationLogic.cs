/*
 * Provides insert, update and single-row lookup for the HG_DataBaseStation table through one
 * BaseDal field. Insert and update pass the entity and the table name to BaseDal.
 * SelectCommandReader copies the columns of one queried row onto an entity the caller supplies and
 * returns that same object.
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
    /// 数据站
    /// </summary>
    public class HG_DataBaseStationLogic
    {
        BaseDal dal = new BaseDal();

        #region 增加
        public int InsertCommand(HG_DataBaseStationEntity hg_databasestation)
        {
            // Returns whatever int BaseDal.InsertCommand yields; the table name is the only thing
            // this layer adds.
            return dal.InsertCommand(hg_databasestation, "HG_DataBaseStation", null, null);
        }
        #endregion

        #region 修改
        public int UpdateCommand(HG_DataBaseStationEntity hg_databasestation)
        {
            return dal.UpdateCommand(hg_databasestation, "HG_DataBaseStation", null, null);
        }
        #endregion

        #region 根据ID查找
        public HG_DataBaseStationEntity SelectCommandReader(HG_DataBaseStationEntity hg_databasestation, string where)
        {
            // The entity is filled from the first row matching the where argument, or left as
            // passed in when no row is found.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_DataBaseStation" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Read is called once, so any further matching rows are ignored.
            if (reader.Read())
            {
                try
                {
                    // A column is copied only when its text form is non-empty, and DBNull turns
                    // into an empty string, so a NULL HG_DS_State keeps whatever value the caller
                    // set.
                    if (!string.IsNullOrEmpty(reader["HG_DS_ID"].ToString()))
                    {
                        // Conversion goes through the string form, so '12' becomes 12, while
                        // non-numeric text throws a FormatException that the catch below rethrows.
                        hg_databasestation.HG_DS_ID = Convert.ToInt32((reader["HG_DS_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["HG_DT_ID"].ToString()))
                    {
                        hg_databasestation.HG_DT_ID = Convert.ToInt32((reader["HG_DT_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["HG_DS_Connect"].ToString()))
                    {
                        hg_databasestation.HG_DS_Connect = Convert.ToString((reader["HG_DS_Connect"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["HG_DS_State"].ToString()))
                    {
                        hg_databasestation.HG_DS_State = Convert.ToInt32((reader["HG_DS_State"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["HG_DS_IfEncry"].ToString()))
                    {
                        hg_databasestation.HG_DS_IfEncry = Convert.ToInt32((reader["HG_DS_IfEncry"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing so a failed conversion does not leave
                    // it open.
                    reader.Close();
                    throw ex;
                }
            }
            // Closing here covers the no-row path as well as the mapped one.
            reader.Close();
            return hg_databasestation;
        }
        #endregion





    }
}
