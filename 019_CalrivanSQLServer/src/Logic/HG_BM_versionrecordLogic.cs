/*
 * Maps rows of the HG_BM_versionrecord table to HG_BM_versionrecordEntity through a private
 * BaseDal. Insert and update pass the whole entity and the table name to BaseDal and return its
 * integer result. The reader method selects with an optional where clause, copies the first row
 * into the entity the caller supplies and returns that same object. Each column is read as text
 * and then converted to the property's type: integers with Convert.ToInt32, the start and stop
 * times with Convert.ToDateTime, the rest as strings. Null or empty columns are skipped and keep
 * their earlier values, and any failure closes the reader before it is rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_versionrecordLogic
    {
        /// <summary>
        /// Each logic instance creates its own BaseDal, and every call in this class goes through
        /// it.
        /// </summary>
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_versionrecordEntity hg_bm_versionrecord)
        {
            return dal.InsertCommand(hg_bm_versionrecord, "HG_BM_versionrecord", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_versionrecordEntity hg_bm_versionrecord)
        {
            return dal.UpdateCommand(hg_bm_versionrecord, "HG_BM_versionrecord", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_versionrecord的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_versionrecordEntity SelectCommandReader(HG_BM_versionrecordEntity hg_bm_versionrecord, string where)
        {
            // The where string is appended verbatim, for example "versionrecord_id=12" gives
            // "select * from HG_BM_versionrecord where versionrecord_id=12"; with null or empty
            // text the whole table is read.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_versionrecord" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // Only the first row is copied, so a where that matches several rows silently uses
            // whichever one the database returns first, and a where with no match returns the
            // entity unchanged.
            if (dr.Read())
            {
                try
                {
                    // The empty-string test is what catches DBNull, because
                    // DBNull.Value.ToString() returns an empty string; those properties are then
                    // left as the caller set them.
                    if (!string.IsNullOrEmpty(dr["versionrecord_id"].ToString()))
                    {
                        // Every integer column, such as the ids, statuses, counts, node_status and
                        // ifview, is parsed from its text, so the text must be a whole number
                        // within int range or the catch block runs.
                        hg_bm_versionrecord.versionrecord_id = Convert.ToInt32(dr["versionrecord_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cInvCode"].ToString()))
                    {
                        hg_bm_versionrecord.cInvCode = Convert.ToString(dr["cInvCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["versionrecord_parentid"].ToString()))
                    {
                        // versionrecord_parentid is skipped when null, so a record read into a
                        // reused entity can keep the parent id of an earlier record.
                        hg_bm_versionrecord.versionrecord_parentid = Convert.ToInt32(dr["versionrecord_parentid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Product_id"].ToString()))
                    {
                        hg_bm_versionrecord.Product_id = Convert.ToInt32(dr["Product_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_num"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_num = Convert.ToInt32(dr["Materials_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Product_status"].ToString()))
                    {
                        hg_bm_versionrecord.Product_status = Convert.ToInt32(dr["Product_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Pversion_num"].ToString()))
                    {
                        hg_bm_versionrecord.Pversion_num = Convert.ToInt32(dr["Pversion_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_bm_versionrecord.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["node_status"].ToString()))
                    {
                        hg_bm_versionrecord.node_status = Convert.ToInt32(dr["node_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_sonid"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_sonid = Convert.ToInt32(dr["Materials_sonid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_code"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_code = Convert.ToString(dr["Materials_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_name"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_name = Convert.ToString(dr["Materials_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_specification"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_specification = Convert.ToString(dr["Materials_specification"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MaterialsType_id"].ToString()))
                    {
                        hg_bm_versionrecord.MaterialsType_id = Convert.ToInt32(dr["MaterialsType_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_status"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_status = Convert.ToInt32(dr["Materials_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_stage"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_stage = Convert.ToInt32(dr["Materials_stage"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_color"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_color = Convert.ToString(dr["Materials_color"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_texture"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_texture = Convert.ToString(dr["Materials_texture"].ToString());
                    }
                    // Materials_weight is kept as text, so any number it holds is not checked or
                    // parsed here.
                    if (!string.IsNullOrEmpty(dr["Materials_weight"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_weight = Convert.ToString(dr["Materials_weight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_units"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_units = Convert.ToString(dr["Materials_units"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_remarks"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_remarks = Convert.ToString(dr["Materials_remarks"].ToString());
                    }
                    // Both timestamps go through their text form and are parsed back with
                    // Convert.ToDateTime under the current culture.
                    if (!string.IsNullOrEmpty(dr["Materials_starttime"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_starttime = Convert.ToDateTime(dr["Materials_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_stoptime"].ToString()))
                    {
                        hg_bm_versionrecord.Materials_stoptime = Convert.ToDateTime(dr["Materials_stoptime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ifview"].ToString()))
                    {
                        hg_bm_versionrecord.ifview = Convert.ToInt32(dr["ifview"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["taskid"].ToString()))
                    {
                        // taskid is stored as a string even though the other id-like columns are
                        // integers.
                        hg_bm_versionrecord.taskid = Convert.ToString(dr["taskid"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closing the reader here keeps its connection from staying open when a
                    // conversion or column lookup fails.
                    dr.Close();
                    throw ex;
                }
            }
            // The normal path closes the reader after the single row has been copied, or right
            // away when there were no rows.
            dr.Close();
            return hg_bm_versionrecord;
        }
    }
}
