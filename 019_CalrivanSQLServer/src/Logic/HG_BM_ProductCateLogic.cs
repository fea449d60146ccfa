/*
 * Maps rows of the HG_BM_ProductCate table, which holds three integer ids, to
 * HG_BM_ProductCateEntity through a private BaseDal. Insert and update pass the entity and table
 * name to BaseDal, and the reader method fills the caller's entity from the first row matching an
 * optional where clause.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_ProductCateLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_ProductCateEntity hg_bm_productcate)
        {
            return dal.InsertCommand(hg_bm_productcate, "HG_BM_ProductCate", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_ProductCateEntity hg_bm_productcate)
        {
            return dal.UpdateCommand(hg_bm_productcate, "HG_BM_ProductCate", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_ProductCate的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_ProductCateEntity SelectCommandReader(HG_BM_ProductCateEntity hg_bm_productcate, string where)
        {
            // A non-empty where, such as "Product_id=3", is placed after " where "; an empty one
            // selects every row.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_ProductCate" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // Just one row is read; further matches are ignored and no match leaves the entity as
            // passed in.
            if (dr.Read())
            {
                try
                {
                    // Each id is parsed with Convert.ToInt32 only when its text is non-empty, so a
                    // null column leaves the property unchanged.
                    if (!string.IsNullOrEmpty(dr["ProductCate_id"].ToString()))
                    {
                        hg_bm_productcate.ProductCate_id = Convert.ToInt32(dr["ProductCate_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ProductType_id"].ToString()))
                    {
                        hg_bm_productcate.ProductType_id = Convert.ToInt32(dr["ProductType_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Product_id"].ToString()))
                    {
                        hg_bm_productcate.Product_id = Convert.ToInt32(dr["Product_id"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bm_productcate;
        }

    }
}
