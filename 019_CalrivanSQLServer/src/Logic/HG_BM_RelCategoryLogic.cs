/*
 * Maps rows of the HG_BM_RelCategory table, which links a C_ID to a cInvCode, to
 * HG_BM_RelCategoryEntity through a private BaseDal. Insert and update pass the entity and table
 * name to BaseDal, and the reader method fills the caller's entity from the first matching row.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_RelCategoryLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_RelCategoryEntity hg_bm_relcategory)
        {
            return dal.InsertCommand(hg_bm_relcategory, "HG_BM_RelCategory", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_RelCategoryEntity hg_bm_relcategory)
        {
            return dal.UpdateCommand(hg_bm_relcategory, "HG_BM_RelCategory", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_RelCategory的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_RelCategoryEntity SelectCommandReader(HG_BM_RelCategoryEntity hg_bm_relcategory, string where)
        {
            // The optional where text is joined in as raw SQL; with none, the first row of the
            // whole table is used.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_RelCategory" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // If no row matches, the passed entity is returned with no changes.
            if (dr.Read())
            {
                try
                {
                    // RC_ID and C_ID go through Convert.ToInt32 and are assigned only when their
                    // text is non-empty.
                    if (!string.IsNullOrEmpty(dr["RC_ID"].ToString()))
                    {
                        hg_bm_relcategory.RC_ID = Convert.ToInt32(dr["RC_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["C_ID"].ToString()))
                    {
                        hg_bm_relcategory.C_ID = Convert.ToInt32(dr["C_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cInvCode"].ToString()))
                    {
                        hg_bm_relcategory.cInvCode = Convert.ToString(dr["cInvCode"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bm_relcategory;
        }
    }
}
