/*
 * Maps rows of the HG_BM_InventoryPicture table to HG_BM_InventoryPictureEntity objects through a
 * private BaseDal. Inserts and updates hand the whole entity and the table name to BaseDal and
 * return its integer result. The reader method builds a select, copies the first returned row
 * column by column into the entity the caller passed in, and returns that same object. Columns
 * that come back null or empty are skipped, so those properties keep whatever they held before the
 * call.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_InventoryPictureLogic
    {
        /// <summary>
        /// Each logic instance creates its own BaseDal, and every method in this class goes through
        /// it.
        /// </summary>
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_InventoryPictureEntity hg_bm_inventorypicture)
        {
            return dal.InsertCommand(hg_bm_inventorypicture, "HG_BM_InventoryPicture", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_InventoryPictureEntity hg_bm_inventorypicture)
        {
            return dal.UpdateCommand(hg_bm_inventorypicture, "HG_BM_InventoryPicture", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_InventoryPicture的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_InventoryPictureEntity SelectCommandReader(HG_BM_InventoryPictureEntity hg_bm_inventorypicture, string where)
        {
            // The where text is appended verbatim after " where ": "ID=5" gives "select * from
            // HG_BM_InventoryPicture where ID=5", while null or empty selects the whole table.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_InventoryPicture" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // Only the first row is copied; with no rows the entity comes back unchanged.
            if (dr.Read())
            {
                try
                {
                    // A DBNull value turns into an empty string here, so a null column leaves the
                    // property as it was.
                    if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                    {
                        hg_bm_inventorypicture.ID = Convert.ToInt32(dr["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cInvCode"].ToString()))
                    {
                        hg_bm_inventorypicture.cInvCode = Convert.ToString(dr["cInvCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["gInvPicture"].ToString()))
                    {
                        hg_bm_inventorypicture.gInvPicture = Convert.ToString(dr["gInvPicture"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cPicType"].ToString()))
                    {
                        hg_bm_inventorypicture.cPicType = Convert.ToString(dr["cPicType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cUploadUser"].ToString()))
                    {
                        hg_bm_inventorypicture.cUploadUser = Convert.ToString(dr["cUploadUser"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cUploadTime"].ToString()))
                    {
                        hg_bm_inventorypicture.cUploadTime = Convert.ToString(dr["cUploadTime"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing, for example when a non-numeric ID
                    // makes Convert.ToInt32 throw.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bm_inventorypicture;
        }
    }
}
