/*
 * Maps rows of the HG_BM_Product table to HG_BM_ProductEntity through a private BaseDal. Insert
 * and update hand the entity and table name to BaseDal and return its integer result. The reader
 * method selects with an optional where clause, copies the first row into the entity supplied by
 * the caller, and returns that object; null or empty columns are skipped, so those properties keep
 * their earlier values.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_ProductLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_ProductEntity hg_bm_product)
        {
            return dal.InsertCommand(hg_bm_product, "HG_BM_Product", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_ProductEntity hg_bm_product)
        {
            return dal.UpdateCommand(hg_bm_product, "HG_BM_Product", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_Product的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_ProductEntity SelectCommandReader(HG_BM_ProductEntity hg_bm_product, string where)
        {
            // The where argument goes in as raw SQL text: "Product_id=7" yields "select * from
            // HG_BM_Product where Product_id=7".
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_Product" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // Only the first row is used, and with no rows the entity is returned exactly as it
            // came in.
            if (dr.Read())
            {
                try
                {
                    // Every numeric column here goes through Convert.ToInt32 on its text form, so
                    // a value such as "2.5" or one beyond int range throws.
                    if (!string.IsNullOrEmpty(dr["Product_id"].ToString()))
                    {
                        hg_bm_product.Product_id = Convert.ToInt32(dr["Product_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cInvCode"].ToString()))
                    {
                        hg_bm_product.cInvCode = Convert.ToString(dr["cInvCode"].ToString());
                    }
                    // A null parent id is skipped, which leaves Product_parentid at whatever the
                    // caller set.
                    if (!string.IsNullOrEmpty(dr["Product_parentid"].ToString()))
                    {
                        hg_bm_product.Product_parentid = Convert.ToInt32(dr["Product_parentid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_num"].ToString()))
                    {
                        hg_bm_product.Materials_num = Convert.ToInt32(dr["Materials_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_level"].ToString()))
                    {
                        hg_bm_product.Materials_level = Convert.ToInt32(dr["Materials_level"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Product_status"].ToString()))
                    {
                        hg_bm_product.Product_status = Convert.ToInt32(dr["Product_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Pversion_num"].ToString()))
                    {
                        hg_bm_product.Pversion_num = Convert.ToInt32(dr["Pversion_num"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closing here releases the reader before the exception leaves the method; on
                    // success the close below does the same.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bm_product;
        }
    }
}
