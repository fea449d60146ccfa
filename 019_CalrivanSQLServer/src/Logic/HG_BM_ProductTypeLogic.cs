/*
 * Maps rows of the HG_BM_ProductType table to HG_BM_ProductTypeEntity through a private BaseDal.
 * Insert and update pass the entity and table name to BaseDal. The reader method fills the
 * caller's entity from the first row matching an optional where clause, parsing id columns as
 * integers and copying text columns as strings, and returns that same object.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_ProductTypeLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_ProductTypeEntity hg_bm_producttype)
        {
            return dal.InsertCommand(hg_bm_producttype, "HG_BM_ProductType", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_ProductTypeEntity hg_bm_producttype)
        {
            return dal.UpdateCommand(hg_bm_producttype, "HG_BM_ProductType", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_ProductType的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_ProductTypeEntity SelectCommandReader(HG_BM_ProductTypeEntity hg_bm_producttype, string where)
        {
            // An empty where reads the whole table; otherwise the text is appended after " where "
            // as written, so it must be valid SQL for the connected database.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_ProductType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // No row means no assignments, so the returned entity equals the one passed in.
            if (dr.Read())
            {
                try
                {
                    // The checks turn DBNull into an empty string, so null ids and remarks leave
                    // the existing property values in place.
                    if (!string.IsNullOrEmpty(dr["ProductType_id"].ToString()))
                    {
                        hg_bm_producttype.ProductType_id = Convert.ToInt32(dr["ProductType_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ProductType_parentid"].ToString()))
                    {
                        // ProductType_parentid must hold whole-number text; anything else makes
                        // Convert.ToInt32 throw into the catch block.
                        hg_bm_producttype.ProductType_parentid = Convert.ToInt32(dr["ProductType_parentid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ProductType_code"].ToString()))
                    {
                        hg_bm_producttype.ProductType_code = Convert.ToString(dr["ProductType_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ProductType_name"].ToString()))
                    {
                        hg_bm_producttype.ProductType_name = Convert.ToString(dr["ProductType_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_bm_producttype.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ProductType_remarks"].ToString()))
                    {
                        hg_bm_producttype.ProductType_remarks = Convert.ToString(dr["ProductType_remarks"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is passed on to the caller.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bm_producttype;
        }
    }
}
